/*
 * Builds the top page: the title bar without its top-page icon, and two centred buttons that take
 * frmMain to the login page and to the library. The title and button texts are set in the current
 * language each time the page becomes visible, so a language changed elsewhere shows when the user
 * returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calnelor.Class;

namespace Calnelor
{
    /// <summary>
    /// The first page after the splash: the way to the login page and to the library.
    /// </summary>
    public class frmTop : PageForm
    {
        private Button btLogin = new Button();
        private Button btLibrary = new Button();

        public frmTop()
        {
            // The icon would lead to this very page, so it is hidden and the title moves into its
            // place.
            picTopPage.Hide();
            lbTitle.Left = 10;
            foreach (Button bt in new[] { btLogin, btLibrary })
            {
                bt.Size = new Size(240, 44);
                bt.FlatStyle = FlatStyle.Flat;
                bt.BackColor = Color.FromArgb(53, 78, 121);
                bt.ForeColor = Color.White;
                bt.Cursor = Cursors.Hand;
                this.Controls.Add(bt);
            }
            btLogin.Click += (s, e) => frmMain.setPage((int)Enums.PageList.LoginForm);
            btLibrary.Click += (s, e) => frmMain.setPage((int)Enums.PageList.Libraries);
            this.VisibleChanged += frmTop_VisibleChanged;
            this.SizeChanged += (s, e) =>
            {
                // The login button is centred across the form at a third of its height, and the
                // library button sits 20 px below it. An 800 x 600 form puts them at (280, 200)
                // and (280, 264).
                btLogin.Location = new Point((this.Width - btLogin.Width) / 2, this.Height / 3);
                btLibrary.Location = new Point(btLogin.Left, btLogin.Bottom + 20);
            };
        }

        private void frmTop_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Both ja and jp select Japanese, and any other code falls back to English.
                if (frmMain.strCurrentlanguage == "ja" || frmMain.strCurrentlanguage == "jp")
                {
                    lbTitle.Text = Languages.toppage_jp.lbTitle;
                    btLogin.Text = Languages.toppage_jp.btLogin;
                    btLibrary.Text = Languages.toppage_jp.btLibrary;
                }
                else if (frmMain.strCurrentlanguage == "cn")
                {
                    lbTitle.Text = Languages.toppage_cn.lbTitle;
                    btLogin.Text = Languages.toppage_cn.btLogin;
                    btLibrary.Text = Languages.toppage_cn.btLibrary;
                }
                else
                {
                    lbTitle.Text = Languages.toppage_en.lbTitle;
                    btLogin.Text = Languages.toppage_en.btLogin;
                    btLibrary.Text = Languages.toppage_en.btLibrary;
                }
            }
        }
    }
}
