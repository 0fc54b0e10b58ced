using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The forms share Mono's one WinForms driver, which takes one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Hough.Tests
{
    /// <summary>Runs frmMain's handlers as a user's clicks do, answering each dialog that they open.</summary>
    internal sealed class FormDriver : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly frmMain Form = new frmMain();
        /// <summary>The texts of the message boxes shown, in order; each is closed.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Answers every other dialog; by default it closes it.</summary>
        public Action<Form> Answer = dialog => dialog.Close();

        public T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, Private).GetValue(Form);
        }

        public void Click(string handler, EventArgs args = null)
        {
            // A dialog is answered once, at the tick after the one that first sees it.
            HashSet<Form> seen = new HashSet<Form>(), answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (dialog == Form || !dialog.Visible || seen.Add(dialog) || !answered.Add(dialog))
                            continue;
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", Private);
                        if (text == null)
                            Answer(dialog);
                        else
                        {
                            Messages.Add((string)text.GetValue(dialog));
                            dialog.Close();
                        }
                    }
                };
                timer.Start();
                typeof(frmMain).GetMethod(handler, Private).Invoke(Form, new object[] { Form, args ?? EventArgs.Empty });
            }
        }

        /// <summary>
        /// Starts the program: the licence accepted, then the configuration dialog answered with
        /// the path of a video configuration file, or with カメラを使用しない for null. Gives the
        /// dialogs in the order they came.
        /// </summary>
        public List<Type> Start(string videoConfFile)
        {
            List<Type> dialogs = new List<Type>();
            Answer = dialog =>
            {
                dialogs.Add(dialog.GetType());
                frmSelectvideoConfFile select = dialog as frmSelectvideoConfFile;
                if (select != null)
                {
                    select.chkNotUseCamera.Checked = videoConfFile == null;
                    select.Controls.OfType<TextBox>().Single().Text = videoConfFile;
                }
                ((Button)dialog.AcceptButton).PerformClick();
            };
            Click("frmMain_Load");
            return dialogs;
        }

        public AxFVXCOMIMAGELib.AxFvxImage Image
        {
            get { return Get<AxFVXCOMIMAGELib.AxFvxImage>("axFvxImage1"); }
        }

        /// <summary>The image's width, height, bits per pixel and type.</summary>
        public int[] ImageFormat
        {
            get { return new[] { Image.ImageWidth, Image.ImageHeight, Image.BitPerPixel, Image.ImageType }; }
        }

        /// <summary>
        /// Loads or saves path through the file dialog of the handler, which the test answers with
        /// OK as Mono's own OK button does: its closing is then not taken for a cancel.
        /// </summary>
        public void ClickWithFile(string handler, string dialog, string path)
        {
            FileDialog fileDialog = Get<FileDialog>(dialog);
            fileDialog.FileName = path;
            Answer = d =>
            {
                typeof(FileDialog).GetField("disable_form_closed_event", Private).SetValue(fileDialog, true);
                d.DialogResult = DialogResult.OK;
            };
            Click(handler);
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        public static string TempPath(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "hough-tests");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        /// <summary>Writes a bottom-up BMP of the gray values: 8 bits with a gray palette, or 24 bits.</summary>
        public static void WriteBmp(string path, int width, int height, int bitCount, Func<int, int, byte> gray)
        {
            int bytes = bitCount / 8, stride = (width * bytes + 3) & ~3, colors = bitCount == 8 ? 256 : 0, offset = 54 + colors * 4;
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(new[] { (byte)'B', (byte)'M' });
                writer.Write(offset + stride * height);
                writer.Write(0);
                writer.Write(offset);
                foreach (int value in new[] { 40, width, height, 1 | bitCount << 16, 0, stride * height, 2835, 2835, colors, 0 })
                    writer.Write(value);
                for (int i = 0; i < colors; i++)
                    writer.Write(new[] { (byte)i, (byte)i, (byte)i, (byte)0 });
                for (int y = height - 1; y >= 0; y--)
                {
                    for (int x = 0; x < width * bytes; x++)
                        writer.Write(gray(x / bytes, y));
                    writer.Write(new byte[stride - width * bytes]);
                }
            }
        }
    }
}
