/*
 * Checks loading and saving images through the program's file dialogs. A gray BMP written by
 * FormDriver.WriteBmp is loaded, saved and read back in AssertPixels by System.Drawing,
 * independently of the program's own reader, and a cancelled save must leave that file as it was.
 * A second test tries a save before any load, a 24-bit BMP, a missing file and a PNG. It expects
 * the image format to stay unchanged and one error message per refusal, in order.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Xunit;

namespace Hough.Tests
{
    public class ImageFileTests
    {
        /// <summary>Reads the file as an ordinary viewer does and compares every pixel.</summary>
        internal static void AssertPixels(string path, int width, int height, Func<int, int, byte> gray)
        {
            using (Bitmap bmp = new Bitmap(path))
            {
                Assert.Equal(new Size(width, height), bmp.Size);
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        Assert.Equal(Color.FromArgb(gray(x, y), gray(x, y), gray(x, y)).ToArgb(), bmp.GetPixel(x, y).ToArgb());
            }
        }

        [Fact]
        public void SavedImageLoadsBackWithSameSizeAndPixels()
        {
            // The byte cast wraps: at (36, 20) the sum 252 + 260 = 512 gives 0. A width of 37 also
            // gives each BMP row three padding bytes (stride 40).
            Func<int, int, byte> pattern = (x, y) => (byte)(x * 7 + y * 13);
            FormDriver.WriteBmp(FormDriver.TempPath("source.bmp"), 37, 21, 8, pattern);
            using (FormDriver driver = new FormDriver())
            {
                driver.ClickWithFile("btnLoadImage_Click", "openFileDialog1", FormDriver.TempPath("source.bmp"));
                driver.ClickWithFile("btnSaveImage_Click", "saveFileDialog1", FormDriver.TempPath("saved.bmp"));
                AssertPixels(FormDriver.TempPath("saved.bmp"), 37, 21, pattern);
                // With the width changed, any file written by the cancelled save would reload with
                // a format other than 37 by 21.
                driver.Image.ImageWidth = 512;
                // A cancelled save dialog writes nothing over the file saved before.
                driver.Answer = dialog => dialog.Close();
                driver.Click("btnSaveImage_Click");
                driver.ClickWithFile("btnLoadImage_Click", "openFileDialog1", FormDriver.TempPath("saved.bmp"));
                Assert.Equal(new[] { 37, 21, 8, 0 }, driver.ImageFormat);
                Assert.Empty(driver.Messages);
            }
        }

        [Fact]
        public void LoadAndSaveRefuseWhatTheyCannotHandle()
        {
            FormDriver.WriteBmp(FormDriver.TempPath("color.bmp"), 16, 8, 24, (x, y) => 100);
            using (Bitmap png = new Bitmap(4, 4))
                png.Save(FormDriver.TempPath("image.png"), ImageFormat.Png);
            using (FormDriver driver = new FormDriver())
            {
                driver.ClickWithFile("btnSaveImage_Click", "saveFileDialog1", FormDriver.TempPath("none.bmp"));
                driver.ClickWithFile("btnLoadImage_Click", "openFileDialog1", FormDriver.TempPath("color.bmp"));
                // The refused 24-bit file leaves the image in its 512 by 480, 8-bit gray format.
                Assert.Equal(new[] { 512, 480, 8, 0 }, driver.ImageFormat);
                driver.ClickWithFile("btnLoadImage_Click", "openFileDialog1", FormDriver.TempPath("missing.bmp"));
                driver.ClickWithFile("btnLoadImage_Click", "openFileDialog1", FormDriver.TempPath("image.png"));
                // The missing file and the PNG give the same load error code, 1. The save before
                // any load gives code 2.
                Assert.Equal(new[] { "保存に失敗しました。　ErrCode= 2", "8bitグレイの画像ではありません｡",
                                     "読込みに失敗しました｡ ErrCode= 1", "読込みに失敗しました｡ ErrCode= 1" }, driver.Messages);
            }
        }
    }
}
