/*
 * Starts the program by running the main form's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Hough
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
