/*
 * Declares the pages frmMain holds that are only a PageForm with a title, and the teaching-movie
 * page, whose body is filled by a Windows Media Player control.
 */
namespace Calnelor
{
    // The pages frmMain holds that show nothing of their own yet.
    public class frmRegistration : PageForm { public frmRegistration() : base("Member Registration") { } }
    public class frmProduct : PageForm { public frmProduct() : base("Product catalog") { } }
    public class frmInstructionManual : PageForm { public frmInstructionManual() : base("Instruction manual") { } }
    public class frmMovie : PageForm { public frmMovie() : base("Product movie") { } }
    public class frmManual : PageForm { public frmManual() : base("Manual") { } }
    public class frmStaff : PageForm { public frmStaff() : base("Shared materials") { } }
    public class frmFAQs : PageForm { public frmFAQs() : base("FAQ") { } }
    public class frmFAQDetail : PageForm { public frmFAQDetail() : base("FAQ detail") { } }

    public class frmTeachingMovie : PageForm
    {
        /// <summary>
        /// Docked to fill, the player covers the form's whole client area.
        /// </summary>
        public AxWMPLib.AxWindowsMediaPlayer wmpMoviePlayer = new AxWMPLib.AxWindowsMediaPlayer { Dock = System.Windows.Forms.DockStyle.Fill };

        public frmTeachingMovie() : base("Teaching movie")
        {
            // Added after pnTopTitle, the player lies behind it in z-order, so the title bar stays
            // drawn over its top 45 px.
            this.Controls.Add(wmpMoviePlayer);
        }
    }
}
