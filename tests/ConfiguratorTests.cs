/*
 * Calls Configurator's public methods directly. One test checks that a failed certificate install
 * comes back as text and not as an exception. The other checks that Uninstall deletes the desktop
 * shortcut and leaves the one in Quick Launch.
 */
using System;
using System.IO;
using IXDALOR.Dashboard.ConfigUtility.BusinessLogic;
using Xunit;

namespace IXDALOR.Dashboard.ConfigUtility.Tests
{
    public class ConfiguratorTests
    {
        [Fact]
        public void MissingCertificateGivesFailureTextAndNoException()
        {
            // The random folder is never created, so no certificate file lies beside this launcher
            // path and loading it fails inside ConfigureApplication's try.
            var myLauncherPath = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName(), TestPaths.LauncherFileName );

            var myResult = Configurator.ConfigureApplication( true, false, false, myLauncherPath );

            Assert.NotEmpty( myResult );
            // With only the certificate flag set, success would return exactly this sentence.
            Assert.NotEqual( "Se ha instalado el certificado raíz.", myResult );
        }

        [Fact]
        public void UninstallRemovesDesktopShortcutAndLeavesTaskbarShortcut()
        {
            var myLauncherPath = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, TestPaths.LauncherFileName );
            Configurator.ConfigureApplication( false, true, true, myLauncherPath );

            Configurator.Uninstall( myLauncherPath );

            Assert.False( File.Exists( TestPaths.DesktopShortcut ) );
            Assert.True( File.Exists( TestPaths.TaskbarShortcut ) );
        }
    }
}
