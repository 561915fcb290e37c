/*
 * Extension kind that adds start and stop calls to IExtension.
 */
using System.Windows.Forms;
using mshtml;

namespace Taltenia.Api
{
    public interface IBService : IExtension
    {
        void startService();
        void stopService();
    }
}
