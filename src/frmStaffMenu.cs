/*
 * Shows the employee menu: a title bar with two navigation icons, and two clickable panels, one
 * for the FAQ page and one for the staff page. Each choice passes a page number to
 * frmMain.setPage. The constructor adjusts horizontal positions after the designer layout.
 * FormResize stretches the panels to the form width on load and on every size change. setLanguage
 * refills the captions on load and whenever the form becomes visible again.
 */
using Calnelor.Properties;
using System;
using System.Windows.Forms;
using Calnelor.Class;



namespace Calnelor
{
    public partial class frmStaffMenu : Form
    {
        public frmStaffMenu()
        {
            InitializeComponent();

            //ADD 2020.02.16 FQA UI
            line.Left = 15;
            // These offsets must be set after InitializeComponent, which would otherwise overwrite
            // them. Together with the separator above, they move the controls from the designer's
            // left of 10 (13 for the separator) to 15.
            picfaq.Left = 15;
            btfaq.Left = 15;

            picIstaff.Left = 15;
            btstaff.Left = 15;

            // Places the staff icon 9 px right of the home icon: with the designer's left of 10
            // and width of 25, that is 35 + 9 = 44.
            picStaff.Left = picTopPage.Right + 9; 
        }

        #region EVENT

        private void frmStaffMenu_Load(object sender, EventArgs e)
        {
            FormResize();

            // Set Language
            setLanguage(frmMain.strCurrentlanguage);
        }

        private void frmStaffMenu_Resize(object sender, EventArgs e)
        {
            FormResize();
        }

        #endregion

        #region METHOD

        private void frmStaffMenu_VisibleChanged(object sender, EventArgs e)
        {
            // Captions are reapplied each time the form is shown, so a language chosen in frmMain
            // while this form was hidden takes effect; hiding does nothing.
            if (this.Visible)
            {
                // Set Language
                setLanguage(frmMain.strCurrentlanguage);
            }
        }

        private void FormResize()
        {
            // The panels follow the outer form width, while the separator stays 40 px shorter; for
            // example, a form 900 wide gives an 860-wide separator.
            pnTopTitle.Width = this.Width;

            pnFaq.Width = this.Width;
            pnStaff.Width = this.Width;
            line.Width = this.Width - 40;

        }

        /// <summary>
        /// Both "ja" and "jp" select Japanese and "cn" selects Chinese; any other value, including
        /// null, falls back to English. The FAQ button caption is not in any set and keeps its
        /// designer text.
        /// </summary>
        private void setLanguage(string lang)
        {
            //LOAD FILE LANGUAGE
            if (lang == "ja" || lang == "jp")
            {
                lbTitle.Text = Languages.staffmenu_jp.lbTitle;
                lbfaq.Text = Languages.staffmenu_jp.lbfaq;
                lbstaff.Text = Languages.staffmenu_jp.lbstaff;
                btstaff.Text = Languages.staffmenu_jp.btstaff;
            }
            else if (lang == "cn")
            {
                lbTitle.Text = Languages.staffmenu_cn.lbTitle;
                lbfaq.Text = Languages.staffmenu_cn.lbfaq;
                lbstaff.Text = Languages.staffmenu_cn.lbstaff;
                btstaff.Text = Languages.staffmenu_cn.btstaff;
            }
            else
            {
                lbTitle.Text = Languages.staffmenu_en.lbTitle;
                lbfaq.Text = Languages.staffmenu_en.lbfaq;
                lbstaff.Text = Languages.staffmenu_en.lbstaff;
                btstaff.Text = Languages.staffmenu_en.btstaff;
            }
        }

        #endregion

        #region ACTION

        private void picTopPage_Click(object sender, EventArgs e)
        {
            // Every navigation on this form goes through frmMain.setPage, with the PageList value
            // cast to int.
            frmMain.setPage((int)Enums.PageList.TopForm); //Go Top Menu
        }

      

        //SET ACTION FOR USER PAGE
        private void picStaff_Click(object sender, EventArgs e)
        {
            frmMain.setPage((int)Enums.PageList.Staff); //Go Top Menu Staff
        }

        //ADD 2020.02.16 FAQ
        private void pnFaq_Click(object sender, EventArgs e)
        {
            frmMain.setPage((int)Enums.PageList.FAQs); //Go FAQ
        }

        /// <summary>
        /// The image, button and label forward to the panel handler, so the whole panel acts as one
        /// click target.
        /// </summary>
        private void picfaq_Click(object sender, EventArgs e)
        {
            pnFaq_Click(sender, e);
        }

        private void btfaq_Click(object sender, EventArgs e)
        {
            pnFaq_Click(sender, e);
        }

        private void lbfaq_Click(object sender, EventArgs e)
        {
            pnFaq_Click(sender, e);
        }

        /// <summary>
        /// Opens the same page as the staff icon in the title bar.
        /// </summary>
        private void pnStaff_Click(object sender, EventArgs e)
        {
            frmMain.setPage((int)Enums.PageList.Staff); //Go Top Menu Staff
        }

        /// <summary>
        /// Forwards to pnStaff_Click, like the label and button below.
        /// </summary>
        private void picIstaff_Click(object sender, EventArgs e)
        {
            pnStaff_Click(sender, e);
        }

        private void lbstaff_Click(object sender, EventArgs e)
        {
            pnStaff_Click(sender, e);
        }

        private void btstaff_Click(object sender, EventArgs e)
        {
            pnStaff_Click(sender, e);
        }

        #endregion
    }
}
