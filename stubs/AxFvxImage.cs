// Stand-in for the outside image control AxFVXCOMIMAGELib.AxFvxImage: an image in memory whose
// buffer BitPerPixel, ImageType (0 = gray), ImageWidth and ImageHeight define.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AxFVXCOMIMAGELib
{
    public class AxFvxImage : Stubs.AxControl
    {
        private int m_intBitPerPixel;
        private int m_intImageType;
        private int m_intImageWidth;
        private int m_intImageHeight;

        public int BitPerPixel { get { return m_intBitPerPixel; } set { m_intBitPerPixel = value; Allocate(); } }
        public int ImageType { get { return m_intImageType; } set { m_intImageType = value; Allocate(); } }
        public int ImageWidth { get { return m_intImageWidth; } set { m_intImageWidth = value; Allocate(); } }
        public int ImageHeight { get { return m_intImageHeight; } set { m_intImageHeight = value; Allocate(); } }

        /// <summary>The pixels, top row first, each row Stride bytes; null while the format gives no buffer.</summary>
        internal byte[] Data { get; private set; }

        internal int Stride { get { return (m_intImageWidth * m_intBitPerPixel + 7) / 8; } }

        public object GetOcx()
        {
            return this;
        }

        /// <summary>Takes a new format and its pixels at once.</summary>
        internal void SetImage(int bitPerPixel, int imageType, int width, int height, byte[] data)
        {
            m_intBitPerPixel = bitPerPixel;
            m_intImageType = imageType;
            m_intImageWidth = width;
            m_intImageHeight = height;
            Data = data;
        }

        /// <summary>An 8-bit bitmap with a gray palette of an 8-bit gray image; null for any other.</summary>
        internal Bitmap ToBitmap()
        {
            if (Data == null || m_intBitPerPixel != 8 || m_intImageType != 0)
                return null;
            Bitmap bmp = new Bitmap(m_intImageWidth, m_intImageHeight, PixelFormat.Format8bppIndexed);
            ColorPalette palette = bmp.Palette;
            for (int i = 0; i < 256; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);
            bmp.Palette = palette;
            BitmapData bits = bmp.LockBits(new Rectangle(0, 0, m_intImageWidth, m_intImageHeight), ImageLockMode.WriteOnly, bmp.PixelFormat);
            for (int y = 0; y < m_intImageHeight; y++)
                Marshal.Copy(Data, y * Stride, bits.Scan0 + y * bits.Stride, Stride);
            bmp.UnlockBits(bits);
            return bmp;
        }

        private void Allocate()
        {
            long size = (long)Stride * m_intImageHeight;
            Data = size > 0 ? new byte[size] : null;
        }
    }
}
