/*
 * Settings panel for the schematic stroke circles, giving the shared base panel the schematic
 * config and localized name. SetDefault installs a fresh default config. It then reloads each of
 * the four modifier circles from its command lists.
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
    public class SchematicStrokeCircleSettingPanel : AbstractStrokeCircleSettingPanel
    {
        public SchematicStrokeCircleSettingPanel(IRenranoWindow window):base(window)
        {
            
        }

        public override StrokeCircleConfig Setting => AbstractConfig.SchematicStrokeCircleConfig;

        public override string Name => LM.GetResource(LM.String.Str_Schematic);

        public override void SetDefault()
        {
            // Replaced first because Setting returns the stored AbstractConfig value; the reload
            // below must read the new defaults.
            AbstractConfig.SchematicStrokeCircleConfig = new SchematicStrokeCircleConfig();
            AbstractConfig.SchematicStrokeCircleConfig.AfterDeserialize();

            ctlDefaultCircle.UpdateItems(Setting.Commands);
            ctlControlCircle.UpdateItems(Setting.ControlCommands);
            ctlShiftCircle.UpdateItems(Setting.ShiftCommands);
            ctlAltCircle.UpdateItems(Setting.AltCommands);
        }
    }
}
