/*
 * Shows one row of a settings list: the name, file and size properties mirror their text into the
 * labels, while Id, IdContent, Kind and LocalPath are only stored for the delete call. On load the
 * row sizes itself from the frmSettings form four parent levels up, and clicking the image hands
 * the stored values back to that form's delServer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calnelor
{
    public partial class ListItemSetting : UserControl
    {

        private string strName;
        private string strFileName;
        private string strFileSize;
        private string strIdContent;
        private string strId;
        private string strKind;
        private string strLocalPath;

        // Constructor
        public ListItemSetting()
        {
            InitializeComponent();
        }

        // Name
        public string NameProduct
        {
            get { return strName; }
            set
            {
                // Setting the property also updates the visible label, so callers never touch
                // lbName directly.
                strName = value;
                lbName.Text = value;
            }
        }

        //FileName
        public string FileName
        {
            get { return strFileName; }
            set
            {
                strFileName = value;
                lbFile.Text = value;
            }
        }

        //Size
        public string FileSize
        {
            get { return strFileSize; }
            set
            {
                strFileSize = value;
                lbSize.Text = value;
            }
        }

        // Id
        public string Id
        {
            get { return strId; }
            set
            {
                strId = value;
            }
        }

        // Content id
        public string IdContent
        {
            get { return strIdContent; }
            set
            {
                strIdContent = value;
            }
        }

        // Kind
        public string Kind
        {
            get { return strKind; }
            set
            {
                strKind = value;
            }
        }

        // Local file path
        public string LocalPath
        {
            get { return strLocalPath; }
            set
            {
                strLocalPath = value;
            }
        }



        /// <summary>
        /// The cast works only when the row sits exactly four parents below frmSettings; Id and
        /// Kind must hold integer text or int.Parse throws.
        /// </summary>
        private void picDel_Click(object sender, EventArgs e)
        {
            ((frmSettings)this.Parent.Parent.Parent.Parent).delServer(int.Parse(Id), IdContent, int.Parse(Kind), LocalPath);
        }

        private void ListItemSetting_Load(object sender, EventArgs e)
        {
            // Row width follows the form's width at load time: a 600 px form gives a 568 px row,
            // and the height of 35 replaces the designer's 45.
            this.Size = new Size(((frmSettings)this.Parent.Parent.Parent.Parent).Width - 32, 35);

            int intMargin = 5;

            //Name
            lbName.Left = intMargin;
            lbName.Top = intMargin;

            // File
            lbFile.Top = intMargin;

            //Size
            lbSize.Top = intMargin;

            // image
            picDel.Left = this.Width - 50;

            // Right-aligned layout: with a 568 px row, picDel.Left is 518 and lbSize.Left is 438.
            lbSize.Left = picDel.Left - 80;

            lbFile.Left = intMargin + 150;

            // separator
            paLine.Size = new Size(this.Width, 1);
            paLine.Left = 5;
            // The separator is placed relative to picDel, so it must come after picDel's position
            // is set.
            paLine.Top = picDel.Bottom + intMargin;

        }
    }
}
