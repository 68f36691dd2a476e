using System.Drawing;

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Properties
{
    /// <summary>
    /// The module's resources, embedded in its assembly. Device.ico is a blank placeholder: the
    /// device's art is missing.
    /// </summary>
    internal class Resources
    {
        internal static Icon Device
        {
            get
            {
                return new Icon(typeof(Resources).Assembly.GetManifestResourceStream(
                    "Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Properties.Device.ico"));
            }
        }
    }
}
