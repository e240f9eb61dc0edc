using System.Linq;
using Xunit;

namespace Calnelor.Tests
{
    /// <summary>
    /// Runs in a process of its own (see tests/run.sh): under Mono, web calls refused at start
    /// have been seen to leave later replies in the same process unread.
    /// </summary>
    [Collection("app")]
    public class OfflineStartTests
    {
        [Fact]
        public void Start_WithoutTheServerListsLanguagesFromTheLangsResource()
        {
            try
            {
                App.Start(() => App.StopApi());
                Assert.Equal(new[] { "cn", "en", "ja" }, frmMain.arrLanguages.Keys.OrderBy(k => k));
                Assert.Equal(0, frmMain.objLogin.status);
            }
            finally
            {
                App.StartApi();
            }
        }
    }
}
