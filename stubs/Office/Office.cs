// Stand-in for the VSTO runtime, Excel's interop assembly and Office's core library: only what the add-in and the host call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility { }
}

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        /// <summary>
        /// Settable here; in Excel, Selection is read-only and follows what the user selects.
        /// </summary>
        public object Selection { get; set; }
    }

    /// <summary>
    /// Each Range holds just a value, and Cells returns the same list, whereas Excel's Cells gives
    /// the cells of a range on a sheet.
    /// </summary>
    public class Range : List<Range>
    {
        public object Value2 { get; set; }
        public Range Cells => this;
    }
}

namespace Microsoft.Office.Tools
{
    public class AddInBase : Component
    {
        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected virtual RibbonBase[] CreateRibbonObjects() => null;
        public RibbonBase[] RequestRibbons() => CreateRibbonObjects();
        public void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory : RibbonFactory
    {
        public RibbonFactory GetRibbonFactory() => this;
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public interface RibbonControlEventArgs { }
    public interface RibbonUIEventArgs { }
    public enum RibbonControlIdType { Custom, Office }

    public class RibbonControlId { public RibbonControlIdType ControlIdType { get; set; } }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new();

        public RibbonTab CreateRibbonTab() => new();
        public RibbonGroup CreateRibbonGroup() => new();
        public RibbonMenu CreateRibbonMenu() => new();
        public RibbonButton CreateRibbonButton() => new();
        public RibbonSeparator CreateRibbonSeparator() => new();
    }

    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new();
        public event RibbonUIEventHandler Load;

        /// <summary>
        /// Handlers get null event arguments here, where VSTO passes an arguments object.
        /// </summary>
        public void OnLoad() => Load?.Invoke(this, null);
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }

        protected T GetRibbon<T>() => factory.Ribbons.OfType<T>().FirstOrDefault();
    }

    public class RibbonControl
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public System.Drawing.Image Image { get; set; }
        public bool ShowImage { get; set; }
        public RibbonControlId ControlId { get; } = new();
        public List<RibbonGroup> Groups { get; } = new();
        public List<RibbonControl> Items { get; } = new();
        public event RibbonControlEventHandler Click;

        /// <summary>
        /// Same: the event arguments are null.
        /// </summary>
        public void PerformClick() => Click?.Invoke(this, null);
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonTab : RibbonControl { }
    public class RibbonGroup : RibbonControl { }
    public class RibbonMenu : RibbonControl { }
    public class RibbonButton : RibbonControl { }
    public class RibbonSeparator : RibbonControl { }
}
