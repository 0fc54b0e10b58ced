/*
 * Checks start-up and shutdown of frmMain with and without the camera. FormDriver.Start accepts
 * the licence and answers the configuration dialog. Without a camera the image is a blank 512 by
 * 480, 8-bit gray one and grab stays disabled. A configuration file naming a scene BMP shows that
 * frame and enables grab, and closing the form must close the device. A camera that cannot open
 * gives one message and leaves grab disabled.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Hough.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithoutCameraGivesBlankGrayImageAndLeavesGrabDisabled()
        {
            using (FormDriver driver = new FormDriver())
            {
                Assert.Equal(new[] { typeof(frmLicense), typeof(frmSelectvideoConfFile) }, driver.Start(null));
                Assert.Equal(new[] { 512, 480, 8, 0 }, driver.ImageFormat);
                Assert.False(driver.Get<Button>("btnGrab").Enabled);
                Assert.Empty(driver.Messages);
            }
        }

        [Fact]
        public void ClearEmptiesResult()
        {
            using (FormDriver driver = new FormDriver())
            {
                // The text is set directly, without Start, so the clear handler alone must empty
                // it.
                driver.Get<TextBox>("txtResult").Text = "処理時間：05ms";
                driver.Click("btnClear_Click");
                Assert.Equal("", driver.Get<TextBox>("txtResult").Text);
            }
        }

        [Fact]
        public void CameraStartShowsFirstFrameGrabTakesItAgainAndClosingClosesCamera()
        {
            // The largest value is 63·3 + 47 = 236, so the scene fits in a byte without wrapping.
            Func<int, int, byte> scene = (x, y) => (byte)(x * 3 + y);
            FormDriver.WriteBmp(FormDriver.TempPath("scene.bmp"), 64, 48, 8, scene);
            // The relative name is resolved from camera.txt's folder, where scene.bmp was written.
            File.WriteAllText(FormDriver.TempPath("camera.txt"), "scene.bmp\n");
            using (FormDriver driver = new FormDriver())
            {
                driver.Start(FormDriver.TempPath("camera.txt"));
                Assert.Equal(new[] { 64, 48, 8, 0 }, driver.ImageFormat);
                Assert.True(driver.Get<Button>("btnGrab").Enabled);

                // The grab must replace this wrong width by setting the frame's 64 by 48 format
                // again.
                driver.Image.ImageWidth = 512;
                driver.Click("btnGrab_Click");
                driver.ClickWithFile("btnSaveImage_Click", "saveFileDialog1", FormDriver.TempPath("grabbed.bmp"));
                ImageFileTests.AssertPixels(FormDriver.TempPath("grabbed.bmp"), 64, 48, scene);
                Assert.Empty(driver.Messages);

                driver.Click("frmMain_FormClosed", new FormClosedEventArgs(CloseReason.UserClosing));
                // The test expects closing to have closed the device, so the grab fails its
                // not-open check.
                Assert.Throws<COMException>(() => driver.Get<AxFVXCOMVIDEOLib.AxFvxVideo>("axFvxVideo1").GrabSync(driver.Image.GetOcx()));
            }
        }

        [Fact]
        public void CameraThatCannotOpenLeavesImageFilesOnly()
        {
            using (FormDriver driver = new FormDriver())
            {
                // No such file exists, so reading the configuration fails and the open reports
                // code 1.
                driver.Start(FormDriver.TempPath("missing.txt"));
                Assert.Equal(new[] { "ビデオデバイスのオープンに失敗しました｡ ErrCode= 1\r\n画像ファイルのみの利用になります。" }, driver.Messages);
                Assert.False(driver.Get<Button>("btnGrab").Enabled);
            }
        }
    }
}
