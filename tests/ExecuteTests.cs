/*
 * Drives the 実行 handler of frmMain on a synthetic two-edge image and checks the text it writes.
 * StartWithEdges starts the program without a camera and loads the image through the open-file
 * dialog. AssertLines takes the rows of txtResult that hold a line and compares them, in order,
 * with expected a, b, c values. The tests cover the lines found with and without refinement, the
 * single message each refused field gives, and the message for an image with no line.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Hough.Tests
{
    public class ExecuteTests
    {
        /// <summary>
        /// Starts without the camera and loads 200x160 pixels with two straight edges: y = 99.5
        /// for x from 50 on, and x = 49.5 for y from 100 on, the first the longer.
        /// </summary>
        internal static FormDriver StartWithEdges()
        {
            FormDriver driver = new FormDriver();
            driver.Start(null);
            // Pixels with x ≥ 50 and y ≥ 100 are 200 and the rest are 30. The bright block's top
            // edge therefore lies between rows 99 and 100 (y = 99.5, 150 pixels long), and its
            // left edge between columns 49 and 50 (x = 49.5, 60 pixels long).
            FormDriver.WriteBmp(FormDriver.TempPath("edges.bmp"), 200, 160, 8, (x, y) => (byte)(x >= 50 && y >= 100 ? 200 : 30));
            driver.ClickWithFile("btnLoadImage_Click", "openFileDialog1", FormDriver.TempPath("edges.bmp"));
            return driver;
        }

        /// <summary>The a, b, c rows listed after 実行, each checked against the expected line.</summary>
        internal static void AssertLines(FormDriver driver, double tolerance, params double[][] expected)
        {
            // Only rows containing " , " count as lines, so the 処理時間 row and any other text are
            // skipped.
            string[] rows = driver.Get<TextBox>("txtResult").Text.Split(new[] { "\r\n" }, StringSplitOptions.None)
                                  .Where(row => row.Contains(" , ")).ToArray();
            Assert.Equal(expected.Length, rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                double[] line = rows[i].Split(',').Select(v => double.Parse(v, CultureInfo.CurrentCulture)).ToArray();
                // a and b must match within 0.02 and c within the given tolerance. The line y =
                // 99.5 is 0·x + 1·y − 99.5 = 0, hence the expected row 0, 1, −99.5.
                Assert.True(Math.Abs(line[0] - expected[i][0]) <= 0.02 && Math.Abs(line[1] - expected[i][1]) <= 0.02
                            && Math.Abs(line[2] - expected[i][2]) <= tolerance, rows[i]);
            }
        }

        [Fact]
        public void ExecuteListsTheTwoEdgesPlainAndRefined()
        {
            using (FormDriver driver = StartWithEdges())
            {
                driver.Get<TextBox>("txtInpNum").Text = "2";
                driver.Click("btnExecute_Click");
                Assert.StartsWith("処理時間：", driver.Get<TextBox>("txtResult").Text);
                // The longer edge is expected first. The plain c may be off by up to one pixel;
                // the refined c below must be within 0.01.
                AssertLines(driver, 1, new[] { 0, 1, -99.5 }, new[] { 1, 0, -49.5 });

                driver.Get<CheckBox>("chkRefineLine").Checked = true;
                driver.Click("btnExecute_Click");
                AssertLines(driver, 0.01, new[] { 0, 1, -99.5 }, new[] { 1, 0, -49.5 });
                Assert.Empty(driver.Messages);
            }
        }

        [Theory]
        [InlineData("txtInpNum", "0", "180", "直線の本数は１以上の数を入力して下さい")]
        [InlineData("txtEdgeThreshold", "0", "180", "エッジ閾値は -1 or 1～255 の範囲で入力して下さい")]
        [InlineData("txtStQ", "10", "5", "(開始角度)≦(終了角度)となるように入力して下さい")]
        [InlineData("txtStQ", "-200", "200", "(終了角度)≦(開始角度) ≦ 360 となるように入力して下さい")]
        public void RefusedFieldStopsExecute(string field, string text, string edQ, string message)
        {
            using (FormDriver driver = StartWithEdges())
            {
                driver.Get<TextBox>("txtInpNum").Text = "2";
                // A successful run and a clear come first, so the empty result asserted at the end
                // shows that the refused run wrote nothing.
                driver.Click("btnExecute_Click");
                driver.Click("btnClear_Click");
                driver.Get<TextBox>(field).Text = text;
                driver.Get<TextBox>("txtEdQ").Text = edQ;
                driver.Click("btnExecute_Click");
                Assert.Equal(new[] { message }, driver.Messages);
                Assert.Equal("", driver.Get<TextBox>("txtResult").Text);
            }
        }

        [Fact]
        public void NoLineOnBlankImageReachesItsMessage()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start(null);
                // Nothing is loaded, so the image is the blank one left by start-up.
                driver.Click("btnExecute_Click");
                Assert.Equal(new[] { "直線検出不可" }, driver.Messages);
                Assert.Equal("", driver.Get<TextBox>("txtResult").Text);
            }
        }
    }
}
