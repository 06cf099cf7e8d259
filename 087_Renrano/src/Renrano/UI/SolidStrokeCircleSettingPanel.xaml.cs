/*
 * Settings panel for the solid stroke circles, binding the shared base panel to the solid config
 * and its localized name. Resetting swaps in a default config and refreshes all four modifier
 * circles from it.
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
    public class SolidStrokeCircleSettingPanel : AbstractStrokeCircleSettingPanel
    {
        public SolidStrokeCircleSettingPanel(IRenranoWindow window):base(window)
        {
            
        }

        public override StrokeCircleConfig Setting => AbstractConfig.SolidStrokeCircleConfig;

        public override string Name => LM.GetResource(LM.String.Str_Solid);

        public override void SetDefault()
        {
            // The assignment precedes the reload since Setting resolves to AbstractConfig's
            // current solid config.
            AbstractConfig.SolidStrokeCircleConfig = new SolidStrokeCircleConfig();
            AbstractConfig.SolidStrokeCircleConfig.AfterDeserialize();

            ctlDefaultCircle.UpdateItems(Setting.Commands);
            ctlControlCircle.UpdateItems(Setting.ControlCommands);
            ctlShiftCircle.UpdateItems(Setting.ShiftCommands);
            ctlAltCircle.UpdateItems(Setting.AltCommands);
        }
    }
}
