using System.Drawing;

namespace ExcelSMS.Properties;

internal class Resources
{
    internal static Bitmap sendsms_new => Image("sendsms_new");
    internal static Bitmap WindowMasterDetail161 => Image("WindowMasterDetail161");
    internal static Bitmap credit_new => Image("credit_new");
    internal static Bitmap setting_gear_new => Image("setting_gear_new");

    private static Bitmap Image(string name) => new(typeof(Resources).Assembly.GetManifestResourceStream("ExcelSMS.Properties." + name + ".png"));
}
