/*
 * Settings panel for the schematic-frame stroke circles, pointing the shared base panel at the
 * frame config and its localized name. Resetting creates a default config. It then pushes its
 * plain, Control, Shift and Alt command lists into the matching circles.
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
    public class SchematicFrameStrokeCircleSettingPanel : AbstractStrokeCircleSettingPanel
    {
        public SchematicFrameStrokeCircleSettingPanel(IRenranoWindow window):base(window)
        {
            
        }

        public override StrokeCircleConfig Setting => AbstractConfig.SchematicFrameStrokeCircleConfig;

        public override string Name => LM.GetResource(LM.String.Str_Frame);

        public override void SetDefault()
        {
            // Setting is read through AbstractConfig, so this assignment must come before the
            // UpdateItems calls for them to show the defaults.
            AbstractConfig.SchematicFrameStrokeCircleConfig = new SchematicFrameStrokeCircleConfig();
            AbstractConfig.SchematicFrameStrokeCircleConfig.AfterDeserialize();

            ctlDefaultCircle.UpdateItems(Setting.Commands);
            ctlControlCircle.UpdateItems(Setting.ControlCommands);
            ctlShiftCircle.UpdateItems(Setting.ShiftCommands);
            ctlAltCircle.UpdateItems(Setting.AltCommands);
        }
    }
}
