/*
 * Supplies default command bindings for the schematic stroke circle after deserialization. Once
 * the base class's post-load step has run, each command list that is null or empty is replaced by
 * a new default list. This config is the only one here whose Shift defaults are eight real
 * commands rather than four None entries. Its Commands defaults use clicks, pans and scrolling
 * instead of mouse moves.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "SchematicStrokeCircleConfig", Namespace = "http://schema.zaldarel.com/2011")]
    public class SchematicStrokeCircleConfig : StrokeCircleConfig
    {
        public override void AfterDeserialize()
        {
            // The base post-load step must finish first so the checks below act on the fully
            // restored state.
            base.AfterDeserialize();

            // Replaced only when null or empty; any loaded entries, however few, are kept.
            if (Commands == null || Commands.Count == 0)
            {
                // Indices 2 to 5 pan up, right, down and left in turn, with ScrollUp at 6 and None
                // filling the last slot.
                Commands = new ObservableCollection<CommandIdentify>
                {
                    CommandIdentify.Enter, //0
                    CommandIdentify.LeftClick,//1
                    CommandIdentify.PanUp,//2
                    CommandIdentify.PanRight,//3
                    CommandIdentify.PanDown,//4
                    CommandIdentify.PanLeft,//5
                    CommandIdentify.ScrollUp, //6
                    CommandIdentify.None //7
                };
            }
            if (ControlCommands == null || ControlCommands.Count == 0)
            {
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
                // Eight bound commands, including zoom in and out, cursor-position copy and
                // display-all, so Shift is active by default here.
                ShiftCommands = new ObservableCollection<CommandIdentify>
                {
                    CommandIdentify.ScrollUp,
                    CommandIdentify.ZoomUp,
                    CommandIdentify.ZoomDown,
                    CommandIdentify.Cross,
                    CommandIdentify.CopyCursorPosition,
                    CommandIdentify.ShiftEnter,
                    CommandIdentify.CtrlF,
                    CommandIdentify.ToDisplayAll
                };
            }
            if (AltCommands == null || AltCommands.Count == 0)
            {
                // Alt defaults match the other stroke circle configs exactly.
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
