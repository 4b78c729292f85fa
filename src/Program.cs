using System;
using DriverIncentiveProgram_Telnoren.Classes;

namespace DriverIncentiveProgram_Telnoren
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the controller's login window, which
        /// DriverAccountCreation_Delete shows again.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(FormsController.formControl.loginPage);
        }
    }
}
