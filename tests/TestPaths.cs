using System;
using System.IO;
using Xunit;

// Every test works on the one current user's desktop, Quick Launch folder and Root store.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace IXDALOR.Dashboard.ConfigUtility.Tests
{
    internal static class TestPaths
    {
        public const string LauncherFileName = "IXDALOR.Dashboard.ConfigUtility.Launcher.exe";

        public static readonly string DesktopShortcut = Path.Combine(
            Environment.GetFolderPath( Environment.SpecialFolder.DesktopDirectory ),
            "IXDALOR.Dashboard.ConfigUtility.Launcher.url" );

        public static readonly string TaskbarShortcut = Path.Combine(
            Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ),
            "Microsoft", "Internet Explorer", "Quick Launch", "IXDALOR.Dashboard.ConfigUtility.Launcher.url" );

        /// <summary>
        /// The shortcut's line that points at the launcher in the given folder.
        /// </summary>
        public static string UrlLine( string launcherFolder )
        {
            return "URL=" + new Uri( Path.Combine( launcherFolder, LauncherFileName ) ).AbsoluteUri;
        }

        public static void Delete( string path )
        {
            if ( File.Exists( path ) )
            {
                File.Delete( path );
            }
        }
    }
}
