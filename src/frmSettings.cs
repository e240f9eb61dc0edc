/*
 * Builds the settings page: a scrollable body under the title bar with a top-down list of
 * ListItemSetting rows, one for each entry LibraryCls.getLibraries returns. The list is rebuilt
 * each time the page becomes visible and after each delete. delServer tells the server to drop an
 * item from the bookshelf, removes or marks the local record depending on the reply, deletes the
 * item's folder and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Calnelor.Model;
using Calnelor.Properties;
using Newtonsoft.Json;

namespace Calnelor
{
    /// <summary>
    /// Lists every downloaded library item as a ListItemSetting row, each with a delete icon.
    /// </summary>
    public class frmSettings : PageForm
    {
        private Panel pnBody = new Panel();
        private Panel pnList = new Panel();
        private FlowLayoutPanel flpItems = new FlowLayoutPanel();
        private LibraryCls objLibrary = new LibraryCls();

        public frmSettings() : base("Settings")
        {
            pnBody.AutoScroll = true;
            pnBody.Location = new Point(0, pnTopTitle.Bottom);
            pnList.AutoSize = true;
            pnList.Location = new Point(10, 10);
            flpItems.AutoSize = true;
            flpItems.FlowDirection = FlowDirection.TopDown;
            // Wrapping is off, so all rows stay in one column; AutoSize lets the list grow with
            // them while pnBody scrolls.
            flpItems.WrapContents = false;
            // Each row sits four levels below this page, as ListItemSetting expects.
            pnList.Controls.Add(flpItems);
            pnBody.Controls.Add(pnList);
            this.Controls.Add(pnBody);
            // pnBody takes the area below the title bar, and Math.Max keeps its height from going
            // negative on a very small form.
            this.SizeChanged += (s, e) => pnBody.Size = new Size(this.ClientSize.Width, Math.Max(0, this.ClientSize.Height - pnBody.Top));
            this.VisibleChanged += (s, e) =>
            {
                if (this.Visible)
                {
                    // Reloading on every show means changes made while the page was hidden appear
                    // when it returns.
                    loadItems();
                }
            };
        }

        private void loadItems()
        {
            // The old rows are cleared first so that a reload adds no duplicates.
            flpItems.Controls.Clear();
            foreach (KeyValuePair<string, object> entry in objLibrary.getLibraries())
            {
                dynamic row = entry.Value;
                long lngSize;
                // A file_size that does not parse leaves lngSize at 0, which is shown as 0 bytes.
                // N0 groups the digits, so 1234567 becomes 1,234,567 in an English culture.
                long.TryParse(row["file_size"], out lngSize);
                flpItems.Controls.Add(new ListItemSetting
                {
                    NameProduct = row["product_name"] + " " + row["version"],
                    FileName = row["file"],
                    FileSize = lngSize.ToString("N0") + " bytes",
                    Id = row["id"].ToString(),
                    IdContent = row["id_contents"],
                    Kind = row["kind"].ToString(),
                    LocalPath = row["local_path"]
                });
            }
        }

        /// <summary>
        /// Removes the item as the library's Remove does: off the server's bookshelf, then the
        /// local row (only marked deleted when the server cannot be told) and its files (queued
        /// for the next sync when they cannot be removed now).
        /// </summary>
        public void delServer(int id, string idContent, int kind, string localPath)
        {
            string strUrl = Config.apiUrl;
            Dictionary<string, string> dicPost = new Dictionary<string, string>();
            // kind picks the API path and the name of the id field; any kind other than 1 to 4
            // goes to catalog/deletebookshelf with id_contents.
            switch (kind)
            {
                case 1:
                    strUrl += "manual/deletebookshelf";
                    dicPost.Add("manual_id", idContent);
                    break;
                case 2:
                    strUrl += "movie/deletebookshelf";
                    dicPost.Add("movie_id", idContent);
                    break;
                case 3:
                    strUrl += "material/deletebookshelf";
                    dicPost.Add("material_id", idContent);
                    break;
                case 4:
                    strUrl += "faq/deletebookshelf";
                    // A FAQ item is sent as a movie or a text by the extension of its stored
                    // file_url, compared in lower case, so a URL ending in .MP4 sends
                    // faq_movie_id. The record is read from key "0" of the lookup, so it must
                    // exist locally.
                    dynamic row = objLibrary.getLibraries(id, kind)["0"];
                    dicPost.Add(Path.GetExtension(row["file_url"]).ToLower() == ".mp4" ? "faq_movie_id" : "faq_text_id", idContent);
                    break;
                default:
                    strUrl += "catalog/deletebookshelf";
                    dicPost.Add("id_contents", idContent);
                    break;
            }

            // Only the exact reply NG counts as failure, and any other reply lets the local row
            // go.
            if (frmMain.WebApiPostMethod(JsonConvert.SerializeObject(dicPost), strUrl, false, false) != "NG")
            {
                objLibrary.removeLibrary(id, kind);
            }
            else
            {
                objLibrary.setDeleteLibrary(id, kind);
            }

            try
            {
                // The folder is removed recursively, with its files and subfolders.
                Directory.Delete(localPath, true);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Message : {0}", ex.Message);
                // The folder path is queued under id_contents, with the kind as text.
                new DeleteCls().setDelete(new Dictionary<string, object> { { "id_contents", localPath }, { "kind", kind.ToString() } });
            }

            // The list is reloaded whether or not the server call or the folder delete succeeded.
            loadItems();
        }
    }
}
