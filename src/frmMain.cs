/*
 * Hosts every page as a borderless child form inside its own panel and switches between them by
 * index through setPage, while static fields hold the state other forms share: login result,
 * session cookie, current language and language list. Construction re-logs the stored user, starts
 * the push-notification socket, loads the language list from the server or from resources, and
 * sends pending library deletions. Load sizes and hides the panels and builds the pages; a timer
 * then swaps the splash for the top page. Every server call here goes through WebApiPostMethod or
 * webGetMethod. Both share cookieStore, call reLogin while strSessionId is empty, and return "NG"
 * on a WebException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Calnelor.Properties;
using System.Diagnostics;
using System.Net;
using System.IO;
using Calnelor.Class;
using System.Resources;
using Calnelor.Languages;
using System.Globalization;
using Calnelor.Model;
using Newtonsoft.Json;
using System.Collections;
using System.Timers;
using Quobject.SocketIoClientDotNet.Client;
using Quobject.EngineIoClientDotNet.ComponentEmitter;
using System.Threading;

namespace Calnelor
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Page panels in the order frmSplash_Load adds them; an Enums.PageList value used as an
        /// index must match that order.
        /// </summary>
        public static List<Panel> lstPage = new List<Panel>();
        Model.LibraryCls objLibrary = new Model.LibraryCls();

        /// <summary>
        /// One cookie store for every request, so the session cookie captured at login is sent with
        /// each later GET and POST.
        /// </summary>
        public static CookieContainer cookieStore = new CookieContainer ();
        /// <summary>
        /// Empty means no session yet; either web helper then calls reLogin before its own request.
        /// </summary>
        public static string strSessionId = "";
        /// <summary>
        /// Index into lstPage of the page on screen; -1 until the first setPage, so that call has
        /// nothing to hide.
        /// </summary>
        public static int lstIndex;
        public static Form loadingForm = null;
        public static string loadingType;
        public static LoginCls objLogin = new LoginCls();
        public static string strCurrentlanguage = "en";
        /// <summary>
        /// Set by setPage to the page that was on screen before the last successful switch.
        /// </summary>
        public static int intPageBefore = 0;

        /// <summary>
        /// Window position and title bar height, taken in frmSplash_Load and updated by
        /// frmMain_Move while not minimized.
        /// </summary>
        public static int intAppTop = 0;
        public static int intAppLeft = 0;
        public static int intTitleHeight = 0;
        System.Timers.Timer time;

        TextBox txtConnection = new TextBox();
        TextBox txtPushNotification = new TextBox();
        public static Socket socket = null;
        /// <summary>
        /// Kept as a field and not as a local in frmSplash_Load because frmMain_FormClosing must
        /// reach its player to stop it.
        /// </summary>
        frmTeachingMovie frTeachingMovie = new frmTeachingMovie { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };

        /// <summary>
        /// Language code to display name when the server list is used; resource key to value in the
        /// fallback branch. It is static and filled with Add, so a repeated code throws.
        /// </summary>
        public static Dictionary<string, string> arrLanguages = new Dictionary<string, string>();

        /// <summary>
        /// Runs once before the window shows. reLogin comes first so that objLogin holds the
        /// server's lang_id before the language list is matched against it.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // No page is current yet, so the first setPage only shows its target.
            lstIndex = -1;
            // Starting language from the installed UI culture; the server language list below can
            // replace it.
            strCurrentlanguage = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
            objLogin.status = (int)Enums.Login.Offline;
            objLogin.lang_id = 1;
            
            var db = new Class.DatabaseCls();
            

            // The socket's connect handler serializes objLogin when the connection opens, so it
            // sends the login state reLogin has left.
            reLogin();
            checkNotification();
            

            // No offline message here: if the server cannot be reached the window has not shown
            // yet, and the else branch below covers the empty list.
            string apiLanguages = webGetMethod(Properties.Config.apiUrl + "language/index",false);
            LanguagesCls objLanguages = new LanguagesCls();
            if (apiLanguages != "NG")
            {
                // Each element must carry id, name and code; code is lowercased so it compares
                // equal to the lowercase codes used elsewhere, such as "ja" and "cn".
                dynamic json = JsonConvert.DeserializeObject(apiLanguages);
                foreach (var languages in json)
                {
                    objLanguages.setLanguage(languages.id.ToString() , languages.name.ToString(), languages.code.ToString().ToLower());
                }
            }

            // Read back after storing, so the keys are language ids as strings and must parse as
            // long.
            Dictionary<string, object> lstLanguage = objLanguages.getLanguages();
            if (lstLanguage.Count() > 0)
            {
                foreach (var index in lstLanguage.Keys)
                {
                    dynamic data = lstLanguage[index];
                    // Example: if reLogin left lang_id 2 and the entry under key "2" has code
                    // "ja", arrLanguages gains that entry and strCurrentlanguage becomes "ja"
                    // below.
                    arrLanguages.Add(data["code"], data["name"]);

                    if (objLogin.lang_id == long.Parse(index))
                    {
                        strCurrentlanguage = data["code"];
                    }
                }
            } else
            {
                // Fallback when no languages are available: each entry of the langs resource set
                // for the current UI culture is copied as key and value.
                var manager = new ResourceManager(typeof(Languages.langs));

                var cultureName = System.Globalization.CultureInfo.CurrentUICulture;
                var resources = manager.GetResourceSet(cultureName, true, true);
                foreach (DictionaryEntry entry in resources)
                {
                    arrLanguages.Add(entry.Key.ToString(), entry.Value.ToString());
                }
            }

            // Each entry marked deleted (intDeleted 1) is deleted on the server. delServer drops the
            // local row only after a non-"NG" reply, so a failed delete is left for a later start.
            // kind must parse as an int.
            if (Class.CommonCls.checkNetwork())
            {
                Dictionary<string, object> reLibrary = objLibrary.getLibraries(0, -1, "", 0, 1);
                foreach (KeyValuePair<string, dynamic> entry in reLibrary)
                {
                    delServer(entry.Value["id"].ToString(), entry.Value["id_contents"], int.Parse(entry.Value["kind"].ToString()));
                }
            }
        }

        private void delServer(string id, string idcontent, int kind)
        {
            string apiUrl = "";
            Dictionary<string, object> dictParam = new Dictionary<string, object>();
            // Each kind selects its own endpoint and the field name that carries the content id.
            // Kinds 4 and 5 post to the same FAQ endpoint and differ only in that field name. Any
            // other kind leaves apiUrl and dictParam empty.
            switch (kind)
            {
                //CATA	0
                case 0:
                    apiUrl = Config.apiUrl + "catalog/deletebookshelf"; // CATALOG
                    dictParam.Add("id_contents", idcontent);// CATALOG
                    break;
                //MANU	1
                case 1:
                    apiUrl = Config.apiUrl + "manual/deletebookshelf";//manual
                    dictParam.Add("manual_id", idcontent);//manual
                    break;
                //MOVI	2
                case 2:
                    apiUrl = Config.apiUrl + "movie/deletebookshelf";//movie
                    dictParam.Add("movie_id", idcontent);//movie
                    break;
                //TEAC	3
                case 3:
                    apiUrl = Config.apiUrl + "material/deletebookshelf";//Teaching Movie
                    dictParam.Add("material_id", idcontent);//Teaching Movie
                    break;
                //FQVO	4
                case 4:
                    apiUrl = Config.apiUrl + "faq/deletebookshelf";//FAQ Movie
                    dictParam.Add("faq_movie_id", idcontent);//FAQ Movie
                    break;
                //FQTE	5
                case 5:
                    apiUrl = Config.apiUrl + "faq/deletebookshelf";//FAQ Text
                    dictParam.Add("faq_text_id", idcontent);//FAQ Text
                    break;
            }

            string postData = JsonConvert.SerializeObject(dictParam);
            var reDel = frmMain.WebApiPostMethod(postData, apiUrl);

            // The offline message is left on here, so a delete that fails shows it to the user.
            if (reDel != "NG")
            {
                objLibrary.removeLibrary(int.Parse(id), kind);
            }
        }

        private void frmSplash_Load(object sender, EventArgs e)
        {
            // Starting position for the shared window coordinates, before any Move event has
            // fired.
            intAppTop = this.DesktopLocation.Y;
            intAppLeft = this.DesktopLocation.X;
            var screenRectangle = this.RectangleToScreen(this.ClientRectangle);
            // Title bar height is the client area's screen top minus the window top; for example
            // 131 - 100 = 31.
            intTitleHeight = screenRectangle.Top - this.Top;

            // The designer leaves the page panels as small placeholders; here each one is
            // stretched to the container, hidden and moved to 0,0.
            pnSplash.Size = new Size(this.Width, this.Height);
            pnContainer.Size = new Size(this.Width, this.Height);

            pnLoginForm.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnTopForm.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnRegisForm.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnSetting.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnProductCatalog.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnInstructionManual.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnProductMovie.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnTeachingMovie.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnManualDetail.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnStaff.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnStaffMenu.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnLibraries.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnFAQs.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnFAQDetail.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnContainer.Hide();
            pnTopForm.Hide();
            pnLoginForm.Hide();
            pnRegisForm.Hide();
            pnSetting.Hide();
            pnProductCatalog.Hide();
            pnInstructionManual.Hide();
            pnProductMovie.Hide();
            pnTeachingMovie.Hide();
            pnManualDetail.Hide();
            pnStaff.Hide();
            pnStaffMenu.Hide();
            pnLibraries.Hide();
            pnFAQs.Hide();
            pnFAQDetail.Hide();

            // Every page sits at the container's origin, so a page shown by setPage covers the
            // whole container and BringToFront decides which one is visible.
            pnTopForm.Top = 0;
            pnTopForm.Left = 0;
            pnLoginForm.Top = 0;
            pnLoginForm.Left = 0;
            pnRegisForm.Top = 0;
            pnRegisForm.Left = 0;
            pnSetting.Left = 0;
            pnSetting.Top = 0;
            pnProductCatalog.Top = 0;
            pnProductCatalog.Left = 0;
            pnInstructionManual.Top = 0;
            pnInstructionManual.Left = 0;
            pnProductMovie.Top = 0;
            pnProductMovie.Left = 0;
            pnTeachingMovie.Top = 0;
            pnTeachingMovie.Left = 0;
            pnManualDetail.Top = 0;
            pnManualDetail.Left = 0;
            pnStaff.Top = 0;
            pnStaff.Left = 0;
            pnStaffMenu.Top = 0;
            pnStaffMenu.Left = 0;
            pnLibraries.Top = 0;
            pnLibraries.Left = 0;
            pnFAQs.Top = 0;
            pnFAQs.Left = 0;
            pnFAQDetail.Top = 0;
            pnFAQDetail.Left = 0;

            // Splash delay: after 3000 ms OnTimeEvent hides the splash and opens the top page.
            // Elapsed runs on a thread-pool thread, which is why the handler marshals through
            // Invoke.
            time = new System.Timers.Timer();
            time.Interval = 3000;
            time.Elapsed += new ElapsedEventHandler(OnTimeEvent);
            time.Start();

            // A Form has to have TopLevel false before it can be added to another control's
            // Controls. Dock fill keeps it sized with its panel.
            frmTop objTop = new frmTop { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objTop.FormBorderStyle = FormBorderStyle.None;
            pnTopForm.Controls.Add(objTop);
            objTop.Show();
            // The order of lstPage.Add defines each page's index: 0 top, 1 login, 2 registration,
            // 3 settings, 4 product catalog, 5 instruction manual, 6 product movie, 7 teaching
            // movie, 8 manual detail, 9 staff, 10 staff menu, 11 libraries, 12 FAQs, 13 FAQ
            // detail. The Enums.PageList values passed to setPage address pages by this order.
            lstPage.Add(pnTopForm);
            lstPage[(int)Enums.PageList.TopForm].Hide();

            // This local frmLogin shadows the static objLogin for the rest of this method.
            frmLogin objLogin = new frmLogin { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objLogin.FormBorderStyle = FormBorderStyle.None;
            pnLoginForm.Controls.Add(objLogin);
            objLogin.Show();
            lstPage.Add(pnLoginForm);
            lstPage[(int)Enums.PageList.LoginForm].Hide();

            frmRegistration objRegistration = new frmRegistration { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objRegistration.FormBorderStyle = FormBorderStyle.None;
            pnRegisForm.Controls.Add(objRegistration);
            objRegistration.Show();
            lstPage.Add(pnRegisForm);
            lstPage[(int)Enums.PageList.Registration].Hide();

            frmSettings objSetting = new frmSettings { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objSetting.FormBorderStyle = FormBorderStyle.None;
            pnSetting.Controls.Add(objSetting);
            objSetting.Show();
            lstPage.Add(pnSetting);
            lstPage[(int)Enums.PageList.Setting].Hide();

            frmProduct objProduct = new frmProduct { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objProduct.FormBorderStyle = FormBorderStyle.None;
            pnProductCatalog.Controls.Add(objProduct);
            objProduct.Show();
            lstPage.Add(pnProductCatalog);
            lstPage[(int)Enums.PageList.ProductCatalog].Hide();

            frmInstructionManual objInstruction = new frmInstructionManual { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objInstruction.FormBorderStyle = FormBorderStyle.None;
            pnInstructionManual.Controls.Add(objInstruction);
            objInstruction.Show();
            lstPage.Add(pnInstructionManual);
            lstPage[(int)Enums.PageList.InstructionManual].Hide();

            frmMovie objMovie = new frmMovie { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objMovie.FormBorderStyle = FormBorderStyle.None;
            pnProductMovie.Controls.Add(objMovie);
            objMovie.Show();
            lstPage.Add(pnProductMovie);
            lstPage[(int)Enums.PageList.ProductMovie].Hide();

            // Uses the field built with the form and not a new instance, so FormClosing stops the
            // same player.
            frTeachingMovie.FormBorderStyle = FormBorderStyle.None;
            pnTeachingMovie.Controls.Add(frTeachingMovie);
            frTeachingMovie.Show();
            lstPage.Add(pnTeachingMovie);
            lstPage[(int)Enums.PageList.TeachingMovie].Hide();

            frmManual objManual = new frmManual { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objManual.FormBorderStyle = FormBorderStyle.None;
            pnManualDetail.Controls.Add(objManual);
            objManual.Show();
            lstPage.Add(pnManualDetail);
            lstPage[(int)Enums.PageList.ManualDetail].Hide();

            frmStaff objStaff = new frmStaff { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objStaff.FormBorderStyle = FormBorderStyle.None;
            pnStaff.Controls.Add(objStaff);
            objStaff.Show();
            lstPage.Add(pnStaff);
            lstPage[(int)Enums.PageList.Staff].Hide();

            frmStaffMenu objStaffMenu = new frmStaffMenu { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objStaffMenu.FormBorderStyle = FormBorderStyle.None;
            pnStaffMenu.Controls.Add(objStaffMenu);
            objStaffMenu.Show();
            lstPage.Add(pnStaffMenu);
            lstPage[(int)Enums.PageList.StaffMenu].Hide();

            frmLibraries objLib = new frmLibraries { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objLib.FormBorderStyle = FormBorderStyle.None;
            pnLibraries.Controls.Add(objLib);
            objLib.Show();
            lstPage.Add(pnLibraries);
            lstPage[(int)Enums.PageList.Libraries].Hide();

            frmFAQs objFAQ = new frmFAQs { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objFAQ.FormBorderStyle = FormBorderStyle.None;
            pnFAQs.Controls.Add(objFAQ);
            objFAQ.Show();
            lstPage.Add(pnFAQs);
            lstPage[(int)Enums.PageList.FAQs].Hide();

            frmFAQDetail objFAQDetail = new frmFAQDetail { Dock = DockStyle.Fill, TopLevel = false, TopMost = true };
            objFAQDetail.FormBorderStyle = FormBorderStyle.None;
            pnFAQDetail.Controls.Add(objFAQDetail);
            objFAQDetail.Show();
            lstPage.Add(pnFAQDetail);
            lstPage[(int)Enums.PageList.FAQDetail].Hide();

        }
        /// <summary>
        /// Bound to SizeChanged; resizing pnContainer in turn raises pnContainer_Resize, which
        /// resizes every page.
        /// </summary>
        private void frmSplash_Resize(object sender, EventArgs e)
        {
            pnSplash.Size = new Size(this.Width, this.Height);
            pnContainer.Size = new Size(this.Width, this.Height);
        }
        /// <summary>
        /// Runs on a thread-pool thread, so all UI work goes through Invoke.
        /// </summary>
        private void OnTimeEvent(object sender, ElapsedEventArgs e)
        {
            this.Invoke(new Action(() =>
            {
                // Stopped on the first tick, so the splash swap happens at most once. If the
                // window is not visible at that tick, the splash stays and the timer is still
                // stopped.
                time.Stop();
                if (this.Visible)
                {
                    pnSplash.Hide();
                    pnContainer.Show();
                    setPage((int)Enums.PageList.TopForm);
                }
            }));
        }

        /// <summary>
        /// Static so any page form can navigate. Example: with lstIndex 0, setPage(4) sends the
        /// manual-type GET; if it succeeds, page 0 is hidden, intPageBefore becomes 0 and page 4 is
        /// shown with lstIndex 4.
        /// </summary>
        public static void setPage(int pageIndex)
        {
            // Asking for the page already on screen does nothing, and no probe request is sent.
            if (lstIndex != pageIndex)
            {
                bool check = true;
                // The top page must stay exempt. Both web helpers show it after a failed request,
                // and a probe here would then send another request from inside that failure. The
                // top, teaching-movie, manual-detail, library and settings pages open without the
                // check. Every other page needs the manual-type GET to succeed; on failure that
                // GET has already shown the offline message and moved to the top page.
                if (!Array.Exists(new int[] { (int)Enums.PageList.TopForm, (int)Enums.PageList.TeachingMovie, (int)Enums.PageList.ManualDetail, (int)Enums.PageList.Libraries, (int)Enums.PageList.Setting }, element => element == pageIndex))
                {
                    string apiGetManual = webGetMethod(Properties.Config.apiUrl + "product/listtypemanual/lang_id/" + Convert.ToString(objLogin.lang_id));
                    if (apiGetManual == "NG")
                    {
                        check = false;
                    }
                }
                // Settings opens without the general probe but still needs the server when logged
                // out. On failure the top page is brought forward and lstIndex set to it without
                // passing through the hide step below.
                if (pageIndex == (int)Enums.PageList.Setting && objLogin.status == (int)Enums.Login.Offline)
                {
                    string apiGetManual = webGetMethod(Properties.Config.apiUrl + "product/listtypemanual/lang_id/" + Convert.ToString(objLogin.lang_id));
                    if (apiGetManual == "NG")
                    {
                        check = false;
                        lstPage[(int)Enums.PageList.TopForm].Show();
                        lstPage[(int)Enums.PageList.TopForm].BringToFront();
                        lstPage[(int)Enums.PageList.TopForm].Visible = true;
                        lstIndex =  (int)Enums.PageList.TopForm;
                    }
                }

                if (check)
                {
                    // Skipped only on the first switch, when lstIndex is still -1.
                    if (lstIndex >= 0)
                    {
                        lstPage[lstIndex].Hide();
                        lstPage[lstIndex].Visible = false;
                        intPageBefore = lstIndex;
                    }
                    lstPage[pageIndex].Show();
                    lstPage[pageIndex].BringToFront();
                    lstPage[pageIndex].Visible = true;
                    lstIndex = pageIndex;
                }
            }
        }

        /// <summary>
        /// setLoginCookie chooses the cookie-capturing upload used to log in; showMessageOffline
        /// chooses whether a failure shows the offline message and moves to the top page.
        /// </summary>
        public static string WebApiPostMethod(string postData, string URL,Boolean setLoginCookie = false, Boolean showMessageOffline = true)
        {
            // A login request skips this check, so reLogin's own POST with setLoginCookie true
            // does not call reLogin again.
            if (strSessionId == "" && !setLoginCookie)
            {
                 reLogin();
            }

            string responseFromServer = "";
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            httpWebRequest.Method = "POST";
            httpWebRequest.Credentials = CredentialCache.DefaultCredentials;
            httpWebRequest.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.0; en-US; rv:1.9.0.5) Gecko/2008120122 Firefox/3.0.5";
            httpWebRequest.Accept = "*/*";
            httpWebRequest.Headers.Add("Authorization", "Basic " + Properties.Config.AUTHORIZATION);
            httpWebRequest.UseDefaultCredentials = true;
            httpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

            var data = Encoding.UTF8.GetBytes(postData);


            httpWebRequest.CookieContainer = cookieStore;
            // Timeout is in milliseconds, so 6000000 allows up to 100 minutes.
            httpWebRequest.Timeout = 6000000;
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest.ContentLength = data.Length;
            try {

                // The login path posts through CookieWebClientCls with cookieStore, so the reply's
                // cookie lands in the shared store and the request built above is not sent.
                if (setLoginCookie)
                {
                    using (var wb = new CookieWebClientCls(cookieStore))
                    {
                        wb.Encoding = Encoding.UTF8;

                        wb.Proxy.Credentials = CredentialCache.DefaultCredentials;
                        wb.Headers.Add("Authorization", "Basic " + Properties.Config.AUTHORIZATION);
                        string response = wb.UploadString(URL, postData);
                        Uri uri = new Uri(URL);
                        // The first cookie stored for the URL is turned into text and the
                        // "PHPSESSID=" prefix removed; what is left becomes strSessionId.
                        strSessionId = cookieStore.GetCookies(uri)[0].ToString().Replace("PHPSESSID=", "");
                        responseFromServer = response;
                    }
                }
                else
                {
                    // Body first, then the response; ContentLength above was set from the same
                    // byte array.
                    var stream = httpWebRequest.GetRequestStream();
                    stream.Write(data, 0, data.Length);
                    stream.Close();

                    HttpWebResponse responseObj = (HttpWebResponse)httpWebRequest.GetResponse();
                    var reader = new StreamReader(responseObj.GetResponseStream());
                    responseFromServer = reader.ReadToEnd();

                    reader.Close();
                    responseObj.Close();
                }
            }
            catch (WebException webException) {
                // Only WebException becomes "NG"; any other exception reaches the caller. Callers
                // test for the literal "NG", so a body of exactly "NG" reads as a failure. With
                // showMessageOffline the user sees the offline text in the current language and
                // the top page is shown. An error reply is closed so its connection is freed.
                webException.Response?.Close();
                if (showMessageOffline)
                {
                    if (strCurrentlanguage == "ja" || strCurrentlanguage == "jp")
                    {
                        MessageBox.Show(Languages.toppage_jp.offline_message_01);
                    }
                    else if (strCurrentlanguage == "cn")
                    {
                        MessageBox.Show(Languages.toppage_cn.offline_message_01);
                    }
                    else
                    {
                        MessageBox.Show(Languages.toppage_en.offline_message_01);
                    }
                    frmMain.setPage((int)Enums.PageList.TopForm);
                }
                //there is no internet connection so can't login with web service
                return "NG";
            }
            return responseFromServer;
        }

        /// <summary>
        /// GET counterpart of WebApiPostMethod, with the same shared cookies; the body is read as
        /// text and returned.
        /// </summary>
        public static string webGetMethod(string URL,bool showMessageOffline = true)
        {
            // No login-request exemption is needed here: reLogin's first request is its POST,
            // which sets strSessionId before reLogin calls this method.
            if (strSessionId == "")
            {
                reLogin();
            }
            string responseFromServer = "";
            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(URL);
            httpWebRequest.Method = "GET";
            httpWebRequest.Credentials = CredentialCache.DefaultCredentials;
            httpWebRequest.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.0; en-US; rv:1.9.0.5) Gecko/2008120122 Firefox/3.0.5";
            httpWebRequest.Accept = "/";
            httpWebRequest.UseDefaultCredentials = true;
            httpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

            httpWebRequest.CookieContainer = cookieStore;

            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            try
            {
               var reader = new StreamReader(httpWebRequest.GetResponse().GetResponseStream());
               responseFromServer = reader.ReadToEnd();
               reader.Close();
               return responseFromServer;
            }
            catch (WebException webException) {
                // Same handling as the POST helper: error reply closed, offline text, top page,
                // then "NG".
                webException.Response?.Close();

                if (showMessageOffline)
                {
                    if (strCurrentlanguage == "ja" || strCurrentlanguage == "jp")
                    {
                        MessageBox.Show(Languages.toppage_jp.offline_message_01);
                    }
                    else if (strCurrentlanguage == "cn")
                    {
                        MessageBox.Show(Languages.toppage_cn.offline_message_01);
                    }
                    else
                    {
                        MessageBox.Show(Languages.toppage_en.offline_message_01);
                    }
                    frmMain.setPage((int)Enums.PageList.TopForm);
                }
                //there is no internet connection so can't login with web service
                return "NG";
            }
        }

        /// <summary>
        /// Returns true only when a link was handed to StartShell without one of the two caught
        /// exceptions.
        /// </summary>
        public static bool OpenUrl(string url)
        {
            // URLが空だったらしない
            if (url == "")
            {
                return false;
            }

            string app_name = Properties.Config.app_name;
            // 自身のアプリ
            if (url.Contains(app_name + "://"))
            {
                //:// で分割
                String[] urls = url.Split(new string[] { "://" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var value in urls)
                {
                    Console.WriteLine(value);
                }
                return false;
            }
            else if (url.Contains("http://") || url.Contains("https://"))
            {
                // Either caught exception falls through to the false at the end.
                try
                {
                    // デフォルトブラウザでリンクを開く
                    StartShell(url);
                    return true;
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    //Windows 10 or IE Err
                }
                catch (System.IO.FileNotFoundException)
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Opens a link or a file with the program the desktop has for it. Mono 6 no longer hands
        /// them to xdg-open by itself, so there it is called directly.
        /// </summary>
        public static void StartShell(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The target is wrapped in double quotes so a path containing spaces reaches
                // xdg-open as one argument.
                Process.Start("xdg-open", "\"" + target + "\"");
            }
            else
            {
                Process.Start(target);
            }
        }

        /// <summary>
        /// Keeps every page panel the size of the container, whether it is shown or hidden.
        /// </summary>
        private void pnContainer_Resize(object sender, EventArgs e)
        {
            pnLoginForm.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnTopForm.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnRegisForm.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnSetting.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnProductCatalog.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnInstructionManual.Size = new Size(this.pnContainer.Width, this.pnContainer.Height); 
            pnProductMovie.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnTeachingMovie.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnManualDetail.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnStaff.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnStaffMenu.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnLibraries.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnFAQs.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
            pnFAQDetail.Size = new Size(this.pnContainer.Width, this.pnContainer.Height);
        }

        /// <summary>
        /// Maps strCurrentlanguage back to its language id, saves it in objLogin and the user
        /// record, then tells the server. It returns after the first matching code; with no match
        /// nothing changes.
        /// </summary>
        public static void setLanguageId()
        {
            LanguagesCls objLanguages = new LanguagesCls();
            Dictionary<string, object> lstLanguage = objLanguages.getLanguages();
            if (lstLanguage.Count() > 0)
            {
                foreach (var index in lstLanguage.Keys)
                {
                    dynamic data = lstLanguage[index];
                    // The code comparison is exact, so strCurrentlanguage must be in the same
                    // lowercase form the constructor stored.
                    if (data["code"] == strCurrentlanguage)
                    {
                        objLogin.lang_id = long.Parse(index);
                        UserCls objUser = new UserCls();
                        objUser.lang_id = objLogin.lang_id;
                        objUser.setUser();

                        String apiUrl = Properties.Config.apiUrl + "user/changelang";
                        var dictParam = new Dictionary<string, string>
                        {
                            { "lang_id", objUser.lang_id.ToString()}
                        };
                        var postData = Newtonsoft.Json.JsonConvert.SerializeObject(dictParam);
                        // No offline message and the result is not checked, so a failed change is
                        // kept only locally.
                        WebApiPostMethod(postData, apiUrl, false, false);
                        return;
                    }
                }
            }
        }
            
        /// <summary>
        /// Restores the login of the user held by UserCls. The server reply replaces objLogin, and
        /// after it lang_id and user_kind are copied back from objUser whether the request
        /// succeeded or not.
        /// </summary>
        public static void reLogin()
        {
            UserCls objUser = new UserCls();
            
            // With no stored user (id 0 or less) nothing is sent and objLogin keeps its offline
            // defaults.
            if (objUser.id > 0)
            {
                // A user without a push token gets a random 40-character one, which is sent with
                // this request.
                if (objUser.push_token == "")
                {
                    CommonCls cms = new CommonCls();
                    objUser.push_token = cms.RandomString(40);
                }
                
                // Marks the user online from the stored token before the server answers, so that
                // state holds even if the request below fails.
                if (objUser.access_token != "")
                    {
                    objLogin.status = (int)Enums.Login.Online;
                    objLogin.user_id = objUser.id;
                    objLogin.access_token = objUser.access_token;
                }

                String apiUrl = Properties.Config.apiUrl + "login/relogin";
                var dictParam = new Dictionary<string, string>
                    {
                        { "terminal", "windows"},
                        { "user_id", Convert.ToString(objUser.id)},
                        { "access_token", objUser.access_token },
                        { "push_token", objUser.push_token },
                    };
                

                var postData = Newtonsoft.Json.JsonConvert.SerializeObject(dictParam);


                // setLoginCookie true fills cookieStore and strSessionId; no offline message,
                // since this runs during start-up as well.
                var responBody = WebApiPostMethod(postData, apiUrl, true, false);

                if (responBody != "NG")
                {

                    // The whole object is replaced, so every field of objLogin now comes from the
                    // server reply.
                    objLogin = Newtonsoft.Json.JsonConvert.DeserializeObject<LoginCls>(responBody);
                    if (objLogin.status == (int)Enums.Login.Online)
                    {
                        apiUrl = Properties.Config.apiUrl + "user/index";

                        var response = webGetMethod(apiUrl);
                        if (response != "NG")
                        {
                            dynamic json = JsonConvert.DeserializeObject(response);
                            objUser.id = (long)json.id;
                            objUser.name = (string)json.name;
                            objUser.email = (string)json.email;
                            objUser.user_kind = (string)json.user_kind;
                            objUser.lang_id = (long)json.lang_id;
                            objUser.company = (string)json.company;
                            objUser.address = (string)json.address;

                            // Country is copied only when the reply's value is not empty text,
                            // since an empty string cannot be cast to long.
                            if (json.country != "")
                            {
                                objUser.country = (long)json.country;
                            }

                            objUser.setUser();
                        }
                    }

                    
                }
                // objUser holds the fresh values when user/index succeeded and the stored ones
                // otherwise.
                objLogin.lang_id = objUser.lang_id;
                objLogin.user_kind = objUser.user_kind;
            }



        }

        /// <summary>
        /// Updates the shared position whenever the window moves.
        /// </summary>
        private void frmMain_Move(object sender, EventArgs e)
        {
            // A minimized window reports a position far off screen; skipping it keeps the last
            // real position.
            if (this.WindowState != FormWindowState.Minimized)
            {
                intAppTop = this.Location.Y;
                intAppLeft = this.Location.X;
            }
        }

        /// <summary>
        /// Stops playback so the teaching movie does not keep playing while the window closes.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            frTeachingMovie.wmpMoviePlayer.Ctlcontrols.stop();
            // Hiding the tray icon before exit keeps it from lingering in the notification area.
            notifycations.Visible = false;
        }

        /// <summary>
        /// Shared by the menu's Show item, a double-click on the tray icon and a click on a balloon
        /// tip.
        /// </summary>
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterScreen;
            // TopMost raises the restored window above other windows.
            this.TopMost = true;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void notifycations_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            showToolStripMenuItem_Click(sender, e);
        }

        private void notifycations_BalloonTipClicked(object sender, EventArgs e)
        {
            showToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// Opens the push socket on a background thread, so the constructor does not wait on the
        /// connection.
        /// </summary>
        private void checkNotification()
        {
            // Only errors raised while the socket and its handlers are set up are caught here; the
            // handlers run later on the socket's own threads.
            Thread notiThread = new Thread(() =>
            {
                try
                {
                    socket = IO.Socket(Properties.Config.urlCalnelorPush + ":" + Properties.Config.socketPort);
                    socket.On(Socket.EVENT_CONNECT, () =>
                    {
                        var modelJson = Newtonsoft.Json.JsonConvert.SerializeObject(objLogin);
                        // Each connect, including a later reconnect, sends objLogin as JSON so the
                        // server can link this socket to the user.
                        socket.Emit("set_user", modelJson);
                    });
                    // The token_id event is accepted and ignored.
                    socket.On("token_id", (token_id) =>
                    {
                    });
                    // An empty message is dropped; any other message goes to OpenNotification.
                    socket.On("push_notification", (message) =>
                    {

                        if (message.ToString() != "")
                        {
                            OpenNotification(message.ToString());
                        }
                    });


                }
                catch (Exception ex)
                {
                    // Failure is only logged to the console; the app runs on without push
                    // notifications.
                    Console.WriteLine("ERROR: " + Properties.Config.domainUrl + ":" + Properties.Config.socketPort + "\t\r" + "Message: " + ex.Message);
                }
            });
            // A background thread does not keep the process alive after the window closes.
            notiThread.IsBackground = true;
            notiThread.Start();

        }
        /// <summary>
        /// Shows a push message as a tray balloon, but only while the window is minimized; in any
        /// other state the message is dropped.
        /// </summary>
        private void OpenNotification(string message)
        {
            // WindowState is read first, still on the socket thread, before the call is moved to
            // the UI thread.
            if ( this.WindowState == FormWindowState.Minimized)
            {
                // Called from the socket thread, so the method re-invokes itself on the UI thread
                // with the same message and the else branch runs there.
                if (this.InvokeRequired)
                {
                    UpdateTextBoxMethod d = new UpdateTextBoxMethod(OpenNotification);
                    this.Invoke(d, new object[] { message });
                }
                else
                {
                    txtPushNotification.Text = message;

                    string strTitleNotification = "";
                    if (strCurrentlanguage == "ja" || strCurrentlanguage == "jp")
                    {
                        strTitleNotification = Languages.toppage_jp.notification_title;
                    }
                    else if (strCurrentlanguage == "cn")
                    {
                        strTitleNotification = Languages.toppage_cn.notification_title;
                    }
                    else
                    {
                        strTitleNotification = Languages.toppage_en.notification_title;
                    }

                    // The balloon is asked for 1000 ms and titled in the current language, with
                    // "ja" or "jp", "cn", and English for every other code.
                    notifycations.ShowBalloonTip(1000, strTitleNotification, message, ToolTipIcon.Info);
                }
            }
        }
    }
}
