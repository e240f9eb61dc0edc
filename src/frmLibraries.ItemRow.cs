/*
 * Builds one clickable row for a library record inside a list panel: a panel holding a visible
 * title label and a hidden label carrying the whole record as JSON, placed at the given Y offset,
 * followed by a one-pixel separator panel added to the same list. Hover shades the row and clicks
 * from either the row or its title go to itemClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calnelor
{
    public partial class frmLibraries : Form
    {
        private void createItemRow(Panel pnListData, dynamic dynLibrary, int Y = 0, int height = 40)
        {
            Label lbTitle = new Label();
            Panel pnItem = new Panel();
            Label lbInfo = new Label();
            Panel pnLine = new Panel();

            // The prefix tells rows in pnListAll apart from rows in other lists, and id plus kind
            // names each row; two records with the same id and kind would get the same control
            // name.
            if (pnListAll == pnListData)
            {
                pnItem.Name = "item_all_row_" + dynLibrary["id"] + "_" + dynLibrary["kind"].ToString();
                pnLine.Name = "line_all_row_" + dynLibrary["id"] + "_" + dynLibrary["kind"].ToString();
            }
            else
            {
                pnItem.Name = "item_row_" + dynLibrary["id"] + "_" + dynLibrary["kind"].ToString();
                pnLine.Name = "line_row_" + dynLibrary["id"] + "_" + dynLibrary["kind"].ToString();
            }

            lbInfo.Name = "item_info";
            pnItem.Height = height;
            // The 10-pixel shortfall leaves room inside the list panel's width.
            pnItem.Width = pnListData.Width - 10;
            lbTitle.Text = dynLibrary["product_name"] + " " + dynLibrary["version"];
            lbTitle.AutoSize = true;
            // The record is kept with the row as JSON text under the fixed name item_info, so it
            // can be read back from the row's controls.
            lbInfo.Text = Newtonsoft.Json.JsonConvert.SerializeObject(dynLibrary);
            lbInfo.Hide();

            lbTitle.BackColor = Color.Transparent;
            pnItem.Controls.Add(lbTitle);
            pnItem.Controls.Add(lbInfo);
            pnListData.Controls.Add(pnItem);

            lbTitle.Left = 0;
            // Centers the auto-sized title vertically with a 3-pixel downward nudge, using integer
            // division; for example, height 40 and a 23-pixel label give (40 - 23) / 2 + 3 = 11.
            lbTitle.Top = (height - lbTitle.Height) / 2 + 3;

            pnItem.Left = 0;
            pnItem.Top = Y;
            pnItem.Cursor = Cursors.Hand;
            pnItem.MouseHover += (s, e) =>
            {
                pnItem.BackColor = Color.WhiteSmoke;
            };
            pnItem.MouseLeave += (s, e) =>
            {
                pnItem.BackColor = Color.Transparent;
            };
            // Clicking the title label does not raise the panel's Click, so both are wired to
            // itemClick.
            pnItem.Click += new EventHandler(itemClick);
            lbTitle.MouseHover += (s, e) =>
            {
                pnItem.BackColor = Color.WhiteSmoke;
            };
            lbTitle.Click += new EventHandler(itemClick);

            pnLine.BorderStyle = BorderStyle.FixedSingle;
            pnLine.Height = 1;
            pnListData.Controls.Add(pnLine);
            pnLine.Left = 0;
        }
    }
}
