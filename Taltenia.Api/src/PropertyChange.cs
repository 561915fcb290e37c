/*
 * Callback shape carrying a changed Property and its mshtml document.
 */
using mshtml;

namespace Taltenia.Api
{
    public delegate void PropertyChange(Property p, HTMLDocument document);
}
