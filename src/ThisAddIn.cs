/*
 * Attaches empty startup and shutdown handlers; the designer constructor calls InternalStartup, so
 * they are attached while the add-in is built.
 */
using System;

namespace ExcelAddIn1;

public partial class ThisAddIn
{
    private void ThisAddIn_Startup(object sender, EventArgs e)
    {
    }

    private void ThisAddIn_Shutdown(object sender, EventArgs e)
    {
    }

    private void InternalStartup()
    {
        this.Startup += new EventHandler(ThisAddIn_Startup);
        this.Shutdown += new EventHandler(ThisAddIn_Shutdown);
    }
}
