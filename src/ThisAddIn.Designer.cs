using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelAddIn1;

public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
{
    internal Excel.Application Application;

    public ThisAddIn(ApplicationFactory factory, Excel.Application application)
    {
        Globals.Factory = factory;
        Globals.ThisAddIn = this;
        Application = application;
        InternalStartup();
    }

    protected override RibbonBase[] CreateRibbonObjects() => new RibbonBase[] { new Ribbon1() };
}

internal sealed class Globals
{
    internal static ThisAddIn ThisAddIn { get; set; }
    internal static ApplicationFactory Factory { get; set; }
    internal static ThisRibbonCollection Ribbons => new(Factory.GetRibbonFactory());
}
