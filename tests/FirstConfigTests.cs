/*
 * Runs FirstConfig as a separate mono process and checks what it does for the current user: the
 * placeholder root certificate lands in the Root store, and a Quick Launch shortcut points at the
 * launcher in the output folder. Both are removed beforehand, so only this run can have created
 * them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace IXDALOR.Dashboard.ConfigUtility.Tests
{
    public class FirstConfigTests
    {
        [Fact]
        public void InstallRunAddsRootCertificateAndTaskbarShortcut()
        {
            // FirstConfig, the root certificate and the expected launcher all lie in the test's output folder.
            var myFolder = AppDomain.CurrentDomain.BaseDirectory;
            var myCertificate = new X509Certificate2( Path.Combine( myFolder, "RootCertificate.placeholder.cer" ) );
            var myStore = new X509Store( StoreName.Root, StoreLocation.CurrentUser );
            myStore.Open( OpenFlags.ReadWrite );
            myStore.Remove( myCertificate );
            myStore.Close();
            TestPaths.Delete( TestPaths.TaskbarShortcut );

            using ( var myRun = Process.Start( "mono", "\"" + Path.Combine( myFolder, "IXDALOR.Dashboard.ConfigUtility.FirstConfig.exe" ) + "\"" ) )
            {
                // WaitForExit gives false after 60000 ms, one minute, so a hung run fails the test
                // instead of blocking it.
                Assert.True( myRun.WaitForExit( 60000 ) );
                Assert.Equal( 0, myRun.ExitCode );
            }

            Assert.Contains( TestPaths.UrlLine( myFolder ), File.ReadAllLines( TestPaths.TaskbarShortcut ) );
            myStore = new X509Store( StoreName.Root, StoreLocation.CurrentUser );
            myStore.Open( OpenFlags.ReadOnly );
            // Matching the exact file loaded above by thumbprint keeps another certificate with a
            // similar subject from passing the check.
            Assert.NotEmpty( myStore.Certificates.Find( X509FindType.FindByThumbprint, myCertificate.Thumbprint, false ) );
            myStore.Close();
        }
    }
}
