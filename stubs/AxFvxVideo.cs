// Stand-in for the outside camera control AxFVXCOMVIDEOLib.AxFvxVideo: the camera sees a fixed
// scene, the 8-bit gray BMP named on the first line of the text file VideoConfFile (a relative
// path is taken from the file's folder). Error codes: 1 the device can't be opened, 2 it is not open.
using System;
using System.IO;
using AxFVXCOMIMAGELib;

namespace AxFVXCOMVIDEOLib
{
    public class AxFvxVideo : Stubs.AxControl
    {
        private AxFvxImage m_frame;

        public string VideoConfFile { get; set; }

        public void OpenDevice()
        {
            try
            {
                string scene = File.ReadAllLines(VideoConfFile)[0].Trim();
                AxFvxImage frame = new AxFvxImage();
                AxFVXCOMFILEACCESSLib.AxFvxFileAccess.Read(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(VideoConfFile)), scene), frame);
                if (frame.BitPerPixel != 8 || frame.ImageType != 0)
                    throw new FormatException(scene + " is not an 8-bit gray BMP file.");
                m_frame = frame;
            }
            catch (Exception ex)
            {
                throw Error(1, ex.Message);
            }
        }

        /// <summary>Gives the image the frame's format: its size, 8 bits, gray.</summary>
        public void ChangeImageSize(object image)
        {
            CheckOpen();
            ((AxFvxImage)image).SetImage(8, 0, m_frame.ImageWidth, m_frame.ImageHeight, new byte[m_frame.Data.Length]);
        }

        public void GrabSync(object image)
        {
            CheckOpen();
            ((AxFvxImage)image).SetImage(8, 0, m_frame.ImageWidth, m_frame.ImageHeight, (byte[])m_frame.Data.Clone());
        }

        public void CloseDevice()
        {
            m_frame = null;
        }

        private void CheckOpen()
        {
            if (m_frame == null)
                throw Error(2, "The video device is not open.");
        }
    }
}
