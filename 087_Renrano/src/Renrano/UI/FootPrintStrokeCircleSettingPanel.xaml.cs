/*
 * Settings panel for the footprint stroke circles, tying the shared base panel to the footprint
 * config and its localized name. SetDefault swaps in a fresh default config. It then reloads the
 * plain, Control, Shift and Alt circles from that config's command lists.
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
    public class FootPrintStrokeCircleSettingPanel : AbstractStrokeCircleSettingPanel
    {
        public FootPrintStrokeCircleSettingPanel(IRenranoWindow window):base(window)
        {
            
        }

        public override StrokeCircleConfig Setting => AbstractConfig.FootPrintStrokeCircleConfig;

        public override string Name => LM.GetResource(LM.String.Str_FootPrint);

        public override void SetDefault()
        {
            // Replace before reading Setting, which resolves to this same stored config, so the
            // reload below sees the defaults.
            AbstractConfig.FootPrintStrokeCircleConfig = new FootPrintStrokeCircleConfig();
            AbstractConfig.FootPrintStrokeCircleConfig.AfterDeserialize();

            ctlDefaultCircle.UpdateItems(Setting.Commands);
            ctlControlCircle.UpdateItems(Setting.ControlCommands);
            ctlShiftCircle.UpdateItems(Setting.ShiftCommands);
            ctlAltCircle.UpdateItems(Setting.AltCommands);
        }
    }
}
