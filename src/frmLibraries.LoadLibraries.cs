/*
 * Rebuilds the form's five library lists: it empties them, gathers library records, then adds each
 * record to the "all" panel and to one panel chosen by its kind. With a keyword, the keyword and a
 * sort choice are posted to the web API, and each returned dl_id is looked up locally through
 * objLibrary.getLibraries. With no keyword, or when the API answers "NG", objLibrary is queried
 * directly with language, keyword and strSortBy. intDisplay picks tiles or rows, and every panel
 * is resized once all items are in.
 */
using Calnelor.Model;
using Calnelor.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Calnelor
{
    public partial class frmLibraries : Form
    {
        private void loadLibraries()
        {
            // Records are keyed by their position as a string ("0", "1", …), the same shape
            // getLibraries returns.
            var data = new Dictionary<string, object>();

            // The old tiles and rows are disposed, since clearing the lists alone keeps them.
            foreach (Panel pnList in new Panel[] { this.pnListAll, this.pnListCatalog, this.pnListManual, this.pnListVideo, this.pnListMaterial })
            {
                foreach (Control control in pnList.Controls.Cast<Control>().ToList())
                {
                    control.Dispose();
                }
            }
            this.pnListAll.Controls.Clear();
            this.pnListCatalog.Controls.Clear();
            this.pnListManual.Controls.Clear();
            this.pnListVideo.Controls.Clear();
            this.pnListMaterial.Controls.Clear();
            // Set only when the API search answered, so a failed call still falls back to the
            // local query below.
            var IsSearch = false;
            if (this.txtKeyword.Text != "")
            {
                var url = Config.apiUrl +
                    "product/bookshelf/lang_id/" + frmMain.objLogin.lang_id;
                var para = new Dictionary<string, object>();
                para.Add("lang_id", frmMain.objLogin.lang_id);
                para.Add("keyword", this.txtKeyword.Text);
                // strSortBy holds column-order text; only these three values are mapped to API
                // sort names, and any other value sends no sortby at all.
                if (this.strSortBy == "`open_at` DESC")
                {
                    para.Add("sortby", "recent");
                }
                else if (this.strSortBy == "`product_name` ASC, `version` ASC")
                {
                    para.Add("sortby", "name");
                    para.Add("orderby", "ASC");
                }
                else if (this.strSortBy == "`product_name` DESC, `version` DESC")
                {
                    para.Add("sortby", "name");
                    para.Add("orderby", "DESC");
                }
                var response = frmMain.WebApiPostMethod(
                    JsonConvert.SerializeObject(para), url, false, false);
                if (response != "NG")
                {
                    IsSearch = true;
                    var docs = JsonConvert.DeserializeObject<dynamic>(response);
                    foreach (var doc in docs)
                    {
                        // A single-id lookup yields a dictionary whose "0" entry is the record; it
                        // is appended under the next index, e.g. with two records already held it
                        // is stored as "2". Ids unknown locally are skipped.
                        Dictionary<string, object> item = this.objLibrary.getLibraries(Int64.Parse(doc.dl_id.ToString()));
                        if (item.Count() > 0)
                            data[data.Count().ToString()] = item["0"];
                    }
                }
            }
            // A successful search with zero hits leaves data empty, so the panels stay blank
            // rather than showing the full list.
            if (!IsSearch || this.txtKeyword.Text == "")
                data = this.objLibrary.getLibraries(0, -1, "", frmMain.objLogin.lang_id, 0, this.txtKeyword.Text, this.strSortBy);
            if (data.Count() > 0)
            {
                foreach (var k in data)
                {
                    dynamic row = data[k.Key];
                    // A value of 1 builds tiles with createItem; any other value builds list rows
                    // with createItemRow.
                    if (intDisplay == 1)
                    {
                        this.createItem(this.pnListAll, row);
                        // Kind "0" goes to catalog, "1" to manual, "2" to video, and any other
                        // kind, including unexpected values, to material.
                        switch (row["kind"].ToString())
                        {
                            case "0":
                                this.createItem(this.pnListCatalog, row);
                                break;
                            case "1":
                                this.createItem(this.pnListManual, row);
                                break;
                            case "2":
                                this.createItem(this.pnListVideo, row);
                                break;
                            default:
                                this.createItem(this.pnListMaterial, row);
                                break;
                        }
                    }
                    else
                    {
                        this.createItemRow(this.pnListAll, row);
                        switch (row["kind"].ToString())
                        {
                            case "0":
                                this.createItemRow(this.pnListCatalog, row);
                                break;
                            case "1":
                                this.createItemRow(this.pnListManual, row);
                                break;
                            case "2":
                                this.createItemRow(this.pnListVideo, row);
                                break;
                            default:
                                this.createItemRow(this.pnListMaterial, row);
                                break;
                        }
                    }
                }
                // Layout runs only after every item is added, and is skipped entirely when there
                // are no records.
                this.resizeItems(this.pnListAll);
                this.resizeItems(this.pnListCatalog);
                this.resizeItems(this.pnListManual);
                this.resizeItems(this.pnListVideo);
                this.resizeItems(this.pnListMaterial);
            }
        }
    }
}
