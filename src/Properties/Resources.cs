using System.Drawing;

namespace DriverIncentiveProgram_Telnoren.Properties
{
    /// <summary>
    /// The icons the registration forms show beside a checked field, embedded in the assembly.
    /// </summary>
    internal static class Resources
    {
        internal static Icon IconError
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("IconError.ico")); }
        }

        internal static Icon IconOkay
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("IconOkay.ico")); }
        }
    }
}
