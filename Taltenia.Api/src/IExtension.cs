/*
 * Members every extension exposes: it is handed a property and event and navigation callbacks,
 * names the events it wants, and gets mshtml document notifications.
 */
using System;
using mshtml;

namespace Taltenia.Api
{
    public interface IExtension
    {
        string about();
        void setProperty(Property p); 
        void putproperty(ThrowEvent t);
        void navigate(GoURL g);
        string[] eventsRequested();
        void OnDocumentComplete(HTMLDocument document);
        void OnPropertyChange(Property p, HTMLDocument document);
        /// <summary>
        /// The arguments are passed by reference, so implementations can change them or set Cancel.
        /// </summary>
        void OnBeforeNavigate(
            HTMLDocument document,
            ref object URL,
            ref object TargetFrameName,
            ref object PostData,
            ref object Headers,
            ref Boolean Cancel
            );
    }
}
