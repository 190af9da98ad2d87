namespace P2Editor
{
    partial class Dialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false です。</param>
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
            this.Dialog_button1 = new System.Windows.Forms.Button();
            this.Dialog_button2 = new System.Windows.Forms.Button();
            this.Dialog_TitleLabel = new System.Windows.Forms.Label();
            this.DialogMessage1 = new System.Windows.Forms.Label();
            this.DialogMessage2 = new System.Windows.Forms.Label();
            this.DialogMessage3 = new System.Windows.Forms.Label();
            this.FileTransferIcon = new System.Windows.Forms.PictureBox();
            this.ErrorIcon = new System.Windows.Forms.PictureBox();
            this.Dialog_DoneLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.FileTransferIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // Dialog_button1
            // 
            this.Dialog_button1.Location = new System.Drawing.Point(368, 109);
            this.Dialog_button1.Name = "Dialog_button1";
            this.Dialog_button1.Size = new System.Drawing.Size(55, 22);
            this.Dialog_button1.TabIndex = 0;
            this.Dialog_button1.Text = "button1";
            this.Dialog_button1.UseVisualStyleBackColor = true;
            this.Dialog_button1.Click += new System.EventHandler(this.Dialog_button1_Click);
            // 
            // Dialog_button2
            // 
            this.Dialog_button2.Location = new System.Drawing.Point(458, 109);
            this.Dialog_button2.Name = "Dialog_button2";
            this.Dialog_button2.Size = new System.Drawing.Size(55, 22);
            this.Dialog_button2.TabIndex = 1;
            this.Dialog_button2.Text = "button2";
            this.Dialog_button2.UseVisualStyleBackColor = true;
            this.Dialog_button2.Click += new System.EventHandler(this.Dialog_button2_Click);
            // 
            // Dialog_TitleLabel
            // 
            this.Dialog_TitleLabel.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dialog_TitleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Dialog_TitleLabel.Location = new System.Drawing.Point(114, 21);
            this.Dialog_TitleLabel.Name = "Dialog_TitleLabel";
            this.Dialog_TitleLabel.Size = new System.Drawing.Size(418, 38);
            this.Dialog_TitleLabel.TabIndex = 2;
            this.Dialog_TitleLabel.Text = "label1";
            // 
            // DialogMessage1
            // 
            this.DialogMessage1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DialogMessage1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.DialogMessage1.Location = new System.Drawing.Point(117, 59);
            this.DialogMessage1.Name = "DialogMessage1";
            this.DialogMessage1.Size = new System.Drawing.Size(396, 18);
            this.DialogMessage1.TabIndex = 3;
            this.DialogMessage1.Text = "label1";
            this.DialogMessage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DialogMessage2
            // 
            this.DialogMessage2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DialogMessage2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.DialogMessage2.Location = new System.Drawing.Point(117, 79);
            this.DialogMessage2.Name = "DialogMessage2";
            this.DialogMessage2.Size = new System.Drawing.Size(396, 18);
            this.DialogMessage2.TabIndex = 4;
            this.DialogMessage2.Text = "label1";
            this.DialogMessage2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DialogMessage3
            // 
            this.DialogMessage3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DialogMessage3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.DialogMessage3.Location = new System.Drawing.Point(117, 99);
            this.DialogMessage3.Name = "DialogMessage3";
            this.DialogMessage3.Size = new System.Drawing.Size(396, 18);
            this.DialogMessage3.TabIndex = 6;
            this.DialogMessage3.Text = "label1";
            this.DialogMessage3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FileTransferIcon
            // 
            this.FileTransferIcon.Image = global::P2Editor.Properties.Resources.fileTransferModeIcon;
            this.FileTransferIcon.InitialImage = global::P2Editor.Properties.Resources.fileTransferModeIcon;
            this.FileTransferIcon.Location = new System.Drawing.Point(12, 21);
            this.FileTransferIcon.Name = "FileTransferIcon";
            this.FileTransferIcon.Size = new System.Drawing.Size(89, 89);
            this.FileTransferIcon.TabIndex = 7;
            this.FileTransferIcon.TabStop = false;
            // 
            // ErrorIcon
            // 
            this.ErrorIcon.Image = global::P2Editor.Properties.Resources.illegalDeviceIcon;
            this.ErrorIcon.InitialImage = global::P2Editor.Properties.Resources.illegalDeviceIcon;
            this.ErrorIcon.Location = new System.Drawing.Point(12, 21);
            this.ErrorIcon.Name = "ErrorIcon";
            this.ErrorIcon.Size = new System.Drawing.Size(89, 89);
            this.ErrorIcon.TabIndex = 5;
            this.ErrorIcon.TabStop = false;
            // 
            // Dialog_DoneLabel
            // 
            this.Dialog_DoneLabel.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dialog_DoneLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Dialog_DoneLabel.Location = new System.Drawing.Point(205, 54);
            this.Dialog_DoneLabel.Name = "Dialog_DoneLabel";
            this.Dialog_DoneLabel.Size = new System.Drawing.Size(130, 39);
            this.Dialog_DoneLabel.TabIndex = 8;
            this.Dialog_DoneLabel.Text = "Done";
            this.Dialog_DoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(534, 143);
            this.ControlBox = false;
            this.Controls.Add(this.Dialog_DoneLabel);
            this.Controls.Add(this.FileTransferIcon);
            this.Controls.Add(this.DialogMessage3);
            this.Controls.Add(this.ErrorIcon);
            this.Controls.Add(this.DialogMessage2);
            this.Controls.Add(this.DialogMessage1);
            this.Controls.Add(this.Dialog_TitleLabel);
            this.Controls.Add(this.Dialog_button2);
            this.Controls.Add(this.Dialog_button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Dialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Dialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FileTransferIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Button Dialog_button2;
        public System.Windows.Forms.Button Dialog_button1;
        public System.Windows.Forms.Label Dialog_TitleLabel;
        public System.Windows.Forms.Label DialogMessage1;
        public System.Windows.Forms.Label DialogMessage2;
        public System.Windows.Forms.PictureBox ErrorIcon;
        public System.Windows.Forms.Label DialogMessage3;
        public System.Windows.Forms.PictureBox FileTransferIcon;
        public System.Windows.Forms.Label Dialog_DoneLabel;
    }
}
