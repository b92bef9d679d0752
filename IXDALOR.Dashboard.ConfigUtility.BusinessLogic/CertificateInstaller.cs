using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace IXDALOR.Dashboard.ConfigUtility.BusinessLogic
{
    /// <summary>
    /// Installs the root certificate that ships in the install folder.
    /// </summary>
    public class CertificateInstaller
    {
        #region Constants

        /// <summary>
        /// A placeholder self-signed CA certificate ships under this name: the real one is not in
        /// this repository.
        /// </summary>
        private const string RootCertificateFileName = "RootCertificate.placeholder.cer";

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the root certificate of the install folder to the current user's Root store.
        /// </summary>
        public void InstallRootCertificate( string installFolder )
        {
            var myCertificate = new X509Certificate2( Path.Combine( installFolder, RootCertificateFileName ) );
            var myStore = new X509Store( StoreName.Root, StoreLocation.CurrentUser );

            myStore.Open( OpenFlags.ReadWrite );
            try
            {
                myStore.Add( myCertificate );
            }
            finally
            {
                myStore.Close();
            }
        }

        #endregion
    }
}
