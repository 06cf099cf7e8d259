using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the trimming dialog (089 TrimmingDialog, opened by 062's trimming command) between sessions: the
    /// trim length of the 45-degree and arc shapes and the shape last chosen, in the form of BatchTrimmingDialogConfig. The
    /// shape is stored by its name; a name that is no trimming type (null on a new instance) is read as Degree45.
    /// </summary>
    public class TrimmingDialogConfig : ConfigSupport
    {
        private long _SkewLength;
        private long _ArcLength;
        private string _TrimmingTypeName;

        public TrimmingDialogConfig()
            : base("TrimmingDialogConfig")
        {
        }

        public const string SkewLengthProperty = "SkewLength";
        public long SkewLength { get => _SkewLength; set { if (value == _SkewLength) { return; } _SkewLength = value; OnPropertyChanged(SkewLengthProperty); } }
        public const string ArcLengthProperty = "ArcLength";
        public long ArcLength { get => _ArcLength; set { if (value == _ArcLength) { return; } _ArcLength = value; OnPropertyChanged(ArcLengthProperty); } }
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
    /// The settings block of the trimming dialog, in the same form as the other dialog blocks.
    /// </summary>
    public partial class AbstractConfig
    {
        private TrimmingDialogConfig _trimmingDialogConfigField;
        [DataMember(Name = "TrimmingDialogConfig")]
        public TrimmingDialogConfig TrimmingDialogConfigField { get => _trimmingDialogConfigField ?? (_trimmingDialogConfigField = new TrimmingDialogConfig()); set => _trimmingDialogConfigField = value; }
        public static TrimmingDialogConfig TrimmingDialogConfig => Current.State.TrimmingDialogConfigField;
    }
}
