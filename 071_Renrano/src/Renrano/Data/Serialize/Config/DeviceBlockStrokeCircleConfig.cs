/*
 * Supplies default command lists for a device-block stroke-circle configuration after it is read
 * back. The override first lets the base class strip obsolete commands from all four lists. It
 * then fills each list that is left empty with a fixed set of eight commands. A list that still
 * holds any entry is kept exactly as saved, with no defaults merged in.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
	/// <summary>
	/// The contract name and namespace identify this type in saved data, so changing them stops
	/// previously written configurations from mapping back to this class.
	/// </summary>
	[DataContract(Name = "DeviceBlockStrokeCircleConfig", Namespace = "http://schema.vendor.example/2011")]
	public class DeviceBlockStrokeCircleConfig : StrokeCircleConfig {
		
		public override void AfterDeserialize()
		{
			// This must run before the checks below. That way a saved list whose entries were all
			// obsolete ends up empty and receives defaults instead of staying empty.
			base.AfterDeserialize();
			if (this.Commands == null || this.Commands.Count == 0) {
				this.Commands = new ObservableCollection<CommandIdentify>( new []{
					CommandIdentify.Group
					, CommandIdentify.AppendBlock
					, CommandIdentify.HorizontalPlacement
					, CommandIdentify.AppendBlockText
					, CommandIdentify.DistanceFromSymbol
					, CommandIdentify.DistanceFromBlock
					, CommandIdentify.DistanceFromBlockList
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
            // DistanceFromBlockList also appears in the primary defaults above; the four lists are
            // filled independently, so a command can sit in more than one.
            if (ShiftCommands == null || ShiftCommands.Count == 0)
            {
                ShiftCommands = new ObservableCollection<CommandIdentify>(new[]
                {
                    CommandIdentify.DistanceFromBlockList
                    , CommandIdentify.HeightFromBase
                    , CommandIdentify.AlignmentCenter
                    , CommandIdentify.InfoSort
                    , CommandIdentify.CopyToTop
                    , CommandIdentify.ShowPinName
                    , CommandIdentify.PMD
                    , CommandIdentify.InsertVariable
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
