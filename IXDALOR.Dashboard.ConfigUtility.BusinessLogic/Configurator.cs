using System;
using System.Collections.Generic;
using System.IO;

namespace IXDALOR.Dashboard.ConfigUtility.BusinessLogic
{
    /// <summary>
    /// Prepares the current user's access to the launcher: its root certificate and its shortcuts.
    /// </summary>
    public static class Configurator
    {
        #region Public Methods

        /// <summary>
        /// Does each action whose flag is true, in the order of the parameters, and returns the text to
        /// show the user: what was done, or the error's message when an action fails.
        /// </summary>
        public static string ConfigureApplication( bool installRootCertificate, bool createDesktopShortcut,
                                                   bool createTaskbarShortcut, string launcherPath )
        {
            var myResult = new List<string>();

            try
            {
                if ( installRootCertificate )
                {
                    // The root certificate ships in the install folder, beside the launcher.
                    new CertificateInstaller().InstallRootCertificate( Path.GetDirectoryName( launcherPath ) );
                    myResult.Add( "Se ha instalado el certificado raíz." );
                }

                if ( createDesktopShortcut )
                {
                    CreateShortcut( GetDesktopFolder(), launcherPath );
                    myResult.Add( "Se ha creado el acceso directo en el escritorio." );
                }

                if ( createTaskbarShortcut )
                {
                    CreateShortcut( GetTaskbarFolder(), launcherPath );
                    myResult.Add( "Se ha creado el acceso directo en la barra de tareas." );
                }
            }
            catch ( Exception myException )
            {
                return myException.Message;
            }

            return string.Join( Environment.NewLine, myResult );
        }

        /// <summary>
        /// Deletes the desktop shortcut, where it is there; the taskbar shortcut and the root
        /// certificate stay, for the user to remove by hand.
        /// </summary>
        public static void Uninstall( string launcherPath )
        {
            var myShortcutPath = GetShortcutPath( GetDesktopFolder(), launcherPath );

            if ( File.Exists( myShortcutPath ) )
            {
                File.Delete( myShortcutPath );
            }
        }

        #endregion

        #region Private Methods

        private static string GetDesktopFolder()
        {
            return Environment.GetFolderPath( Environment.SpecialFolder.DesktopDirectory );
        }

        /// <summary>
        /// The Quick Launch folder, whose shortcuts the taskbar shows.
        /// </summary>
        private static string GetTaskbarFolder()
        {
            return Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ),
                                 "Microsoft", "Internet Explorer", "Quick Launch" );
        }

        private static string GetShortcutPath( string folder, string launcherPath )
        {
            return Path.Combine( folder, Path.GetFileNameWithoutExtension( launcherPath ) + ".url" );
        }

        /// <summary>
        /// Writes an Internet Shortcut to the launcher, named after its file, creating the folder
        /// where it is missing.
        /// </summary>
        private static void CreateShortcut( string folder, string launcherPath )
        {
            Directory.CreateDirectory( folder );
            File.WriteAllText( GetShortcutPath( folder, launcherPath ),
                               "[InternetShortcut]\r\nURL=" + new Uri( launcherPath ).AbsoluteUri + "\r\n" );
        }

        #endregion
    }
}
