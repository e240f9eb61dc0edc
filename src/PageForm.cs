/*
 * Gives each page derived from it the shared look: a white body, Meiryo text and a 45 px bordered
 * title bar that holds a clickable top-page icon and the title passed to the constructor. The icon
 * sends frmMain back to the TopForm page, and the bar follows the form's width through
 * SizeChanged.
 */
using System.Drawing;
using System.Windows.Forms;
using Calnelor.Class;

namespace Calnelor
{
    /// <summary>
    /// A page as frmMain holds it: a white body under the title bar that the other pages have,
    /// with the top-page icon and the page title.
    /// </summary>
    public class PageForm : Form
    {
        protected Panel pnTopTitle = new Panel();
        protected Label lbTitle = new Label();
        protected PictureBox picTopPage = new PictureBox();

        public PageForm(string strTitle = "")
        {
            this.BackColor = Color.White;
            this.Font = new Font("Meiryo", 9F);
            this.ForeColor = Color.FromArgb(77, 77, 77);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = strTitle;

            pnTopTitle.BackColor = Color.White;
            pnTopTitle.BorderStyle = BorderStyle.FixedSingle;
            // Starting at -1 and being two pixels wider than the form pushes the left, top and
            // right border lines just outside the form, so only the bottom line shows.
            pnTopTitle.Location = new Point(-1, -1);
            pnTopTitle.Size = new Size(this.Width + 2, 45);

            picTopPage.Image = Properties.Resources.kkp61_01;
            picTopPage.Location = new Point(10, 9);
            picTopPage.Size = new Size(25, 25);
            picTopPage.SizeMode = PictureBoxSizeMode.StretchImage;
            picTopPage.Cursor = Cursors.Hand;
            picTopPage.Click += (s, e) => frmMain.setPage((int)Enums.PageList.TopForm);

            lbTitle.AutoSize = true;
            lbTitle.Font = new Font("Meiryo", 10F, FontStyle.Bold);
            lbTitle.ForeColor = Color.DimGray;
            lbTitle.Location = new Point(50, 11);
            lbTitle.Text = strTitle;

            pnTopTitle.Controls.Add(picTopPage);
            pnTopTitle.Controls.Add(lbTitle);
            this.Controls.Add(pnTopTitle);
            // The width set above comes from the form's size at construction, so this handler
            // keeps the 2 px overhang whenever frmMain resizes the page.
            this.SizeChanged += (s, e) => pnTopTitle.Width = this.Width + 2;
        }
    }
}
