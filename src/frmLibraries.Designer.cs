namespace Calnelor
{
    public partial class frmLibraries : System.Windows.Forms.Form
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnTopTitle = new System.Windows.Forms.Panel();
            this.picStaff = new System.Windows.Forms.PictureBox();
            this.picShowKind = new System.Windows.Forms.PictureBox();
            this.picSortBox = new System.Windows.Forms.PictureBox();
            this.picSearchBox = new System.Windows.Forms.PictureBox();
            this.lbTopPageTitle = new System.Windows.Forms.Label();
            this.picTopPage = new System.Windows.Forms.PictureBox();
            this.pnDownloadBox = new System.Windows.Forms.Panel();
            this.pnUpdate = new System.Windows.Forms.Panel();
            this.lbUpdate = new System.Windows.Forms.Label();
            this.picUpdate = new System.Windows.Forms.PictureBox();
            this.pnDownload = new System.Windows.Forms.Panel();
            this.lbDownload = new System.Windows.Forms.Label();
            this.picDownload = new System.Windows.Forms.PictureBox();
            this.pnRemoveLibrary = new System.Windows.Forms.Panel();
            this.lbRemoveLibrary = new System.Windows.Forms.Label();
            this.picRemoveLibrary = new System.Windows.Forms.PictureBox();
            this.pnMoviePlay = new System.Windows.Forms.Panel();
            this.lbPlayMovie = new System.Windows.Forms.Label();
            this.picPlayMovie = new System.Windows.Forms.PictureBox();
            this.pnDownloading = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbDownloading = new System.Windows.Forms.Label();
            this.pnControls = new System.Windows.Forms.Panel();
            this.pnSetting = new System.Windows.Forms.Panel();
            this.lbSetting = new System.Windows.Forms.Label();
            this.picSetting = new System.Windows.Forms.PictureBox();
            this.pnMovie = new System.Windows.Forms.Panel();
            this.lbMovie = new System.Windows.Forms.Label();
            this.picMovie = new System.Windows.Forms.PictureBox();
            this.pnManual = new System.Windows.Forms.Panel();
            this.lbManual = new System.Windows.Forms.Label();
            this.picManual = new System.Windows.Forms.PictureBox();
            this.pnProduct = new System.Windows.Forms.Panel();
            this.lbProduct = new System.Windows.Forms.Label();
            this.picProduct = new System.Windows.Forms.PictureBox();
            this.pnLibrary = new System.Windows.Forms.Panel();
            this.lbLibrary = new System.Windows.Forms.Label();
            this.picLibrary = new System.Windows.Forms.PictureBox();
            this.btAll = new System.Windows.Forms.Button();
            this.btManual = new System.Windows.Forms.Button();
            this.btVideo = new System.Windows.Forms.Button();
            this.btCatagory = new System.Windows.Forms.Button();
            this.btEmployees = new System.Windows.Forms.Button();
            this.pnButtons = new System.Windows.Forms.Panel();
            this.pnListAll = new System.Windows.Forms.Panel();
            this.pnSearch = new System.Windows.Forms.Panel();
            this.picCloseSearch = new System.Windows.Forms.PictureBox();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.lwSort = new System.Windows.Forms.ListView();
            this.pnAll = new System.Windows.Forms.Panel();
            this.pnProCatalog = new System.Windows.Forms.Panel();
            this.pnListCatalog = new System.Windows.Forms.Panel();
            this.pnProManual = new System.Windows.Forms.Panel();
            this.pnListManual = new System.Windows.Forms.Panel();
            this.pnListVideo = new System.Windows.Forms.Panel();
            this.pnProVideo = new System.Windows.Forms.Panel();
            this.pnProMaterial = new System.Windows.Forms.Panel();
            this.pnListMaterial = new System.Windows.Forms.Panel();
            this.pnMask = new MaskPanel();
            this.pnTopTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSortBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearchBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopPage)).BeginInit();
            this.pnDownloadBox.SuspendLayout();
            this.pnUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).BeginInit();
            this.pnDownload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).BeginInit();
            this.pnRemoveLibrary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRemoveLibrary)).BeginInit();
            this.pnMoviePlay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayMovie)).BeginInit();
            this.pnDownloading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnControls.SuspendLayout();
            this.pnSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSetting)).BeginInit();
            this.pnMovie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMovie)).BeginInit();
            this.pnManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picManual)).BeginInit();
            this.pnProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProduct)).BeginInit();
            this.pnLibrary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLibrary)).BeginInit();
            this.pnButtons.SuspendLayout();
            this.pnSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseSearch)).BeginInit();
            this.pnAll.SuspendLayout();
            this.pnProCatalog.SuspendLayout();
            this.pnProManual.SuspendLayout();
            this.pnProVideo.SuspendLayout();
            this.pnProMaterial.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTopTitle
            // 
            this.pnTopTitle.AutoSize = true;
            this.pnTopTitle.BackColor = System.Drawing.Color.White;
            this.pnTopTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnTopTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnTopTitle.Controls.Add(this.picStaff);
            this.pnTopTitle.Controls.Add(this.picShowKind);
            this.pnTopTitle.Controls.Add(this.picSortBox);
            this.pnTopTitle.Controls.Add(this.picSearchBox);
            this.pnTopTitle.Controls.Add(this.lbTopPageTitle);
            this.pnTopTitle.Controls.Add(this.picTopPage);
            this.pnTopTitle.Location = new System.Drawing.Point(-1, -1);
            this.pnTopTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnTopTitle.Name = "pnTopTitle";
            this.pnTopTitle.Size = new System.Drawing.Size(796, 45);
            this.pnTopTitle.TabIndex = 26;
            // 
            // picStaff
            // 
            this.picStaff.BackColor = System.Drawing.Color.Transparent;
            this.picStaff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStaff.Image = global::Calnelor.Properties.Resources.setting_03;
            this.picStaff.InitialImage = global::Calnelor.Properties.Resources.app_logo;
            this.picStaff.Location = new System.Drawing.Point(45, 9);
            this.picStaff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picStaff.Name = "picStaff";
            this.picStaff.Size = new System.Drawing.Size(21, 28);
            this.picStaff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picStaff.TabIndex = 6;
            this.picStaff.TabStop = false;
            // 
            // picShowKind
            // 
            this.picShowKind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowKind.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.kkp61_05));
            this.picShowKind.Location = new System.Drawing.Point(637, 9);
            this.picShowKind.Name = "picShowKind";
            this.picShowKind.Size = new System.Drawing.Size(25, 26);
            this.picShowKind.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picShowKind.TabIndex = 4;
            this.picShowKind.TabStop = false;
            this.picShowKind.Click += new System.EventHandler(this.picShowKind_Click);
            // 
            // picSortBox
            // 
            this.picSortBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSortBox.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.kkp61_04));
            this.picSortBox.Location = new System.Drawing.Point(571, 9);
            this.picSortBox.Name = "picSortBox";
            this.picSortBox.Size = new System.Drawing.Size(45, 25);
            this.picSortBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSortBox.TabIndex = 3;
            this.picSortBox.TabStop = false;
            this.picSortBox.Click += new System.EventHandler(this.picSortBox_Click);
            // 
            // picSearchBox
            // 
            this.picSearchBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSearchBox.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.kkp61_03));
            this.picSearchBox.Location = new System.Drawing.Point(525, 9);
            this.picSearchBox.Name = "picSearchBox";
            this.picSearchBox.Size = new System.Drawing.Size(23, 25);
            this.picSearchBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSearchBox.TabIndex = 2;
            this.picSearchBox.TabStop = false;
            this.picSearchBox.Click += new System.EventHandler(this.picSearchBox_Click);
            // 
            // lbTopPageTitle
            // 
            this.lbTopPageTitle.AutoSize = true;
            this.lbTopPageTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTopPageTitle.Font = new System.Drawing.Font("Meiryo", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTopPageTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lbTopPageTitle.Location = new System.Drawing.Point(277, 11);
            this.lbTopPageTitle.Name = "lbTopPageTitle";
            this.lbTopPageTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbTopPageTitle.Size = new System.Drawing.Size(63, 21);
            this.lbTopPageTitle.TabIndex = 1;
            this.lbTopPageTitle.Text = "Library";
            this.lbTopPageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picTopPage
            // 
            this.picTopPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTopPage.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.kkp61_01));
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
            // pnDownloadBox
            // 
            this.pnDownloadBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDownloadBox.Controls.Add(this.pnUpdate);
            this.pnDownloadBox.Controls.Add(this.pnDownload);
            this.pnDownloadBox.Controls.Add(this.pnRemoveLibrary);
            this.pnDownloadBox.Controls.Add(this.pnMoviePlay);
            this.pnDownloadBox.Location = new System.Drawing.Point(608, 221);
            this.pnDownloadBox.Name = "pnDownloadBox";
            this.pnDownloadBox.Size = new System.Drawing.Size(182, 165);
            this.pnDownloadBox.TabIndex = 31;
            // 
            // pnUpdate
            // 
            this.pnUpdate.BackColor = System.Drawing.Color.White;
            this.pnUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnUpdate.Controls.Add(this.lbUpdate);
            this.pnUpdate.Controls.Add(this.picUpdate);
            this.pnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnUpdate.Location = new System.Drawing.Point(-1, -1);
            this.pnUpdate.Name = "pnUpdate";
            this.pnUpdate.Size = new System.Drawing.Size(180, 42);
            this.pnUpdate.TabIndex = 5;
            this.pnUpdate.Click += new System.EventHandler(this.pnUpdate_Click);
            this.pnUpdate.MouseLeave += new System.EventHandler(this.pnUpdate_MouseLeave);
            this.pnUpdate.MouseHover += new System.EventHandler(this.pnUpdate_MouseHover);
            // 
            // lbUpdate
            // 
            this.lbUpdate.AutoSize = true;
            this.lbUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUpdate.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUpdate.Location = new System.Drawing.Point(60, 10);
            this.lbUpdate.Name = "lbUpdate";
            this.lbUpdate.Size = new System.Drawing.Size(42, 18);
            this.lbUpdate.TabIndex = 1;
            this.lbUpdate.Text = "label1";
            this.lbUpdate.Click += new System.EventHandler(this.pnUpdate_Click);
            this.lbUpdate.MouseHover += new System.EventHandler(this.pnUpdate_MouseHover);
            // 
            // picUpdate
            // 
            this.picUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUpdate.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.dlfrag_02));
            this.picUpdate.Location = new System.Drawing.Point(5, 7);
            this.picUpdate.Name = "picUpdate";
            this.picUpdate.Size = new System.Drawing.Size(48, 22);
            this.picUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUpdate.TabIndex = 0;
            this.picUpdate.TabStop = false;
            this.picUpdate.Click += new System.EventHandler(this.pnUpdate_Click);
            this.picUpdate.MouseHover += new System.EventHandler(this.pnUpdate_MouseHover);
            // 
            // pnDownload
            // 
            this.pnDownload.BackColor = System.Drawing.Color.White;
            this.pnDownload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDownload.Controls.Add(this.lbDownload);
            this.pnDownload.Controls.Add(this.picDownload);
            this.pnDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnDownload.Location = new System.Drawing.Point(-1, 81);
            this.pnDownload.Name = "pnDownload";
            this.pnDownload.Size = new System.Drawing.Size(180, 42);
            this.pnDownload.TabIndex = 4;
            this.pnDownload.Click += new System.EventHandler(this.pnDownload_Click);
            this.pnDownload.MouseLeave += new System.EventHandler(this.pnDownload_MouseLeave);
            this.pnDownload.MouseHover += new System.EventHandler(this.pnDownload_MouseHover);
            // 
            // lbDownload
            // 
            this.lbDownload.AutoSize = true;
            this.lbDownload.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDownload.Location = new System.Drawing.Point(82, 10);
            this.lbDownload.Name = "lbDownload";
            this.lbDownload.Size = new System.Drawing.Size(42, 18);
            this.lbDownload.TabIndex = 1;
            this.lbDownload.Text = "label1";
            this.lbDownload.Click += new System.EventHandler(this.pnDownload_Click);
            this.lbDownload.MouseHover += new System.EventHandler(this.pnDownload_MouseHover);
            // 
            // picDownload
            // 
            this.picDownload.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.kkp7_04));
            this.picDownload.Location = new System.Drawing.Point(28, 7);
            this.picDownload.Name = "picDownload";
            this.picDownload.Size = new System.Drawing.Size(22, 25);
            this.picDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDownload.TabIndex = 0;
            this.picDownload.TabStop = false;
            this.picDownload.Click += new System.EventHandler(this.pnDownload_Click);
            this.picDownload.MouseHover += new System.EventHandler(this.pnDownload_MouseHover);
            // 
            // pnRemoveLibrary
            // 
            this.pnRemoveLibrary.BackColor = System.Drawing.Color.White;
            this.pnRemoveLibrary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnRemoveLibrary.Controls.Add(this.lbRemoveLibrary);
            this.pnRemoveLibrary.Controls.Add(this.picRemoveLibrary);
            this.pnRemoveLibrary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnRemoveLibrary.Location = new System.Drawing.Point(-1, 122);
            this.pnRemoveLibrary.Name = "pnRemoveLibrary";
            this.pnRemoveLibrary.Size = new System.Drawing.Size(180, 42);
            this.pnRemoveLibrary.TabIndex = 3;
            this.pnRemoveLibrary.Click += new System.EventHandler(this.pnRemoveLibrary_Click);
            this.pnRemoveLibrary.MouseLeave += new System.EventHandler(this.pnRemoveLibrary_MouseLeave);
            this.pnRemoveLibrary.MouseHover += new System.EventHandler(this.pnRemoveLibrary_MouseHover);
            // 
            // lbRemoveLibrary
            // 
            this.lbRemoveLibrary.AutoSize = true;
            this.lbRemoveLibrary.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRemoveLibrary.Location = new System.Drawing.Point(82, 10);
            this.lbRemoveLibrary.Name = "lbRemoveLibrary";
            this.lbRemoveLibrary.Size = new System.Drawing.Size(42, 18);
            this.lbRemoveLibrary.TabIndex = 1;
            this.lbRemoveLibrary.Text = "label1";
            this.lbRemoveLibrary.Click += new System.EventHandler(this.pnRemoveLibrary_Click);
            this.lbRemoveLibrary.MouseHover += new System.EventHandler(this.pnRemoveLibrary_MouseHover);
            // 
            // picRemoveLibrary
            // 
            this.picRemoveLibrary.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.kkp7_03));
            this.picRemoveLibrary.Location = new System.Drawing.Point(18, 7);
            this.picRemoveLibrary.Name = "picRemoveLibrary";
            this.picRemoveLibrary.Size = new System.Drawing.Size(37, 25);
            this.picRemoveLibrary.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRemoveLibrary.TabIndex = 0;
            this.picRemoveLibrary.TabStop = false;
            this.picRemoveLibrary.Click += new System.EventHandler(this.pnRemoveLibrary_Click);
            this.picRemoveLibrary.MouseHover += new System.EventHandler(this.pnRemoveLibrary_MouseHover);
            // 
            // pnMoviePlay
            // 
            this.pnMoviePlay.BackColor = System.Drawing.Color.White;
            this.pnMoviePlay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnMoviePlay.Controls.Add(this.lbPlayMovie);
            this.pnMoviePlay.Controls.Add(this.picPlayMovie);
            this.pnMoviePlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnMoviePlay.Location = new System.Drawing.Point(-1, 40);
            this.pnMoviePlay.Name = "pnMoviePlay";
            this.pnMoviePlay.Size = new System.Drawing.Size(180, 42);
            this.pnMoviePlay.TabIndex = 2;
            this.pnMoviePlay.Click += new System.EventHandler(this.pnMoviePlay_Click);
            this.pnMoviePlay.MouseLeave += new System.EventHandler(this.pnMoviePlay_MouseLeave);
            this.pnMoviePlay.MouseHover += new System.EventHandler(this.pnMoviePlay_MouseHover);
            // 
            // lbPlayMovie
            // 
            this.lbPlayMovie.AutoSize = true;
            this.lbPlayMovie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPlayMovie.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPlayMovie.Location = new System.Drawing.Point(77, 10);
            this.lbPlayMovie.Name = "lbPlayMovie";
            this.lbPlayMovie.Size = new System.Drawing.Size(42, 18);
            this.lbPlayMovie.TabIndex = 1;
            this.lbPlayMovie.Text = "label1";
            this.lbPlayMovie.Click += new System.EventHandler(this.pnMoviePlay_Click);
            this.lbPlayMovie.MouseHover += new System.EventHandler(this.pnMoviePlay_MouseHover);
            // 
            // picPlayMovie
            // 
            this.picPlayMovie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPlayMovie.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.dlfrag_03));
            this.picPlayMovie.Location = new System.Drawing.Point(5, 7);
            this.picPlayMovie.Name = "picPlayMovie";
            this.picPlayMovie.Size = new System.Drawing.Size(66, 22);
            this.picPlayMovie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPlayMovie.TabIndex = 0;
            this.picPlayMovie.TabStop = false;
            this.picPlayMovie.Click += new System.EventHandler(this.pnMoviePlay_Click);
            this.picPlayMovie.MouseHover += new System.EventHandler(this.pnMoviePlay_MouseHover);
            // 
            // pnDownloading
            // 
            this.pnDownloading.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnDownloading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDownloading.Controls.Add(this.pictureBox1);
            this.pnDownloading.Controls.Add(this.lbDownloading);
            this.pnDownloading.Location = new System.Drawing.Point(608, 167);
            this.pnDownloading.Name = "pnDownloading";
            this.pnDownloading.Size = new System.Drawing.Size(215, 48);
            this.pnDownloading.TabIndex = 30;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.ajax_loader));
            this.pictureBox1.Location = new System.Drawing.Point(6, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 35);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lbDownloading
            // 
            this.lbDownloading.AutoSize = true;
            this.lbDownloading.BackColor = System.Drawing.Color.Transparent;
            this.lbDownloading.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDownloading.Location = new System.Drawing.Point(49, 16);
            this.lbDownloading.Name = "lbDownloading";
            this.lbDownloading.Size = new System.Drawing.Size(42, 18);
            this.lbDownloading.TabIndex = 0;
            this.lbDownloading.Text = "label1";
            // 
            // pnControls
            // 
            this.pnControls.AutoSize = true;
            this.pnControls.BackColor = System.Drawing.Color.White;
            this.pnControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnControls.Controls.Add(this.pnSetting);
            this.pnControls.Controls.Add(this.pnMovie);
            this.pnControls.Controls.Add(this.pnManual);
            this.pnControls.Controls.Add(this.pnProduct);
            this.pnControls.Controls.Add(this.pnLibrary);
            this.pnControls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.pnControls.Location = new System.Drawing.Point(-1, 432);
            this.pnControls.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnControls.Name = "pnControls";
            this.pnControls.Size = new System.Drawing.Size(578, 66);
            this.pnControls.TabIndex = 32;
            // 
            // pnSetting
            // 
            this.pnSetting.Controls.Add(this.lbSetting);
            this.pnSetting.Controls.Add(this.picSetting);
            this.pnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnSetting.Location = new System.Drawing.Point(381, 0);
            this.pnSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnSetting.Name = "pnSetting";
            this.pnSetting.Size = new System.Drawing.Size(87, 60);
            this.pnSetting.TabIndex = 4;
            this.pnSetting.Click += new System.EventHandler(this.pnSetting_Click);
            this.pnSetting.MouseLeave += new System.EventHandler(this.pnSetting_MouseLeave);
            this.pnSetting.MouseHover += new System.EventHandler(this.pnSetting_MouseHover);
            // 
            // lbSetting
            // 
            this.lbSetting.AutoSize = true;
            this.lbSetting.BackColor = System.Drawing.Color.Transparent;
            this.lbSetting.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbSetting.Location = new System.Drawing.Point(16, 40);
            this.lbSetting.Name = "lbSetting";
            this.lbSetting.Size = new System.Drawing.Size(49, 18);
            this.lbSetting.TabIndex = 1;
            this.lbSetting.Text = "Library";
            this.lbSetting.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbSetting.Click += new System.EventHandler(this.pnSetting_Click);
            this.lbSetting.MouseHover += new System.EventHandler(this.pnSetting_MouseHover);
            // 
            // picSetting
            // 
            this.picSetting.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.foot_05));
            this.picSetting.Location = new System.Drawing.Point(22, 3);
            this.picSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picSetting.Name = "picSetting";
            this.picSetting.Size = new System.Drawing.Size(38, 35);
            this.picSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSetting.TabIndex = 0;
            this.picSetting.TabStop = false;
            this.picSetting.Click += new System.EventHandler(this.pnSetting_Click);
            this.picSetting.MouseHover += new System.EventHandler(this.pnSetting_MouseHover);
            // 
            // pnMovie
            // 
            this.pnMovie.Controls.Add(this.lbMovie);
            this.pnMovie.Controls.Add(this.picMovie);
            this.pnMovie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnMovie.Location = new System.Drawing.Point(287, 0);
            this.pnMovie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnMovie.Name = "pnMovie";
            this.pnMovie.Size = new System.Drawing.Size(87, 60);
            this.pnMovie.TabIndex = 3;
            this.pnMovie.Click += new System.EventHandler(this.pnMovie_Click);
            this.pnMovie.MouseLeave += new System.EventHandler(this.pnMovie_MouseLeave);
            this.pnMovie.MouseHover += new System.EventHandler(this.pnMovie_MouseHover);
            // 
            // lbMovie
            // 
            this.lbMovie.AutoSize = true;
            this.lbMovie.BackColor = System.Drawing.Color.Transparent;
            this.lbMovie.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMovie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbMovie.Location = new System.Drawing.Point(16, 40);
            this.lbMovie.Name = "lbMovie";
            this.lbMovie.Size = new System.Drawing.Size(49, 18);
            this.lbMovie.TabIndex = 1;
            this.lbMovie.Text = "Library";
            this.lbMovie.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbMovie.Click += new System.EventHandler(this.pnMovie_Click);
            this.lbMovie.MouseHover += new System.EventHandler(this.pnMovie_MouseHover);
            // 
            // picMovie
            // 
            this.picMovie.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.foot_04));
            this.picMovie.Location = new System.Drawing.Point(22, 3);
            this.picMovie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picMovie.Name = "picMovie";
            this.picMovie.Size = new System.Drawing.Size(38, 35);
            this.picMovie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMovie.TabIndex = 0;
            this.picMovie.TabStop = false;
            this.picMovie.Click += new System.EventHandler(this.pnMovie_Click);
            this.picMovie.MouseHover += new System.EventHandler(this.pnMovie_MouseHover);
            // 
            // pnManual
            // 
            this.pnManual.Controls.Add(this.lbManual);
            this.pnManual.Controls.Add(this.picManual);
            this.pnManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnManual.Location = new System.Drawing.Point(192, 0);
            this.pnManual.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnManual.Name = "pnManual";
            this.pnManual.Size = new System.Drawing.Size(87, 60);
            this.pnManual.TabIndex = 2;
            this.pnManual.Click += new System.EventHandler(this.pnManual_Click);
            this.pnManual.MouseLeave += new System.EventHandler(this.pnManual_MouseLeave);
            this.pnManual.MouseHover += new System.EventHandler(this.pnManual_MouseHover);
            // 
            // lbManual
            // 
            this.lbManual.AutoSize = true;
            this.lbManual.BackColor = System.Drawing.Color.Transparent;
            this.lbManual.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbManual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbManual.Location = new System.Drawing.Point(16, 40);
            this.lbManual.Name = "lbManual";
            this.lbManual.Size = new System.Drawing.Size(49, 18);
            this.lbManual.TabIndex = 1;
            this.lbManual.Text = "Library";
            this.lbManual.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbManual.Click += new System.EventHandler(this.pnManual_Click);
            this.lbManual.MouseHover += new System.EventHandler(this.pnManual_MouseHover);
            // 
            // picManual
            // 
            this.picManual.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.foot_03));
            this.picManual.Location = new System.Drawing.Point(22, 3);
            this.picManual.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picManual.Name = "picManual";
            this.picManual.Size = new System.Drawing.Size(38, 35);
            this.picManual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picManual.TabIndex = 0;
            this.picManual.TabStop = false;
            this.picManual.Click += new System.EventHandler(this.pnManual_Click);
            this.picManual.MouseHover += new System.EventHandler(this.pnManual_MouseHover);
            // 
            // pnProduct
            // 
            this.pnProduct.Controls.Add(this.lbProduct);
            this.pnProduct.Controls.Add(this.picProduct);
            this.pnProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnProduct.Location = new System.Drawing.Point(98, 0);
            this.pnProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnProduct.Name = "pnProduct";
            this.pnProduct.Size = new System.Drawing.Size(87, 60);
            this.pnProduct.TabIndex = 1;
            this.pnProduct.Click += new System.EventHandler(this.pnProduct_Click);
            this.pnProduct.MouseLeave += new System.EventHandler(this.pnProduct_MouseLeave);
            this.pnProduct.MouseHover += new System.EventHandler(this.pnProduct_MouseHover);
            // 
            // lbProduct
            // 
            this.lbProduct.AutoSize = true;
            this.lbProduct.BackColor = System.Drawing.Color.Transparent;
            this.lbProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbProduct.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProduct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lbProduct.Location = new System.Drawing.Point(16, 40);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Size = new System.Drawing.Size(49, 18);
            this.lbProduct.TabIndex = 1;
            this.lbProduct.Text = "Library";
            this.lbProduct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbProduct.Click += new System.EventHandler(this.pnProduct_Click);
            this.lbProduct.MouseHover += new System.EventHandler(this.pnProduct_MouseHover);
            // 
            // picProduct
            // 
            this.picProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picProduct.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.foot_02));
            this.picProduct.Location = new System.Drawing.Point(22, 3);
            this.picProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picProduct.Name = "picProduct";
            this.picProduct.Size = new System.Drawing.Size(38, 35);
            this.picProduct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picProduct.TabIndex = 0;
            this.picProduct.TabStop = false;
            this.picProduct.Click += new System.EventHandler(this.pnProduct_Click);
            this.picProduct.MouseHover += new System.EventHandler(this.pnProduct_MouseHover);
            // 
            // pnLibrary
            // 
            this.pnLibrary.Controls.Add(this.lbLibrary);
            this.pnLibrary.Controls.Add(this.picLibrary);
            this.pnLibrary.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnLibrary.Location = new System.Drawing.Point(3, 0);
            this.pnLibrary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnLibrary.Name = "pnLibrary";
            this.pnLibrary.Size = new System.Drawing.Size(87, 60);
            this.pnLibrary.TabIndex = 0;
            // 
            // lbLibrary
            // 
            this.lbLibrary.AutoSize = true;
            this.lbLibrary.BackColor = System.Drawing.Color.Transparent;
            this.lbLibrary.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLibrary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.lbLibrary.Location = new System.Drawing.Point(16, 40);
            this.lbLibrary.Name = "lbLibrary";
            this.lbLibrary.Size = new System.Drawing.Size(49, 18);
            this.lbLibrary.TabIndex = 1;
            this.lbLibrary.Text = "Library";
            this.lbLibrary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picLibrary
            // 
            this.picLibrary.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.foot_01_on));
            this.picLibrary.Location = new System.Drawing.Point(22, 3);
            this.picLibrary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picLibrary.Name = "picLibrary";
            this.picLibrary.Size = new System.Drawing.Size(38, 35);
            this.picLibrary.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLibrary.TabIndex = 0;
            this.picLibrary.TabStop = false;
            // 
            // btAll
            // 
            this.btAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAll.ForeColor = System.Drawing.Color.White;
            this.btAll.Location = new System.Drawing.Point(14, 3);
            this.btAll.Name = "btAll";
            this.btAll.Size = new System.Drawing.Size(110, 36);
            this.btAll.TabIndex = 33;
            this.btAll.Text = "ALL";
            this.btAll.UseVisualStyleBackColor = false;
            this.btAll.Click += new System.EventHandler(this.btAll_Click);
            // 
            // btManual
            // 
            this.btManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btManual.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btManual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btManual.Location = new System.Drawing.Point(232, 3);
            this.btManual.Name = "btManual";
            this.btManual.Size = new System.Drawing.Size(110, 36);
            this.btManual.TabIndex = 34;
            this.btManual.Text = "Manual";
            this.btManual.UseVisualStyleBackColor = true;
            this.btManual.Click += new System.EventHandler(this.btManual_Click);
            // 
            // btVideo
            // 
            this.btVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btVideo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btVideo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btVideo.Location = new System.Drawing.Point(341, 3);
            this.btVideo.Name = "btVideo";
            this.btVideo.Size = new System.Drawing.Size(110, 36);
            this.btVideo.TabIndex = 35;
            this.btVideo.Text = "Video";
            this.btVideo.UseVisualStyleBackColor = true;
            this.btVideo.Click += new System.EventHandler(this.btVideo_Click);
            // 
            // btCatagory
            // 
            this.btCatagory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCatagory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btCatagory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCatagory.Location = new System.Drawing.Point(123, 3);
            this.btCatagory.Name = "btCatagory";
            this.btCatagory.Size = new System.Drawing.Size(110, 36);
            this.btCatagory.TabIndex = 36;
            this.btCatagory.Text = "Catalog";
            this.btCatagory.UseVisualStyleBackColor = true;
            this.btCatagory.Click += new System.EventHandler(this.btCatagory_Click);
            // 
            // btEmployees
            // 
            this.btEmployees.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btEmployees.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.btEmployees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEmployees.Location = new System.Drawing.Point(450, 3);
            this.btEmployees.Name = "btEmployees";
            this.btEmployees.Size = new System.Drawing.Size(110, 36);
            this.btEmployees.TabIndex = 37;
            this.btEmployees.Text = "Employees";
            this.btEmployees.UseVisualStyleBackColor = true;
            this.btEmployees.Click += new System.EventHandler(this.btEmployees_Click);
            // 
            // pnButtons
            // 
            this.pnButtons.AutoSize = true;
            this.pnButtons.Controls.Add(this.btAll);
            this.pnButtons.Controls.Add(this.btEmployees);
            this.pnButtons.Controls.Add(this.btManual);
            this.pnButtons.Controls.Add(this.btCatagory);
            this.pnButtons.Controls.Add(this.btVideo);
            this.pnButtons.Location = new System.Drawing.Point(0, 63);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Size = new System.Drawing.Size(577, 43);
            this.pnButtons.TabIndex = 38;
            // 
            // pnListAll
            // 
            this.pnListAll.AutoScroll = true;
            this.pnListAll.BackColor = System.Drawing.Color.Transparent;
            this.pnListAll.Location = new System.Drawing.Point(19, 16);
            this.pnListAll.Name = "pnListAll";
            this.pnListAll.Size = new System.Drawing.Size(76, 281);
            this.pnListAll.TabIndex = 39;
            // 
            // pnSearch
            // 
            this.pnSearch.BackColor = System.Drawing.Color.White;
            this.pnSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnSearch.Controls.Add(this.picCloseSearch);
            this.pnSearch.Controls.Add(this.txtKeyword);
            this.pnSearch.Location = new System.Drawing.Point(608, 420);
            this.pnSearch.Name = "pnSearch";
            this.pnSearch.Size = new System.Drawing.Size(328, 51);
            this.pnSearch.TabIndex = 41;
            // 
            // picCloseSearch
            // 
            this.picCloseSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCloseSearch.Image = ((System.Drawing.Image)(Calnelor.Properties.Resources.ic_action_cancel));
            this.picCloseSearch.Location = new System.Drawing.Point(282, 13);
            this.picCloseSearch.Name = "picCloseSearch";
            this.picCloseSearch.Size = new System.Drawing.Size(25, 23);
            this.picCloseSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCloseSearch.TabIndex = 21;
            this.picCloseSearch.TabStop = false;
            this.picCloseSearch.Click += new System.EventHandler(this.picCloseSearch_Click);
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Meiryo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtKeyword.Location = new System.Drawing.Point(15, 11);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(294, 27);
            this.txtKeyword.TabIndex = 0;
            this.txtKeyword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyUp);
            // 
            // lwSort
            // 
            this.lwSort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lwSort.Font = new System.Drawing.Font("Meiryo", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lwSort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lwSort.FullRowSelect = true;
            this.lwSort.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwSort.HideSelection = false;
            this.lwSort.Location = new System.Drawing.Point(741, 52);
            this.lwSort.MultiSelect = false;
            this.lwSort.Name = "lwSort";
            this.lwSort.Scrollable = false;
            this.lwSort.Size = new System.Drawing.Size(150, 100);
            this.lwSort.TabIndex = 40;
            this.lwSort.UseCompatibleStateImageBehavior = false;
            this.lwSort.View = System.Windows.Forms.View.Details;
            this.lwSort.SelectedIndexChanged += new System.EventHandler(this.lwSort_SelectedIndexChanged);
            // 
            // pnAll
            // 
            this.pnAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pnAll.Controls.Add(this.pnListAll);
            this.pnAll.Location = new System.Drawing.Point(14, 115);
            this.pnAll.Name = "pnAll";
            this.pnAll.Size = new System.Drawing.Size(110, 315);
            this.pnAll.TabIndex = 42;
            // 
            // pnProCatalog
            // 
            this.pnProCatalog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pnProCatalog.Controls.Add(this.pnListCatalog);
            this.pnProCatalog.Location = new System.Drawing.Point(123, 115);
            this.pnProCatalog.Name = "pnProCatalog";
            this.pnProCatalog.Size = new System.Drawing.Size(110, 315);
            this.pnProCatalog.TabIndex = 43;
            // 
            // pnListCatalog
            // 
            this.pnListCatalog.AutoScroll = true;
            this.pnListCatalog.BackColor = System.Drawing.Color.Transparent;
            this.pnListCatalog.Location = new System.Drawing.Point(19, 16);
            this.pnListCatalog.Name = "pnListCatalog";
            this.pnListCatalog.Size = new System.Drawing.Size(70, 281);
            this.pnListCatalog.TabIndex = 39;
            // 
            // pnProManual
            // 
            this.pnProManual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pnProManual.Controls.Add(this.pnListManual);
            this.pnProManual.Location = new System.Drawing.Point(232, 115);
            this.pnProManual.Name = "pnProManual";
            this.pnProManual.Size = new System.Drawing.Size(110, 315);
            this.pnProManual.TabIndex = 44;
            // 
            // pnListManual
            // 
            this.pnListManual.AutoScroll = true;
            this.pnListManual.BackColor = System.Drawing.Color.Transparent;
            this.pnListManual.Location = new System.Drawing.Point(19, 16);
            this.pnListManual.Name = "pnListManual";
            this.pnListManual.Size = new System.Drawing.Size(70, 281);
            this.pnListManual.TabIndex = 39;
            // 
            // pnListVideo
            // 
            this.pnListVideo.AutoScroll = true;
            this.pnListVideo.BackColor = System.Drawing.Color.Transparent;
            this.pnListVideo.Location = new System.Drawing.Point(19, 16);
            this.pnListVideo.Name = "pnListVideo";
            this.pnListVideo.Size = new System.Drawing.Size(70, 281);
            this.pnListVideo.TabIndex = 39;
            // 
            // pnProVideo
            // 
            this.pnProVideo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pnProVideo.Controls.Add(this.pnListVideo);
            this.pnProVideo.Location = new System.Drawing.Point(341, 115);
            this.pnProVideo.Name = "pnProVideo";
            this.pnProVideo.Size = new System.Drawing.Size(110, 315);
            this.pnProVideo.TabIndex = 45;
            // 
            // pnProMaterial
            // 
            this.pnProMaterial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pnProMaterial.Controls.Add(this.pnListMaterial);
            this.pnProMaterial.Location = new System.Drawing.Point(450, 115);
            this.pnProMaterial.Name = "pnProMaterial";
            this.pnProMaterial.Size = new System.Drawing.Size(110, 315);
            this.pnProMaterial.TabIndex = 46;
            // 
            // pnListMaterial
            // 
            this.pnListMaterial.AutoScroll = true;
            this.pnListMaterial.BackColor = System.Drawing.Color.Transparent;
            this.pnListMaterial.Location = new System.Drawing.Point(19, 16);
            this.pnListMaterial.Name = "pnListMaterial";
            this.pnListMaterial.Size = new System.Drawing.Size(70, 281);
            this.pnListMaterial.TabIndex = 39;
            // 
            // pnMask
            // 
            this.pnMask.BackColor = System.Drawing.Color.Black;
            this.pnMask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnMask.Font = new System.Drawing.Font("Meiryo", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnMask.ForeColor = System.Drawing.Color.Gray;
            this.pnMask.Location = new System.Drawing.Point(608, 52);
            this.pnMask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnMask.Name = "pnMask";
            this.pnMask.Opacity = 1;
            this.pnMask.Size = new System.Drawing.Size(111, 108);
            this.pnMask.TabIndex = 29;
            this.pnMask.Click += new System.EventHandler(this.pnMask_Click);
            // 
            // frmLibraries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(945, 510);
            this.Controls.Add(this.pnProMaterial);
            this.Controls.Add(this.pnProVideo);
            this.Controls.Add(this.pnProManual);
            this.Controls.Add(this.pnProCatalog);
            this.Controls.Add(this.pnAll);
            this.Controls.Add(this.pnSearch);
            this.Controls.Add(this.lwSort);
            this.Controls.Add(this.pnButtons);
            this.Controls.Add(this.pnControls);
            this.Controls.Add(this.pnDownloadBox);
            this.Controls.Add(this.pnDownloading);
            this.Controls.Add(this.pnMask);
            this.Controls.Add(this.pnTopTitle);
            this.Font = new System.Drawing.Font("Meiryo", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmLibraries";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmLibraries";
            this.Load += new System.EventHandler(this.frmLibraries_Load);
            this.VisibleChanged += new System.EventHandler(this.frmLibraries_VisibleChanged);
            this.Resize += new System.EventHandler(this.frmLibraries_Resize);
            this.pnTopTitle.ResumeLayout(false);
            this.pnTopTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSortBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearchBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTopPage)).EndInit();
            this.pnDownloadBox.ResumeLayout(false);
            this.pnUpdate.ResumeLayout(false);
            this.pnUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).EndInit();
            this.pnDownload.ResumeLayout(false);
            this.pnDownload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).EndInit();
            this.pnRemoveLibrary.ResumeLayout(false);
            this.pnRemoveLibrary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRemoveLibrary)).EndInit();
            this.pnMoviePlay.ResumeLayout(false);
            this.pnMoviePlay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayMovie)).EndInit();
            this.pnDownloading.ResumeLayout(false);
            this.pnDownloading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnControls.ResumeLayout(false);
            this.pnSetting.ResumeLayout(false);
            this.pnSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSetting)).EndInit();
            this.pnMovie.ResumeLayout(false);
            this.pnMovie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMovie)).EndInit();
            this.pnManual.ResumeLayout(false);
            this.pnManual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picManual)).EndInit();
            this.pnProduct.ResumeLayout(false);
            this.pnProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProduct)).EndInit();
            this.pnLibrary.ResumeLayout(false);
            this.pnLibrary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLibrary)).EndInit();
            this.pnButtons.ResumeLayout(false);
            this.pnSearch.ResumeLayout(false);
            this.pnSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseSearch)).EndInit();
            this.pnAll.ResumeLayout(false);
            this.pnProCatalog.ResumeLayout(false);
            this.pnProManual.ResumeLayout(false);
            this.pnProVideo.ResumeLayout(false);
            this.pnProMaterial.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
