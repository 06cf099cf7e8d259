/*
 * Quick-change dialog contract adding IsEnableLayer, which takes a physical layer and a
 * PCBDetailCmdExecuteType and returns bool.
 */
using Renrano.Data.PCB;
using Renrano.Resources;
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog {
    public interface IChangeLayerDialog : IAbstractQuicklyChangeSettingDialog, IDialog, IFactoryProduct {
        bool IsEnableLayer(AbstractPhysicalLayer layer, PCBDetailCmdExecuteType type);
    }
}
