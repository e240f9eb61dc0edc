/*
 * Covers the push server connection and the tray icon. It checks that the logged-in user registers
 * with the push server on port 5081, and that a push shows a balloon window only while the main
 * window is minimized. It also checks that the window comes back from the tray and that the
 * teaching movie player is stopped once when the program ends. The helpers wait for registration,
 * balloons and window states instead of reading them once.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Calnelor.Languages;
using Xunit;

namespace Calnelor.Tests
{
    [Collection("app")]
    public class PushTests
    {
        static string Push(int userId, string message)
        {
            using (var client = new WebClient())
            {
                // The message goes into the JSON as it is, so test messages contain no quotes or
                // backslashes.
                return client.UploadString("http://127.0.0.1:5081/push", "{\"user_id\":" + userId + ",\"message\":\"" + message + "\"}");
            }
        }

        static void Registered(int userId)
        {
            // The trailing comma keeps user 1 from matching an entry such as "user_id":12 in the
            // list.
            App.Wait(() => new WebClient().DownloadString("http://127.0.0.1:5081/users").Contains("\"user_id\":" + userId + ","), "set_user of user " + userId);
        }

        static Form Balloon()
        {
            // A balloon is any visible open form whose type is named BalloonWindow.
            return App.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "BalloonWindow" && f.Visible));
        }

        static void Minimize()
        {
            App.Ui(() => App.Main.WindowState = FormWindowState.Minimized);
            App.Wait(() => App.Ui(() => App.Main.WindowState) == FormWindowState.Minimized, "the window to minimize");
        }

        static void Restored(string how)
        {
            App.Wait(() => App.Ui(() => App.Main.WindowState) == FormWindowState.Normal, "the window back after " + how);
        }

        [Fact]
        public void Socket_RegistersTheUserAtStartAndAfterLogin()
        {
            App.Start(App.SeedCustomer);
            Registered(1);

            App.Ui(() => frmMain.setPage(1));
            var login = App.Page<frmLogin>(1);
            App.Ui(() =>
            {
                App.Get<TextBox>(login, "txtEmail").Text = "staff@example.com";
                App.Get<TextBox>(login, "txtPassword").Text = "staff-pass";
            });
            App.Click(login, "btLogIn_Click");
            Registered(2);
        }

        [Fact]
        public void Push_ShowsBalloonOnlyWhileMinimized()
        {
            App.Start(App.SeedCustomer);
            Registered(1);

            // The reply must not report zero deliveries, so the push reached the program; a second
            // later no balloon shows because the window is not minimized.
            Assert.DoesNotContain("\"sent\":0", Push(1, "while open"));
            Thread.Sleep(1000);
            Assert.Null(Balloon());

            Minimize();
            Push(1, "while minimized");
            Form balloon = null;
            App.Wait(() => (balloon = Balloon()) != null, "the balloon");
            Assert.False(App.Ui(() => balloon.InvokeRequired), "the balloon belongs to the UI thread");
            // title and text are read from the balloon's fields: the English notification title
            // and the pushed message.
            Assert.Equal(toppage_en.notification_title, App.Get<string>(balloon, "title"));
            Assert.Equal("while minimized", App.Get<string>(balloon, "text"));
        }

        [Fact]
        public void Tray_ShowDoubleClickAndBalloonClickBringTheWindowBack()
        {
            App.Start();
            Minimize();
            // Each way back from the tray must leave the window Normal; it is minimized again
            // before the next one is tried.
            App.Ui(() => App.Get<ToolStripMenuItem>(App.Main, "showToolStripMenuItem").PerformClick());
            Restored("Show");

            Minimize();
            // The double-click handler is called with a left-button double-click.
            App.Ui(() => App.Call(App.Main, "notifycations_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Restored("a double-click");

            Minimize();
            App.Click(App.Main, "notifycations_BalloonTipClicked");
            Restored("a click on the balloon");
        }

        [Fact]
        public void Tray_ExitEndsTheProgram()
        {
            App.Start();
            // The player is fetched before the click, since the main form is disposed afterwards.
            var player = App.Get<frmTeachingMovie>(App.Main, "frTeachingMovie").wmpMoviePlayer;

            App.Ui(() => App.Get<ToolStripMenuItem>(App.Main, "closeToolStripMenuItem").PerformClick());

            App.Wait(() => App.Main.IsDisposed, "the window to close");
            // Exit must stop the player exactly once.
            Assert.Equal(1, player.Ctlcontrols.StopCount);
        }

        [Fact]
        public void Closing_StopsTheTeachingMoviePlayer()
        {
            App.Start();
            var player = App.Get<frmTeachingMovie>(App.Main, "frTeachingMovie").wmpMoviePlayer;

            // The form is disposed by the time Close returns, and the player has been stopped
            // exactly once here too.
            App.Ui(() => App.Main.Close());

            Assert.True(App.Main.IsDisposed);
            Assert.Equal(1, player.Ctlcontrols.StopCount);
        }
    }
}
