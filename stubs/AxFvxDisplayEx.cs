// Stand-in for the outside display control AxFVXCOMDISPLAYEXLib.AxFvxDisplayEx: it paints the
// last image drawn and, over it, the overlays drawn since the last ClearOverlay.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FVDATASLib;

namespace AxFVXCOMDISPLAYEXLib
{
    public class AxFvxDisplayEx : Stubs.AxControl
    {
        private readonly List<Action<Graphics>> m_overlays = new List<Action<Graphics>>();
        private Bitmap m_image;

        public Color PenColor { get; set; }

        public void CreateDisplay()
        {
            DoubleBuffered = true;
            BackColor = Color.Black;
        }

        public void DrawImage(object image)
        {
            m_image = ((AxFVXCOMIMAGELib.AxFvxImage)image).ToBitmap();
            Invalidate();
        }

        /// <summary>Adds in PenColor the outline of a rectangle, or each line of a Hough result group drawn across the image.</summary>
        public void DrawData(int layer, object data)
        {
            Color color = PenColor;
            FvRectangleClass rect = data as FvRectangleClass;
            if (rect != null)
            {
                RectangleF outline = RectangleF.FromLTRB((float)rect.xs, (float)rect.ys, (float)rect.xe, (float)rect.ye);
                m_overlays.Add(g => { using (Pen pen = new Pen(color)) g.DrawRectangle(pen, outline.X, outline.Y, outline.Width, outline.Height); });
            }
            else
            {
                foreach (IFvHoughResult line in ((FvHoughResultGroupClass)data).Items)
                {
                    double a = line.a, b = line.b, c = line.c;
                    m_overlays.Add(g =>
                    {
                        Size size = m_image != null ? m_image.Size : ClientSize;
                        using (Pen pen = new Pen(color))
                        {
                            if (Math.Abs(b) > Math.Abs(a))
                                g.DrawLine(pen, 0f, (float)(-c / b), size.Width, (float)(-(a * size.Width + c) / b));
                            else
                                g.DrawLine(pen, (float)(-c / a), 0f, (float)(-(b * size.Height + c) / a), size.Height);
                        }
                    });
                }
            }
            Invalidate();
        }

        public void ClearOverlay(int layer)
        {
            m_overlays.Clear();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_image != null)
                e.Graphics.DrawImage(m_image, 0, 0, m_image.Width, m_image.Height);
            foreach (Action<Graphics> overlay in m_overlays)
                overlay(e.Graphics);
        }
    }
}
