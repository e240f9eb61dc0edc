// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which
// cannot be had outside Windows. It holds only what the program calls: Ctlcontrols.stop().
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control
    {
        public WindowsMediaPlayerControls Ctlcontrols { get; } = new WindowsMediaPlayerControls();
    }

    public class WindowsMediaPlayerControls
    {
        /// <summary>
        /// How often stop() was called; nothing plays in this stand-in.
        /// </summary>
        public int StopCount { get; private set; }

        public void stop()
        {
            StopCount++;
        }
    }
}
