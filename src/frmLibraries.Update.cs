using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Calnelor
{
    public partial class frmLibraries : Form
    {
        #region UI Workaround
        /// <summary>
        /// Restore BackColor Update Button when mouse leaves
        /// </summary>
        private void pnUpdate_MouseLeave(object sender, EventArgs e)
        {
            pnUpdate.BackColor = Color.White;
        }

        /// <summary>
        /// Change BackColor Update Button when User hover mouse
        /// </summary>
        private void pnUpdate_MouseHover(object sender, EventArgs e)
        {
            pnUpdate.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Force Update Button When User Click Button
        /// </summary>
        private void pnUpdate_Click(object sender, EventArgs e)
        {
            pnMask.Hide();
            pnDownloadBox.Hide();            
            // Reset the hover color directly, because the button can stay WhiteSmoke after a click
            // when no MouseLeave event follows.
            pnUpdate_MouseLeave(sender, e);
            downloadFile(true);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components may be null, so dispose it only when present and only on an explicit
            // Dispose call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This always runs, even when components is null.
            base.Dispose(disposing);
        }
    }
}
