using System.Drawing;
using System.Windows.Forms;

namespace Calnelor
{
    /// <summary>
    /// The see-through layer laid over a page behind a menu or the download box; it catches the
    /// clicks that close them. Opacity is how much of BackColor covers what lies behind, in
    /// percent, so the designers' 1 leaves the page almost clear.
    /// </summary>
    public class MaskPanel : Panel
    {
        private double dblOpacity = 100;

        public MaskPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public double Opacity
        {
            get { return dblOpacity; }
            set
            {
                dblOpacity = value;
                BackColor = Color.FromArgb((int)(255 * value / 100), BackColor);
            }
        }
    }
}
