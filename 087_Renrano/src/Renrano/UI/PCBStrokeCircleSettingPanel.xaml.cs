/*
 * Settings panel for the PCB stroke circles, binding the shared base panel to the PCB config and
 * its localized name. Resetting builds a new default config and refreshes all four modifier
 * circles from its command lists.
 */
using Prism.Events;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Const;

namespace Renrano.UI
{
    public class PCBStrokeCircleSettingPanel : AbstractStrokeCircleSettingPanel
    {
        public PCBStrokeCircleSettingPanel(IRenranoWindow window):base(window)
        {
            
        }

        public override StrokeCircleConfig Setting => AbstractConfig.PCBStrokeCircleConfig;

        public override string Name => LM.GetResource(LM.String.Str_PCB);

        public override void SetDefault()
        {
            // The new instance must be stored before Setting is read below, because Setting
            // returns whatever AbstractConfig holds at that moment.
            AbstractConfig.PCBStrokeCircleConfig = new PCBStrokeCircleConfig();
            AbstractConfig.PCBStrokeCircleConfig.AfterDeserialize();

            ctlDefaultCircle.UpdateItems(Setting.Commands);
            ctlControlCircle.UpdateItems(Setting.ControlCommands);
            ctlShiftCircle.UpdateItems(Setting.ShiftCommands);
            ctlAltCircle.UpdateItems(Setting.AltCommands);
        }
    }
}
