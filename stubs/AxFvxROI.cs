// Stand-in for the outside region control AxFVXCOMROILib.AxFvxROI: a modal dialog shows the image,
// and a rectangle is dragged over it with the mouse.
using System;
using System.Drawing;
using System.Windows.Forms;
using AxFVXCOMIMAGELib;
using FVDATASLib;

namespace AxFVXCOMROILib
{
    public class AxFvxROI : Stubs.AxControl
    {
        private Point m_start = new Point(-1, -1);
        private Point m_end = new Point(-1, -1);
        private Size m_imageSize;

        /// <summary>False asks for a rectangle; the stand-in has no point mode.</summary>
        public bool UsePoint { get; set; }

        /// <summary>1 when the rectangle has a width and a height and lies inside the image, else 0.</summary>
        public int CheckRectangle
        {
            get
            {
                Rectangle image = new Rectangle(Point.Empty, m_imageSize);
                return m_start.X != m_end.X && m_start.Y != m_end.Y && image.Contains(m_start) && image.Contains(m_end) ? 1 : 0;
            }
        }

        public void SetRectangle(FvRectangleClass rect)
        {
            m_start = new Point((int)rect.xs, (int)rect.ys);
            m_end = new Point((int)rect.xe, (int)rect.ye);
        }

        /// <summary>Gives the rectangle as dragged: xs, ys where the drag began, xe, ye where it ended.</summary>
        public void GetRectangle(FvRectangleClass rect)
        {
            rect.xs = m_start.X;
            rect.ys = m_start.Y;
            rect.xe = m_end.X;
            rect.ye = m_end.Y;
        }

        /// <summary>Sets decided to 1 when the dialog ends with OK, else to 0; only OK keeps the dragged rectangle.</summary>
        public void MakeROIDialog(object image, ref int decided)
        {
            AxFvxImage source = (AxFvxImage)image;
            m_imageSize = new Size(source.ImageWidth, source.ImageHeight);
            Point start = m_start, end = m_end;
            using (Form dialog = new Form())
            using (PictureBox picture = new PictureBox())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                picture.Image = source.ToBitmap();
                picture.Size = m_imageSize;
                picture.MouseDown += (s, e) => { start = end = e.Location; picture.Invalidate(); };
                picture.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) { end = e.Location; picture.Invalidate(); } };
                picture.Paint += (s, e) => e.Graphics.DrawRectangle(Pens.Blue, Rectangle.FromLTRB(
                    Math.Min(start.X, end.X), Math.Min(start.Y, end.Y), Math.Max(start.X, end.X), Math.Max(start.Y, end.Y)));
                int width = Math.Max(m_imageSize.Width, 180);
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.Location = new Point(width - 170, m_imageSize.Height + 8);
                cancel.Text = "キャンセル";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.Location = new Point(width - 85, m_imageSize.Height + 8);
                dialog.Text = "処理範囲設定";
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.MaximizeBox = false;
                dialog.MinimizeBox = false;
                dialog.ShowInTaskbar = false;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ClientSize = new Size(width, m_imageSize.Height + 40);
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                dialog.Controls.AddRange(new Control[] { picture, ok, cancel });
                decided = dialog.ShowDialog() == DialogResult.OK ? 1 : 0;
            }
            if (decided == 1)
            {
                m_start = start;
                m_end = end;
            }
        }
    }
}
