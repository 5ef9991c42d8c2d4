/*
 * A ListView that paints double-buffered, which cuts flicker on redraw.
 */
using System.Windows.Forms;

namespace CommonLibrary.Components
{
    public class ucBuferedListView : ListView
    {
        public ucBuferedListView()
        {
            this.DoubleBuffered = true;
        }
    }
}
