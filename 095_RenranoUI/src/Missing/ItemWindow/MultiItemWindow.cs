using System;
using System.Linq;
using System.Windows.Controls;

using Renrano.Interface.UI.Window;
using Renrano.Type;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Window
{
    /// <summary>
    /// Item panel host that supplies an item list per document (the main frame docks it as "MultiItemWindow"): the
    /// schematic list for schematics, the board list for boards, and the symbol, device block, footprint and panel
    /// lists for those editors, and the data symbol list for IPC footprints.
    /// </summary>
    public class MultiItemWindow : MultifacetedWindow
    {
        public MultiItemWindow(IRenranoWindow parentWindow) : base(parentWindow) { }

        protected override object SchFace => new ItemWindow(_parentWindow);

        protected override object PcbFace => new PCBItemWindow(_parentWindow);

        protected override object GetModeFace(EditType type)
        {
            switch (type?.ToBitType())
            {
                case EditType.BitType.Symbol: return new SymbolItemWindow(_parentWindow);
                case EditType.BitType.DeviceBlock: return new DeviceBlockItemWindow(_parentWindow);
                case EditType.BitType.FootPrint: return new FootPrintItemWindow(_parentWindow);
                case EditType.BitType.Panel: return new PanelItemWindow(_parentWindow);
                case EditType.BitType.IPCFootPrint: return new DataSymbolItemWindow(_parentWindow);
                default: return base.GetModeFace(type);
            }
        }

        /// <summary>
        /// Called when the main frame closes: each list keeps its column layout, and the item window settings are
        /// written.
        /// </summary>
        public void ExitWindow()
        {
            foreach (var face in ctlTab.Items.OfType<TabItem>().Select(a => a.Content).OfType<IDisposable>().ToList())
            {
                face.Dispose();
            }
            RenranoModule.UIDialog.ItemWindowWebCache_GetInstance().SaveCache();
        }
    }

    /// <summary>
    /// The item list of the symbol editor (pins only).
    /// </summary>
    public class SymbolItemWindow : ItemWindow
    {
        public SymbolItemWindow(IRenranoWindow parentWindow) : base(parentWindow) { }

        protected override void InitializeViewModel(IRenranoWindow parentWindow)
        {
            _vm = new SymbolItemWindowViewModel(parentWindow, ctlItemList, _messenger);
        }
    }

    /// <summary>
    /// The item list of the device block editor.
    /// </summary>
    public class DeviceBlockItemWindow : ItemWindow
    {
        public DeviceBlockItemWindow(IRenranoWindow parentWindow) : base(parentWindow) { }

        protected override void InitializeViewModel(IRenranoWindow parentWindow)
        {
            _vm = new DeviceBlockItemWindowViewMode(parentWindow, ctlItemList, _messenger);
        }
    }

    /// <summary>
    /// The item list of the footprint editor (pad stacks only).
    /// </summary>
    public class FootPrintItemWindow : PCBItemWindow
    {
        public FootPrintItemWindow(IRenranoWindow parentWindow) : base(parentWindow) { }

        protected override void InitializeViewModel(IRenranoWindow parentWindow)
        {
            _vm = new FootPrintItemWindowViewModel(parentWindow, ctlItemList, _messenger);
        }
    }

    /// <summary>
    /// The item list of the panel editor.
    /// </summary>
    public class PanelItemWindow : PCBItemWindow
    {
        public PanelItemWindow(IRenranoWindow parentWindow) : base(parentWindow) { }

        protected override void InitializeViewModel(IRenranoWindow parentWindow)
        {
            _vm = new PanelItemWindowViewModel(parentWindow, ctlItemList, _messenger);
        }
    }
}
