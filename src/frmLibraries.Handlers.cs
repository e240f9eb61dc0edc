/*
 * Event handlers of the library page: layout on resize, the language of its labels, the item box
 * with its download and play actions, the kind filter buttons, the tile/row toggle, sorting,
 * keyword search and the footer links to other pages. The display toggle, the sort choice and the
 * search each change their state and then rebuild the lists through loadLibraries. pnMask is shown
 * under each pop-up (the item box and the sort list), so a click beside the pop-up reaches
 * pnMask_Click, which hides them all. The item clicked is kept in arrFileClicked, parsed from the
 * JSON its tile or row carries, and the box's actions read it from there.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Calnelor.Properties;
using Newtonsoft.Json;
using Calnelor.Class;

namespace Calnelor
{
    public partial class frmLibraries : Form
    {
        private void frmLibraries_Resize(object sender, EventArgs e)
        {
            pnTopTitle.Width = this.Width + 2;
            // The icons are laid out right to left, 20 px apart, each placed off the left of the
            // one before it, so these lines must keep this order.
            picShowKind.Left = this.Width - picShowKind.Width - 20;
            picSortBox.Left = picShowKind.Left - picSortBox.Width - 20;
            picSearchBox.Left = picSortBox.Left - picSearchBox.Width - 20;
            lbTopPageTitle.Left = (this.Width - lbTopPageTitle.Width) / 2;

            // The page's panel is as tall as the whole main window, so the footer goes to the
            // bottom of what the main window shows.
            int intHeight = Math.Min(this.ClientSize.Height, (this.TopLevelControl ?? this).ClientSize.Height);
            pnControls.Width = this.Width + 2;
            pnControls.Top = intHeight - pnControls.Height + 1;
            // The footer is split into five equal columns and each tab is centred in its own. For
            // example, a 1002 px footer gives 200 px columns, and a 60 px tab in column 2 gets
            // Left = 400 + 70 = 470.
            int intTab = pnControls.Width / 5;
            Panel[] arrTabs = { pnLibrary, pnProduct, pnManual, pnMovie, pnSetting };
            for (int i = 0; i < arrTabs.Length; i++)
            {
                arrTabs[i].Left = i * intTab + (intTab - arrTabs[i].Width) / 2;
            }

            // pnControls.Top must already be set, because each kind panel reaches down to 10 px
            // above it. Math.Max keeps the sizes from going negative when the window is very
            // small.
            foreach (Panel pnKind in new[] { pnAll, pnProCatalog, pnProManual, pnProVideo, pnProMaterial })
            {
                pnKind.Size = new Size(Math.Max(0, this.ClientSize.Width - 40), Math.Max(0, pnControls.Top - pnKind.Top - 10));
            }
            pnMask.Size = new Size(this.ClientSize.Width, intHeight);
            // The sort list drops below the title bar, right-aligned with the sort icon, and the
            // search box opens at the right edge under the bar.
            lwSort.Location = new Point(picSortBox.Right - lwSort.Width, pnTopTitle.Bottom);
            pnSearch.Location = new Point(this.ClientSize.Width - pnSearch.Width - 10, pnTopTitle.Bottom);
            pnDownloading.Location = new Point((this.ClientSize.Width - pnDownloading.Width) / 2, (intHeight - pnDownloading.Height) / 2);

            // The lists are laid out last because resizeItems copies each list's parent client
            // size, which the loop above has just set.
            resizeItems(pnListAll);
            resizeItems(pnListCatalog);
            resizeItems(pnListManual);
            resizeItems(pnListVideo);
            resizeItems(pnListMaterial);
        }

        /// <summary>
        /// Tiles go left to right and wrap at the list's width; rows and their 1 px lines go one
        /// under another. The list fills its container and scrolls when the items need more room.
        /// </summary>
        private void resizeItems(Panel pnList)
        {
            pnList.Size = pnList.Parent.ClientSize;
            // In an auto-scrolled panel a child's Location is taken relative to the scrolled view,
            // so scrolling back to the top first makes the positions below count from the list's
            // origin.
            pnList.AutoScrollPosition = new Point(0, 0);
            // The scroll bar's width is held back whether or not the bar shows, so the layout does
            // not change when the bar appears.
            int intWidth = pnList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            int X = 0, Y = 0;
            foreach (Control item in pnList.Controls)
            {
                // Items whose name holds _row_ are laid out as full-width rows, and every other
                // item is laid out as a tile.
                if (item.Name.Contains("_row_"))
                {
                    item.Location = new Point(0, Y);
                    item.Width = intWidth;
                    Y += item.Height;
                }
                else
                {
                    // A tile wraps only when its row already holds one, so a tile wider than the
                    // list still gets a row of its own. With intWidth 600 and 200 px tiles, the
                    // fourth tile would end at 800, so it goes to X 0 of the next row.
                    if (X > 0 && X + item.Width > intWidth)
                    {
                        X = 0;
                        // The next row starts one wrapping tile's height lower, so tiles are
                        // expected to share one height.
                        Y += item.Height;
                    }
                    item.Location = new Point(X, Y);
                    X += item.Width;
                }
            }
        }

        private void loadLanguage(string lang)
        {
            // English is used for any language code other than ja, jp and cn.
            ResourceManager res = Languages.list_manual_en.ResourceManager;
            if (lang == "ja" || lang == "jp")
            {
                res = Languages.list_manual_jp.ResourceManager;
            }
            else if (lang == "cn")
            {
                res = Languages.list_manual_cn.ResourceManager;
            }
            foreach (Control ctl in new Control[] { lbTopPageTitle, btAll, btCatagory, btManual, btVideo, btEmployees,
                lbUpdate, lbPlayMovie, lbDownload, lbRemoveLibrary, lbLibrary, lbProduct, lbManual, lbMovie, lbSetting })
            {
                // Each text is looked up by the control's own Name, so renaming a control means
                // renaming its key in each of the three resource sets.
                ctl.Text = res.GetString(ctl.Name);
            }
            // The sort items are set by position, so lwSort needs at least three items, in the
            // order recent, name ascending and name descending.
            lwSort.Items[0].Text = res.GetString("sortRecent");
            lwSort.Items[1].Text = res.GetString("sortNameAsc");
            lwSort.Items[2].Text = res.GetString("sortNameDesc");
        }

        /// <summary>
        /// Reads the item back from the hidden item_info label of the tile or row clicked and shows
        /// the box beside it.
        /// </summary>
        private void itemClick(object sender, EventArgs e)
        {
            Control item = (Control)sender;
            // The click may come from a child of the tile or row, such as a picture or label, so
            // the loop walks up to the control that holds item_info.
            while (item.Controls["item_info"] == null)
            {
                item = item.Parent;
            }
            // The box's later actions read this object; play, for example, uses its local_path,
            // file, id and kind.
            arrFileClicked = JsonConvert.DeserializeObject<dynamic>(item.Controls["item_info"].Text);

            // The item's top-right corner, converted to this form's coordinates, is where the box
            // is anchored.
            Point point = this.PointToClient(item.PointToScreen(new Point(item.Width, 0)));
            // The box opens to the right of the item, or to its left when it would pass the form's
            // edge. With the item's right edge at 700, an item 200 wide, a box 150 wide and a form
            // 800 wide, 850 > 800, so Left = 700 - 200 - 150 = 350.
            pnDownloadBox.Left = point.X + pnDownloadBox.Width > this.ClientSize.Width ? Math.Max(0, point.X - item.Width - pnDownloadBox.Width) : point.X;
            // Top is clamped so the box stays between the form's top and the footer.
            pnDownloadBox.Top = Math.Max(0, Math.Min(point.Y, pnControls.Top - pnDownloadBox.Height));
            // The mask comes to the front before the box, so the box ends up above it.
            pnMask.BringToFront();
            pnMask.Show();
            pnDownloadBox.BringToFront();
            pnDownloadBox.Show();
        }

        private void pnMask_Click(object sender, EventArgs e)
        {
            pnMask.Hide();
            pnDownloadBox.Hide();
            lwSort.Hide();
        }

        private void pnDownload_Click(object sender, EventArgs e)
        {
            pnDownloadBox.Hide();
            // The panel is hidden before a MouseLeave could reach it, so its hover colour is reset
            // here by hand.
            pnDownload_MouseLeave(sender, e);
            downloadFile(false);
        }

        private void pnMoviePlay_Click(object sender, EventArgs e)
        {
            pnMask.Hide();
            pnDownloadBox.Hide();
            pnMoviePlay_MouseLeave(sender, e);
            string strFile = arrFileClicked.local_path + "/" + arrFileClicked.file;
            frmMain.StartShell(strFile);
            // The shell is asked to open the file first, and then the item is recorded as opened
            // in the library.
            objLibrary.setOpenLibrary((int)arrFileClicked.id, (int)arrFileClicked.kind);
        }

        private void pnDownload_MouseHover(object sender, EventArgs e) { pnDownload.BackColor = Color.WhiteSmoke; }
        private void pnDownload_MouseLeave(object sender, EventArgs e) { pnDownload.BackColor = Color.White; }
        private void pnRemoveLibrary_MouseHover(object sender, EventArgs e) { pnRemoveLibrary.BackColor = Color.WhiteSmoke; }
        private void pnRemoveLibrary_MouseLeave(object sender, EventArgs e) { pnRemoveLibrary.BackColor = Color.White; }
        private void pnMoviePlay_MouseHover(object sender, EventArgs e) { pnMoviePlay.BackColor = Color.WhiteSmoke; }
        private void pnMoviePlay_MouseLeave(object sender, EventArgs e) { pnMoviePlay.BackColor = Color.White; }

        /// <summary>
        /// Shows one kind's list and marks its button, as btAll is marked in the designer.
        /// </summary>
        private void showList(Panel pnKind, Button btKind)
        {
            foreach (Panel pn in new[] { pnAll, pnProCatalog, pnProManual, pnProVideo, pnProMaterial })
            {
                pn.Visible = pn == pnKind;
            }
            foreach (Button bt in pnButtons.Controls.OfType<Button>())
            {
                // The chosen button is filled with btAll's border colour, so the marking colour
                // follows what is set on btAll.
                bt.BackColor = bt == btKind ? btAll.FlatAppearance.BorderColor : Color.Transparent;
                bt.ForeColor = bt == btKind ? Color.White : this.ForeColor;
            }
        }

        private void btAll_Click(object sender, EventArgs e) { showList(pnAll, btAll); }
        private void btManual_Click(object sender, EventArgs e) { showList(pnProManual, btManual); }
        private void btVideo_Click(object sender, EventArgs e) { showList(pnProVideo, btVideo); }
        private void btCatagory_Click(object sender, EventArgs e) { showList(pnProCatalog, btCatagory); }
        private void btEmployees_Click(object sender, EventArgs e) { showList(pnProMaterial, btEmployees); }

        private void picShowKind_Click(object sender, EventArgs e)
        {
            // intDisplay flips between 1 and 2, and any other value becomes 1; kkp61_05 is shown
            // for 1 and kkp61_06 for 2.
            intDisplay = intDisplay == 1 ? 2 : 1;
            picShowKind.Image = intDisplay == 1 ? Resources.kkp61_05 : Resources.kkp61_06;
            loadLibraries();
        }

        private void picSortBox_Click(object sender, EventArgs e)
        {
            pnMask.BringToFront();
            pnMask.Show();
            lwSort.BringToFront();
            lwSort.Show();
        }

        private void lwSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection below raises this event again with nothing selected.
            if (lwSort.SelectedItems.Count == 0)
            {
                return;
            }
            // The sort key comes from the item's second column rather than its shown text, so
            // translated texts do not change it.
            strSortBy = lwSort.SelectedItems[0].SubItems[1].Text;
            // Clearing the selection lets the same item raise this event again when it is next
            // chosen.
            lwSort.SelectedItems.Clear();
            pnMask.Hide();
            lwSort.Hide();
            loadLibraries();
        }

        private void picSearchBox_Click(object sender, EventArgs e)
        {
            pnSearch.BringToFront();
            pnSearch.Show();
            txtKeyword.Focus();
        }

        private void txtKeyword_KeyUp(object sender, KeyEventArgs e)
        {
            // Typing alone does not reload; only Enter rebuilds the lists.
            if (e.KeyCode == Keys.Enter)
            {
                loadLibraries();
            }
        }

        private void picCloseSearch_Click(object sender, EventArgs e)
        {
            txtKeyword.Text = "";
            pnSearch.Hide();
            loadLibraries();
        }

        /// <summary>
        /// These handlers switch frmMain to another page by its PageList index.
        /// </summary>
        private void picTopPage_Click(object sender, EventArgs e) { frmMain.setPage((int)Enums.PageList.TopForm); }
        private void staffClick(object sender, EventArgs e) { frmMain.setPage((int)Enums.PageList.StaffMenu); }

        private void pnSetting_Click(object sender, EventArgs e) { frmMain.setPage((int)Enums.PageList.Setting); }
        private void pnProduct_Click(object sender, EventArgs e) { frmMain.setPage((int)Enums.PageList.ProductCatalog); }
        private void pnManual_Click(object sender, EventArgs e) { frmMain.setPage((int)Enums.PageList.InstructionManual); }
        private void pnMovie_Click(object sender, EventArgs e) { frmMain.setPage((int)Enums.PageList.ProductMovie); }

        /// <summary>
        /// On hover each footer icon shows its _on image, and MouseLeave puts the plain image back.
        /// </summary>
        private void pnSetting_MouseHover(object sender, EventArgs e) { picSetting.Image = Resources.foot_05_on; }
        private void pnSetting_MouseLeave(object sender, EventArgs e) { picSetting.Image = Resources.foot_05; }
        private void pnProduct_MouseHover(object sender, EventArgs e) { picProduct.Image = Resources.foot_02_on; }
        private void pnProduct_MouseLeave(object sender, EventArgs e) { picProduct.Image = Resources.foot_02; }
        private void pnManual_MouseHover(object sender, EventArgs e) { picManual.Image = Resources.foot_03_on; }
        private void pnManual_MouseLeave(object sender, EventArgs e) { picManual.Image = Resources.foot_03; }
        private void pnMovie_MouseHover(object sender, EventArgs e) { picMovie.Image = Resources.foot_04_on; }
        private void pnMovie_MouseLeave(object sender, EventArgs e) { picMovie.Image = Resources.foot_04; }
    }
}
