/*
 * Quick-change dialog contract adding SelectedLayer, a read-only Pair of an int and a string.
 */
using Renrano.Data.PCB;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog {
    public interface IChangeNoneElectricLayerDialog : IAbstractQuicklyChangeSettingDialog, IDialog, IFactoryProduct {
        Pair<int, string> SelectedLayer { get; }
    }
}
