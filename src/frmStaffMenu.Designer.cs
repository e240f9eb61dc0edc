namespace Calnelor
{
    partial class frmStaffMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnTopTitle = new System.Windows.Forms.Panel();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.picTopPage = new System.Windows.Forms.PictureBox();
            this.pnFaq = new System.Windows.Forms.Panel();
            this.picfaq = new System.Windows.Forms.PictureBox();
            this.btfaq = new System.Windows.Forms.Button();
            this.lbfaq = new System.Windows.Forms.Label();
            this.pnStaff = new System.Windows.Forms.Panel();
            this.picIstaff = new System.Windows.Forms.PictureBox();
            this.btstaff = new System.Windows.Forms.Button();
            this.lbstaff = new System.Windows.Forms.Label();
            this.line = new System.Windows.Forms.GroupBox();
            this.pnTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopPage)).BeginInit();
            this.pnFaq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picfaq)).BeginInit();
            this.pnStaff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIstaff)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTopTitle
            // 
            this.pnTopTitle.BackColor = System.Drawing.Color.White;
            this.pnTopTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnTopTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnTopTitle.Controls.Add(this.picStaff);
            this.pnTopTitle.Controls.Add(this.lbTitle);
            this.pnTopTitle.Controls.Add(this.picTopPage);
            this.pnTopTitle.Location = new System.Drawing.Point(-1, -1);
            this.pnTopTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnTopTitle.Name = "pnTopTitle";
            this.pnTopTitle.Size = new System.Drawing.Size(854, 45);
            this.pnTopTitle.TabIndex = 6;
            // 
            // picStaff
            // 
            this.picStaff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStaff.Image = global::Calnelor.Properties.Resources.setting_02;
            this.picStaff.InitialImage = global::Calnelor.Properties.Resources.app_logo;
            this.picStaff.Location = new System.Drawing.Point(41, 9);
            this.picStaff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStaff.Name = "picStaff";
            this.picStaff.Size = new System.Drawing.Size(21, 28);
            this.picStaff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picStaff.TabIndex = 2;
            this.picStaff.TabStop = false;
            this.picStaff.Click += new System.EventHandler(this.picStaff_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("Meiryo", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lbTitle.Location = new System.Drawing.Point(305, 11);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(195, 21);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "Top menu for employees";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picTopPage
            // 
            this.picTopPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTopPage.Image = global::Calnelor.Properties.Resources.kkp61_01;
            this.picTopPage.InitialImage = global::Calnelor.Properties.Resources.app_logo;
            this.picTopPage.Location = new System.Drawing.Point(10, 9);
            this.picTopPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picTopPage.Name = "picTopPage";
            this.picTopPage.Size = new System.Drawing.Size(25, 25);
            this.picTopPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTopPage.TabIndex = 0;
            this.picTopPage.TabStop = false;
            this.picTopPage.Click += new System.EventHandler(this.picTopPage_Click);
            // 
            // pnFaq
            // 
            this.pnFaq.AutoSize = true;
            this.pnFaq.BackColor = System.Drawing.Color.Transparent;
            this.pnFaq.Controls.Add(this.picfaq);
            this.pnFaq.Controls.Add(this.btfaq);
            this.pnFaq.Controls.Add(this.lbfaq);
            this.pnFaq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnFaq.Location = new System.Drawing.Point(3, 67);
            this.pnFaq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnFaq.Name = "pnFaq";
            this.pnFaq.Size = new System.Drawing.Size(915, 203);
            this.pnFaq.TabIndex = 7;
            this.pnFaq.Click += new System.EventHandler(this.pnFaq_Click);
            // 
            // picfaq
            // 
            this.picfaq.Image = global::Calnelor.Properties.Resources.staff_menu_01;
            this.picfaq.InitialImage = null;
            this.picfaq.Location = new System.Drawing.Point(10, 5);
            this.picfaq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picfaq.Name = "picfaq";
            this.picfaq.Size = new System.Drawing.Size(160, 131);
            this.picfaq.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picfaq.TabIndex = 0;
            this.picfaq.TabStop = false;
            this.picfaq.WaitOnLoad = true;
            this.picfaq.Click += new System.EventHandler(this.picfaq_Click);
            // 
            // btfaq
            // 
            this.btfaq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btfaq.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btfaq.FlatAppearance.BorderSize = 0;
            this.btfaq.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btfaq.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btfaq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btfaq.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btfaq.ForeColor = System.Drawing.Color.White;
            this.btfaq.Location = new System.Drawing.Point(10, 150);
            this.btfaq.Margin = new System.Windows.Forms.Padding(0);
            this.btfaq.Name = "btfaq";
            this.btfaq.Size = new System.Drawing.Size(160, 40);
            this.btfaq.TabIndex = 1;
            this.btfaq.Text = "FAQPEDIA";
            this.btfaq.UseVisualStyleBackColor = false;
            this.btfaq.Click += new System.EventHandler(this.btfaq_Click);
            // 
            // lbfaq
            // 
            this.lbfaq.AutoSize = true;
            this.lbfaq.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbfaq.ForeColor = System.Drawing.Color.DimGray;
            this.lbfaq.Location = new System.Drawing.Point(206, 74);
            this.lbfaq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbfaq.Name = "lbfaq";
            this.lbfaq.Size = new System.Drawing.Size(123, 18);
            this.lbfaq.TabIndex = 2;
            this.lbfaq.Text = "Click here for FAQ";
            this.lbfaq.Click += new System.EventHandler(this.lbfaq_Click);
            // 
            // pnStaff
            // 
            this.pnStaff.AutoSize = true;
            this.pnStaff.BackColor = System.Drawing.Color.Transparent;
            this.pnStaff.Controls.Add(this.picIstaff);
            this.pnStaff.Controls.Add(this.btstaff);
            this.pnStaff.Controls.Add(this.lbstaff);
            this.pnStaff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnStaff.Location = new System.Drawing.Point(3, 308);
            this.pnStaff.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnStaff.Name = "pnStaff";
            this.pnStaff.Size = new System.Drawing.Size(915, 207);
            this.pnStaff.TabIndex = 8;
            this.pnStaff.Click += new System.EventHandler(this.pnStaff_Click);
            // 
            // picIstaff
            // 
            this.picIstaff.Image = global::Calnelor.Properties.Resources.staff_menu_02;
            this.picIstaff.InitialImage = null;
            this.picIstaff.Location = new System.Drawing.Point(10, 5);
            this.picIstaff.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picIstaff.Name = "picIstaff";
            this.picIstaff.Size = new System.Drawing.Size(160, 136);
            this.picIstaff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIstaff.TabIndex = 0;
            this.picIstaff.TabStop = false;
            this.picIstaff.WaitOnLoad = true;
            this.picIstaff.Click += new System.EventHandler(this.picIstaff_Click);
            // 
            // btstaff
            // 
            this.btstaff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btstaff.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btstaff.FlatAppearance.BorderSize = 0;
            this.btstaff.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btstaff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btstaff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btstaff.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btstaff.ForeColor = System.Drawing.Color.White;
            this.btstaff.Location = new System.Drawing.Point(10, 156);
            this.btstaff.Margin = new System.Windows.Forms.Padding(0);
            this.btstaff.Name = "btstaff";
            this.btstaff.Size = new System.Drawing.Size(160, 40);
            this.btstaff.TabIndex = 1;
            this.btstaff.Text = "Shared materials";
            this.btstaff.UseVisualStyleBackColor = false;
            this.btstaff.Click += new System.EventHandler(this.btstaff_Click);
            // 
            // lbstaff
            // 
            this.lbstaff.AutoSize = true;
            this.lbstaff.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbstaff.ForeColor = System.Drawing.Color.DimGray;
            this.lbstaff.Location = new System.Drawing.Point(206, 75);
            this.lbstaff.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbstaff.Name = "lbstaff";
            this.lbstaff.Size = new System.Drawing.Size(215, 18);
            this.lbstaff.TabIndex = 2;
            this.lbstaff.Text = "Shared materials by department";
            this.lbstaff.Click += new System.EventHandler(this.lbstaff_Click);
            // 
            // line
            // 
            this.line.Location = new System.Drawing.Point(13, 286);
            this.line.Margin = new System.Windows.Forms.Padding(0);
            this.line.Name = "line";
            this.line.Padding = new System.Windows.Forms.Padding(0);
            this.line.Size = new System.Drawing.Size(907, 4);
            this.line.TabIndex = 9;
            this.line.TabStop = false;
            // 
            // frmStaffMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(931, 597);
            this.Controls.Add(this.line);
            this.Controls.Add(this.pnFaq);
            this.Controls.Add(this.pnStaff);
            this.Controls.Add(this.pnTopTitle);
            this.Font = new System.Drawing.Font("Meiryo", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmStaffMenu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Staff Menu";
            this.Load += new System.EventHandler(this.frmStaffMenu_Load);
            this.SizeChanged += new System.EventHandler(this.frmStaffMenu_Resize);
            this.VisibleChanged += new System.EventHandler(this.frmStaffMenu_VisibleChanged);
            this.pnTopTitle.ResumeLayout(false);
            this.pnTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopPage)).EndInit();
            this.pnFaq.ResumeLayout(false);
            this.pnFaq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picfaq)).EndInit();
            this.pnStaff.ResumeLayout(false);
            this.pnStaff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIstaff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnTopTitle;
        private System.Windows.Forms.PictureBox picStaff;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.PictureBox picTopPage;
        private System.Windows.Forms.Panel pnFaq;
        private System.Windows.Forms.PictureBox picfaq;
        private System.Windows.Forms.Button btfaq;
        private System.Windows.Forms.Label lbfaq;
        private System.Windows.Forms.Panel pnStaff;
        private System.Windows.Forms.PictureBox picIstaff;
        private System.Windows.Forms.Button btstaff;
        private System.Windows.Forms.Label lbstaff;
        private System.Windows.Forms.GroupBox line;
    }
}
