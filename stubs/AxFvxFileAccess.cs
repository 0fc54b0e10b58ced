// Replacement for the outside file control AxFVXCOMFILEACCESSLib.AxFvxFileAccess: reads and writes
// BMP files at FilePath through System.Drawing. Error codes: 1 the file can't be read as a BMP,
// 2 the image has no 8-bit gray buffer to save, 3 the file can't be written.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using AxFVXCOMIMAGELib;

namespace AxFVXCOMFILEACCESSLib
{
    public class AxFvxFileAccess : Stubs.AxControl
    {
        public string FilePath { get; set; }

        /// <summary>Fills the image with the file's pixels and format: 8 bits with a gray palette is ImageType 0, anything else ImageType 1.</summary>
        public void LoadBitmap(object image)
        {
            try
            {
                Read(FilePath, (AxFvxImage)image);
            }
            catch (Exception ex)
            {
                throw Error(1, ex.Message);
            }
        }

        public void SaveBitmap(object image)
        {
            Bitmap bmp = ((AxFvxImage)image).ToBitmap();
            if (bmp == null)
                throw Error(2, "The image has no 8-bit gray buffer.");
            try
            {
                using (bmp)
                    bmp.Save(FilePath, ImageFormat.Bmp);
            }
            catch (Exception ex)
            {
                throw Error(3, ex.Message);
            }
        }

        internal static void Read(string path, AxFvxImage image)
        {
            using (Bitmap bmp = new Bitmap(path))
            {
                if (!bmp.RawFormat.Equals(ImageFormat.Bmp))
                    throw new FormatException(path + " is not a BMP file.");
                int bitPerPixel = Image.GetPixelFormatSize(bmp.PixelFormat);
                Color[] palette = bmp.Palette.Entries;
                bool gray = bitPerPixel == 8 && Array.TrueForAll(palette, c => c.R == c.G && c.G == c.B);
                int stride = (bmp.Width * bitPerPixel + 7) / 8;
                byte[] data = new byte[stride * bmp.Height];
                BitmapData bits = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, bmp.PixelFormat);
                for (int y = 0; y < bmp.Height; y++)
                    Marshal.Copy(bits.Scan0 + y * bits.Stride, data, y * stride, stride);
                bmp.UnlockBits(bits);
                if (gray)
                {
                    for (int i = 0; i < data.Length; i++)
                        data[i] = palette[data[i]].R;
                }
                image.SetImage(bitPerPixel, gray ? 0 : 1, bmp.Width, bmp.Height, data);
            }
        }
    }
}
