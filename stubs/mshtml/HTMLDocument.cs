// Stand-in for the browser's mshtml interop assembly (the HTML document of a page), which no
// registry serves and Mono lacks. It holds only what Taltenia.Api uses: the HTMLDocument type.
namespace mshtml
{
    /// <summary>
    /// The page document handed to extensions; no member of it is called yet.
    /// </summary>
    public interface HTMLDocument
    {
    }
}
