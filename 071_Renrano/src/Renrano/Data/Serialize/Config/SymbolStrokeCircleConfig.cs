/*
 * Supplies default command bindings for the symbol stroke circle after deserialization. After the
 * base class's post-load step, every null or empty list among Commands, ControlCommands,
 * ShiftCommands and AltCommands gets a fresh default list. Commands mixes mouse moves with a
 * double click, a pad move and display-all. Shift defaults to four None entries. Lists loaded with
 * any entries are not touched.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "SymbolStrokeCircleConfig", Namespace = "http://schema.zaldarel.com/2011")]
    public class SymbolStrokeCircleConfig : StrokeCircleConfig
    {
        public override void AfterDeserialize()
        {
            // Base post-load work runs before the defaults are applied so those checks see its
            // results.
            base.AfterDeserialize();

            // A list that is present but shorter than eight entries is kept as it is, because only
            // null or empty triggers the defaults.
            if (Commands == null || Commands.Count == 0)
            {
                // Index 2 is LeftDoubleClick and index 3 is MovePadDown, the entries that set this
                // config apart from the frame config.
                Commands = new ObservableCollection<CommandIdentify>
                {
                    CommandIdentify.Enter, //0
                    CommandIdentify.MoveMouseUpShort,//1
                    CommandIdentify.LeftDoubleClick,//2
                    CommandIdentify.MovePadDown,//3
                    CommandIdentify.RightClick,//4
                    CommandIdentify.MoveMouseUp,//5
                    CommandIdentify.ToDisplayAll, //6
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
                // Four None entries leave Shift with no binding until the list is changed.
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
