/*
 * Starts a file download for the item held in arrFileClicked. It saves either to a folder the user
 * picks or, when adding to the bookshelf, to the item's own local path once the server accepts it.
 * The bookshelf path first posts the content id to an endpoint chosen by kind. On success it fills
 * dicAddLibraryData with the row fields that the DownloadCompleted handler reads when the file
 * arrives. Both paths end on one URL string: when it is empty there is nothing to fetch, so the
 * overlay panels are hidden instead of waiting for the handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using System.Web;

namespace Calnelor
{
    public partial class frmLibraries : Form
    {
        /// <summary>
        /// addBookShelf selects the mode; the caller must already have set arrFileClicked, whose
        /// kind, file_url, file, id_contents, lang_id and local_path are read here.
        /// </summary>
        void downloadFile(bool addBookShelf = false)
        {
            // Stays empty unless a URL is built; the test at the end uses that to choose between
            // downloading and hiding the overlays.
            string file_url = "";

            int kind = arrFileClicked.kind;
            string thumbnail_file_url = "";
            // Cleared on every call because Dictionary.Add throws on a duplicate key, so entries
            // left from the previous download would make the later Adds fail.
            dicAddLibraryData.Clear();
            dicAddLibraryData.Add("addBookShelf", addBookShelf);
            if (addBookShelf == false)
            {
                if (frmMain.strCurrentlanguage == "ja" || frmMain.strCurrentlanguage == "jp")
                {
                    this.lbDownloading.Text = Languages.list_manual_jp.lbDownload;
                }
                else if (frmMain.strCurrentlanguage == "cn")
                {
                    this.lbDownloading.Text = Languages.list_manual_cn.lbDownload;
                }
                else
                {
                    this.lbDownloading.Text = Languages.list_manual_en.lbDownload;
                }

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                // The default folder is the parent of the Personal folder plus Downloads; the user
                // may still pick any other folder.
                string strDownloadPath = Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                strDownloadPath = Path.Combine(strDownloadPath, "Downloads");
                fbd.SelectedPath = strDownloadPath;
                // Cancelling, or a blank path, leaves file_url empty, so no overlay is shown and
                // the method ends in the hide branch.
                if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    pnMask.BringToFront();
                    pnMask.Show();

                    pnDownloading.BringToFront();
                    pnDownloading.Show();

                    file_url = arrFileClicked.file_url.ToString();
                    // Kind 0 treats file_url as a complete address; any positive kind treats it as
                    // a server path and appends the file name, as the bookshelf branch does.
                    if(kind > 0)
                    {
                        file_url = Properties.Config.apiUrl + ".." + arrFileClicked.file_url + "/"+ arrFileClicked.file;
                    }

                    strFileDownloadPath = fbd.SelectedPath;
                }
            }
            else
            {
                if (frmMain.strCurrentlanguage == "ja" || frmMain.strCurrentlanguage == "jp")
                {
                    this.lbDownloading.Text = Languages.toppage_jp.lbDownloading;
                }
                else if (frmMain.strCurrentlanguage == "cn")
                {
                    this.lbDownloading.Text = Languages.toppage_cn.lbDownloading;
                }
                else
                {
                    this.lbDownloading.Text = Languages.toppage_en.lbDownloading;
                }
                pnMask.BringToFront();
                pnMask.Show();

                pnDownloading.BringToFront();
                pnDownloading.Show();

                string actionUrl = Properties.Config.apiUrl;
                string id_contents = arrFileClicked.id_contents;
                // Bookshelf downloads go to the item's stored local_path, with no dialog.
                strFileDownloadPath = arrFileClicked.local_path;
                Dictionary<string, dynamic> data = new Dictionary<string, dynamic>();
                // A kind outside 1 to 4 posts an empty object to the bare apiUrl.
                switch (kind.ToString())
                {
                    case "1":
                        actionUrl = Properties.Config.apiUrl + "manual/setbookshelf";
                        data.Add("manual_id", id_contents);
                        break;
                    case "2":
                        actionUrl = Properties.Config.apiUrl + "movie/setbookshelf";
                        data.Add("movie_id", id_contents);

                        break;
                    case "3":
                        actionUrl = Properties.Config.apiUrl + "material/setbookshelf";
                        data.Add("material_id", id_contents);

                        break;
                    case "4":
                        actionUrl = Properties.Config.apiUrl + "faq/addbookshelf";
                        // The FAQ id key depends on the text after the last dot, compared
                        // case-insensitively: "clip.MP4" sends faq_movie_id, while "a.pdf" sends
                        // faq_text_id.
                        string[] arrPath = arrFileClicked.file_url.ToString().Split('.');
                        if (arrPath[arrPath.Length -1].ToLower() == "mp4")
                        {
                            data.Add("faq_movie_id", id_contents);
                        }
                        else
                        {
                            data.Add("faq_text_id", id_contents);
                        }
                        break;
                  
                }
                string response = frmMain.WebApiPostMethod(JsonConvert.SerializeObject(data), actionUrl,false,true);
                // The literal "NG" marks a failed request, and file_url then stays empty.
                if(response != "NG")
                {
                    var json = JsonConvert.DeserializeObject<dynamic>(response);
                    // If either check fails, nothing is recorded and the overlays are hidden at
                    // the end.
                    if (json.id > 0 && json.status == 1)
                    {
                        //取得したjsonを全てのlibraryテーブルと同じカラム名で統一しているのでレスポンスを取得できたらこれを使う
                        if (kind == 4)
                        {
                            file_url = Properties.Config.apiUrl + ".." + json.file_url;
                            // FAQ responses are reshaped into the library fields. The server's
                            // file value becomes the product name, and the version and thumbnail
                            // fields are blanked. File becomes the last segment of the URL path,
                            // so file_url "/faq/q1.mp4" gives file "q1.mp4".
                            json.product_name = json.file;
                            json.version = "";
                            Uri uriFile = new Uri(file_url);
                            json.file = Path.GetFileName(uriFile.LocalPath);
                            json.thumbnail = "";
                            json.thumbnail_file = "";
                        }
                        else
                        {
                            file_url = Properties.Config.apiUrl + ".." + json.file_url + "/" + json.file;
                            thumbnail_file_url = Properties.Config.apiUrl + ".." + json.thumbnail + "/" + json.thumbnail_file;
                        }
                        //ダウンロード終了時に参照
                        dicAddLibraryData.Add("local_path", strFileDownloadPath);

                        dicAddLibraryData.Add("id", json.id);
                        dicAddLibraryData.Add("id_contents", arrFileClicked.id_contents.ToString());
                        dicAddLibraryData.Add("product_name", json.product_name);
                        dicAddLibraryData.Add("version", json.version);
                        dicAddLibraryData.Add("lang_id", arrFileClicked.lang_id);
                        dicAddLibraryData.Add("file", json.file);
                        // This stores the server-relative file_url from the response, not the
                        // absolute URL built above.
                        dicAddLibraryData.Add("file_url", json.file_url);
                        dicAddLibraryData.Add("thumbnail", json.thumbnail);
                        dicAddLibraryData.Add("thumbnail_file", json.thumbnail_file);
                        dicAddLibraryData.Add("kind", kind);
                    }
                 }

            }
            if(file_url != "")
            {
                // Once the file's download has started, its completion handler hides the overlays.
                bool blnStarted = false;
                try
                {
                    System.Uri uri = new Uri(file_url);
                    WebClient webClient = new WebClient();
                    // Only the main file has a completion handler. The thumbnail is fetched whole
                    // before that handler can run, since the list it redraws reads the thumbnail.
                    webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadCompleted);
                    // The saved name is the last segment of the URL path, so any query text is not
                    // part of it.
                    webClient.DownloadFileAsync(uri, strFileDownloadPath + "/" + Path.GetFileName(uri.LocalPath));
                    blnStarted = true;

                    if (thumbnail_file_url != "")
                    {
                        System.Uri uriThumb = new Uri(thumbnail_file_url);
                        WebClient webClientThumb = new WebClient();
                        // Blocks until the thumbnail is written into the thumb subfolder of the
                        // download path.
                        webClientThumb.DownloadFile(uriThumb, strFileDownloadPath + "/thumb/" + Path.GetFileName(uriThumb.LocalPath));
                    }

                }
                catch (Exception ex)
                {
                    // Errors from building the Uri or starting a download are only written to the
                    // console; when no download started, the overlays are hidden here.
                    Console.WriteLine("The process failed: {0}", ex.ToString());
                    if (!blnStarted)
                    {
                        pnMask.Hide();
                        pnDownloading.Hide();
                    }
                }
            }
            else
            {
                // Reached on cancel, an "NG" answer or a rejected status; hiding panels that were
                // never shown has no visible effect.
                pnMask.Hide();
                pnDownloading.Hide();
            }
        }

    }
}
