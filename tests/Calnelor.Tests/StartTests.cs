/*
 * These xUnit tests drive start-up through the App helper, starting the app with a setup callback
 * and then checking the database file, login state, language lists, library contents and page
 * navigation. All four share the "app" collection, so xUnit runs them one at a time, since they
 * read static fields on frmMain.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calnelor.Model;
using Xunit;

namespace Calnelor.Tests
{
    [Collection("app")]
    public class StartTests
    {
        [Fact]
        public void Start_LogsStoredUserInAgainAndRemovesItemsMarkedDeleted()
        {
            App.Start(() =>
            {
                App.SeedStaff();
                App.AddItem(203, "M101", 1, "Cutter manual ja", "1.0", "cutter_ja.pdf", "/files/manual/M101");
                // Marking the item deleted before start lets the checks below show it gone both
                // locally and from the server's bookshelf.
                new LibraryCls().setDeleteLibrary(203, 1);
            });

            Assert.True(File.Exists(Path.Combine(App.WorkDir, "KKP.sqlite3")));
            Assert.Equal(1, frmMain.objLogin.status);
            Assert.Equal("staff", frmMain.objLogin.user_kind);
            Assert.Equal("Taro Staff", new UserCls().name);
            Assert.Equal(new[] { "1", "2", "3" }, new LanguagesCls().getLanguages().Keys.OrderBy(k => k));
            // The staff user's lang_id 2 is Japanese.
            Assert.Equal("ja", frmMain.strCurrentlanguage);

            Assert.Empty(new LibraryCls().getLibraries(203, 1, "", 0, -1));
            // An item not marked deleted must still be there.
            Assert.Single(new LibraryCls().getLibraries(201, 3));
            var shelf = App.Api("product/bookshelf/type/all", null, "staff@example.com", "staff-pass");
            Assert.DoesNotContain(203L, ((Newtonsoft.Json.Linq.JArray)shelf).Select(e => (long)e["dl_id"]));
        }

        /// <summary>
        /// Under Mono, web calls refused at start have been seen to leave later replies in the same
        /// process unread; tests/run.sh gives each test a process of its own.
        /// </summary>
        [Fact]
        public void Start_WithoutTheServerListsLanguagesFromTheLangsResource()
        {
            try
            {
                // Stopping the API inside the callback makes start-up run with the server
                // unreachable; the finally block restarts it for later tests.
                App.Start(() => App.StopApi());
                Assert.Equal(new[] { "cn", "en", "ja" }, frmMain.arrLanguages.Keys.OrderBy(k => k));
                Assert.Equal(0, frmMain.objLogin.status);
            }
            finally
            {
                App.StartApi();
            }
        }

        [Fact]
        public void Main_OpensNoWindowWhileAnotherInstanceRuns()
        {
            // Holding a mutex with this name makes Main see a running instance; the join only
            // succeeds within five seconds if Main returns instead of running a window's message
            // loop.
            using (new Mutex(true, "Calnelor"))
            {
                var main = new Thread(() => typeof(frmMain).Assembly.GetType("Calnelor.Program").GetMethod("Main", App.All).Invoke(null, null));
                main.SetApartmentState(ApartmentState.STA);
                main.Start();
                Assert.True(main.Join(5000));
            }
        }

        [Fact]
        public void TopPage_LeadsToLoginAndLibrary()
        {
            App.Start(App.SeedCustomer);
            var top = App.Page<frmTop>(0);

            App.Ui(() => App.Get<Button>(top, "btLogin").PerformClick());
            Assert.Equal(1, frmMain.lstIndex);
            // Going back to page 0 first means the library button is clicked from the top page
            // again.
            App.Ui(() => frmMain.setPage(0));
            App.Ui(() => App.Get<Button>(top, "btLibrary").PerformClick());
            Assert.Equal(11, frmMain.lstIndex);
        }
    }
}
