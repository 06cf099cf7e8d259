/*
 * Settings panel for the device-block stroke circles. It hands the device-block config to the
 * shared base panel, supplies the localized tab name, and can reset the config to defaults and
 * reload the four modifier circles from it. In the community role all four circles are disabled,
 * so they are shown but cannot be edited.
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
    public class DeviceBlockStrokeCircleSettingPanel : AbstractStrokeCircleSettingPanel
    {
        public DeviceBlockStrokeCircleSettingPanel(IRenranoWindow window):base(window)
        {
            // In community builds the circles keep their loaded commands but accept no input.
            if (ApplicationRole.IsCommunity())
            {
                ctlAltCircle.IsEnabled = false;
                ctlControlCircle.IsEnabled = false;
                ctlDefaultCircle.IsEnabled = false;
                ctlShiftCircle.IsEnabled = false;
            }
        }

        public override StrokeCircleConfig Setting => AbstractConfig.DeviceBlockStrokeCircleConfig;

        public override string Name => LM.GetResource(LM.String.Str_DeviceBlock);

        public override void SetDefault()
        {
            // Setting reads through AbstractConfig, so the stored config must be replaced first.
            // Otherwise the UpdateItems calls below would reload the old commands instead of the
            // defaults.
            AbstractConfig.DeviceBlockStrokeCircleConfig = new DeviceBlockStrokeCircleConfig();
            AbstractConfig.DeviceBlockStrokeCircleConfig.AfterDeserialize();

            ctlDefaultCircle.UpdateItems(Setting.Commands);
            ctlControlCircle.UpdateItems(Setting.ControlCommands);
            ctlShiftCircle.UpdateItems(Setting.ShiftCommands);
            ctlAltCircle.UpdateItems(Setting.AltCommands);
        }
    }
}
