using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hough
{
	partial class frmSelectvideoConfFile
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private IContainer components = null;
		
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
		
		#region Windows フォーム デザイナで生成されたコード
		
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.txtVideoConfFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.chkNotUseCamera = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ビデオ設定ファイル";
            // 
            // txtVideoConfFile
            // 
            this.txtVideoConfFile.Location = new System.Drawing.Point(12, 33);
            this.txtVideoConfFile.Name = "txtVideoConfFile";
            this.txtVideoConfFile.Size = new System.Drawing.Size(300, 19);
            this.txtVideoConfFile.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(318, 31);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(54, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "参照...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // chkNotUseCamera
            // 
            this.chkNotUseCamera.AutoSize = true;
            this.chkNotUseCamera.Location = new System.Drawing.Point(12, 62);
            this.chkNotUseCamera.Name = "chkNotUseCamera";
            this.chkNotUseCamera.Size = new System.Drawing.Size(120, 16);
            this.chkNotUseCamera.TabIndex = 3;
            this.chkNotUseCamera.Text = "カメラを使用しない";
            this.chkNotUseCamera.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(212, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 27);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(295, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "ビデオ設定ファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
            // 
            // frmSelectvideoConfFile
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 129);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkNotUseCamera);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtVideoConfFile);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectvideoConfFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ビデオ設定ファイルの選択";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        private Label label1;
        private TextBox txtVideoConfFile;
        private Button btnBrowse;
        public CheckBox chkNotUseCamera;
        private Button btnOK;
        private Button btnCancel;
        private OpenFileDialog openFileDialog1;
    }
}
