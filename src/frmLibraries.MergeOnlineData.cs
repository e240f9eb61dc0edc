/*
 * Syncs the local library with the web API, and only runs while the login status is above zero. It
 * works in three steps, in order. First, a library flagged as deleted is posted to its kind's
 * deletebookshelf endpoint. Second, queued file and folder deletions are carried out. Third, the
 * online bookshelf is fetched, and every entry with is_update 1 flags its matching local library.
 * A library row or queue entry is removed only after its step succeeds, so failures stay for a
 * later call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Calnelor.Model;
using Calnelor.Properties;

namespace Calnelor
{
    public partial class frmLibraries : Form
    {
        void mergeOnlineData()
        {
            if (frmMain.objLogin.status > 0)
            {
                // The result is keyed, and each row is read back through its key as a dynamic
                // record with fields such as id, kind and id_contents.
                var deletedLibraries = objLibrary.getLibraries(0L, -1L, "", 0L, 1L, "", "");

                // Deletes are pushed only when the query returns exactly one row; with none or
                // several, nothing is posted in this pass.
                if (deletedLibraries.Count() == 1)
                {
                    foreach (var libRow in deletedLibraries)
                    {
                        dynamic libRows = deletedLibraries[libRow.Key];

                        string WebApiPostUrl = Config.apiUrl;

                        Dictionary<string, string> passData = new Dictionary<string, string>();

                        // Kinds 1 to 3 pick a typed endpoint and id field, and any other kind goes
                        // to the catalog endpoint. For example, kind 2 posts {"movie_id":
                        // id_contents} to apiUrl plus movie/deletebookshelf.
                        switch (libRows["kind"].ToString())
                        {
                            case "1":
                                WebApiPostUrl += "manual/deletebookshelf";
                                passData.Add("manual_id", libRows["id_contents"]);
                                break;
                            case "2":
                                WebApiPostUrl += "movie/deletebookshelf";
                                passData.Add("movie_id", libRows["id_contents"]);
                                break;
                            case "3":
                                WebApiPostUrl += "material/deletebookshelf";
                                passData.Add("material_id", libRows["id_contents"]);
                                break;
                            default:
                                WebApiPostUrl += "catalog/deletebookshelf";
                                passData.Add("id_contents", libRows["id_contents"]);
                                break;
                        }

                        // Any reply other than NG counts as accepted, and only then is the local
                        // row removed; after NG the row stays for the next call.
                        if (frmMain.WebApiPostMethod(JsonConvert.SerializeObject(passData), WebApiPostUrl, false, false) != "NG")
                        {
                            int libraryID = (int)libRows["id"];
                            int intKind = (int)libRows["kind"];
                            objLibrary.removeLibrary(libraryID, intKind);
                        }
                    }
                }

                DeleteCls deletes = new DeleteCls();

                var queuedDeletes = deletes.getAllDelete();

                if (queuedDeletes.Count() > 0)
                {
                    foreach (var deleteRow in queuedDeletes)
                    {
                        dynamic deleteRows = queuedDeletes[deleteRow.Key];
                        try
                        {
                            // A path that is already gone needs no deleting, so only its queue
                            // entry is removed.
                            if (!File.Exists(deleteRows["id_contents"].ToString()) && !Directory.Exists(deleteRows["id_contents"].ToString()))
                            {
                                deletes.removeDeletedItems(deleteRows["id"]);
                                continue;
                            }
                            // The path exists at this point, so its attributes decide whether it
                            // is removed as a folder tree or as a single file.
                            if ((File.GetAttributes(deleteRows["id_contents"].ToString()) & FileAttributes.Directory) == FileAttributes.Directory)
                            {
                                DirectoryInfo di = new DirectoryInfo(deleteRows["id_contents"].ToString());

                                // Top-level files are deleted first, then the direct files of each
                                // subfolder, and the recursive Delete(true) calls clear whatever
                                // remains deeper.
                                foreach (FileInfo file in di.GetFiles())
                                {
                                    file.Delete();
                                }
                                foreach (DirectoryInfo dir in di.GetDirectories())
                                {
                                    foreach (FileInfo file in dir.GetFiles())
                                    {
                                        file.Delete();
                                    }
                                    dir.Delete(true);
                                }

                                di.Delete(true);
                            }
                            else
                            {
                                new FileInfo(deleteRows["id_contents"].ToString()).Delete();
                            }

                            // This is reached only when no deletion above threw, so a failed entry
                            // stays queued.
                            deletes.removeDeletedItems(deleteRows["id"]);
                        }
                        catch (Exception ex)
                        {
                            // The error is only written to the console and the loop moves on to
                            // the next queued entry.
                            Console.WriteLine("Error Message : {0}", ex.Message);
                        }
                    }
                }

                string bookshelf = frmMain.webGetMethod(Config.apiUrl + "product/bookshelf/type/all", false);
                // NG signals a failed request, and in that case no update flags are set.
                if (bookshelf != "NG")
                {
                    dynamic jdynamic = JsonConvert.DeserializeObject<dynamic>(bookshelf);
                    foreach (dynamic d in jdynamic)
                    {
                        // Entries without is_update equal to 1 leave their local library
                        // untouched.
                        if ((int)d.is_update == 1)
                        {
                            int libraryID = d.dl_id;
                            // The -1 remains for any type not listed below, and setUpdateLibrary
                            // is still called with it.
                            int intKind = -1;

                            // Both FAQ types share kind 4. For example, an entry with type movie,
                            // dl_id 7 and is_update 1 leads to setUpdateLibrary(7, 2, 1).
                            switch (d.type.ToString())
                            {
                                case "catalog":
                                    intKind = 0;
                                    break;
                                case "manual":
                                    intKind = 1;
                                    break;
                                case "movie":
                                    intKind = 2;
                                    break;
                                case "material":
                                    intKind = 3;
                                    break;
                                case "faq_movie":
                                case "faq_text":
                                    intKind = 4;
                                    break;
                                default:
                                    break;
                            }

                            objLibrary.setUpdateLibrary(libraryID, intKind, 1);
                        }
                    }
                }
            }
        }
    }
}
