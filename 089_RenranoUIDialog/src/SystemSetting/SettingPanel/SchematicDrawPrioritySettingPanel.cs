/*
 * Supplies the concrete schematic variant of the draw-priority panel, giving the base a fixed
 * localized name and declaring its own single target-element entry from the string table.
 */
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    using Renrano.Data;
    using Renrano.Interface.UI.Window;
    using Renrano.Type;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    public class SchematicDrawPrioritySettingPanel : AbstractDrawPrioritySettingPanel
    {
        /// <summary>
        /// The localized string passed as the base's name argument is the same one that Name
        /// returns.
        /// </summary>
        public SchematicDrawPrioritySettingPanel(IRenranoWindow window, SchematicEnvironment config, EditType type) : base(window, config, LM.GetResource(LM.String.G_String00985))
        {
        }

        /// <summary>
        /// The returned list is rebuilt on every call and hides the base static of the same name.
        /// </summary>
        public override List<string> TargetElements { get { return TargetElements_static; } }

        public static new List<string> TargetElements_static
        {
            get
            {
                return new List<string>()
                {
                    StringTable.GetString(189179),
                };
            }
        }

        public override string Name { get { return LM.GetResource(LM.String.G_String00985); } }
    }
}
