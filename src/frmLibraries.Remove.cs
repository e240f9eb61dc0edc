/*
 * Removes the clicked library item, read from arrFileClicked, both on the server and on this
 * machine. Its kind picks the delete endpoint, the post key and the list panel, and the post's
 * result decides whether objLibrary gets removeLibrary or setDeleteLibrary. The item's row and
 * separator panels are then taken out of the all-items list and the kind's own list, both lists
 * are re-laid out, and the item's local folder is deleted. If the folder can't be deleted, its
 * path and kind are handed to a DeleteCls object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calnelor.Properties;
using AxWMPLib;
using System.IO.Compression;
using Calnelor.Model;
using Newtonsoft.Json;

namespace Calnelor
{
    public partial class frmLibraries : Form
    {
        private void pnRemoveLibrary_Click(object sender, EventArgs e)
        {
            pnMask.Hide(); pnDownloadBox.Hide();

            string sIdContents = arrFileClicked.id_contents;
            int intId = arrFileClicked.id;
            string strUrl = Config.apiUrl;
            Dictionary<string, string> dicPost = new Dictionary<string, string>();

            // The catalog list is the default and only kinds 1 to 4 replace it; kind 4 shares the
            // material list with kind 3.
            Panel pnParentList = pnListCatalog;

            int intKind = arrFileClicked.kind;
            switch (intKind)
            {
                case 1:
                    strUrl = strUrl + "manual/deletebookshelf";
                    dicPost.Add("manual_id", sIdContents);
                    pnParentList = pnListManual;
                    break;
                case 2:
                    strUrl = strUrl + "movie/deletebookshelf";
                    dicPost.Add("movie_id", sIdContents);
                    pnParentList = pnListVideo;
                    break;
                case 3:
                    strUrl = strUrl + "material/deletebookshelf";
                    dicPost.Add("material_id", sIdContents);
                    pnParentList = pnListMaterial;
                    break;
                case 4:
                    strUrl = strUrl + "faq/deletebookshelf";
                    // A FAQ entry goes to the server under a movie key or a text key, chosen by
                    // its file's extension, as when it was added.
                    if (Path.GetExtension(arrFileClicked.file_url.ToString()).ToLower() == ".mp4")
                    {
                        dicPost.Add("faq_movie_id", sIdContents);
                    }
                    else
                    {
                        dicPost.Add("faq_text_id", sIdContents);
                    }
                    pnParentList = pnListMaterial;
                    break;
                // Any kind other than 1 to 4 is treated as a catalog entry.
                default:
                    strUrl = strUrl + "catalog/deletebookshelf";
                    dicPost.Add("id_contents", sIdContents);
                    break;
            }

            // Only the exact reply "NG" counts as failure; any other string leads to
            // removeLibrary, while "NG" leads to setDeleteLibrary instead.
            if (frmMain.WebApiPostMethod(JsonConvert.SerializeObject(dicPost), strUrl, false, false) != "NG")
            {
                objLibrary.removeLibrary(intId, intKind);
            }
            else
            {
                objLibrary.setDeleteLibrary(intId, intKind);
            }

            // A row is matched by id and kind, so id 12 with kind 2 matches "item_all_12_2" or
            // "item_all_row_12_2". The loop breaks right after Remove, so enumeration never
            // resumes over the changed collection and only the first match goes.
            foreach (Panel pnNextRowAll in pnListAll.Controls.OfType<Panel>())
            {
                if (pnNextRowAll.Name != "item_all_" + arrFileClicked.id.ToString() + "_" + arrFileClicked.kind.ToString()
                    && pnNextRowAll.Name != "item_all_row_" + arrFileClicked.id.ToString() + "_" + arrFileClicked.kind.ToString())
                {
                    continue;
                } else
                {
                    pnListAll.Controls.Remove(pnNextRowAll);
                    foreach (PictureBox picture in pnNextRowAll.Controls.OfType<PictureBox>())
                    {
                        // A PictureBox does not dispose its Image when the control is disposed, so
                        // each image is released here.
                        picture.Image?.Dispose();
                    }
                    pnNextRowAll.Dispose();
                    break;
                }
            }

            // The separator line needs its own pass because the loop above stops at the item row.
            foreach (Panel pnRowAll in pnListAll.Controls.OfType<Panel>())
            {
                if (pnRowAll.Name != "line_all_row_" + arrFileClicked.id.ToString() + "_" + arrFileClicked.kind.ToString())
                {
                    continue;
                }
                else
                {
                    pnListAll.Controls.Remove(pnRowAll);
                    pnRowAll.Dispose();
                    break;
                }
            }

            // The kind's own list uses the same names without "all_", such as "item_12_2".
            foreach (Panel pnNextRow in pnParentList.Controls.OfType<Panel>())
            {
                if (pnNextRow.Name != "item_" + arrFileClicked.id.ToString() + "_" + arrFileClicked.kind.ToString()
                    && pnNextRow.Name != "item_row_" + arrFileClicked.id.ToString() + "_" + arrFileClicked.kind.ToString())
                {
                    continue;
                }
                else
                {
                    pnParentList.Controls.Remove(pnNextRow);
                    foreach (PictureBox picture in pnNextRow.Controls.OfType<PictureBox>())
                    {
                        picture.Image?.Dispose();
                    }
                    pnNextRow.Dispose();
                    break;
                }
            }

            // Here the separator's pictures are released too, unlike the separator in the
            // all-items list.
            foreach (Panel pnRow in pnParentList.Controls.OfType<Panel>())
            {
                if (pnRow.Name != "line_row_" + arrFileClicked.id.ToString() + "_" + arrFileClicked.kind.ToString())
                {
                    continue;
                }
                else
                {
                    pnParentList.Controls.Remove(pnRow);
                    foreach (PictureBox picture in pnRow.Controls.OfType<PictureBox>())
                    {
                        picture.Image?.Dispose();
                    }
                    pnRow.Dispose();
                    break;
                }
            }

            // Both lists are re-laid out so the remaining rows close the gap.
            resizeItems(pnListAll); resizeItems(pnParentList);

            try
            {
                // If the folder is missing or a file is locked, the exception is caught below.
                // Top-level files are removed first, then each subfolder, then the folder itself
                // with a recursive delete.
                DirectoryInfo directory = new DirectoryInfo(arrFileClicked.local_path.ToString());

                foreach (FileInfo file in directory.GetFiles())
                {
                    file.Delete();
                }

                foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                {
                    foreach (FileInfo file in subDirectory.GetFiles())
                    {
                        file.Delete();
                    }
                    subDirectory.Delete(true);
                }
                directory.Delete(true);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Message : {0}", ex.Message);

                DeleteCls objDelete = new DeleteCls();
                Dictionary<string, object> dicDelete = new Dictionary<string, object>();

                // The "id_contents" key here holds the local folder path, not the content id sent
                // to the server.
                dicDelete["id_contents"] = arrFileClicked.local_path.ToString();
                dicDelete["kind"] = arrFileClicked.kind.ToString();

                objDelete.setDelete(dicDelete);
            }

            // The MouseLeave handler runs with the click's own arguments once removal is done.
            pnRemoveLibrary_MouseLeave(sender, e);
        }
    }
}
