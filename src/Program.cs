/*
 * Starts the Windows Forms application: it turns on visual styles, sets the default text
 * rendering, then runs Form1 as the main window until that window closes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PersonProject0428
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
