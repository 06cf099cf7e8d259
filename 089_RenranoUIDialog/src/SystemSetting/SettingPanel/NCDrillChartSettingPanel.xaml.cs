/*
 * Settings panel for the NC drill chart. It hands the PCB environment's unit, layer setting and
 * chart setting to an embedded control, and re-raises that control's property-change events as its
 * own. It gates OK and print on a scan of the control's mark table: DoOK hands off to the
 * control's DoFix, and DoPrint runs the chart print command only when the same scan passes. Saving
 * and reading defaults are passed on to the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// NCDrillChartSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class NCDrillChartSettingPanel:AbstractSettingPanel
    {
        private IPCBDataCore _PCB;
        internal ProjectEnvironment ProjectEnv;

        public NCDrillChartSettingPanel(IPCBDataCore pcb)
        {
            this.InitializeComponent();
            _PCB = pcb;
            // The named control only exists after InitializeComponent has loaded the XAML, so it
            // must be initialized here and not earlier; subscribing straight after lets later
            // edits reach listeners on the panel.
            this.ctlSettingControl.Initialize(_PCB.Environment.Unit, _PCB.Environment.LayerSetting, _PCB.Environment.NCDrillChartSetting);
            this.ctlSettingControl.PropertyChanged += ctlSettingControl_PropertyChanged;
            // Bindings in the XAML resolve against this panel itself.
            this.DataContext = this;
        }

        /// <summary>
        /// Re-raises each change under the same property name, so listeners on the panel learn of
        /// edits made inside the control.
        /// </summary>
        void ctlSettingControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        public override string Name
        {
            get { return LM.GetResource(LM.String.TXT_NC_DRILL_CHART); }
        }

        /// <summary>
        /// Walks the mark table in order and stops at the first bad row, showing an error that
        /// names its tool ID; the dictionary maps each accepted tool ID to its ToolKey. Example:
        /// rows with tools 3, 5, 3 pass for 3 and 5, then the third row is rejected with the
        /// not-unique message and false is returned.
        /// </summary>
        public override bool CanDoOK()
        {
            //重複したToolIDのWrapperがないか
            Dictionary<int, ToolKey> dic = new Dictionary<int, ToolKey>();
            foreach (BindWrapper<NCDrillChartSettingMarkTable> wrapper in ctlSettingControl.MarkTable)
            {
                NCDrillChartSettingMarkTable table = wrapper.Clone();
                ToolKey toolKey = table.ToToolKey();
                // A row whose ToolKey equals one already accepted under another tool ID counts as
                // a duplicate too, with the same message.
                if (dic.ContainsValue(toolKey))
                {
                    MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.WRN_TOOL_ID_NOT_UNIQUE), table.Tool), MessageDialog_CaptionType.Error);
                    return false;
                }
                if (dic.ContainsKey(table.Tool))
                {
                    MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.WRN_TOOL_ID_NOT_UNIQUE), table.Tool), MessageDialog_CaptionType.Error);
                    return false;
                }

                // Tool IDs must be 1 or more, so 0 and negatives are rejected.
                if (table.Tool < 1)
                {
                    MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.WRN_TOOL_ID_MUST_BE_POSITIVE), table.Tool), MessageDialog_CaptionType.Error);
                    return false;
                }

                if (toolKey.Diameter == 0)
                {
                    MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.WRN_DRILL_ILLEGAL_VALUE), table.Tool), MessageDialog_CaptionType.Error);
                    return false;
                }
                // Rectangle and slot drills also need a non-zero length; other types are checked
                // only for diameter.
                if (toolKey.Type.Equals(PCBItemType.RectangleDrill) || toolKey.Type.Equals(PCBItemType.SlotDrill))
                {
                    if (toolKey.Length == 0)
                    {
                        MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.WRN_DRILL_ILLEGAL_VALUE), table.Tool), MessageDialog_CaptionType.Error);
                        return false;
                    }
                }
                // Only rows that passed every check are recorded and compared against.
                dic[table.Tool] = toolKey;
            }
            return true;
        }

        public override bool CanDoPrint
        {
            get { return true; }
        }

        public override void DoPrint()
        {
            // Runs the check first, so the print command never starts on a table that CanDoOK
            // rejects.
            if (this.CanDoOK())
            {
                _PCB.CommandManager.Commands.PrintNCDrillChart.Exucecute();
            }
        }


        public override bool SaveDefault()
        {
            return this.ctlSettingControl.SaveDefault();
        }

        public override bool ReadDefault()
        {
            this.ctlSettingControl.ReadDefault();
            return true;
        }

        public override List<String> TargetElements
        {
            get { return TargetElements_static; }
        }

        public static List<String> TargetElements_static
        {
            // Builds a fresh list on each read, so a caller that changes it does not alter what
            // other callers receive.
            get { return new List<String>(){"DrillChartConfig"}; }
        }

        public override bool DoOK()
        {
            this.ctlSettingControl.DoFix();
            return true;
        }

        public override ExtensionType FileExtension
        {
            get { return ExtensionType.config; }
        }
    }
}
