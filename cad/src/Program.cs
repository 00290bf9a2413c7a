/*
 * Starts the application: enables visual styles, then runs Form_3d as the main window on an STA
 * thread.
 */
using System;
using System.Windows.Forms;
using AnyCAD.Presentation;

namespace cad
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_3d());
        }
    }
}
