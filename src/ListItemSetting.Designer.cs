namespace Calnelor
{
    partial class ListItemSetting
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.lbFile = new System.Windows.Forms.Label();
            this.lbSize = new System.Windows.Forms.Label();
            this.picDel = new System.Windows.Forms.PictureBox();
            this.paLine = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picDel)).BeginInit();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(-4, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(108, 20);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Product name";
            // 
            // lbFile
            // 
            this.lbFile.AutoSize = true;
            this.lbFile.Location = new System.Drawing.Point(146, 0);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new System.Drawing.Size(76, 20);
            this.lbFile.TabIndex = 1;
            this.lbFile.Text = "FileName";
            // 
            // lbSize
            // 
            this.lbSize.AutoSize = true;
            this.lbSize.Location = new System.Drawing.Point(291, 0);
            this.lbSize.Name = "lbSize";
            this.lbSize.Size = new System.Drawing.Size(65, 20);
            this.lbSize.TabIndex = 2;
            this.lbSize.Text = "FileSize";
            // 
            // picDel
            // 
            this.picDel.Image = global::Calnelor.Properties.Resources.alert_04;
            this.picDel.Location = new System.Drawing.Point(466, 2);
            this.picDel.Name = "picDel";
            this.picDel.Size = new System.Drawing.Size(48, 35);
            this.picDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDel.TabIndex = 3;
            this.picDel.TabStop = false;
            this.picDel.Click += new System.EventHandler(this.picDel_Click);
            // 
            // paLine
            // 
            this.paLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(165)))), ((int)(((byte)(165)))));
            this.paLine.Location = new System.Drawing.Point(10, 40);
            this.paLine.Name = "paLine";
            this.paLine.Size = new System.Drawing.Size(516, 1);
            this.paLine.TabIndex = 4;
            // 
            // ListItemSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paLine);
            this.Controls.Add(this.picDel);
            this.Controls.Add(this.lbSize);
            this.Controls.Add(this.lbFile);
            this.Controls.Add(this.lbName);
            this.Name = "ListItemSetting";
            this.Size = new System.Drawing.Size(532, 45);
            this.Load += new System.EventHandler(this.ListItemSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picDel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbFile;
        private System.Windows.Forms.Label lbSize;
        private System.Windows.Forms.PictureBox picDel;
        private System.Windows.Forms.Panel paLine;
    }
}
