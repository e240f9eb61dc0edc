using Calnelor.Model;
using Quobject.SocketIoClientDotNet.Client;
using Quobject.EngineIoClientDotNet.ComponentEmitter;
using Calnelor.Class;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calnelor
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnSplash = new System.Windows.Forms.Panel();
            this.pnContainer = new System.Windows.Forms.Panel();
            this.pnFAQDetail = new System.Windows.Forms.Panel();
            this.pnFAQs = new System.Windows.Forms.Panel();
            this.pnLibraries = new System.Windows.Forms.Panel();
            this.pnStaffMenu = new System.Windows.Forms.Panel();
            this.pnStaff = new System.Windows.Forms.Panel();
            this.pnManualDetail = new System.Windows.Forms.Panel();
            this.pnTeachingMovie = new System.Windows.Forms.Panel();
            this.pnProductMovie = new System.Windows.Forms.Panel();
            this.pnInstructionManual = new System.Windows.Forms.Panel();
            this.pnSetting = new System.Windows.Forms.Panel();
            this.pnProductCatalog = new System.Windows.Forms.Panel();
            this.pnLoginForm = new System.Windows.Forms.Panel();
            this.pnRegisForm = new System.Windows.Forms.Panel();
            this.pnTopForm = new System.Windows.Forms.Panel();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifycations = new System.Windows.Forms.NotifyIcon(this.components);
            this.pnContainer.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnSplash
            // 
            this.pnSplash.AutoScrollMargin = new System.Drawing.Size(100, 100);
            this.pnSplash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnSplash.BackgroundImage")));
            this.pnSplash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnSplash.Location = new System.Drawing.Point(0, 0);
            this.pnSplash.Name = "pnSplash";
            this.pnSplash.Size = new System.Drawing.Size(175, 203);
            this.pnSplash.TabIndex = 1;
            this.pnSplash.TabStop = true;
            this.pnSplash.UseWaitCursor = true;
            // 
            // pnContainer
            // 
            this.pnContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pnContainer.Controls.Add(this.pnFAQDetail);
            this.pnContainer.Controls.Add(this.pnFAQs);
            this.pnContainer.Controls.Add(this.pnLibraries);
            this.pnContainer.Controls.Add(this.pnStaffMenu);
            this.pnContainer.Controls.Add(this.pnStaff);
            this.pnContainer.Controls.Add(this.pnManualDetail);
            this.pnContainer.Controls.Add(this.pnTeachingMovie);
            this.pnContainer.Controls.Add(this.pnProductMovie);
            this.pnContainer.Controls.Add(this.pnInstructionManual);
            this.pnContainer.Controls.Add(this.pnSetting);
            this.pnContainer.Controls.Add(this.pnProductCatalog);
            this.pnContainer.Controls.Add(this.pnLoginForm);
            this.pnContainer.Controls.Add(this.pnRegisForm);
            this.pnContainer.Controls.Add(this.pnTopForm);
            this.pnContainer.Location = new System.Drawing.Point(0, 0);
            this.pnContainer.Name = "pnContainer";
            this.pnContainer.Size = new System.Drawing.Size(849, 630);
            this.pnContainer.TabIndex = 2;
            this.pnContainer.Resize += new System.EventHandler(this.pnContainer_Resize);
            // 
            // pnFAQDetail
            // 
            this.pnFAQDetail.Location = new System.Drawing.Point(336, 14);
            this.pnFAQDetail.Name = "pnFAQDetail";
            this.pnFAQDetail.Size = new System.Drawing.Size(19, 18);
            this.pnFAQDetail.TabIndex = 14;
            // 
            // pnFAQs
            // 
            this.pnFAQs.Location = new System.Drawing.Point(311, 14);
            this.pnFAQs.Name = "pnFAQs";
            this.pnFAQs.Size = new System.Drawing.Size(19, 18);
            this.pnFAQs.TabIndex = 13;
            // 
            // pnLibraries
            // 
            this.pnLibraries.Location = new System.Drawing.Point(286, 14);
            this.pnLibraries.Name = "pnLibraries";
            this.pnLibraries.Size = new System.Drawing.Size(19, 18);
            this.pnLibraries.TabIndex = 12;
            // 
            // pnStaffMenu
            // 
            this.pnStaffMenu.Location = new System.Drawing.Point(261, 14);
            this.pnStaffMenu.Name = "pnStaffMenu";
            this.pnStaffMenu.Size = new System.Drawing.Size(19, 18);
            this.pnStaffMenu.TabIndex = 11;
            // 
            // pnStaff
            // 
            this.pnStaff.Location = new System.Drawing.Point(236, 14);
            this.pnStaff.Name = "pnStaff";
            this.pnStaff.Size = new System.Drawing.Size(19, 18);
            this.pnStaff.TabIndex = 10;
            // 
            // pnManualDetail
            // 
            this.pnManualDetail.Location = new System.Drawing.Point(211, 14);
            this.pnManualDetail.Name = "pnManualDetail";
            this.pnManualDetail.Size = new System.Drawing.Size(19, 18);
            this.pnManualDetail.TabIndex = 9;
            // 
            // pnTeachingMovie
            // 
            this.pnTeachingMovie.Location = new System.Drawing.Point(186, 14);
            this.pnTeachingMovie.Name = "pnTeachingMovie";
            this.pnTeachingMovie.Size = new System.Drawing.Size(19, 18);
            this.pnTeachingMovie.TabIndex = 8;
            // 
            // pnProductMovie
            // 
            this.pnProductMovie.Location = new System.Drawing.Point(160, 14);
            this.pnProductMovie.Name = "pnProductMovie";
            this.pnProductMovie.Size = new System.Drawing.Size(20, 18);
            this.pnProductMovie.TabIndex = 7;
            // 
            // pnInstructionManual
            // 
            this.pnInstructionManual.Location = new System.Drawing.Point(106, 13);
            this.pnInstructionManual.Name = "pnInstructionManual";
            this.pnInstructionManual.Size = new System.Drawing.Size(20, 18);
            this.pnInstructionManual.TabIndex = 6;
            // 
            // pnSetting
            // 
            this.pnSetting.AutoScroll = true;
            this.pnSetting.BackColor = System.Drawing.Color.Transparent;
            this.pnSetting.Location = new System.Drawing.Point(133, 14);
            this.pnSetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnSetting.Name = "pnSetting";
            this.pnSetting.Size = new System.Drawing.Size(20, 18);
            this.pnSetting.TabIndex = 5;
            // 
            // pnProductCatalog
            // 
            this.pnProductCatalog.Location = new System.Drawing.Point(80, 12);
            this.pnProductCatalog.Name = "pnProductCatalog";
            this.pnProductCatalog.Size = new System.Drawing.Size(20, 18);
            this.pnProductCatalog.TabIndex = 5;
            // 
            // pnLoginForm
            // 
            this.pnLoginForm.AutoScroll = true;
            this.pnLoginForm.BackColor = System.Drawing.Color.Transparent;
            this.pnLoginForm.Location = new System.Drawing.Point(29, 12);
            this.pnLoginForm.Name = "pnLoginForm";
            this.pnLoginForm.Size = new System.Drawing.Size(20, 18);
            this.pnLoginForm.TabIndex = 3;
            // 
            // pnRegisForm
            // 
            this.pnRegisForm.AutoScroll = true;
            this.pnRegisForm.BackColor = System.Drawing.Color.Transparent;
            this.pnRegisForm.Location = new System.Drawing.Point(55, 12);
            this.pnRegisForm.Name = "pnRegisForm";
            this.pnRegisForm.Size = new System.Drawing.Size(19, 18);
            this.pnRegisForm.TabIndex = 4;
            // 
            // pnTopForm
            // 
            this.pnTopForm.AutoSize = true;
            this.pnTopForm.BackColor = System.Drawing.Color.Transparent;
            this.pnTopForm.Location = new System.Drawing.Point(3, 12);
            this.pnTopForm.Name = "pnTopForm";
            this.pnTopForm.Size = new System.Drawing.Size(20, 18);
            this.pnTopForm.TabIndex = 2;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(104, 48);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.closeToolStripMenuItem.Text = "Exit";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // notifycations
            // 
            this.notifycations.ContextMenuStrip = this.contextMenu;
            this.notifycations.Icon = ((System.Drawing.Icon)(resources.GetObject("notifycations.Icon")));
            this.notifycations.Visible = true;
            this.notifycations.BalloonTipClicked += new System.EventHandler(this.notifycations_BalloonTipClicked);
            this.notifycations.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifycations_MouseDoubleClick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(843, 625);
            this.Controls.Add(this.pnContainer);
            this.Controls.Add(this.pnSplash);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 600);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calnelor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmSplash_Load);
            this.SizeChanged += new System.EventHandler(this.frmSplash_Resize);
            this.Move += new System.EventHandler(this.frmMain_Move);
            this.pnContainer.ResumeLayout(false);
            this.pnContainer.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Panel pnSplash;
        public Panel pnContainer;
        public Panel pnTopForm;
        public Panel pnLoginForm;
        public Panel pnRegisForm;
        public Panel pnSetting;
        private Panel pnProductCatalog;
        private Panel pnInstructionManual;
        private Panel pnProductMovie;
        private Panel pnTeachingMovie;
        private Panel pnManualDetail;
        private Panel pnStaffMenu;
        private Panel pnStaff;
        private Panel pnLibraries;
        private Panel pnFAQs;
        private Panel pnFAQDetail;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem showToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        public NotifyIcon notifycations;
    }
}
