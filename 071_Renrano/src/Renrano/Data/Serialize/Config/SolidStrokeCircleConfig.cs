/*
 * Provides depth-oriented default commands for a solid stroke-circle configuration after it is
 * deserialized. Once the base class has removed obsolete entries, each empty list is replaced. The
 * primary list gets eight commands, and the control, shift and Alt lists get four each, a set that
 * differs from the other configurations.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "SolidStrokeCircleConfig", Namespace = "http://schema.vendor.example/2011")]
	public class SolidStrokeCircleConfig : StrokeCircleConfig {
		
		public override void AfterDeserialize()
		{
			// This runs obsolete-command removal first, so a list emptied by it is then refilled
			// below.
			base.AfterDeserialize();
			if (this.Commands == null || this.Commands.Count == 0) {
				this.Commands = new ObservableCollection<CommandIdentify>( new []{
					CommandIdentify.DepthChange
					, CommandIdentify.DepthGroup
					, CommandIdentify.DepthContour
					, CommandIdentify.DepthRectangle
					, CommandIdentify.DepthCircle
					, CommandIdentify.DepthPolygon
					, CommandIdentify.RelationalOperation
					, CommandIdentify.DepthDelete
				});
			}
            if (ControlCommands == null || ControlCommands.Count == 0)
            {
                ControlCommands = new ObservableCollection<CommandIdentify>(new[]
                {
                    CommandIdentify.DepthModify
                    , CommandIdentify.BooleanJudgment
                    , CommandIdentify.DepthEdit
                    , CommandIdentify.DepthCancel
                });
            }
            if (ShiftCommands == null || ShiftCommands.Count == 0)
            {
                ShiftCommands = new ObservableCollection<CommandIdentify>(new[]
                {
                    CommandIdentify.DepthLayoutCenter
                    , CommandIdentify.DepthReverseVertical
                    , CommandIdentify.DepthCopy
                    , CommandIdentify.DepthReverseHorizontal
                });
            }
            // The Alt defaults here are four Align commands, rather than the Group, Ungroup,
            // layout and toggle set the other configurations use.
            if (this.AltCommands == null || this.AltCommands.Count == 0) {
				this.AltCommands = new ObservableCollection<CommandIdentify>( new [] {
					CommandIdentify.AlignRight
					, CommandIdentify.AlignBottom
					, CommandIdentify.AlignCenter
					, CommandIdentify.AlignLeftTop
				});
			}
		}
	}
}
