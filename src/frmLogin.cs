/*
 * Runs the login page: the constructor sets up the full-form mask and a language dropdown filled
 * from frmMain.arrLanguages, and FormResize lays out and centres the controls again on every
 * resize and after every language change. setLanguage swaps all visible text, the validation
 * messages and the group link path for one of three language sets, then writes the key back to the
 * shared frmMain.strCurrentlanguage, which Load and each time the page becomes visible apply
 * again. Clicking the language panel shows the mask and list; clicking the mask or picking a
 * language hides them. Logging in validates the fields locally, posts the credentials with a fresh
 * push token, then fetches the user profile, stores it, tells the socket server and moves to the
 * top page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quobject.SocketIoClientDotNet.Client;
using System.Windows;
using Calnelor.Properties;
using Calnelor.Model;
using Calnelor.Class;

namespace Calnelor
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// The message fields start empty and are filled by setLanguage; btLogIn_Click reads them,
        /// and Load has already set them before the user can press it.
        /// </summary>
        private string strEmptyEmail            = "";
        private string strEmptyPassword         = "";
        private string strIncorrectLogin        = "";
        private string strInvalidEmail          = "";
        /// <summary>
        /// Relative path appended to Config.urlCalnelor when the group link is clicked; setLanguage
        /// replaces it with the path for the chosen language.
        /// </summary>
        private string strGroupLink             = "html/group.html";
        TextBox txtPushNotification = new TextBox();

        public frmLogin()
        {
            InitializeComponent();

            // vertical scroll
            pnLoginForm.VerticalScroll.Maximum = 0;

            // mask
            pnMask.Size = new System.Drawing.Size(this.Width, this.Height);
            // Placed at the form origin at full form size so that, once shown, it lies over every
            // other control; FormResize keeps its size in step with the form.
            pnMask.Top  = 0;
            pnMask.Left = 0;
            pnMask.Hide();

            // language list
            lwLanguage.Hide();
            // One unnamed column, with its header hidden below, so the list shows bare rows like a
            // dropdown.
            lwLanguage.Columns.Add("");
            lwLanguage.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            lwLanguage.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            lwLanguage.HeaderStyle = ColumnHeaderStyle.None;
            lwLanguage.Items.Clear();
            // The height starts at zero and grows by 25 for each language, so every row fits
            // without scrolling; for example, three languages give a 75 pixel list.
            lwLanguage.Height = 0;
            foreach (KeyValuePair<string, string> value in frmMain.arrLanguages)
            {
                // Column 0 shows the pair's value, and sub-item 1 holds the key that
                // lwLanguage_SelectedIndexChanged reads back and passes to setLanguage.
                ListViewItem li = new ListViewItem(new[] { value.Value, value.Key });
                li.Tag = frmMain.arrLanguages;
                lwLanguage.Items.Add(li);
                lwLanguage.Height += 25;
            }
            // The dropdown hangs below the language panel with its right edge on the panel's right
            // edge.
            lwLanguage.Top = pnLangName.Bottom;
            lwLanguage.Left = pnLangName.Right - lwLanguage.Width;

            // error message
            lbErrorLogin.Text = "";

            // Lays out the controls once at construction; the Resize event repeats this
            // afterwards.
            FormResize();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Applies the language already held in frmMain, so this page opens in the same
            // language as the rest of the program.
            setLanguage(frmMain.strCurrentlanguage);
        }

        // page allocation
        private void picTopPage_Click(object sender, EventArgs e)
        {
            frmMain.setPage((int)Enums.PageList.TopForm);
        }

        // form resize
        private void FormResize()
        {
            // top title
            pnTopTitle.Width = this.Width;

            // mask
            pnMask.Size = new System.Drawing.Size(this.Width, this.Height);

            // login form
            pnLoginForm.Left = 0;
            // The login panel sits under the title bar and fills the rest of the form's height.
            pnLoginForm.Top = pnTopTitle.Bottom;
            pnLoginForm.Size = new System.Drawing.Size(this.Width, this.Height - pnTopTitle.Height);

            // login form inside elements
            txtEmail.Left = (pnLoginForm.Width - txtEmail.Width) / 2;
            lbEmail.Left = txtEmail.Left;
            txtPassword.Left = (pnLoginForm.Width - txtPassword.Width) / 2;
            lbPassword.Left = txtPassword.Left;
            lbErrorLogin.Left = txtPassword.Left;
            btLogIn.Left = (pnLoginForm.Width - btLogIn.Width) / 2;
            btRegisterMember.Left = (pnLoginForm.Width - btRegisterMember.Width) / 2;
            lbGetBackPassword.Left = (pnLoginForm.Width - lbGetBackPassword.Width) / 2;
            lbLinkGrCompanies.Left = (pnLoginForm.Width - lbLinkGrCompanies.Width) / 2;

            // language
            if (this.Width > picTopPage.Right + lbTopPageTitle.Width + pnLangName.Width + 50)
            {
                pnLangName.Left = this.Width - pnLangName.Width - 25;
                // The title's left edge is half the gap between the logo's right edge and the
                // language panel; at width 769 the panel's left edge is 769 - 126 - 25 = 618, so
                // the title starts at (618 - 35) / 2 = 291.
                lbTopPageTitle.Left = (pnLangName.Left - picTopPage.Right) / 2;

                // language list
                lwLanguage.Top = pnLangName.Bottom;
                lwLanguage.Left = pnLangName.Right - lwLanguage.Width;
            }
        }

        private void frmLogin_Resize(object sender, EventArgs e)
        {
            FormResize();
        }
        // end of form resize

        // change language
        private void pnLangName_Click(object sender, EventArgs e)
        {
            // The mask comes to the front first and the list after it, so the list lies above the
            // mask and any click outside the list lands on the mask.
            pnMask.BringToFront();
            pnMask.Show();
            lwLanguage.BringToFront();
            lwLanguage.Show();
        }

        /// <summary>
        /// Clicks on the icon and the label inside the panel reach those child controls, not the
        /// panel, so both pass them on to the panel handler.
        /// </summary>
        private void picLangName_Click(object sender, EventArgs e)
        {
            pnLangName_Click(sender, e);
        }

        private void lbLangName_Click(object sender, EventArgs e)
        {
            pnLangName_Click(sender, e);
        }

        /// <summary>
        /// Closes the dropdown without changing the language.
        /// </summary>
        private void pnMask_Click(object sender, EventArgs e)
        {
            pnMask.Hide();
            lwLanguage.Hide();
        }

        private void lwLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection lvSelected = lwLanguage.SelectedItems;
            string strLanguageKey = "";
            // MultiSelect is off in the designer, so at most one item is selected, and its
            // sub-item 1 gives the language key.
            foreach (ListViewItem li in lvSelected)
            {
                strLanguageKey = li.SubItems[1].Text;
            }
            lwLanguage.SelectedItems.Clear();
            setLanguage(strLanguageKey);
            // Runs after setLanguage, which has already stored the new key in
            // frmMain.strCurrentlanguage.
            frmMain.setLanguageId();
        }

        /// <summary>
        /// "ja" and "jp" both pick Japanese and "cn" picks Chinese; any other key, including an
        /// empty one, falls through to English. The key is stored as given, so "jp" stays "jp".
        /// </summary>
        private void setLanguage(string langKey = "en")
        {
            if (langKey == "ja" || langKey == "jp")
            {
                lbTopPageTitle.Text                 = Languages.loginpage_jp.lbTopPageTitle;
                lbEmail.Text                        = Languages.loginpage_jp.lbEmail;
                lbPassword.Text                     = Languages.loginpage_jp.lbPassword;
                btLogIn.Text                        = Languages.loginpage_jp.btLogIn;
                btRegisterMember.Text               = Languages.loginpage_jp.btRegisterMember;
                lbGetBackPassword.Text              = Languages.loginpage_jp.lbGetBackPassword;
                lbLinkGrCompanies.Text              = Languages.loginpage_jp.lbLinkGrCompanies;
                lbLangName.Text                     = Languages.loginpage_jp.lbLangName;
                strEmptyEmail                       = Languages.loginpage_jp.msEmptyEmail;
                strEmptyPassword                    = Languages.loginpage_jp.msEmptyPassword;
                strIncorrectLogin                   = Languages.loginpage_jp.msIncorrectLogin;
                strInvalidEmail                     = Languages.loginpage_jp.msInvalidEmail;
                strGroupLink                        = "html/group.html";

            }
            else if (langKey == "cn")
            {
                lbTopPageTitle.Text                 = Languages.loginpage_cn.lbTopPageTitle;
                lbEmail.Text                        = Languages.loginpage_cn.lbEmail;
                lbPassword.Text                     = Languages.loginpage_cn.lbPassword;
                btLogIn.Text                        = Languages.loginpage_cn.btLogIn;
                btRegisterMember.Text               = Languages.loginpage_cn.btRegisterMember;
                lbGetBackPassword.Text              = Languages.loginpage_cn.lbGetBackPassword;
                lbLinkGrCompanies.Text              = Languages.loginpage_cn.lbLinkGrCompanies;
                lbLangName.Text                     = Languages.loginpage_cn.lbLangName;
                strEmptyEmail                       = Languages.loginpage_cn.msEmptyEmail;
                strEmptyPassword                    = Languages.loginpage_cn.msEmptyPassword;
                strIncorrectLogin                   = Languages.loginpage_cn.msIncorrectLogin;
                strInvalidEmail                     = Languages.loginpage_cn.msInvalidEmail;
                strGroupLink                        = "html_china/group.html";
            }
            else
            {
                lbTopPageTitle.Text                 = Languages.loginpage_en.lbTopPageTitle;
                lbEmail.Text                        = Languages.loginpage_en.lbEmail;
                lbPassword.Text                     = Languages.loginpage_en.lbPassword;
                btLogIn.Text                        = Languages.loginpage_en.btLogIn;
                btRegisterMember.Text               = Languages.loginpage_en.btRegisterMember;
                lbGetBackPassword.Text              = Languages.loginpage_en.lbGetBackPassword;
                lbLinkGrCompanies.Text              = Languages.loginpage_en.lbLinkGrCompanies;
                lbLangName.Text                     = Languages.loginpage_en.lbLangName;
                strEmptyEmail                       = Languages.loginpage_en.msEmptyEmail;
                strEmptyPassword                    = Languages.loginpage_en.msEmptyPassword;
                strIncorrectLogin                   = Languages.loginpage_en.msIncorrectLogin;
                strInvalidEmail                     = Languages.loginpage_en.msInvalidEmail;
                strGroupLink                        = "html_en/group.html";

            }
            frmMain.strCurrentlanguage = langKey;
            // The labels size themselves to their new text, so the layout must be redone for them
            // to stay centred; the dropdown and mask are then closed.
            FormResize();
            pnMask.Hide();
            lwLanguage.Hide();
        }
        // end of change language

        // body
        // visible set
        private void frmLogin_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the page is shown, the old error text is cleared and the language that
            // frmMain.strCurrentlanguage holds at that moment is applied again.
            if (this.Visible)
            {
                lbErrorLogin.Text = "";
                setLanguage(frmMain.strCurrentlanguage);
            }
        }

        // member registration
        private void btRegisterMember_Click(object sender, EventArgs e)
        {
            frmMain.setPage((int)Enums.PageList.Registration);
        }

        /// <summary>
        /// login
        /// </summary>
        private void btLogIn_Click(object sender, EventArgs e)
        {
            lbErrorLogin.Text = "";
            // Any failed check sets not_ok. An email error focuses the email box; an empty
            // password then adds its message on a new line. With both fields empty the label reads
            // the empty-email message, a line break, then the empty-password message, and focus
            // stays on the email box.
            bool not_ok = false;

            // check 
            if (txtEmail.Text == "")
            {
                lbErrorLogin.Text = strEmptyEmail;
                txtEmail.Focus();
                not_ok = true;
            }
            else
            {
                Class.CommonCls cmm = new Class.CommonCls();
                if (!cmm.IsValidEmail(txtEmail.Text))
                {
                    lbErrorLogin.Text = strInvalidEmail;
                    txtEmail.Focus();
                    not_ok = true;
                }
            }
            if (txtPassword.Text == "")
            {
                if (!not_ok)
                {
                    lbErrorLogin.Text = strEmptyPassword;
                    txtPassword.Focus();
                }
                else
                {
                    lbErrorLogin.Text += "\n" + strEmptyPassword;
                }
                not_ok = true;
            }

            if (!not_ok)
            {
                // generate push token
                Class.CommonCls cmm = new Class.CommonCls();
                // A new 40-character token is made for each attempt; it is sent with the login and
                // later saved on the user record.
                string push_token = cmm.RandomString(40);

                // send login info
                string strUrl = Config.apiUrl + "login/index";
                string r = frmMain.WebApiPostMethod(JsonConvert.SerializeObject(new Dictionary<string, string> { { "terminal", "windows" }, { "email", txtEmail.Text }, { "password", txtPassword.Text }, { "push_token", push_token } }), strUrl, true, true);

                // A reply of "NG" ends the attempt without changing the error label.
                if (r != "NG")
                {
                    // The reply replaces the whole login object, so the current language id is
                    // saved first and put back after deserialising.
                    long langId = frmMain.objLogin.lang_id;
                    frmMain.objLogin = JsonConvert.DeserializeObject<Class.LoginCls>(r);
                    frmMain.objLogin.lang_id = langId;
                    // An Offline status in a successful reply means the server refused the
                    // credentials.
                    if (frmMain.objLogin.status == (int)Enums.Login.Offline)
                    {
                        lbErrorLogin.Text = strIncorrectLogin;
                        txtEmail.Focus();
                        return;
                    }
                    lbErrorLogin.Text = "";

                    // get user info
                    string res = frmMain.webGetMethod(Config.apiUrl + "user/index", true);
                    if (res != "NG")
                    {
                        UserCls thisUser = new UserCls();

                        dynamic objUser = JsonConvert.DeserializeObject(res);
                        thisUser.id = (long)objUser.id;
                        thisUser.name = (string)objUser.name;
                        thisUser.email = (string)objUser.email;
                        thisUser.access_token = frmMain.objLogin.access_token;
                        thisUser.lang_id = (long)objUser.lang_id;
                        thisUser.user_kind = (string)objUser.user_kind;
                        thisUser.company = (string)objUser.company;
                        thisUser.address = (string)objUser.address;

                        // The country is cast to a number only when it is not an empty string;
                        // otherwise thisUser.country keeps its earlier value.
                        if (objUser.country != "")
                        {
                            thisUser.country = (long)objUser.country;
                        }
                        thisUser.push_token = push_token;
                        thisUser.setUser();

                        // current user info
                        frmMain.objLogin.lang_id        = (long)objUser.lang_id;
                        frmMain.objLogin.user_kind      = (string)objUser.user_kind;

                        // language id
                        frmMain.setLanguageId();

                        // set user info on SocketIo server
                        if (frmMain.socket != null)
                        {
                            // The socket server receives the whole login object as JSON, and only
                            // when a socket object exists.
                            string str_login_info_json = JsonConvert.SerializeObject(frmMain.objLogin);
                            frmMain.socket.Emit("set_user", str_login_info_json);
                        }

                        // goto top page
                        frmMain.setPage((int)Enums.PageList.TopForm);
                    }
                    else
                    {
                        // If the profile request fails, the session is marked Offline with the
                        // customer kind and the login is reported as incorrect.
                        frmMain.objLogin.status = (int)Enums.Login.Offline;
                        frmMain.objLogin.user_kind = "customer";
                        lbErrorLogin.Text = strIncorrectLogin;
                        txtEmail.Focus();
                    }
                }
            }
        }

        // group link
        private void lbLinkGrCompanies_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address is Config.urlCalnelor plus the path chosen for the current language.
            frmMain.OpenUrl(Config.urlCalnelor + strGroupLink);
        }
    }
}
