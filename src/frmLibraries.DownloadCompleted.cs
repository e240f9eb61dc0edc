/*
 * Finishes a library file download. When the transfer succeeded and the pending data is flagged
 * for the bookshelf, it records the file's size, saves the entry through the library model and
 * reloads the list. It then deletes the previously selected entry's local file and thumbnail if
 * their names differ from the new ones, passing any path it cannot delete to the delete model. The
 * mask and progress panels are hidden whether or not the download was recorded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Calnelor
{
    public partial class frmLibraries : Form
    {

        private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A failed or cancelled download is not recorded, and the old copy is kept.
            if (e.Error == null && !e.Cancelled && dicAddLibraryData["addBookShelf"] == true)
            {
                // With the flag removed, setLibrary receives the data without it.
                dicAddLibraryData.Remove("addBookShelf");
                FileInfo downloaded_file = new FileInfo(dicAddLibraryData["local_path"] + "/" + dicAddLibraryData["file"]);
                // The size is read from disk after the transfer. Dictionary.Add throws if
                // "file_size" is already present.
                dicAddLibraryData.Add("file_size", downloaded_file.Length);

                Calnelor.Model.LibraryCls libraryCls = new Calnelor.Model.LibraryCls();
                libraryCls.setLibrary(dicAddLibraryData);

                // loadLibraries runs only after setLibrary has been given the entry.
                loadLibraries();

                // The old file is deleted only when the file name has changed. With the same name,
                // nothing is deleted.
                if (dicAddLibraryData["file"] != arrFileClicked.file.ToString())
                {
                    string local_file = arrFileClicked.local_path + "/" + arrFileClicked.file;
                    FileInfo file = new FileInfo(local_file);
                    try
                    {
                        file.Delete();
                    }
                    catch (Exception ee)
                    {
                        // A file that cannot be deleted is passed to DeleteCls with its full path
                        // as id_contents, along with the entry's kind.
                        Calnelor.Model.DeleteCls objDelete = new Calnelor.Model.DeleteCls();
                        Dictionary<string, object> data = new Dictionary<string, object>();
                        data["id_contents"] = local_file;
                        data["kind"] = arrFileClicked.kind.ToString();
                        objDelete.setDelete(data);

                        Console.WriteLine("The process failed: {0}", ee.ToString());
                    }
                }

                // An empty thumbnail name means there is no old thumbnail to remove.
                if (arrFileClicked.thumbnail_file.ToString() != "")
                {
                    if (dicAddLibraryData["thumbnail_file"] != arrFileClicked.thumbnail_file.ToString())
                    {
                        // Thumbnails are kept in a thumb subfolder under the entry's local path.
                        string local_thumb_file = arrFileClicked.local_path + "/thumb/" + arrFileClicked.thumbnail_file;
                        FileInfo file = new FileInfo(local_thumb_file);
                        try
                        {
                            file.Delete();
                        }
                        catch (Exception ee)
                        {
                            Calnelor.Model.DeleteCls objDelete = new Calnelor.Model.DeleteCls();
                            Dictionary<string, object> data = new Dictionary<string, object>();
                            data["id_contents"] = local_thumb_file;
                            data["kind"] = arrFileClicked.kind.ToString();
                            objDelete.setDelete(data);

                            Console.WriteLine("The process failed: {0}", ee.ToString());
                        }
                    }

                }
            }

            pnMask.Hide();
            pnDownloading.Hide();
        }

    }
}
