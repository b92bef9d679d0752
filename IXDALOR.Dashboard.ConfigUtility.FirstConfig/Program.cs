using System;
using System.Windows.Forms;
using System.IO;
using IXDALOR.Dashboard.ConfigUtility.BusinessLogic;

namespace IXDALOR.Dashboard.ConfigUtility.FirstConfig
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // A first argument of exactly "/u" uninstalls and then shows the warning; any other
            // argument, or none, configures the application, with no dialog.
            if ((args != null) && (args.Length > 0) &&
                (args[0] == "/u"))
            {
                ConfigureApplication(true);

                // DefaultDesktopOnly puts the dialog on the active desktop, so it can appear while
                // an installer runs the helper without an owner window.
                MessageBox.Show("De haber sido instalados, el acceso directo en la barra de tareas y " +
                    "el certificado raíz podrían tener que ser eliminados manualmente.", "Atención", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly);
            }
            else
            {
                ConfigureApplication(false);
            }
        }

        private static void ConfigureApplication(bool isUninstall)
        {
            // The launcher is expected beside this executable, in the same directory.
            string launcherExecutablePath = Path.Combine(
                Path.GetDirectoryName(Application.ExecutablePath),
                "IXDALOR.Dashboard.ConfigUtility.Launcher.exe");

            if (isUninstall)
            {
                Configurator.Uninstall(launcherExecutablePath);
            }
            else
            {
                // Flags are passed positionally; check the parameter order of
                // Configurator.ConfigureApplication before changing any of them.
                Configurator.ConfigureApplication(true, false, true,
                    launcherExecutablePath);
            }
        }
    }
}
