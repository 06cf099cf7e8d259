using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the batch trimming dialog between sessions: the trim length of each shape, the largest corner angle
    /// trimmed and the shape last chosen. The shape is stored by its name (TrimmingTypeName); a name that is no trimming type
    /// (null on a new instance) is read as Degree45, the first shape the dialog offers.
    /// </summary>
    public class BatchTrimmingDialogConfig : ConfigSupport
    {
        private long _SkewLength;
        private long _ArcLength;
        private long _MaxAngle;
        private string _TrimmingTypeName;

        public BatchTrimmingDialogConfig()
            : base("BatchTrimmingDialogConfig")
        {
        }

        public const string SkewLengthProperty = "SkewLength";
        public long SkewLength { get => _SkewLength; set { if (value == _SkewLength) { return; } _SkewLength = value; OnPropertyChanged(SkewLengthProperty); } }
        public const string ArcLengthProperty = "ArcLength";
        public long ArcLength { get => _ArcLength; set { if (value == _ArcLength) { return; } _ArcLength = value; OnPropertyChanged(ArcLengthProperty); } }
        public const string MaxAngleProperty = "MaxAngle";
        public long MaxAngle { get => _MaxAngle; set { if (value == _MaxAngle) { return; } _MaxAngle = value; OnPropertyChanged(MaxAngleProperty); } }
        public const string TrimmingTypeNameProperty = "TrimmingTypeName";
        public string TrimmingTypeName { get => _TrimmingTypeName; set { if (value == _TrimmingTypeName) { return; } _TrimmingTypeName = value; OnPropertyChanged(TrimmingTypeNameProperty); } }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public TrimmingType TrimmingType
        {
            get => _TrimmingTypeName != null && TrimmingType.Dictionary.TryGetValue(_TrimmingTypeName, out var type) ? type : TrimmingType.Degree45;
            set => TrimmingTypeName = value?.ToString();
        }
    }

    /// <summary>
    /// The settings block of the batch trimming dialog, in the same form as the other dialog blocks.
    /// </summary>
    public partial class AbstractConfig
    {
        private BatchTrimmingDialogConfig _batchTrimmingDialogConfigField;
        [DataMember(Name = "BatchTrimmingDialogConfig")]
        public BatchTrimmingDialogConfig BatchTrimmingDialogConfigField { get => _batchTrimmingDialogConfigField ?? (_batchTrimmingDialogConfigField = new BatchTrimmingDialogConfig()); set => _batchTrimmingDialogConfigField = value; }
        public static BatchTrimmingDialogConfig BatchTrimmingDialogConfig => Current.State.BatchTrimmingDialogConfigField;
    }
}
