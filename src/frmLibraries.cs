/*
 * A Windows Forms screen that lists library items and switches between an all-items panel and
 * catalog, manual, video and material panels, with a search box, a sort list and a popup of
 * update, play, download and remove actions. The constructor hides the overlays and extra panels
 * and stacks the popup rows, and Load places the tab panels under the button bar and hides
 * staff-only controls. Each time the form becomes visible it calls the bookshelf API, merges
 * online data when the call does not answer "NG", and resets tab, sort and keyword to defaults
 * before reloading the list. strSortBy holds the ordering text that the lwSort items carry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calnelor.Model;
using Calnelor.Properties;
using System.Drawing;
namespace Calnelor
{
    public partial class frmLibraries : Form
    {
        private Panel itemClicked;
        private System.ComponentModel.IContainer components;
        private Panel pnTopTitle;
        private PictureBox picStaff;
        private PictureBox picShowKind;
        private PictureBox picSortBox;
        private PictureBox picSearchBox;
        private Label lbTopPageTitle;
        private PictureBox picTopPage;
        private Panel pnDownloadBox;
        private Panel pnDownload;
        private Label lbDownload;
        private PictureBox picDownload;
        private Panel pnRemoveLibrary;
        private Label lbRemoveLibrary;
        private PictureBox picRemoveLibrary;
        private Panel pnMoviePlay;
        private Label lbPlayMovie;
        private PictureBox picPlayMovie;
        private Panel pnDownloading;
        private PictureBox pictureBox1;
        private Label lbDownloading;
        private MaskPanel pnMask;
        private Panel pnControls;
        private Panel pnSetting;
        private Label lbSetting;
        private PictureBox picSetting;
        private Panel pnMovie;
        private Label lbMovie;
        private PictureBox picMovie;
        private Panel pnManual;
        private Label lbManual;
        private PictureBox picManual;
        private Panel pnProduct;
        private Label lbProduct;
        private PictureBox picProduct;
        private Panel pnLibrary;
        private Label lbLibrary;
        private PictureBox picLibrary;
        private Button btAll;
        private Button btManual;
        private Button btVideo;
        private Button btCatagory;
        private Button btEmployees;
        private Panel pnButtons;
        private Panel pnListAll;
        private Panel pnSearch;
        private PictureBox picCloseSearch;
        private TextBox txtKeyword;
        private ListView lwSort;
        private Panel pnAll;
        private Panel pnProCatalog;
        private Panel pnListCatalog;
        private Panel pnProManual;
        private Panel pnListManual;
        private Panel pnListVideo;
        private Panel pnProVideo;
        private Panel pnProMaterial;
        private Panel pnListMaterial;
        private Panel pnUpdate;
        private Label lbUpdate;
        private PictureBox picUpdate;
        /// <summary>
        /// Set back to 1 each time the form becomes visible.
        /// </summary>
        private int intDisplay = 1;
        private string strFileDownloadPath = "";
        private Dictionary<string, dynamic> dicAddLibraryData = new Dictionary<string, dynamic>();

        public frmLibraries()
        {
            InitializeComponent();
            pnMask.Hide();
            pnDownloading.Hide();
            lwSort.Hide();
            pnSearch.Hide();
            pnDownloadBox.Hide();
            // Only pnAll starts visible; the other tab panels are shown by their own buttons.
            pnAll.Show();
            pnProCatalog.Hide();
            pnProManual.Hide();
            pnProVideo.Hide();
            pnProMaterial.Hide();
          

            // The popup has a fixed size, and every action row copies its width so the rows fill
            // it edge to edge.
            pnDownloadBox.Size = new Size(200, 164);
            pnRemoveLibrary.Width = pnDownloadBox.Width;
            pnDownload.Width = pnDownloadBox.Width;
            pnUpdate.Width = pnDownloadBox.Width;
            pnMoviePlay.Width = pnDownloadBox.Width;
            // Rows are stacked from the top at -1, each starting one pixel above the previous
            // row's Bottom so neighbouring borders overlap. For example, if pnUpdate is 40 high,
            // its Bottom is 39, so pnMoviePlay starts at 38.
            pnUpdate.Top = -1;
            pnUpdate.Left = -1;

            pnMoviePlay.Top = pnUpdate.Bottom - 1;
            pnMoviePlay.Left = -1;

            pnDownload.Top = pnMoviePlay.Bottom - 1;
            pnDownload.Left = -1;

            pnRemoveLibrary.Top = pnDownload.Bottom - 1;
            pnRemoveLibrary.Left = -1;

            // One column with an empty header and the header row hidden, so the list shows no
            // header row.
            lwSort.Columns.Add("");
            lwSort.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            lwSort.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            lwSort.HeaderStyle = ColumnHeaderStyle.None;
            lwSort.Items.Clear();
            lwSort.Height = 76;

            // The first subitem is empty and the second holds an ordering clause with backquoted
            // column names; this first entry matches the default strSortBy.
            ListViewItem item = new ListViewItem(new string[] { "", "`open_at` DESC" });
            lwSort.Items.Add(item);

            ListViewItem item2 = new ListViewItem(new string[] { "", "`product_name` ASC, `version` ASC" });
            lwSort.Items.Add(item2);

            ListViewItem item3 = new ListViewItem(new string[] { "", "`product_name` DESC, `version` DESC" });
            lwSort.Items.Add(item3);
        }

        /// <summary>
        /// Default ordering is newest first by open_at; VisibleChanged restores it on every
        /// showing.
        /// </summary>
        private string strSortBy = "`open_at` DESC";
        private dynamic arrFileClicked;
        LibraryCls objLibrary = new LibraryCls();
        private void frmLibraries_Load(object sender, EventArgs e)
        {
            // All five tab panels share the same spot, 5 pixels below the button bar at left 20,
            // with each inner list at the panel's origin, so only the visibility of each panel
            // decides which one is seen.
            pnAll.Top = pnButtons.Bottom + 5;
            pnAll.Left = 20;
            pnListAll.Top = 0;
            pnListAll.Left = 0;

            pnProCatalog.Top = pnButtons.Bottom + 5;
            pnProCatalog.Left = 20;
            pnListCatalog.Top = 0;
            pnListCatalog.Left = 0;

            pnProManual.Top = pnButtons.Bottom + 5;
            pnProManual.Left = 20;
            pnListManual.Top = 0;
            pnListManual.Left = 0;

            pnProVideo.Top = pnButtons.Bottom + 5;
            pnProVideo.Left = 20;
            pnListVideo.Top = 0;
            pnListVideo.Left = 0;

            pnProMaterial.Top = pnButtons.Bottom + 5;
            pnProMaterial.Left = 20;
            pnListMaterial.Top = 0;
            pnListMaterial.Left = 0;

            pnControls.Left = -1;

            pnMask.Top = 0;
            pnMask.Left = 0;

            picStaff.Top = picTopPage.Top;
            picStaff.Left = picTopPage.Right + 9;

            // Any user_kind other than "staff" loses the employees button and the staff picture.
            if (frmMain.objLogin.user_kind != "staff")
            {
                btEmployees.Hide();
                picStaff.Hide();
            }
            

            loadLanguage(frmMain.strCurrentlanguage);
            // Resize is called directly so the layout is applied once after the language texts are
            // set.
            frmLibraries_Resize(sender, e);
        }

        private void frmLibraries_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // The request runs on every showing, not only on first load.
                string strResult = frmMain.webGetMethod(Properties.Config.apiUrl + "product/bookshelf/lang_id/" + frmMain.objLogin.lang_id.ToString(), false);
                // An "NG" answer is treated as failure: picStaff gets the setting_03 image and a
                // default cursor, and no click handler is added on this path.
                if (strResult == "NG")
                {
                    picStaff.Image = Resources.setting_03;
                    picStaff.Cursor = Cursors.Default;
                }
                else
                {
                    mergeOnlineData();
                    picStaff.Image = Resources.setting_02;
                    picStaff.Cursor = Cursors.Hand;
                    // Removing before adding keeps staffClick subscribed once; removing a handler
                    // that is not attached does nothing, so repeated showings do not stack
                    // handlers.
                    picStaff.Click -= new EventHandler(staffClick);
                    picStaff.Click += new EventHandler(staffClick);
                }
                // Display mode, sort and keyword are reset, then btAll_Click selects the all-items
                // tab before the language and the list are reloaded.
                intDisplay = 1;
                strSortBy = "`open_at` DESC";
                txtKeyword.Text = "";
                btAll_Click(sender, e);
                picShowKind.Image = Resources.kkp61_05;
                loadLanguage(frmMain.strCurrentlanguage);
                loadLibraries();
                // Layout runs last, after loadLibraries has refilled the list.
                frmLibraries_Resize(sender, e);
            }
        }
    }
}
