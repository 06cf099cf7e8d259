/*
 * Fills in default command lists for a panel stroke-circle configuration when loading leaves them
 * empty. Its four default lists are identical to the PCB configuration's, so a change meant for
 * both has to be made in both classes. The base override removes obsolete commands first. Only
 * then is each list tested for emptiness and, if empty, replaced by a fresh collection.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
	[DataContract(Name = "PanelStrokeCircleConfig", Namespace = "http://schema.vendor.example/2011")]
	public class PanelStrokeCircleConfig : StrokeCircleConfig {
		
		public override void AfterDeserialize()
		{
			// Cleanup runs before the checks, so a list reduced to zero entries by obsolete
			// removal still receives defaults.
			base.AfterDeserialize();
			// Each of the four checks is independent. For example, a file whose primary list holds
			// two valid commands keeps exactly those two, while its other, empty lists still get
			// their defaults.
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
