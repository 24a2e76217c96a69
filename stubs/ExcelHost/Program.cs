// Stand-in for Excel: loads a CSV file into a sheet, loads the add-in as Excel does and shows its ribbon above the sheet.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelAddIn1;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost;

public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        Application.Run(CreateWindow(args[0]));
    }

    public static Form CreateWindow(string csv)
    {
        Excel.Application excel = new();
        string[][] rows = File.ReadAllLines(csv).Select(line => line.Split(',')).ToArray();
        // The sheet is read-only here, unlike an Excel sheet.
        DataGridView grid = new() { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, ColumnCount = rows.Max(row => row.Length) };
        foreach (string[] row in rows)
            grid.Rows.Add(row.Select(text => double.TryParse(text, out double number) ? number : text == "" ? null : (object)text).ToArray());
        grid.CellStateChanged += (s, e) =>
        {
            // Each selection change rebuilds Selection as a detached list of value-only cells,
            // whereas Excel's Selection is a Range on the sheet itself.
            Excel.Range selection = new();
            selection.AddRange(grid.SelectedCells.Cast<DataGridViewCell>().Select(cell => new Excel.Range { Value2 = cell.Value }));
            excel.Selection = selection;
        };
        ThisAddIn addIn = new(new Microsoft.Office.Tools.Excel.ApplicationFactory(), excel);
        addIn.OnStartup();
        MenuStrip ribbon = new();
        foreach (RibbonBase r in addIn.RequestRibbons())
        {
            r.OnLoad();
            foreach (RibbonControl control in r.Tabs.SelectMany(tab => tab.Groups).SelectMany(group => group.Items))
                ribbon.Items.Add(ToItem(control));
        }
        return new Form { Text = "Excel", Width = 800, Height = 500, Controls = { grid, ribbon } };
    }

    private static ToolStripItem ToItem(RibbonControl control)
    {
        if (control is RibbonSeparator)
            return new ToolStripSeparator();
        ToolStripMenuItem item = new(control.Label, control.Image);
        item.Click += (s, e) => (control as RibbonButton)?.PerformClick();
        foreach (RibbonControl child in control.Items)
            item.DropDownItems.Add(ToItem(child));
        return item;
    }
}
