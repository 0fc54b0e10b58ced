using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hough
{
	partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.axFvxDisplayEx1 = new AxFVXCOMDISPLAYEXLib.AxFvxDisplayEx();
            this.btnGrab = new System.Windows.Forms.Button();
            this.btnLoadImage = new System.Windows.Forms.Button();
            this.txtInpNum = new System.Windows.Forms.TextBox();
            this.txtEdgeThreshold = new System.Windows.Forms.TextBox();
            this.txtRgnR = new System.Windows.Forms.TextBox();
            this.txtRgnQ = new System.Windows.Forms.TextBox();
            this.txtVotWid = new System.Windows.Forms.TextBox();
            this.txtEdQ = new System.Windows.Forms.TextBox();
            this.txtStQ = new System.Windows.Forms.TextBox();
            this.txtErrR = new System.Windows.Forms.TextBox();
            this.txtErrQ = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkRefineLine = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExeRegion = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.axFvxVideo1 = new AxFVXCOMVIDEOLib.AxFvxVideo();
            this.axFvxImage1 = new AxFVXCOMIMAGELib.AxFvxImage();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.axFvxFileAccess1 = new AxFVXCOMFILEACCESSLib.AxFvxFileAccess();
            this.axFvxPerformanceCounter1 = new AxFVXCOMPERFORMANCECOUNTERLib.AxFvxPerformanceCounter();
            this.axFvxROI1 = new AxFVXCOMROILib.AxFvxROI();
            this.axFvxHoughLine1 = new AxFVXCOMHOUGHLINELib.AxFvxHoughLine();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxDisplayEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxVideo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxFileAccess1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxPerformanceCounter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxROI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxHoughLine1)).BeginInit();
            this.SuspendLayout();
            // 
            // axFvxDisplayEx1
            // 
            this.axFvxDisplayEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axFvxDisplayEx1.Enabled = true;
            this.axFvxDisplayEx1.Location = new System.Drawing.Point(253, 12);
            this.axFvxDisplayEx1.Name = "axFvxDisplayEx1";
            this.axFvxDisplayEx1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxDisplayEx1.OcxState")));
            this.axFvxDisplayEx1.Size = new System.Drawing.Size(545, 554);
            this.axFvxDisplayEx1.TabIndex = 0;
            // 
            // btnGrab
            // 
            this.btnGrab.Location = new System.Drawing.Point(12, 12);
            this.btnGrab.Name = "btnGrab";
            this.btnGrab.Size = new System.Drawing.Size(109, 36);
            this.btnGrab.TabIndex = 1;
            this.btnGrab.Text = "Grab";
            this.btnGrab.UseVisualStyleBackColor = true;
            this.btnGrab.Click += new System.EventHandler(this.btnGrab_Click);
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(127, 12);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(109, 36);
            this.btnLoadImage.TabIndex = 2;
            this.btnLoadImage.Text = "画像ファイル読込";
            this.btnLoadImage.UseVisualStyleBackColor = true;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // txtInpNum
            // 
            this.txtInpNum.Location = new System.Drawing.Point(167, 21);
            this.txtInpNum.Name = "txtInpNum";
            this.txtInpNum.Size = new System.Drawing.Size(38, 19);
            this.txtInpNum.TabIndex = 3;
            this.txtInpNum.Text = "1";
            this.txtInpNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInpNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInpNum_KeyPress);
            // 
            // txtEdgeThreshold
            // 
            this.txtEdgeThreshold.Location = new System.Drawing.Point(167, 46);
            this.txtEdgeThreshold.Name = "txtEdgeThreshold";
            this.txtEdgeThreshold.Size = new System.Drawing.Size(38, 19);
            this.txtEdgeThreshold.TabIndex = 4;
            this.txtEdgeThreshold.Text = "-1";
            this.txtEdgeThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEdgeThreshold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEdgeThreshold_KeyPress);
            // 
            // txtRgnR
            // 
            this.txtRgnR.Location = new System.Drawing.Point(167, 71);
            this.txtRgnR.Name = "txtRgnR";
            this.txtRgnR.Size = new System.Drawing.Size(38, 19);
            this.txtRgnR.TabIndex = 5;
            this.txtRgnR.Text = "20";
            this.txtRgnR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRgnR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRgnR_KeyPress);
            // 
            // txtRgnQ
            // 
            this.txtRgnQ.Location = new System.Drawing.Point(167, 96);
            this.txtRgnQ.Name = "txtRgnQ";
            this.txtRgnQ.Size = new System.Drawing.Size(38, 19);
            this.txtRgnQ.TabIndex = 6;
            this.txtRgnQ.Text = "10";
            this.txtRgnQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRgnQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRgnQ_KeyPress);
            // 
            // txtVotWid
            // 
            this.txtVotWid.Location = new System.Drawing.Point(167, 121);
            this.txtVotWid.Name = "txtVotWid";
            this.txtVotWid.Size = new System.Drawing.Size(38, 19);
            this.txtVotWid.TabIndex = 7;
            this.txtVotWid.Text = "10";
            this.txtVotWid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVotWid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVotWid_KeyPress);
            // 
            // txtEdQ
            // 
            this.txtEdQ.Location = new System.Drawing.Point(167, 146);
            this.txtEdQ.Name = "txtEdQ";
            this.txtEdQ.Size = new System.Drawing.Size(38, 19);
            this.txtEdQ.TabIndex = 8;
            this.txtEdQ.Text = "180";
            this.txtEdQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEdQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEdQ_KeyPress);
            // 
            // txtStQ
            // 
            this.txtStQ.Location = new System.Drawing.Point(100, 146);
            this.txtStQ.Name = "txtStQ";
            this.txtStQ.Size = new System.Drawing.Size(38, 19);
            this.txtStQ.TabIndex = 9;
            this.txtStQ.Text = "-179";
            this.txtStQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStQ_KeyPress);
            // 
            // txtErrR
            // 
            this.txtErrR.Enabled = false;
            this.txtErrR.Location = new System.Drawing.Point(167, 210);
            this.txtErrR.Name = "txtErrR";
            this.txtErrR.Size = new System.Drawing.Size(38, 19);
            this.txtErrR.TabIndex = 10;
            this.txtErrR.Text = "1";
            this.txtErrR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtErrR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtErrR_KeyPress);
            // 
            // txtErrQ
            // 
            this.txtErrQ.Enabled = false;
            this.txtErrQ.Location = new System.Drawing.Point(167, 235);
            this.txtErrQ.Name = "txtErrQ";
            this.txtErrQ.Size = new System.Drawing.Size(38, 19);
            this.txtErrQ.TabIndex = 11;
            this.txtErrQ.Text = "1";
            this.txtErrQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtErrQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtErrQ_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "直接本数(1～)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "エッジ閾値(-1or1～255)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(87, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "RgnR(0～)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(69, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "RgnQ(0～179)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(73, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "辺幅(0～179)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(144, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "～";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(65, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "角度";
            // 
            // chkRefineLine
            // 
            this.chkRefineLine.AutoSize = true;
            this.chkRefineLine.Location = new System.Drawing.Point(64, 188);
            this.chkRefineLine.Name = "chkRefineLine";
            this.chkRefineLine.Size = new System.Drawing.Size(149, 16);
            this.chkRefineLine.TabIndex = 19;
            this.chkRefineLine.Text = "最小二乗法で再計算する";
            this.chkRefineLine.UseVisualStyleBackColor = true;            
            this.chkRefineLine.CheckedChanged += new System.EventHandler(this.chkRefineLine_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 213);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "エッジ距離の許容範囲(1～)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 238);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(139, 12);
            this.label9.TabIndex = 21;
            this.label9.Text = "エッジ角度の許容範囲(1～)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnExeRegion);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.chkRefineLine);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtErrQ);
            this.groupBox1.Controls.Add(this.txtErrR);
            this.groupBox1.Controls.Add(this.txtStQ);
            this.groupBox1.Controls.Add(this.txtEdQ);
            this.groupBox1.Controls.Add(this.txtVotWid);
            this.groupBox1.Controls.Add(this.txtRgnQ);
            this.groupBox1.Controls.Add(this.txtRgnR);
            this.groupBox1.Controls.Add(this.txtEdgeThreshold);
            this.groupBox1.Controls.Add(this.txtInpNum);
            this.groupBox1.Location = new System.Drawing.Point(12, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 310);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "直線ハフ変換";
            // 
            // btnExeRegion
            // 
            this.btnExeRegion.Location = new System.Drawing.Point(100, 269);
            this.btnExeRegion.Name = "btnExeRegion";
            this.btnExeRegion.Size = new System.Drawing.Size(104, 35);
            this.btnExeRegion.TabIndex = 22;
            this.btnExeRegion.Text = "処理範囲設定";
            this.btnExeRegion.UseVisualStyleBackColor = true;
            this.btnExeRegion.Click += new System.EventHandler(this.btnExeRegion_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(12, 379);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(109, 36);
            this.btnClear.TabIndex = 23;
            this.btnClear.Text = "表示クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(127, 379);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(109, 36);
            this.btnExecute.TabIndex = 24;
            this.btnExecute.Text = "実行";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(127, 421);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(109, 36);
            this.btnSaveImage.TabIndex = 25;
            this.btnSaveImage.Text = "画像ファイル保存";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(15, 469);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(220, 96);
            this.txtResult.TabIndex = 26;
            // 
            // axFvxVideo1
            // 
            this.axFvxVideo1.Enabled = true;
            this.axFvxVideo1.Location = new System.Drawing.Point(766, 567);
            this.axFvxVideo1.Name = "axFvxVideo1";
            this.axFvxVideo1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxVideo1.OcxState")));
            this.axFvxVideo1.Size = new System.Drawing.Size(32, 32);
            this.axFvxVideo1.TabIndex = 27;
            // 
            // axFvxImage1
            // 
            this.axFvxImage1.Enabled = true;
            this.axFvxImage1.Location = new System.Drawing.Point(728, 567);
            this.axFvxImage1.Name = "axFvxImage1";
            this.axFvxImage1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxImage1.OcxState")));
            this.axFvxImage1.Size = new System.Drawing.Size(32, 32);
            this.axFvxImage1.TabIndex = 28;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // axFvxFileAccess1
            // 
            this.axFvxFileAccess1.Enabled = true;
            this.axFvxFileAccess1.Location = new System.Drawing.Point(690, 567);
            this.axFvxFileAccess1.Name = "axFvxFileAccess1";
            this.axFvxFileAccess1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxFileAccess1.OcxState")));
            this.axFvxFileAccess1.Size = new System.Drawing.Size(32, 32);
            this.axFvxFileAccess1.TabIndex = 29;
            // 
            // axFvxPerformanceCounter1
            // 
            this.axFvxPerformanceCounter1.Enabled = true;
            this.axFvxPerformanceCounter1.Location = new System.Drawing.Point(652, 567);
            this.axFvxPerformanceCounter1.Name = "axFvxPerformanceCounter1";
            this.axFvxPerformanceCounter1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxPerformanceCounter1.OcxState")));
            this.axFvxPerformanceCounter1.Size = new System.Drawing.Size(32, 32);
            this.axFvxPerformanceCounter1.TabIndex = 30;
            // 
            // axFvxROI1
            // 
            this.axFvxROI1.Enabled = true;
            this.axFvxROI1.Location = new System.Drawing.Point(614, 567);
            this.axFvxROI1.Name = "axFvxROI1";
            this.axFvxROI1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxROI1.OcxState")));
            this.axFvxROI1.Size = new System.Drawing.Size(32, 32);
            this.axFvxROI1.TabIndex = 31;
            // 
            // axFvxHoughLine1
            // 
            this.axFvxHoughLine1.Enabled = true;
            this.axFvxHoughLine1.Location = new System.Drawing.Point(576, 567);
            this.axFvxHoughLine1.Name = "axFvxHoughLine1";
            this.axFvxHoughLine1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFvxHoughLine1.OcxState")));
            this.axFvxHoughLine1.Size = new System.Drawing.Size(32, 32);
            this.axFvxHoughLine1.TabIndex = 32;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 601);
            this.Controls.Add(this.axFvxHoughLine1);
            this.Controls.Add(this.axFvxROI1);
            this.Controls.Add(this.axFvxPerformanceCounter1);
            this.Controls.Add(this.axFvxFileAccess1);
            this.Controls.Add(this.axFvxImage1);
            this.Controls.Add(this.axFvxVideo1);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnSaveImage);

            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnLoadImage);
            this.Controls.Add(this.btnGrab);
            this.Controls.Add(this.axFvxDisplayEx1);
            this.Name = "frmMain";
            this.Text = "FVXサンプル - 直線検出ハフ変換";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxDisplayEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxVideo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxFileAccess1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxPerformanceCounter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxROI1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axFvxHoughLine1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        private AxFVXCOMVIDEOLib.AxFvxVideo axFvxVideo1;
        private AxFVXCOMIMAGELib.AxFvxImage axFvxImage1;
        private AxFVXCOMFILEACCESSLib.AxFvxFileAccess axFvxFileAccess1;
        private AxFVXCOMPERFORMANCECOUNTERLib.AxFvxPerformanceCounter axFvxPerformanceCounter1;
        private AxFVXCOMROILib.AxFvxROI axFvxROI1;
        private AxFVXCOMHOUGHLINELib.AxFvxHoughLine axFvxHoughLine1;
        private AxFVXCOMDISPLAYEXLib.AxFvxDisplayEx axFvxDisplayEx1;
        private Button btnGrab;
        private Button btnLoadImage;
        private TextBox txtInpNum;
        private TextBox txtEdgeThreshold;
        private TextBox txtRgnR;
        private TextBox txtRgnQ;
        private TextBox txtVotWid;
        private TextBox txtEdQ;
        private TextBox txtStQ;
        private TextBox txtErrR;
        private TextBox txtErrQ;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private CheckBox chkRefineLine;
        private Label label8;
        private Label label9;
        private GroupBox groupBox1;
        private Button btnExeRegion;
        private Button btnClear;
        private Button btnExecute;
        private Button btnSaveImage;
        private TextBox txtResult;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
    }
}
