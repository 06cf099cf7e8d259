/*
 * Gives footprint stroke-circle configurations their default commands once deserialization has
 * finished. After the base class removes obsolete entries, each of the four lists is checked on
 * its own. Only lists that hold nothing are replaced with a new collection of eight fixed
 * commands. The others keep their saved contents and order.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "FootPrintStrokeCircleConfig", Namespace = "http://schema.vendor.example/2011")]
	public class FootPrintStrokeCircleConfig : StrokeCircleConfig {
		
		public override void AfterDeserialize()
		{
			// This is called first so the emptiness checks see the lists after obsolete commands
			// are removed. For example, a saved primary list holding only obsolete entries drops
			// to zero items and is then reset to the eight defaults below.
			base.AfterDeserialize();
			if (this.Commands == null || this.Commands.Count == 0) {
				this.Commands = new ObservableCollection<CommandIdentify>( new []{
					CommandIdentify.Group
					, CommandIdentify.Delete
					, CommandIdentify.AppendHole
					, CommandIdentify.Mirroring
					, CommandIdentify.AppendText
					, CommandIdentify.RotationDimension
					, CommandIdentify.JunctionDimension
					, CommandIdentify.Cancel
				});
			}
            // These eight control defaults match the ones used by the device-block, PCB and panel
            // configurations.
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
            // Assigning a whole new collection goes through the base property setter, which raises
            // the before- and after-change hooks for ShiftCommands.
            if (ShiftCommands == null || ShiftCommands.Count == 0)
            {
                ShiftCommands = new ObservableCollection<CommandIdentify>(new[]
                {
                    CommandIdentify.JunctionDimension
                    , CommandIdentify.RotationDimension
                    , CommandIdentify.ToggleHiddenOutline
                    , CommandIdentify.ExhibitFontSetting
                    , CommandIdentify.AlignmentReferencePin
                    , CommandIdentify.PinNameDisplaySetting
                    , CommandIdentify.InspectionDisplaySettings
                    , CommandIdentify.Cancel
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
