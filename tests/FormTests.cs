/*
 * Drives frmConfigUtility through the named controls inside grpActions. After Show, the
 * certificate button is hidden and the group box shrinks by that button's height. Each shortcut
 * button opens a message box captioned with the result and writes a shortcut to the launcher
 * beside the test executable. ClickAndCloseMessage gets past each modal box by closing it from a
 * timer.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using IXDALOR.Dashboard.ConfigUtility.UI;
using Xunit;

namespace IXDALOR.Dashboard.ConfigUtility.Tests
{
    public class FormTests
    {
        [Fact]
        public void OpeningHidesCertificateButtonAndShrinksGroupBox()
        {
            using ( var myForm = new frmConfigUtility() )
            {
                var myGroup = myForm.Controls["grpActions"];
                var myCertificateButton = myGroup.Controls["btnInstallCertificate"];
                // Read before Show, so this is still the designer's height; the check below
                // expects Show to take off exactly the hidden button's height.
                var myDesignerHeight = myGroup.Height;

                myForm.Show();

                Assert.False( myCertificateButton.Visible );
                Assert.True( myGroup.Controls["btnDesktopShortcut"].Visible );
                Assert.Equal( myDesignerHeight - myCertificateButton.Height, myGroup.Height );
            }
        }

        [Fact]
        public void ShortcutButtonsWriteShortcutsToLauncherAndShowResult()
        {
            // Deleted first, so the reads below can only find files that this test's clicks wrote.
            TestPaths.Delete( TestPaths.DesktopShortcut );
            TestPaths.Delete( TestPaths.TaskbarShortcut );

            using ( var myForm = new frmConfigUtility() )
            {
                myForm.Show();
                Assert.Equal( "Resultado de operación", ClickAndCloseMessage( myForm, "btnDesktopShortcut" ) );
                Assert.Equal( "Resultado de operación", ClickAndCloseMessage( myForm, "btnTaskbarShortcut" ) );
            }

            // The form points the shortcuts at the launcher beside its own executable.
            var myUrlLine = TestPaths.UrlLine( Path.GetDirectoryName( Application.ExecutablePath ) );
            Assert.Contains( myUrlLine, File.ReadAllLines( TestPaths.DesktopShortcut ) );
            Assert.Contains( myUrlLine, File.ReadAllLines( TestPaths.TaskbarShortcut ) );
        }

        /// <summary>
        /// Clicks the button and closes the message box that it opens; returns that box's caption.
        /// </summary>
        private static string ClickAndCloseMessage( Form form, string buttonName )
        {
            string myCaption = null;

            using ( var myTimer = new Timer { Interval = 100 } )
            {
                // When the click opens a modal box, PerformClick returns only once that box
                // closes. Meanwhile Tick runs every 100 ms in the box's message loop, records the
                // caption of any form other than the main one and closes it.
                myTimer.Tick += ( sender, e ) =>
                {
                    // Copied first, because closing a form changes Application.OpenForms while the
                    // loop walks it.
                    foreach ( Form myOpenForm in new ArrayList( Application.OpenForms ) )
                    {
                        if ( myOpenForm != form )
                        {
                            myCaption = myOpenForm.Text;
                            myOpenForm.Close();
                        }
                    }
                };
                myTimer.Start();
                ( (Button)form.Controls["grpActions"].Controls[buttonName] ).PerformClick();
            }

            // Stays null when no other form opened before the timer was disposed.
            return myCaption;
        }
    }
}
