/*
 * Supplies default command bindings for the schematic frame stroke circle after deserialization.
 * After the base class's post-load step, each null or empty command list is replaced with a fresh
 * set of defaults. Commands gets eight entries, including CtrlF and a right move. Control and Alt
 * get the same eight defaults as the other stroke circle configs, and Shift gets four None
 * entries. Lists that were loaded with entries are left as they are.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "SchematicFrameStrokeCircleConfig", Namespace = "http://schema.zaldarel.com/2011")]
    public class SchematicFrameStrokeCircleConfig : StrokeCircleConfig
    {
        public override void AfterDeserialize()
        {
            // Runs the base post-load work before any list is inspected, so the default checks see
            // the base class's final state.
            base.AfterDeserialize();

            // Only a null or empty list is replaced; a loaded list with, for example, three
            // entries stays at three rather than being padded out to these eight.
            if (Commands == null || Commands.Count == 0)
            {
                Commands = new ObservableCollection<CommandIdentify>
                {
                    CommandIdentify.Enter, //0
                    CommandIdentify.MoveMouseUpShort,//1
                    CommandIdentify.MoveMouseRight,//2
                    CommandIdentify.MoveMouseRightShort,//3
                    CommandIdentify.RightClick,//4
                    CommandIdentify.CtrlF,//5
                    CommandIdentify.MoveMouseUp, //6
                    CommandIdentify.None //7
                };
            }
            if (ControlCommands == null || ControlCommands.Count == 0)
            {
                // Same Control defaults as the other stroke circle configs, ending with None in
                // the eighth slot.
                ControlCommands = new ObservableCollection<CommandIdentify>
                {
                    CommandIdentify.MoveMouseUpShort,
                    CommandIdentify.MoveMouseDownShort,
                    CommandIdentify.MoveMouseLeftShort,
                    CommandIdentify.MoveMouseRightShort,
                    CommandIdentify.MoveMouseUp,
                    CommandIdentify.MoveMouseDown,
                    CommandIdentify.MoveMouseLeft,
                    CommandIdentify.None

                };
            }
            if (ShiftCommands == null || ShiftCommands.Count == 0)
            {
                // Four None entries leave Shift unbound by default in this config.
                ShiftCommands = new ObservableCollection<CommandIdentify>
                {
                    CommandIdentify.None,
                    CommandIdentify.None,
                    CommandIdentify.None,
                    CommandIdentify.None
                };
            }
            if (AltCommands == null || AltCommands.Count == 0)
            {
                AltCommands = new ObservableCollection<CommandIdentify>
                {
                    CommandIdentify.Enter,
                    CommandIdentify.HistoryBack,
                    CommandIdentify.ControlKeyOnlyDown,
                    CommandIdentify.ShiftKeyOnlyDown,
                    CommandIdentify.Delete,
                    CommandIdentify.ControlKeyOnlyUp,
                    CommandIdentify.ShiftKeyOnlyUp,
                    CommandIdentify.AltKeyOnlyUp
                };
            }
        }
    }
}
