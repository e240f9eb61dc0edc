/*
 * Exercises the login page (page 1). LogIn fills both text boxes, calls the login handler and
 * returns the error label, which is empty on success. Results are checked in frmMain's login
 * status and page index, in the stored user read through UserCls, on the server's user/index and
 * in the push server's list of registered users. Tests start without a seed unless they need
 * stored data.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Calnelor.Languages;
using Calnelor.Model;
using Xunit;

namespace Calnelor.Tests
{
    [Collection("app")]
    public class LoginTests
    {
        static frmLogin OpenLogin()
        {
            App.Ui(() => frmMain.setPage(1));
            return App.Page<frmLogin>(1);
        }

        static string LogIn(frmLogin login, string email, string password)
        {
            App.Ui(() =>
            {
                App.Get<TextBox>(login, "txtEmail").Text = email;
                App.Get<TextBox>(login, "txtPassword").Text = password;
            });
            App.Click(login, "btLogIn_Click");
            return App.Ui(() => App.Get<Label>(login, "lbErrorLogin").Text);
        }

        [Fact]
        public void Login_ChecksEachFieldBeforeAskingTheServer()
        {
            App.Start();
            var login = OpenLogin();

            // Each field is checked on its own: two empty fields give both messages on separate
            // lines, a malformed address gives only the email message and a valid address with no
            // password only the password one.
            Assert.Equal(loginpage_en.msEmptyEmail + "\n" + loginpage_en.msEmptyPassword, LogIn(login, "", ""));
            Assert.Equal(loginpage_en.msInvalidEmail, LogIn(login, "customer@", "customer-pass"));
            Assert.Equal(loginpage_en.msEmptyPassword, LogIn(login, "customer@example.com", ""));
            // status stays 0 after every rejected attempt.
            Assert.Equal(0, frmMain.objLogin.status);
        }

        [Fact]
        public void Login_WithWrongPasswordStoresNothing()
        {
            App.Start();
            var login = OpenLogin();

            Assert.Equal(loginpage_en.msIncorrectLogin, LogIn(login, "customer@example.com", "wrong"));
            Assert.Equal(0, frmMain.objLogin.status);
            Assert.Equal(1, frmMain.lstIndex);
            // The stored email is still empty, so nothing was written for the failed login.
            Assert.Equal("", new UserCls().email);
        }

        [Fact]
        public void Login_StoresUserTellsThePushServerAndReturnsToTop()
        {
            App.Start();
            var login = OpenLogin();

            // Success clears the error label and returns to the top page, index 0.
            Assert.Equal("", LogIn(login, "staff@example.com", "staff-pass"));
            Assert.Equal(0, frmMain.lstIndex);
            var user = new UserCls();
            Assert.Equal(2, user.id);
            Assert.Equal("staff", user.user_kind);
            Assert.Equal(frmMain.objLogin.access_token, user.access_token);
            // The stored push token is 40 characters long.
            Assert.Equal(40, user.push_token.Length);
            // The page showed English, so that language is kept and posted.
            Assert.Equal(1, user.lang_id);
            // The server, asked with the same credentials, also holds language 1.
            Assert.Equal(1L, (long)App.Api("user/index", null, "staff@example.com", "staff-pass").lang_id);
            // Registration with the push server is awaited until user 2 appears in its user list
            // rather than read at once.
            App.Wait(() => new WebClient().DownloadString("http://127.0.0.1:5081/users").Contains("\"user_id\":2"), "set_user of user 2");
        }

        [Fact]
        public void LanguageChoice_RelabelsPageStoresAndPostsIt()
        {
            App.Start(App.SeedCustomer);
            var login = OpenLogin();
            var list = App.Get<ListView>(login, "lwLanguage");
            // The names are sorted because the order of the list is not under test.
            Assert.Equal(new[] { "English", "中文", "日本語" }, App.Ui(() => list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray()));

            App.Click(login, "pnLangName_Click");
            // Languages are picked by the code in the second column; "cn" ends up stored and
            // posted as language id 3.
            App.Ui(() => list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "cn").Selected = true);

            // The page relabels at once from the cn resources.
            Assert.Equal(loginpage_cn.lbTopPageTitle, App.Ui(() => App.Get<Label>(login, "lbTopPageTitle").Text));
            Assert.Equal("cn", frmMain.strCurrentlanguage);
            Assert.Equal(3, new UserCls().lang_id);
            Assert.Equal(3L, (long)App.Api("user/index").lang_id);
        }

        [Fact]
        public void LoginLinks_OpenRegistrationAndTheLanguagesGroupPage()
        {
            App.Start();
            var login = OpenLogin();
            File.Delete(App.Opened);

            App.Click(login, "btRegisterMember_Click");
            // The register button opens page 2.
            Assert.Equal(2, frmMain.lstIndex);

            App.Ui(() => App.Call(login, "lbLinkGrCompanies_LinkClicked", login, new LinkLabelLinkClickedEventArgs(null)));
            App.Wait(() => File.Exists(App.Opened), "the browser");
            // The opened address uses html_en, matching the English page.
            Assert.Equal("http://127.0.0.1:5080/html_en/group.html", File.ReadAllText(App.Opened).Trim());
        }
    }
}
