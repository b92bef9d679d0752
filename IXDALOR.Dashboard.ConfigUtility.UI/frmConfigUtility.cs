/*
 * Runs one configuration action per button. Each click handler calls ConfigureApplication with
 * exactly one flag set. That method builds the launcher's path beside the running executable,
 * passes it with the flags to Configurator.ConfigureApplication, and shows the returned text in a
 * message box. On load the form centres itself, fixes its border and hides the certificate button.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IXDALOR.Dashboard.ConfigUtility.BusinessLogic;

namespace IXDALOR.Dashboard.ConfigUtility.UI
{
    public partial class frmConfigUtility : Form
    {
        #region Fields

        private CertificateInstaller myCertificateInstaller;

        #endregion

        #region Constructor

        public frmConfigUtility()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Event Handlers

        private void frmConfigUtility_Load( object sender, EventArgs e )
        {
            myCertificateInstaller = new CertificateInstaller();

            CenterScreen();
            DisableResizing();

            btnInstallCertificate.Visible = false;
            // The certificate button sits lowest in the group (y 84), so shrinking the group by
            // its height (126 - 23 = 103) removes the empty gap it would leave.
            grpActions.Height -= btnInstallCertificate.Height;
        }

        #endregion

        #region Private Methods

        private void DisableResizing()
        {
            // A fixed border stops the user from dragging the form's size; the designer already
            // turns off the maximize box.
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
        }

        private void CenterScreen()
        {
            this.CenterToScreen();
        }

        private void ConfigureApplication( bool installRootCertificate, bool createDesktopShortcut,
                                          bool createTaskbarShortcut )
        {
            // The launcher is expected in the same folder as this executable.
            var myLauncherPath = Path.Combine( Path.GetDirectoryName( Application.ExecutablePath ),
                                             "IXDALOR.Dashboard.ConfigUtility.Launcher.exe" );

            MessageBox.Show(
                Configurator.ConfigureApplication( installRootCertificate, createDesktopShortcut, createTaskbarShortcut,
                                                  myLauncherPath ), "Resultado de operación" );
        }

        #endregion

        #region Control Event Handlers

        private void btnDesktopShortcut_Click( object sender, EventArgs e )
        {
            ConfigureApplication( false, true, false );
        }

        private void btnTaskbarShortcut_Click( object sender, EventArgs e )
        {
            ConfigureApplication( false, false, true );
        }

        private void btnInstallCertificate_Click( object sender, EventArgs e )
        {
            ConfigureApplication( true, false, false );
        }

        #endregion
    }
}
