/*
 * Starts frmMain unless another instance already holds the named "Calnelor" mutex, in which case
 * Main returns without showing a window.
 */
using Calnelor.Class;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Calnelor
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //多重起動禁止
            bool createdNew = true;
            using (new Mutex(true, "Calnelor", out createdNew))
            {
                // The mutex lives until Application.Run returns, so it blocks later launches for
                // as long as this instance runs.
                if (createdNew)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    Application.Run(new frmMain());
                }
            }

        }
    }
}
