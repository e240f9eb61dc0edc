/*
 * Drives the library page (page 11) of the running program through its private handlers. Each test
 * checks the result in three places: the tiles on the page, the local tables read through
 * LibraryCls and DeleteCls, and the server's bookshelf. Each test starts the program from a seed,
 * opens the page with OpenLibrary, then clicks tiles or buttons. Tiles must be picked from
 * pnListAll, whose children are named item_all_<id>_<kind>. Downloads are followed by waiting for
 * pnDownloading to hide before disk or tables are read, and tests that stop the API start it again
 * in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calnelor.Languages;
using Calnelor.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Calnelor.Tests
{
    /// <summary>
    /// The shared "app" collection makes xUnit run these tests one after another with the other
    /// classes in it, not in parallel, since they all share the static App and frmMain state.
    /// </summary>
    [Collection("app")]
    public class LibraryTests
    {
        /// <summary>
        /// Switches the main form to page 11 and returns that page object; every test here calls it
        /// right after starting the program.
        /// </summary>
        static frmLibraries OpenLibrary()
        {
            App.Ui(() => frmMain.setPage(11));
            return App.Page<frmLibraries>(11);
        }

        /// <summary>
        /// Returns, in control order, the names of the panel's children that start with "item",
        /// which leaves out separators such as the line_all_row_ controls counted directly below;
        /// callers sort the result where order is not under test.
        /// </summary>
        static string[] Items(frmLibraries lib, string list)
        {
            return App.Ui(() => App.Get<Panel>(lib, list).Controls.Cast<Control>().Where(c => c.Name.StartsWith("item"))
                .Select(c => c.Name).ToArray());
        }

        static void ClickItem(frmLibraries lib, string name)
        {
            // Calls the private itemClick handler with a tile taken from pnListAll, so name must
            // be an item_all_ name; the string indexer of a control collection gives null for any
            // other name.
            App.Ui(() => App.Call(lib, "itemClick", App.Get<Panel>(lib, "pnListAll").Controls[name], EventArgs.Empty));
        }

        static long[] Shelf()
        {
            // Returns the dl_id of each bookshelf entry the server lists, the same id the local
            // tiles carry in their names.
            return ((JArray)App.Api("product/bookshelf/type/all")).Select(e => (long)e["dl_id"]).ToArray();
        }

        [Fact]
        public void Library_ListsTilesRowsKindsAndUpdateBadges()
        {
            App.Start(App.SeedCustomer);
            var lib = OpenLibrary();

            // The seed holds four items: 101 and 104 as manuals (kind 1), 102 as a video (kind 2)
            // and 103 as a catalog (kind 0), each shown once in the all list and once in its
            // kind's list.
            Assert.Equal(4, Items(lib, "pnListAll").Length);
            Assert.Equal(new[] { "item_101_1", "item_104_1" }, Items(lib, "pnListManual").OrderBy(n => n));
            Assert.Equal(new[] { "item_102_2" }, Items(lib, "pnListVideo"));
            Assert.Equal(new[] { "item_103_0" }, Items(lib, "pnListCatalog"));
            // The server reports a newer version of 101 only.
            Assert.True(App.Ui(() => App.Get<Panel>(lib, "pnListAll").Controls["item_all_101_1"].Controls.Find("update", true).Any()));
            // The badge is a control named update found anywhere inside a tile; 104 has none
            // although it is also a manual.
            Assert.False(App.Ui(() => App.Get<Panel>(lib, "pnListAll").Controls["item_all_104_1"].Controls.Find("update", true).Any()));
            // The customer seed hides the staff button.
            Assert.False(App.Ui(() => App.Get<Button>(lib, "btEmployees").Visible));
            Assert.Equal(list_manual_en.btCatagory, App.Ui(() => App.Get<Button>(lib, "btCatagory").Text));

            // The video tab leaves only pnProVideo visible out of the five content panels.
            App.Click(lib, "btVideo_Click");
            Assert.Equal(new[] { false, false, false, true, false }, App.Ui(() =>
                new[] { "pnAll", "pnProCatalog", "pnProManual", "pnProVideo", "pnProMaterial" }.Select(p => App.Get<Panel>(lib, p).Visible).ToArray()));

            // The kind view switches the all list to rows: each of the four items gets an
            // item_all_row_ tile and a line_all_row_ separator, and Items counts only the tiles.
            App.Click(lib, "picShowKind_Click");
            Assert.Equal(4, Items(lib, "pnListAll").Count(n => n.StartsWith("item_all_row_")));
            Assert.Equal(4, App.Ui(() => App.Get<Panel>(lib, "pnListAll").Controls.Cast<Control>().Count(c => c.Name.StartsWith("line_all_row_"))));
        }

        [Fact]
        public void Library_SortsAndSearchesThroughTheServerWithLocalFallback()
        {
            App.Start(App.SeedCustomer);
            var lib = OpenLibrary();
            var sort = App.Get<ListView>(lib, "lwSort");

            // The sort list opens from picSortBox and closes once an entry is selected, so it is
            // opened again before the second choice.
            App.Click(lib, "picSortBox_Click");
            // Entry 2 puts the video 102 first and entry 1 puts 101 first; only the top tile is
            // checked.
            App.Ui(() => sort.Items[2].Selected = true);
            Assert.Equal("item_all_102_2", Items(lib, "pnListAll")[0]);
            Assert.False(App.Ui(() => sort.Visible));
            App.Click(lib, "picSortBox_Click");
            App.Ui(() => sort.Items[1].Selected = true);
            Assert.Equal("item_all_101_1", Items(lib, "pnListAll")[0]);

            // A local item the server does not list is found only when the server cannot search; both
            // searches ignore case.
            App.AddItem(105, "M009", 1, "Old manual", "0.1", "old.pdf", "/files/manual/M009");
            App.Click(lib, "picSearchBox_Click");
            App.Ui(() => App.Get<TextBox>(lib, "txtKeyword").Text = "Manual");
            // Enter in KeyUp is what starts a search; the box keeps its text, so the offline
            // search below reuses "Manual" without typing it again.
            App.Ui(() => App.Call(lib, "txtKeyword_KeyUp", lib, new KeyEventArgs(Keys.Enter)));
            Assert.Equal(new[] { "item_all_101_1", "item_all_104_1" }, Items(lib, "pnListAll").OrderBy(n => n));

            App.StopApi();
            try
            {
                App.Ui(() => App.Call(lib, "txtKeyword_KeyUp", lib, new KeyEventArgs(Keys.Enter)));
                Assert.Equal(new[] { "item_all_101_1", "item_all_104_1", "item_all_105_1" }, Items(lib, "pnListAll").OrderBy(n => n));
            }
            finally
            {
                // Started again in finally so a failed assertion does not leave the server down
                // for the tests that follow.
                App.StartApi();
            }

            // Closing the search lists everything again, now five items including the local-only
            // 105.
            App.Click(lib, "picCloseSearch_Click");
            Assert.Equal(5, Items(lib, "pnListAll").Length);
        }

        [Fact]
        public void Update_DownloadsAndStoresTheNewVersion()
        {
            App.Start(App.SeedCustomer);
            var lib = OpenLibrary();
            // A new version the server cannot send leaves the old one in place.
            string served = Path.Combine(App.Root, "stubs", "api", "public", "files", "manual", "M001", "cutter_1.1.pdf");
            // Renaming the served file leaves the server unable to send version 1.1; finally puts
            // it back even if the wait times out.
            File.Move(served, served + ".away");
            try
            {
                ClickItem(lib, "item_all_101_1");
                App.Click(lib, "pnUpdate_Click");
                // pnDownloading hides when the download ends, so this wait marks the point after
                // which the tables can be read.
                App.Wait(() => !App.Ui(() => App.Get<Panel>(lib, "pnDownloading").Visible), "the failed download");
            }
            finally
            {
                File.Move(served + ".away", served);
            }
            // getLibraries returns rows keyed by their position as a string, so "0" is the first
            // row for id 101 and kind 1, still pointing at the 1.0 file.
            Assert.Equal("cutter_1.0.pdf", ((dynamic)new LibraryCls().getLibraries(101, 1)["0"])["file"]);
            Assert.True(File.Exists(Path.Combine(App.Lib(101), "cutter_1.0.pdf")));

            ClickItem(lib, "item_all_101_1");
            // After the failed attempt the tile still opens its download box, so the update can be
            // tried again.
            Assert.True(App.Ui(() => App.Get<Panel>(lib, "pnDownloadBox").Visible));

            App.Click(lib, "pnUpdate_Click");

            App.Wait(() => !App.Ui(() => App.Get<Panel>(lib, "pnDownloading").Visible), "the new version");
            dynamic row = new LibraryCls().getLibraries(101, 1)["0"];
            Assert.Equal("cutter_1.1.pdf", row["file"]);
            // The stored row now names the 1.1 file with update_flag reset to 0, and the 1.0 file
            // is removed so only the new version stays in the item's folder.
            Assert.Equal(0L, row["update_flag"]);
            Assert.Equal("Cutter manual 1.1\n", File.ReadAllText(Path.Combine(App.Lib(101), "cutter_1.1.pdf")));
            Assert.False(File.Exists(Path.Combine(App.Lib(101), "cutter_1.0.pdf")));
            // The thumbnail is waited for on its own rather than checked at once.
            App.Wait(() => File.Exists(Path.Combine(App.Lib(101), "thumb", "thumb.png")), "the thumbnail");
            // The server's is_update for 101 is cleared as well, so a later start shows no badge
            // for it.
            Assert.Equal(0L, (long)((JArray)App.Api("product/bookshelf/type/all")).First(e => (long)e["dl_id"] == 101)["is_update"]);
        }

        [Fact]
        public void Play_OpensTheFileAndRecordsTheOpening()
        {
            App.Start(App.SeedCustomer);
            var lib = OpenLibrary();
            // Deleting the marker file first means the wait below can only see the file written by
            // this play.
            File.Delete(App.Opened);
            ClickItem(lib, "item_all_102_2");

            App.Click(lib, "pnMoviePlay_Click");

            App.Wait(() => File.Exists(App.Opened), "the desktop's player");
            // The player is handed the item's setup.mp4 inside its library folder.
            Assert.Contains(Path.Combine(App.Lib(102), "setup.mp4"), File.ReadAllText(App.Opened));
            // After returning to All and reloading, 102 is listed first, which is how the recorded
            // opening shows.
            App.Click(lib, "btAll_Click");
            App.Ui(() => App.Call(lib, "loadLibraries"));
            Assert.Equal("item_all_102_2", Items(lib, "pnListAll")[0]);
        }

        [Fact]
        public void Download_SavesACopyIntoTheChosenFolder()
        {
            App.Start(App.SeedCustomer);
            var lib = OpenLibrary();
            string folder = Path.Combine(App.WorkDir, "chosen");
            Directory.CreateDirectory(folder);
            ClickItem(lib, "item_all_104_1");

            // pnDownload_Click opens a folder dialog; the callback sets the path on the
            // FolderBrowserDialog held in the dialog's owner field and confirms with OK.
            App.WithDialog(() => App.Call(lib, "pnDownload_Click", lib, EventArgs.Empty), dialog =>
            {
                App.Get<FolderBrowserDialog>(dialog, "owner").SelectedPath = folder;
                dialog.DialogResult = DialogResult.OK;
            });

            // Both the copied file and the hidden pnDownloading are awaited before the content is
            // read.
            App.Wait(() => File.Exists(Path.Combine(folder, "press.pdf")) && !App.Ui(() => App.Get<Panel>(lib, "pnDownloading").Visible), "the copy");
            Assert.Equal("Press manual 3.0\n", File.ReadAllText(Path.Combine(folder, "press.pdf")));
            // The library keeps its own copy; the download only adds another one in the chosen
            // folder.
            Assert.True(File.Exists(Path.Combine(App.Lib(104), "press.pdf")));
        }

        [Fact]
        public void Remove_TakesTheItemOffServerDatabaseAndDisk()
        {
            App.Start(App.SeedCustomer);
            var lib = OpenLibrary();
            ClickItem(lib, "item_all_102_2");

            App.Click(lib, "pnRemoveLibrary_Click");

            // The last argument -1 includes rows flagged deleted, so an empty result means the row
            // is gone and not only hidden.
            Assert.Empty(new LibraryCls().getLibraries(102, 2, "", 0, -1));
            Assert.False(Directory.Exists(App.Lib(102)));
            Assert.DoesNotContain(102L, Shelf());
            Assert.DoesNotContain("item_all_102_2", Items(lib, "pnListAll"));
            // The video list held only 102, so it ends empty.
            Assert.Empty(Items(lib, "pnListVideo"));

            // A FAQ movie leaves the server's bookshelf under its movie key.
            long faq = (long)App.Api("faq/addbookshelf", new { faq_movie_id = "F001" }).dl_id;
            // The FAQ item is stored locally as kind 4 under the dl_id the server returned, so its
            // tile is item_all_<dl_id>_4.
            App.AddItem(faq, "F001", 4, "Cleaning FAQ", "", "cleaning.mp4", "/files/faq_movie/F001/cleaning.mp4");
            // Reloading builds a tile for the row just added.
            App.Ui(() => App.Call(lib, "loadLibraries"));
            ClickItem(lib, "item_all_" + faq + "_4");
            App.Click(lib, "pnRemoveLibrary_Click");
            Assert.DoesNotContain(faq, Shelf());
        }

        [Fact]
        public void Remove_WhileServerAndDiskFailIsFinishedAtTheNextSync()
        {
            // Filled inside the seed so the assertions below compare against the same path.
            string missing = null;
            App.Start(() =>
            {
                App.SeedCustomer();
                missing = Path.Combine(App.WorkDir, "not-yet");
                // The extra argument points 103 at a folder that does not exist yet, so removing
                // it from disk cannot succeed.
                App.AddItem(103, "C001", 0, "Product catalog", "2024", "catalog.pdf", "http://127.0.0.1:5080/files/catalog/C001/catalog.pdf", missing);
            });
            var lib = OpenLibrary();
            ClickItem(lib, "item_all_103_0");

            App.StopApi();
            try
            {
                // With the server stopped and the folder absent, the removal cannot be finished
                // now.
                App.Click(lib, "pnRemoveLibrary_Click");
            }
            finally
            {
                App.StartApi();
            }
            // The row remains, found by the deleted-only filter 1, and the delete queue holds the
            // folder path under id_contents.
            Assert.Single(new LibraryCls().getLibraries(103, 0, "", 0, 1));
            Assert.Equal(missing, ((dynamic)new DeleteCls().getAllDelete()["0"])["id_contents"]);

            // The next start tells the server, and the library's sync removes what is queued.
            Directory.CreateDirectory(missing);
            // Restart runs the program again over the same data, and opening the library runs its
            // sync with the folder now present.
            App.Restart();
            OpenLibrary();

            // After the sync the row, the shelf entry, the queue entry and the folder created
            // above are all gone.
            Assert.Empty(new LibraryCls().getLibraries(103, 0, "", 0, -1));
            Assert.DoesNotContain(103L, Shelf());
            Assert.Empty(new DeleteCls().getAllDelete());
            Assert.False(Directory.Exists(missing));
        }

        [Fact]
        public void LibraryNavigation_LeadsToEachPage()
        {
            App.Start(App.SeedCustomer);
            var lib = OpenLibrary();
            // A customer sees no staff icon.
            Assert.False(App.Ui(() => App.Get<PictureBox>(lib, "picStaff").Visible));

            // Each pair is a handler and the page index it must open; the page is set back to 11
            // first because every click leaves the library.
            foreach (var tab in new[] { ("picTopPage_Click", 0), ("pnProduct_Click", 4), ("pnManual_Click", 5), ("pnMovie_Click", 6), ("pnSetting_Click", 3) })
            {
                App.Ui(() => frmMain.setPage(11));
                App.Click(lib, tab.Item1);
                Assert.Equal(tab.Item2, frmMain.lstIndex);
            }
        }

        [Fact]
        public void StaffIcon_LeadsStaffToTheStaffMenu()
        {
            App.Start(App.SeedStaff);
            var lib = OpenLibrary();
            Assert.True(App.Ui(() => App.Get<Button>(lib, "btEmployees").Visible));

            // OnClick raises the picture box's Click event directly; for the staff seed it leads
            // to page 10, the staff menu.
            App.Ui(() => App.Call(App.Get<PictureBox>(lib, "picStaff"), "OnClick", EventArgs.Empty));

            Assert.Equal(10, frmMain.lstIndex);
        }
    }
}
