/*
 * Checks that a region confirmed in the region dialog limits 実行 to that region, and that a
 * cancelled dialog keeps the previous region. Drag calls the picture box's protected OnMouseDown
 * and OnMouseMove by reflection. These raise the handlers that set the drag's start and end; Drag
 * then presses OK or Cancel.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Hough.Tests
{
    public class RegionTests
    {
        /// <summary>Works the region dialog: a drag with the left button from one point to another, then OK or Cancel.</summary>
        private static void Drag(Form dialog, Point from, Point to, bool ok)
        {
            PictureBox picture = dialog.Controls.OfType<PictureBox>().Single();
            foreach (var step in new[] { new { Name = "OnMouseDown", At = from }, new { Name = "OnMouseMove", At = to } })
                picture.GetType().GetMethod(step.Name, BindingFlags.NonPublic | BindingFlags.Instance)
                       .Invoke(picture, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step.At.X, step.At.Y, 0) });
            ((Button)(ok ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
        }

        [Fact]
        public void ConfirmedDragLimitsExecuteAndCancelKeepsIt()
        {
            using (FormDriver driver = ExecuteTests.StartWithEdges())
            {
                // From lower right to upper left around the shorter edge, x = 49.5, alone.
                driver.Answer = dialog => Drag(dialog, new Point(80, 150), new Point(20, 110), true);
                // The drag covers x 20 to 80 and y 110 to 150. It crosses x = 49.5, whose edge
                // runs from y 100 down, but every y in it exceeds 99.5, so only one line is
                // expected.
                driver.Click("btnExeRegion_Click");
                driver.Click("btnExecute_Click");
                ExecuteTests.AssertLines(driver, 1, new[] { 1, 0, -49.5 });

                // Cancel sets decided to 0, so the rectangle from the first drag is kept.
                driver.Answer = dialog => Drag(dialog, new Point(10, 10), new Point(190, 150), false);
                driver.Click("btnExeRegion_Click");
                driver.Click("btnExecute_Click");
                ExecuteTests.AssertLines(driver, 1, new[] { 1, 0, -49.5 });
                Assert.Empty(driver.Messages);
            }
        }
    }
}
