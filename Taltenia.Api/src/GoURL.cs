/*
 * Callback shape that takes a URL string and a target string.
 */
namespace Taltenia.Api {
    public delegate void GoURL(string url, string target);
}
