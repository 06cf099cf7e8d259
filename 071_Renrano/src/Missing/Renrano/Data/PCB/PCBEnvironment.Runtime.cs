// Run-time state of the PCB environment that commands, filters and dialogs share and the design file
// does not store.
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        TemporaryEnvironment _tempEnv;

        /// <summary>
        /// The working state of the current operation (differential pair, point-to-point targets,
        /// measure stumps); made on first use.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public TemporaryEnvironment TempEnv => _tempEnv ??= new TemporaryEnvironment();

        /// <summary>
        /// The point a move started from (the snapped grab point); setting it makes it the move's last point too
        /// (MoveOldPoint), as the Gerber environment's does.
        /// </summary>
        private PointL _moveStartPoint;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL MoveStartPoint { get => _moveStartPoint; set => _moveStartPoint = MoveOldPoint = value; }

        /// <summary>
        /// Whether the board is drawn see-through (the transparency of the opacity setting).
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool PCBIsTransparent => PCBOpacitySetting?.TransparencyIsEnable ?? false;
    }

    public partial class PCBEnvironmentModeMeasureMode
    {
        /// <summary>
        /// MeasureTargetTypeString as its type (Center when unknown).
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public MeasureTargetType MeasureTargetType
        {
            get => MeasureTargetTypeString.ToMeasureTargetType();
            set => MeasureTargetTypeString = value?.ToString();
        }

        /// <summary>
        /// MeasureItemTypeString as its type (Distance when unknown).
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public MeasureItemType MeasureItemType
        {
            get => MeasureItemTypeString != null && MeasureItemType.Dictionary.TryGetValue(MeasureItemTypeString, out var type) ? type : MeasureItemType.Distance;
            set => MeasureItemTypeString = value?.ToString();
        }

        /// <summary>
        /// MeasureTypeString as its type (Linear when unknown): the type the measure dialog and SetMeasureType set and
        /// the measure tool draws with.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override MeasureType SharedMeasureType
        {
            get => MeasureTypeString.ToMeasureType();
            set => MeasureTypeString = value?.ToString();
        }
    }
}
