namespace Calnelor
{
    partial class frmLogin
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lbEmail = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.pnLoginForm = new System.Windows.Forms.Panel();
            this.lbErrorLogin = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbLinkGrCompanies = new System.Windows.Forms.LinkLabel();
            this.btRegisterMember = new System.Windows.Forms.Button();
            this.btLogIn = new System.Windows.Forms.Button();
            this.lbGetBackPassword = new System.Windows.Forms.Label();
            this.pnTopTitle = new System.Windows.Forms.Panel();
            this.pnLangName = new System.Windows.Forms.Panel();
            this.lbLangName = new System.Windows.Forms.Label();
            this.picLangName = new System.Windows.Forms.PictureBox();
            this.lbTopPageTitle = new System.Windows.Forms.Label();
            this.picTopPage = new System.Windows.Forms.PictureBox();
            this.lwLanguage = new System.Windows.Forms.ListView();
            this.pnMask = new Calnelor.MaskPanel();
            this.pnLoginForm.SuspendLayout();
            this.pnTopTitle.SuspendLayout();
            this.pnLangName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLangName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopPage)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEmail
            // 
            this.txtEmail.ForeColor = System.Drawing.Color.DimGray;
            this.txtEmail.Location = new System.Drawing.Point(83, 91);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(255, 24);
            this.txtEmail.TabIndex = 0;
            // 
            // lbEmail
            // 
            this.lbEmail.AutoSize = true;
            this.lbEmail.Font = new System.Drawing.Font("Meiryo", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEmail.ForeColor = System.Drawing.Color.DimGray;
            this.lbEmail.Location = new System.Drawing.Point(83, 64);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(41, 17);
            this.lbEmail.TabIndex = 1;
            this.lbEmail.Text = "E-Mail";
            // 
            // txtPassword
            // 
            this.txtPassword.ForeColor = System.Drawing.Color.DimGray;
            this.txtPassword.Location = new System.Drawing.Point(83, 159);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(255, 24);
            this.txtPassword.TabIndex = 2;
            // 
            // lbPassword
            // 
            this.lbPassword.AutoSize = true;
            this.lbPassword.ForeColor = System.Drawing.Color.DimGray;
            this.lbPassword.Location = new System.Drawing.Point(83, 132);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(59, 17);
            this.lbPassword.TabIndex = 3;
            this.lbPassword.Text = "Password";
            // 
            // pnLoginForm
            // 
            this.pnLoginForm.AutoScroll = true;
            this.pnLoginForm.BackColor = System.Drawing.Color.Transparent;
            this.pnLoginForm.Controls.Add(this.lbErrorLogin);
            this.pnLoginForm.Controls.Add(this.label1);
            this.pnLoginForm.Controls.Add(this.lbLinkGrCompanies);
            this.pnLoginForm.Controls.Add(this.btRegisterMember);
            this.pnLoginForm.Controls.Add(this.btLogIn);
            this.pnLoginForm.Controls.Add(this.lbGetBackPassword);
            this.pnLoginForm.Controls.Add(this.lbEmail);
            this.pnLoginForm.Controls.Add(this.txtPassword);
            this.pnLoginForm.Controls.Add(this.txtEmail);
            this.pnLoginForm.Controls.Add(this.lbPassword);
            this.pnLoginForm.ForeColor = System.Drawing.Color.DimGray;
            this.pnLoginForm.Location = new System.Drawing.Point(2, 66);
            this.pnLoginForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnLoginForm.Name = "pnLoginForm";
            this.pnLoginForm.Size = new System.Drawing.Size(420, 577);
            this.pnLoginForm.TabIndex = 4;
            // 
            // lbErrorLogin
            // 
            this.lbErrorLogin.AutoSize = true;
            this.lbErrorLogin.Font = new System.Drawing.Font("Meiryo", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbErrorLogin.ForeColor = System.Drawing.Color.Red;
            this.lbErrorLogin.Location = new System.Drawing.Point(83, 191);
            this.lbErrorLogin.Name = "lbErrorLogin";
            this.lbErrorLogin.Size = new System.Drawing.Size(42, 17);
            this.lbErrorLogin.TabIndex = 9;
            this.lbErrorLogin.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(178, 510);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 17);
            this.label1.TabIndex = 8;
            // 
            // lbLinkGrCompanies
            // 
            this.lbLinkGrCompanies.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.lbLinkGrCompanies.AutoSize = true;
            this.lbLinkGrCompanies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLinkGrCompanies.ForeColor = System.Drawing.Color.DimGray;
            this.lbLinkGrCompanies.LinkColor = System.Drawing.Color.DimGray;
            this.lbLinkGrCompanies.LinkVisited = true;
            this.lbLinkGrCompanies.Location = new System.Drawing.Point(143, 460);
            this.lbLinkGrCompanies.Name = "lbLinkGrCompanies";
            this.lbLinkGrCompanies.Size = new System.Drawing.Size(118, 17);
            this.lbLinkGrCompanies.TabIndex = 7;
            this.lbLinkGrCompanies.TabStop = true;
            this.lbLinkGrCompanies.Text = "> Group Companies";
            this.lbLinkGrCompanies.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbLinkGrCompanies_LinkClicked);
            // 
            // btRegisterMember
            // 
            this.btRegisterMember.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(83)))), ((int)(((byte)(106)))));
            this.btRegisterMember.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRegisterMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRegisterMember.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRegisterMember.ForeColor = System.Drawing.Color.White;
            this.btRegisterMember.Location = new System.Drawing.Point(98, 314);
            this.btRegisterMember.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btRegisterMember.Name = "btRegisterMember";
            this.btRegisterMember.Size = new System.Drawing.Size(224, 45);
            this.btRegisterMember.TabIndex = 6;
            this.btRegisterMember.Text = "Member Registration";
            this.btRegisterMember.UseVisualStyleBackColor = false;
            this.btRegisterMember.Click += new System.EventHandler(this.btRegisterMember_Click);
            // 
            // btLogIn
            // 
            this.btLogIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btLogIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLogIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLogIn.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLogIn.ForeColor = System.Drawing.Color.White;
            this.btLogIn.Location = new System.Drawing.Point(98, 256);
            this.btLogIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btLogIn.Name = "btLogIn";
            this.btLogIn.Size = new System.Drawing.Size(224, 45);
            this.btLogIn.TabIndex = 5;
            this.btLogIn.Text = "Log in";
            this.btLogIn.UseVisualStyleBackColor = false;
            this.btLogIn.Click += new System.EventHandler(this.btLogIn_Click);
            // 
            // lbGetBackPassword
            // 
            this.lbGetBackPassword.AutoSize = true;
            this.lbGetBackPassword.Location = new System.Drawing.Point(178, 402);
            this.lbGetBackPassword.MaximumSize = new System.Drawing.Size(400, 0);
            this.lbGetBackPassword.Name = "lbGetBackPassword";
            this.lbGetBackPassword.Size = new System.Drawing.Size(40, 17);
            this.lbGetBackPassword.TabIndex = 4;
            this.lbGetBackPassword.Text = "label1";
            this.lbGetBackPassword.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnTopTitle
            // 
            this.pnTopTitle.AutoSize = true;
            this.pnTopTitle.BackColor = System.Drawing.Color.White;
            this.pnTopTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnTopTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnTopTitle.Controls.Add(this.pnLangName);
            this.pnTopTitle.Controls.Add(this.lbTopPageTitle);
            this.pnTopTitle.Controls.Add(this.picTopPage);
            this.pnTopTitle.Location = new System.Drawing.Point(-1, -1);
            this.pnTopTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnTopTitle.Name = "pnTopTitle";
            this.pnTopTitle.Size = new System.Drawing.Size(796, 58);
            this.pnTopTitle.TabIndex = 5;
            // 
            // pnLangName
            // 
            this.pnLangName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLangName.Controls.Add(this.lbLangName);
            this.pnLangName.Controls.Add(this.picLangName);
            this.pnLangName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnLangName.Location = new System.Drawing.Point(644, 12);
            this.pnLangName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnLangName.Name = "pnLangName";
            this.pnLangName.Size = new System.Drawing.Size(126, 34);
            this.pnLangName.TabIndex = 4;
            this.pnLangName.Click += new System.EventHandler(this.pnLangName_Click);
            // 
            // lbLangName
            // 
            this.lbLangName.AutoSize = true;
            this.lbLangName.ForeColor = System.Drawing.Color.DimGray;
            this.lbLangName.Location = new System.Drawing.Point(35, 8);
            this.lbLangName.Name = "lbLangName";
            this.lbLangName.Size = new System.Drawing.Size(47, 17);
            this.lbLangName.TabIndex = 1;
            this.lbLangName.Text = "English";
            this.lbLangName.Click += new System.EventHandler(this.lbLangName_Click);
            // 
            // picLangName
            // 
            this.picLangName.Image = global::Calnelor.Properties.Resources.app_lang;
            this.picLangName.Location = new System.Drawing.Point(6, 4);
            this.picLangName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picLangName.Name = "picLangName";
            this.picLangName.Size = new System.Drawing.Size(26, 26);
            this.picLangName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLangName.TabIndex = 0;
            this.picLangName.TabStop = false;
            this.picLangName.Click += new System.EventHandler(this.picLangName_Click);
            // 
            // lbTopPageTitle
            // 
            this.lbTopPageTitle.AutoSize = true;
            this.lbTopPageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTopPageTitle.Font = new System.Drawing.Font("Meiryo", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTopPageTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lbTopPageTitle.Location = new System.Drawing.Point(327, 17);
            this.lbTopPageTitle.Name = "lbTopPageTitle";
            this.lbTopPageTitle.Size = new System.Drawing.Size(124, 21);
            this.lbTopPageTitle.TabIndex = 1;
            this.lbTopPageTitle.Text = "Log in my page";
            this.lbTopPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picTopPage
            // 
            this.picTopPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTopPage.Image = global::Calnelor.Properties.Resources.kkp61_01;
            this.picTopPage.InitialImage = global::Calnelor.Properties.Resources.app_logo;
            this.picTopPage.Location = new System.Drawing.Point(10, 16);
            this.picTopPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picTopPage.Name = "picTopPage";
            this.picTopPage.Size = new System.Drawing.Size(25, 25);
            this.picTopPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTopPage.TabIndex = 0;
            this.picTopPage.TabStop = false;
            this.picTopPage.Click += new System.EventHandler(this.picTopPage_Click);
            // 
            // lwLanguage
            // 
            this.lwLanguage.BackColor = System.Drawing.SystemColors.Window;
            this.lwLanguage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lwLanguage.Font = new System.Drawing.Font("Meiryo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lwLanguage.ForeColor = System.Drawing.Color.DimGray;
            this.lwLanguage.FullRowSelect = true;
            this.lwLanguage.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwLanguage.HideSelection = false;
            this.lwLanguage.Location = new System.Drawing.Point(502, 297);
            this.lwLanguage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lwLanguage.MultiSelect = false;
            this.lwLanguage.Name = "lwLanguage";
            this.lwLanguage.Scrollable = false;
            this.lwLanguage.Size = new System.Drawing.Size(175, 131);
            this.lwLanguage.TabIndex = 6;
            this.lwLanguage.UseCompatibleStateImageBehavior = false;
            this.lwLanguage.View = System.Windows.Forms.View.Details;
            this.lwLanguage.SelectedIndexChanged += new System.EventHandler(this.lwLanguage_SelectedIndexChanged);
            // 
            // pnMask
            // 
            this.pnMask.BackColor = System.Drawing.Color.Black;
            this.pnMask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnMask.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnMask.ForeColor = System.Drawing.Color.Gray;
            this.pnMask.Location = new System.Drawing.Point(494, 98);
            this.pnMask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnMask.Name = "pnMask";
            this.pnMask.Opacity = 1D;
            this.pnMask.Size = new System.Drawing.Size(233, 191);
            this.pnMask.TabIndex = 6;
            this.pnMask.Click += new System.EventHandler(this.pnMask_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btLogIn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(769, 664);
            this.Controls.Add(this.lwLanguage);
            this.Controls.Add(this.pnMask);
            this.Controls.Add(this.pnTopTitle);
            this.Controls.Add(this.pnLoginForm);
            this.Font = new System.Drawing.Font("Meiryo", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmLogin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmLogin";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.VisibleChanged += new System.EventHandler(this.frmLogin_VisibleChanged);
            this.Resize += new System.EventHandler(this.frmLogin_Resize);
            this.pnLoginForm.ResumeLayout(false);
            this.pnLoginForm.PerformLayout();
            this.pnTopTitle.ResumeLayout(false);
            this.pnTopTitle.PerformLayout();
            this.pnLangName.ResumeLayout(false);
            this.pnLangName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLangName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopPage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.Panel pnLoginForm;
        private System.Windows.Forms.PictureBox picTopPage;
        private System.Windows.Forms.Panel pnTopTitle;
        private System.Windows.Forms.Panel pnLangName;
        private System.Windows.Forms.Label lbLangName;
        private System.Windows.Forms.PictureBox picLangName;
        private System.Windows.Forms.Label lbTopPageTitle;
        private System.Windows.Forms.Label lbGetBackPassword;
        private MaskPanel pnMask;
        private System.Windows.Forms.ListView lwLanguage;
        private System.Windows.Forms.LinkLabel lbLinkGrCompanies;
        private System.Windows.Forms.Button btRegisterMember;
        private System.Windows.Forms.Button btLogIn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbErrorLogin;
    }
}
