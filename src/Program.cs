using System;
using DriverIncentiveProgram_Telnoren.Forms;

namespace DriverIncentiveProgram_Telnoren
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the login window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new KryptonLogin());
        }
    }
}
