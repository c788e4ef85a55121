using System.Drawing;

namespace ELVEZO.IntouchConnect.UpdateCheck.Properties
{
    /// <summary>
    /// The program's resources. logo is the tray icon: a blank placeholder, since the art is
    /// missing.
    /// </summary>
    internal static class Resources
    {
        internal static Icon logo
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("ELVEZO.IntouchConnect.UpdateCheck.Properties.logo.ico")); }
        }
    }
}
