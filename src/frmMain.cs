/*
 * Runs a Windows Forms window that finds straight lines in an 8-bit image with a Hough line
 * control and lists the a, b, c coefficients of each line found. On load it shows a license dialog
 * and then a capture-setup dialog, and either opens a video device and grabs a first frame or
 * gives the image fixed 512 by 480 properties; after that, images come from Grab or from a bitmap
 * file. Execute clears the overlay and has ApplyChanges check the text boxes and push them, with
 * the rectangle chosen in the ROI dialog, into the Hough control. It then times the detection and,
 * when the refine box is checked, refits the lines with RefineLine before drawing them in red.
 */
using System;
using System.Windows.Forms;

namespace Hough
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Processing rectangle shared by btnExeRegion_Click, which edits it through the ROI
        /// dialog, and ApplyChanges, which passes it to SetInspectArea and draws it. frmMain_Load
        /// sets all four coordinates to -1, and they keep that value until a rectangle is confirmed
        /// in the dialog.
        /// </summary>
        private FVDATASLib.FvRectangleClass m_ExeRegion = new FVDATASLib.FvRectangleClass();
        /// <summary>
        /// Set to true only after OpenDevice succeeds in frmMain_Load; frmMain_FormClosed reads it
        /// to decide whether to call CloseDevice.
        /// </summary>
        private Boolean m_blnVideoOpened;
        /// <summary>
        /// Working directory captured once at load and used as the starting folder of both the open
        /// and the save dialog.
        /// </summary>
        private string m_strDirectory;
        private string m_strVideoConfFilePath = "";
        /// <summary>
        /// Distance and angle tolerances passed to RefineLine. Only ApplyChanges writes them, and
        /// only while the refine box is checked, so until the first refined run they hold the int
        /// default 0.
        /// </summary>
        private int m_intErrR;
        private int m_intErrQ;
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            int ret = 0;
            frmSelectvideoConfFile frmSel = new frmSelectvideoConfFile();
            frmLicense frm = new frmLicense();

            // Grab starts disabled and is enabled later only if the camera path completes both the
            // open and the first grab.
            m_blnVideoOpened = false;
            btnGrab.Enabled = false;
            axFvxDisplayEx1.CreateDisplay();

            m_ExeRegion.xs = -1;
            m_ExeRegion.xe = -1;
            m_ExeRegion.ys = -1;
            m_ExeRegion.ye = -1;

            m_strDirectory = System.IO.Directory.GetCurrentDirectory();
            // Start-up runs in a fixed order: the license dialog comes first, and if it is not
            // accepted the application exits without showing the capture-setup dialog.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frmSel.ShowDialog() == DialogResult.OK)
                {
                    // A cancelled selection dialog leaves the stored path unchanged; the branch
                    // below depends only on the dialog's checkbox, not on its result.
                    m_strVideoConfFilePath = frmSel.strVideoConfFilePath;
                }
                
                
                if (frmSel.chkNotUseCamera.Checked == false)
                {
                    axFvxVideo1.VideoConfFile = m_strVideoConfFilePath;
                    try
                    {
                        // If the open fails, the code from GetErrReport is shown and the load
                        // returns early. m_blnVideoOpened then stays false, and the image
                        // properties set in the else branch are not applied.
                        axFvxVideo1.OpenDevice();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("エラー：{0}", ex.Message);
                        axFvxVideo1.GetErrReport(ref ret);
                        MessageBox.Show("ビデオデバイスのオープンに失敗しました｡ ErrCode= " + ret.ToString() + "\r\n画像ファイルのみの利用になります。");
                        return;
                    }
                    m_blnVideoOpened = true;

                    // The code waits 350 ms between opening the device and the first resize and
                    // grab.
                    System.Threading.Thread.Sleep(350);

                    // The video control resizes the image object before every grab, both here and
                    // in btnGrab_Click.
                    axFvxVideo1.ChangeImageSize(axFvxImage1.GetOcx());
                    try
                    {
                        axFvxVideo1.GrabSync(axFvxImage1.GetOcx());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("エラー：{0}", ex.Message);
                        axFvxVideo1.GetErrReport(ref ret);
                        MessageBox.Show("ビデオの取込に失敗しました｡ ErrCode= " + ret.ToString() + "\r\n画像ファイルのみの利用になります。");
                        return;
                    }

                    // This is reached only when both the open and the first grab succeeded. It is
                    // the only place that enables Grab.
                    btnGrab.Enabled = true;

                    axFvxDisplayEx1.DrawImage(axFvxImage1.GetOcx());
                }
                else
                {
                    // Without a camera the image is given the same fixed properties that
                    // btnLoadImage_Click falls back to: 8 bits per pixel, type 0, 512 by 480.
                    axFvxImage1.BitPerPixel = 8;                //乗算によるBPP計算で誤差が入らないように直接8bitを指定
                    axFvxImage1.ImageType = 0;
                    axFvxImage1.ImageWidth = 512;
                    axFvxImage1.ImageHeight = 480;
                }
            }
            else
            {
                // When the license dialog is refused, Application.Exit is called from inside the
                // Load handler.
                Application.Exit();
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The device is closed only when m_blnVideoOpened was set, which happens on the
            // camera path once the device has opened.
            if(m_blnVideoOpened)
                axFvxVideo1.CloseDevice();
        }

        /// <summary>
        /// Resizes the image and grabs one frame synchronously. On failure the error code is shown,
        /// and the display is still redrawn from whatever the image holds.
        /// </summary>
        private void btnGrab_Click(object sender, EventArgs e)
        {
            int ret = 0;
            axFvxVideo1.ChangeImageSize(axFvxImage1.GetOcx());
            try
            {
                axFvxVideo1.GrabSync(axFvxImage1.GetOcx());
            }
            catch (Exception ex)
            {
                Console.WriteLine("エラー：{0}", ex.Message);
                axFvxVideo1.GetErrReport(ref ret);
                MessageBox.Show("ビデオの取込に失敗しました｡ ErrCode= " + ret.ToString());
            }

            axFvxDisplayEx1.DrawImage(axFvxImage1.GetOcx());
        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = m_strDirectory;
            openFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            openFileDialog1.DefaultExt = "*.bmp";
            // The file name is checked for being non-empty as well as for an OK result before it
            // is handed to the file-access control.
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName.Length > 0)
            {
                axFvxFileAccess1.FilePath = openFileDialog1.FileName;
                try
                {
                    // LoadBitmap writes into the shared image object. On failure the handler
                    // returns before the format check and the redraw, so the display is left as it
                    // was.
                    axFvxFileAccess1.LoadBitmap(axFvxImage1.GetOcx());
                }
                catch (Exception ex)
                {
                    Console.WriteLine("エラー：{0}", ex.Message);
                    int ret = 0;
                    axFvxFileAccess1.GetErrReport(ref ret);
                    MessageBox.Show("読込みに失敗しました｡ ErrCode= " + ret.ToString());
                    return;
                }

                // Only an image with BitPerPixel 8 and ImageType 0 is kept. Any other loaded file
                // is replaced by the fixed 512 by 480 properties, and a message is shown first.
                if (axFvxImage1.BitPerPixel != 8 || axFvxImage1.ImageType != 0)
                {
                    MessageBox.Show("8bitグレイの画像ではありません｡");
                    axFvxImage1.BitPerPixel = 8;
                    axFvxImage1.ImageType = 0;
                    axFvxImage1.ImageWidth = 512;
                    axFvxImage1.ImageHeight = 480;
                }

                axFvxDisplayEx1.DrawImage(axFvxImage1.GetOcx());
            }
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = m_strDirectory;
            saveFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            saveFileDialog1.DefaultExt = "*.bmp";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName.Length > 0)
            {
                axFvxFileAccess1.FilePath = saveFileDialog1.FileName;
                try
                {
                    // Saves the shared image object, whether it came from the camera, from a file
                    // or from the fixed defaults. A failure only shows the error code.
                    axFvxFileAccess1.SaveBitmap(axFvxImage1.GetOcx());
                }
                catch (Exception ex)
                {
                    Console.WriteLine("エラー：{0}", ex.Message);
                    int ret = 0;
                    axFvxFileAccess1.GetErrReport(ref ret);
                    MessageBox.Show("保存に失敗しました。　ErrCode= " + ret.ToString());
                }
            }
        }

        /// <summary>
        /// Lets the user draw the processing rectangle on the current image and stores it in
        /// m_ExeRegion.
        /// </summary>
        private void btnExeRegion_Click(object sender, EventArgs e)
        {
            Int32 blnIsDecide = 0;
            Double dblTemp = 0;
            // The dialog is seeded with the current rectangle, and UsePoint is switched off before
            // the dialog opens.
            axFvxROI1.SetRectangle(m_ExeRegion);
            axFvxROI1.UsePoint = false;
            axFvxROI1.MakeROIDialog(axFvxImage1.GetOcx(), ref blnIsDecide);
            // The rectangle is copied back only when the dialog reports a decision and
            // CheckRectangle returns 1; otherwise m_ExeRegion keeps its earlier value.
            if((blnIsDecide == 1) && (axFvxROI1.CheckRectangle == 1))
            {
                axFvxROI1.GetRectangle(m_ExeRegion);
                // Coordinates are put in ascending order, so a rectangle dragged right to left
                // with xs=300 and xe=100 is stored as xs=100 and xe=300; y is handled the same
                // way.
                if (m_ExeRegion.xe < m_ExeRegion.xs)
                {
                    dblTemp = m_ExeRegion.xs;
                    m_ExeRegion.xs = m_ExeRegion.xe;
                    m_ExeRegion.xe = dblTemp;
                }

                if (m_ExeRegion.ye < m_ExeRegion.ys)
                {
                    dblTemp = m_ExeRegion.ys;
                    m_ExeRegion.ys = m_ExeRegion.ye;
                    m_ExeRegion.ye = dblTemp;
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Uses the same overlay clearing as btnExecute_Click and also empties the result text.
            axFvxDisplayEx1.ClearOverlay(-1);
            txtResult.Text = "";
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            // One group holds the raw Hough results; the other is filled by RefineLine only when
            // the refine box is checked.
            FVDATASLib.FvHoughResultGroup ResultGroup_Hough = new FVDATASLib.FvHoughResultGroupClass();  //ハフ変換結果
            FVDATASLib.FvHoughResultGroup ResultGroup_RefLine = new FVDATASLib.FvHoughResultGroupClass();//最小二乗法で再計算する結果

            axFvxDisplayEx1.ClearOverlay(-1);
            // The overlay is cleared first so the blue region drawn by ApplyChanges and the red
            // lines drawn later are the only marks shown. A refused parameter stops the run.
            if (ApplyChanges() == false)
                return;

            // The timer starts before Init, so the reported time includes Init, Execute and, in
            // refine mode, GetResult and RefineLine. Parameter checking and the blue region
            // drawing happen before the timer starts.
            axFvxPerformanceCounter1.StartCount();
            Double dTime = 0;
            int ret = 0;
            int errstatus = 0;

            try
            {
                // Init is given the current image on every run, before Execute uses it.
                axFvxHoughLine1.Init(axFvxImage1.GetOcx());
                axFvxHoughLine1.Execute(axFvxImage1.GetOcx(), ref ret);

                if (chkRefineLine.Checked == true)
                {
                    // In refine mode the raw results are fetched inside the timed block and fed to
                    // RefineLine with the tolerances that ApplyChanges has just stored.
                    axFvxHoughLine1.GetResult(-1, ResultGroup_Hough);
                    axFvxHoughLine1.RefineLine(ResultGroup_Hough, m_intErrR, m_intErrQ, 0, ResultGroup_RefLine);
                }
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // Only COMException is caught here. The code from GetErrReport is turned into text
                // by GetHoughLineErrMesg, and the run ends before anything is drawn.
                Console.WriteLine("エラー：{0}", ex.Message);
                axFvxHoughLine1.GetErrReport(ref errstatus);
                MessageBox.Show(GetHoughLineErrMesg(errstatus), "ハフ変換エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            axFvxPerformanceCounter1.StopCount(ref dTime);

            // The format "00" rounds the time to a whole number with at least two digits, so 7.3
            // is shown as 07 and 123.6 as 124.
            txtResult.Text = string.Format("処理時間：{0:00}ms\r\n\r\n --直線係数-- \r\n   a,    b,    c\r\n", dTime);

            axFvxDisplayEx1.PenColor = System.Drawing.Color.Red;

            // Without refinement the results are fetched after the timer has stopped, so this
            // fetch is not counted in the time shown.
            if (chkRefineLine.Checked == false)
            {
                axFvxHoughLine1.GetResult(-1, ResultGroup_Hough);
                axFvxDisplayEx1.DrawData(0, ResultGroup_Hough);
                // Each result is cast to IFvHoughResult to read a, b and c, one row per line; an
                // empty group adds no rows under the header.
                for (int i = 0; i <= ResultGroup_Hough.Count - 1; i++)
                {
                    txtResult.Text += string.Format("{0:0.00} , {1:0.00} , {2:0.00}\r\n",
                        ((FVDATASLib.IFvHoughResult)ResultGroup_Hough.Item2(i)).a,
                        ((FVDATASLib.IFvHoughResult)ResultGroup_Hough.Item2(i)).b,
                        ((FVDATASLib.IFvHoughResult)ResultGroup_Hough.Item2(i)).c);
                }
            }
            else
            {
                // In refine mode only the refined group is drawn and listed; the raw Hough lines
                // are not shown.
                axFvxDisplayEx1.DrawData(0, ResultGroup_RefLine);
                for (int i = 0; i <= ResultGroup_RefLine.Count - 1; i++)
                {
                    txtResult.Text += string.Format("{0:0.00} , {1:0.00} , {2:0.00}\r\n",
                        ((FVDATASLib.IFvHoughResult)ResultGroup_RefLine.Item2(i)).a,
                        ((FVDATASLib.IFvHoughResult)ResultGroup_RefLine.Item2(i)).b,
                        ((FVDATASLib.IFvHoughResult)ResultGroup_RefLine.Item2(i)).c);
                }
            }
        }
        /// <summary>
        /// Turns an error status from the Hough control's GetErrReport into a Japanese message; any
        /// code not listed gets the default text.
        /// </summary>
        private string GetHoughLineErrMesg(int intErr)
        {
            string Mesg;
            switch (intErr)
            {
                case 0:
                    Mesg = "エラー無し";
                    break;
                case 9605:
                    Mesg = "パラメータが違います";
                    break;
                case 9606:
                    Mesg = "引数の方が違います";
                    break;
                case 9609:
                    Mesg = "パラメータにNULL値が指定されていました";
                    break;
                case 9610:
                    Mesg = "メモリの確保に失敗しました";
                    break;
                case 9611:
                    Mesg = "ハフ平面が生成できません";
                    break;
                case 9620:
                    Mesg = "ハフ平面が初期化できません";
                    break;
                case 9621:
                    Mesg = "エッジ配列が取得できません";
                    break;
                case 9622:
                    Mesg = "投票できません";
                    break;
                case 9630:
                    Mesg = "直線検出不可";
                    break;
                case 9640:
                    Mesg = "有効な結果がありません";
                    break;
                default:
                    Mesg = "不明なエラー";
                    break;
            }

            return Mesg;
        }

        /// <summary>
        /// Checks the text boxes in a fixed order and writes each accepted value to the Hough
        /// control at once. A value refused later therefore leaves the values already written on
        /// the control, and the method returns false.
        /// </summary>
        private bool ApplyChanges()
        {
	        int intTemp;
	        int intStQ;
	        int intEdQ;

            // Each check shows its message and returns false at the first invalid field, so that
            // Execute does not run.
            if (Int32.TryParse(txtInpNum.Text, out intTemp) == false || intTemp < 1)
            {
                MessageBox.Show("直線の本数は１以上の数を入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            axFvxHoughLine1.InpNum = intTemp;

            // The threshold is either exactly -1 or between 1 and 255, so "0" and "256" are
            // refused while "-1" and "255" are accepted.
            if(Int32.TryParse(txtEdgeThreshold.Text, out intTemp) == false || 
                                                                    (intTemp != -1 && (intTemp < 1 || intTemp > 255)))
            {
                MessageBox.Show("エッジ閾値は -1 or 1～255 の範囲で入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            axFvxHoughLine1.EdgeThres = intTemp;

            if(Int32.TryParse(txtRgnR.Text, out intTemp) == false || intTemp < 0)
            {
                MessageBox.Show("RgnRは 0 以上の数を入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            axFvxHoughLine1.RgnR = intTemp;

            if(Int32.TryParse(txtRgnQ.Text, out intTemp) == false || intTemp < 0 || intTemp > 179)
            {
                MessageBox.Show("RgnQは 0～179 の範囲で入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            axFvxHoughLine1.RgnQ = intTemp;

            if(Int32.TryParse(txtVotWid.Text, out intTemp) == false || intTemp < 0 || intTemp > 179)
            {
                MessageBox.Show("辺幅は 0～179 の範囲で入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            axFvxHoughLine1.VotWid = intTemp;

            // The start angle may be negative while the end angle may not. The defaults -179 and
            // 180 pass every angle check, with a span of 359.
            if(Int32.TryParse(txtStQ.Text, out intStQ) == false || intStQ < -360 || intStQ > 360)
            {
                MessageBox.Show("開始角度は -360°～ 360°の範囲で入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (Int32.TryParse(txtEdQ.Text, out intEdQ) == false || intEdQ < 0 || intEdQ > 360)
            {
                MessageBox.Show("終了角度は 0°～ 360°の範囲で入力して下さい ", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if(intStQ > intEdQ)
            {
                MessageBox.Show("(開始角度)≦(終了角度)となるように入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The span is limited to 360, so a start of -360 with an end of 10 gives 370 and is
            // refused.
            if(intEdQ - intStQ > 360)
            {
                MessageBox.Show("(終了角度)≦(開始角度) ≦ 360 となるように入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Both angles are written only after all four angle checks have passed, so the control
            // never receives a pair that was refused.
            axFvxHoughLine1.EdQ = intEdQ;
            axFvxHoughLine1.StQ = intStQ;

	        // The inspection area is set and drawn in blue before the tolerance checks, so a
	        // refused tolerance still leaves the rectangle drawn.
	        axFvxHoughLine1.SetInspectArea(m_ExeRegion);
            axFvxDisplayEx1.PenColor = System.Drawing.Color.Blue;
            axFvxDisplayEx1.DrawData(0, m_ExeRegion);

	        // The tolerances are parsed only in refine mode, matching
	        // chkRefineLine_CheckedChanged, which enables their boxes only then.
	        if(chkRefineLine.Checked == true)
	        {
                if(Int32.TryParse(txtErrR.Text, out intTemp) == false || intTemp < 1)
                {
                    MessageBox.Show("ErrRは１以上の数を入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                m_intErrR = intTemp;


                if(Int32.TryParse(txtErrQ.Text, out intTemp) == false || intTemp < 1)
                {
                    MessageBox.Show("ErrQは１以上の数を入力して下さい", "パラメータエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                m_intErrQ = intTemp;
	        }
            return true;
        }
        /// <summary>
        /// Blocks every typed character except digits and backspace; the same filter is used for
        /// RgnR, RgnQ, VotWid, EdQ, ErrR and ErrQ.
        /// </summary>
        private void txtInpNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)0x08)                // BackSpaceを許可
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// A hyphen is also allowed, because -1 is a valid threshold. The filter does not limit
        /// where the hyphen goes, so "1-2" can be typed, and TryParse in ApplyChanges then refuses
        /// it.
        /// </summary>
        private void txtEdgeThreshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '-' && e.KeyChar != (char)0x08)    // ハイフンとBackSpaceを許可
                {
                    e.Handled = true;
                }
            }
        }

        private void txtRgnR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)0x08)                // BackSpaceを許可
                {
                    e.Handled = true;
                }
            }
        }

        private void txtRgnQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)0x08)                // BackSpaceを許可
                {
                    e.Handled = true;
                }
            }
        }

        private void txtVotWid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)0x08)                // BackSpaceを許可
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The start angle accepts a hyphen because ApplyChanges allows values down to -360; the
        /// end angle's filter does not, in line with its 0 to 360 range.
        /// </summary>
        private void txtStQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '-' && e.KeyChar != (char)0x08)    // ハイフンとBackSpaceを許可
                {
                    e.Handled = true;
                }
            }
        }

        private void txtEdQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)0x08)                // BackSpaceを許可
                {
                    e.Handled = true;
                }
            }
        }

        private void txtErrR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)0x08)                // BackSpaceを許可
                {
                    e.Handled = true;
                }
            }

        }

        private void txtErrQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)0x08)                // BackSpaceを許可
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enables the two tolerance boxes only while refinement is on; the designer starts them
        /// disabled, which matches the unchecked box.
        /// </summary>
        private void chkRefineLine_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRefineLine.Checked == true)
            {
                txtErrQ.Enabled = true;
                txtErrR.Enabled = true;
            }
            else
            {
                txtErrQ.Enabled = false;
                txtErrR.Enabled = false;
            }
        }

    }
}
