/*
 * Builds one clickable tile for a library record and adds it to the given list panel. The record
 * is read through string keys of a dynamic object. The tile shows the name, the version, a
 * thumbnail and an optional update badge, and each of these is wired to the same itemClick
 * handler. The whole record is also serialized to JSON into a hidden label named item_info, so the
 * data travels with the tile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using System.Data.SQLite;
using System.Runtime.InteropServices;

namespace Calnelor
{
    public partial class frmLibraries : Form
    {
        private void createItem(Panel pnListData, dynamic dynLibrary, int X = 0, int Y = 0, int width = 130, int height = 153)
        {
            Panel panel = new Panel();
            Label itemName = new Label();
            Label itemVersion = new Label();
            Label itemInfo = new Label();
            PictureBox itemThumb = new PictureBox();

            // Tiles in pnListAll get an extra all_ segment, so a record shown in both lists gets
            // two different panel names, for example item_all_7_4 and item_7_4.
            if (pnListAll == pnListData)
            {
                panel.Name = "item_all_" + dynLibrary["id"] + "_" + dynLibrary["kind"].ToString();
            }
            else
            {
                panel.Name = "item_" + dynLibrary["id"] + "_" + dynLibrary["kind"].ToString();
            }
            panel.Width = width;
            panel.Height = height;
            panel.Top = Y;
            panel.Left = X;

            itemName.Text = dynLibrary["product_name"];
            itemVersion.Text = dynLibrary["version"];

            itemInfo.Name = "item_info";

            itemThumb.Name = "item_thumb";
            itemThumb.Width = 120;
            itemThumb.Height = 120;
            itemInfo.Text = JsonConvert.SerializeObject(dynLibrary);

            itemInfo.Hide();
            itemThumb.SizeMode = PictureBoxSizeMode.StretchImage;

            itemThumb.BackColor = Color.Transparent;
            itemName.BackColor = Color.Transparent;
            itemVersion.BackColor = Color.Transparent;
            panel.BackColor = Color.Transparent;

            panel.Controls.Add(itemName);
            panel.Controls.Add(itemVersion);
            panel.Controls.Add(itemInfo);
            
            panel.Controls.Add(itemThumb);

            panel.Cursor = Cursors.Hand;


            panel.Click += new EventHandler(itemClick);
            itemName.Click += new EventHandler(itemClick);
            itemVersion.Click += new EventHandler(itemClick);
            
            itemThumb.Click += new EventHandler(itemClick);


            //lblname position
            itemName.Top = 0;
            itemName.Left = 10;
            itemName.TextAlign = ContentAlignment.TopCenter;
            itemName.Height = 15;
            itemName.AutoEllipsis = true;

            //lblversion position
            itemVersion.Top = itemName.Bottom;
            itemVersion.Left = 10;
            itemVersion.TextAlign = ContentAlignment.TopCenter;
            itemVersion.AutoEllipsis = true;
            itemVersion.Height = 15;
            //thumbnail info
            itemThumb.Top = itemVersion.Bottom + 2;
            string thumbPath = dynLibrary["local_path"] + "/thumb/" + dynLibrary["thumbnail_file"];
            if (File.Exists(thumbPath))
            {
                // A copy is shown, so the file is closed at once and stays free to delete.
                using (Stream stream = File.OpenRead(thumbPath))
                using (Image image = Image.FromStream(stream))
                {
                    itemThumb.Image = new Bitmap(image);
                }
            }
            else
            {
                // With no thumbnail file, the icon comes from the extension of file_url for kind 4
                // and of file otherwise. Only the last dot-separated part counts and the check
                // ignores case, so clip.MP4 gets the video icon and any other extension gets the
                // document icon.
                string[] ext;
                if ((int)dynLibrary["kind"] == 4)
                {
                    ext = dynLibrary["file_url"].ToString().Split('.');
                }
                else
                {
                    ext = dynLibrary["file"].ToString().Split('.');
                }
                if (ext[ext.Length - 1].ToLower() == "mp4")
                {
                    itemThumb.Image = Properties.Resources.dfvideo;
                }
                else
                {
                    itemThumb.Image = Properties.Resources.dfpdf;
                }
                itemThumb.Width = 97;
                itemThumb.Top = itemVersion.Bottom + 5;
            }
            // The thumbnail is centred with integer division and then shifted 10 pixels left. A
            // 120-wide thumbnail in a 130-wide panel sits at -5, and a 97-wide one sits at 6.
            itemThumb.Left = (panel.Width - itemThumb.Width) / 2 - 10;


            if (dynLibrary["update_flag"] == 1)
            {
                // The badge is a child of the thumbnail, so its coordinates are relative to it and
                // it draws over the image. A Left of width minus 100 gives 20 for a 120 thumbnail
                // and -3 for a 97 one. It also gets itemClick, so a click on the badge reaches the
                // same handler as the rest of the tile.
                PictureBox pbUpdate = new PictureBox();
                pbUpdate.BackColor = Color.Transparent;
                if (frmMain.strCurrentlanguage == "en")
                {
                    pbUpdate.Image = Properties.Resources.isupdate_en;
                }
                else
                {
                    pbUpdate.Image = Properties.Resources.isupdate;
                }
                itemThumb.Controls.Add(pbUpdate);               
                pbUpdate.BringToFront();

                pbUpdate.Name = "update";
                pbUpdate.Top = 55;
                pbUpdate.Left = itemThumb.Width - 100;
                pbUpdate.Size = new Size(100, 65);
                pbUpdate.SizeMode = PictureBoxSizeMode.StretchImage;
                pbUpdate.Click += new EventHandler(itemClick);
            }                     
            pnListData.Controls.Add(panel);
        }
    }
}
