/*
 * Extension kind that adds start and stop calls for probing.
 */
using mshtml;

namespace Taltenia.Api
{
    public interface IProbe : IExtension
    {
        void startProbe();
        void stopProbe();

    }
}
