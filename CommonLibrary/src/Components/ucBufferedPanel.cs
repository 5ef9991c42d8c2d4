/*
 * A Panel that paints double-buffered; MainForm uses two of them.
 */
using System.Windows.Forms;

namespace CommonLibrary.Components
{
    public class ucBufferedPanel : Panel
    {
        public ucBufferedPanel()
        {
            this.DoubleBuffered = true;
        }
    }
}
