/*
 * Extension kind that is handed a ToolStrip panel and an integer position.
 */
using System.Windows.Forms;

namespace Taltenia.Api
{
    public interface ITBService : IExtension
    {
        void toolbarPanel(ToolStrip panel, int position);
    }
}
