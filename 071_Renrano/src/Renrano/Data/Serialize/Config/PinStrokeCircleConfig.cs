/*
 * Supplies default command bindings for the pin stroke circle once a configuration has been
 * deserialized. The base class's post-load step runs first. Then each of the four lists (Commands,
 * ControlCommands, ShiftCommands and AltCommands) that is null or empty is replaced with a new
 * list of defaults. A list that arrives with any entries is kept unchanged, even if it holds fewer
 * entries than the defaults.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "PinStrokeCircleConfig", Namespace = "http://schema.zaldarel.com/2011")]
    public class PinStrokeCircleConfig : StrokeCircleConfig
    {
        /// <summary>
        /// Calling the base first lets its own post-load work finish before the lists are checked;
        /// each call builds fresh collections, so two configs never share one default list.
        /// </summary>
        public override void AfterDeserialize()
        {
            base.AfterDeserialize();
            if (Commands == null || Commands.Count == 0)
            {
                // Only four defaults here, where the schematic, frame and symbol configs use
                // eight; the trailing numbers mark each entry's index.
                Commands = new ObservableCollection<CommandIdentify>
                {
                    CommandIdentify.Enter, //0
                    CommandIdentify.RightClick,//1
                    CommandIdentify.MoveMouseUpShort,//2
                    CommandIdentify.None //3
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
                // All four Shift defaults are None, so Shift has no bound command until this list
                // is filled with other values.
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
