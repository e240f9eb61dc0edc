/*
 * Checks pages other than the library: the staff menu's links, the settings list of stored items
 * with its delete icon, and how frmMain.setPage behaves while the server is unreachable. Each test
 * starts the program, switches with frmMain.setPage and fetches the page with App.Page. The
 * offline test starts the API again in finally so later tests in the collection find it up.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Calnelor.Languages;
using Calnelor.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Calnelor.Tests
{
    [Collection("app")]
    public class PageTests
    {
        [Fact]
        public void StaffMenu_LeadsToFaqAndSharedMaterials()
        {
            App.Start(App.SeedStaff);
            App.Ui(() => frmMain.setPage(10));
            var menu = App.Page<frmStaffMenu>(10);
            // The staff seed shows the menu with the jp resources.
            Assert.Equal(staffmenu_jp.lbTitle, App.Ui(() => App.Get<Label>(menu, "lbTitle").Text));

            App.Click(menu, "btfaq_Click");
            Assert.Equal(12, frmMain.lstIndex);
            // Each link leaves the menu, so the page is set back to 10 before the next click.
            App.Ui(() => frmMain.setPage(10));
            App.Click(menu, "btstaff_Click");
            Assert.Equal(9, frmMain.lstIndex);
            App.Ui(() => frmMain.setPage(10));
            App.Click(menu, "picTopPage_Click");
            Assert.Equal(0, frmMain.lstIndex);
        }

        [Fact]
        public void Settings_ListsEachItemAndDeletesOne()
        {
            App.Start(App.SeedCustomer);
            App.Ui(() => frmMain.setPage(3));
            var settings = App.Page<frmSettings>(3);
            // Read anew on each call, so the count after the delete reflects the rebuilt list.
            Func<ListItemSetting[]> rows = () => App.Ui(() => App.Get<FlowLayoutPanel>(settings, "flpItems").Controls.Cast<ListItemSetting>().ToArray());
            var row = rows().Single(r => r.Id == "101");
            Assert.Equal(4, rows().Length);
            Assert.Equal("Cutter manual 1.0", row.NameProduct);
            Assert.Equal("cutter_1.0.pdf", row.FileName);
            Assert.Equal("13 bytes", row.FileSize);

            // The delete icon removes the item everywhere: its settings row, its database row even
            // with deleted rows counted (filter -1), its folder and its server shelf entry.
            App.Ui(() => App.Call(row, "picDel_Click", row, EventArgs.Empty));

            Assert.Equal(3, rows().Length);
            Assert.Empty(new LibraryCls().getLibraries(101, 1, "", 0, -1));
            Assert.False(Directory.Exists(App.Lib(101)));
            Assert.DoesNotContain(101L, ((JArray)App.Api("product/bookshelf/type/all")).Select(e => (long)e["dl_id"]));
        }

        [Fact]
        public void Offline_CallShowsMessageInCurrentLanguageAndReturnsToTop()
        {
            App.Start(App.SeedCustomer);
            App.Ui(() => frmMain.setPage(11));
            // Set after start so the offline message is taken from the cn resources.
            frmMain.strCurrentlanguage = "cn";
            App.StopApi();
            try
            {
                // Opening page 4 without the server shows a message box; WithDialog closes it and
                // returns its text, and the program falls back to page 0.
                string message = App.WithDialog(() => frmMain.setPage(4), dialog => dialog.Close());
                Assert.Contains(toppage_cn.offline_message_01, message);
                Assert.Equal(0, frmMain.lstIndex);

                // These pages open without the server and keep their own index.
                foreach (int page in new[] { 7, 8, 11, 3 })
                {
                    App.Ui(() => frmMain.setPage(page));
                    Assert.Equal(page, frmMain.lstIndex);
                }
            }
            finally
            {
                App.StartApi();
            }
        }
    }
}
