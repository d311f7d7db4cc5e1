/*
 * Starts the Windows Forms application: turns on visual styles, selects GDI text rendering, then
 * runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace AllaRen
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
