/*
 * Restores default command lists for a PCB stroke-circle configuration after loading. Base cleanup
 * of obsolete commands runs first. Then each of the four lists that is empty, whether it was saved
 * empty or emptied by that cleanup, is replaced with a new collection of fixed defaults. Any
 * non-empty list is left untouched.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "PCBStrokeCircleConfig", Namespace = "http://schema.vendor.example/2011")]
	public class PCBStrokeCircleConfig : StrokeCircleConfig {
		
		public override void AfterDeserialize()
		{
			// Keep this call ahead of the checks. In the reverse order, a list holding only
			// obsolete commands would pass the checks as non-empty, then be cut to zero entries
			// and stay empty.
			base.AfterDeserialize();
			if (this.Commands == null || this.Commands.Count == 0) {
				this.Commands = new ObservableCollection<CommandIdentify>( new []{
					CommandIdentify.Group
					, CommandIdentify.AppendStroke
					, CommandIdentify.HorizontalPlacement
					, CommandIdentify.AppendDeviceBlock
					, CommandIdentify.AppendText
					, CommandIdentify.AppendPad
					, CommandIdentify.Delete
					, CommandIdentify.Cancel
				});
			}
            if (ControlCommands == null || ControlCommands.Count == 0)
            {
                ControlCommands = new ObservableCollection<CommandIdentify>(new[]
                {
                    CommandIdentify.Delete
                    , CommandIdentify.Move
                    , CommandIdentify.Copy
                    , CommandIdentify.Rotation
                    , CommandIdentify.Mirroring
                    , CommandIdentify.Translation
                    , CommandIdentify.Length
                    , CommandIdentify.Cancel
                });
            }
            // The shift defaults hold seven commands, one fewer than the other lists here.
            // AppendDeviceBlock is repeated from the primary defaults.
            if (ShiftCommands == null || ShiftCommands.Count == 0)
            {
                ShiftCommands = new ObservableCollection<CommandIdentify>(new[]
                {
                    CommandIdentify.MoveSymbol
                    , CommandIdentify.UngroupingSymbol
                    , CommandIdentify.RotateSymbol
                    , CommandIdentify.AppendDeviceBlock
                    , CommandIdentify.GroupingSymbol
                    , CommandIdentify.LogicalOr
                    , CommandIdentify.LogicalExclusiveOr
                });
            }
            // The Alt defaults are the same eight commands used by the device-block, footprint and
            // panel configurations.
            if (this.AltCommands == null || this.AltCommands.Count == 0) {
				this.AltCommands = new ObservableCollection<CommandIdentify>( new [] {
					CommandIdentify.Group
					, CommandIdentify.ReverseVertical
					, CommandIdentify.Ungroup
					, CommandIdentify.ReverseHorizontal
					, CommandIdentify.LayoutCenter
					, CommandIdentify.LayersAlignment
					, CommandIdentify.TogglePredict
					, CommandIdentify.ToggleAdsorption	
				});
			}
		}
	}
}
