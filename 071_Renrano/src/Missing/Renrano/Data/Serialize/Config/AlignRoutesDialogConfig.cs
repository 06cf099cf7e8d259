namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the align routes dialog between sessions: the pitch between the aligned
    /// routes and the side they are aligned to. Align holds the name of an AlignType; a value that
    /// names none of them (null on a new instance) is read by the dialog as Center.
    /// </summary>
    public class AlignRoutesDialogConfig : ConfigSupport
    {
        public enum AlignType
        {
            TowardsOrigin,
            OpposeToOrigin,
            Center,
        }

        private long _Pitch;
        private string _Align;

        public AlignRoutesDialogConfig()
            : base("AlignRoutesDialogConfig")
        {
        }

        public const string PitchProperty = "Pitch";
        public long Pitch { get => _Pitch; set { if (value == _Pitch) { return; } _Pitch = value; OnPropertyChanged(PitchProperty); } }
        public const string AlignProperty = "Align";
        public string Align { get => _Align; set { if (value == _Align) { return; } _Align = value; OnPropertyChanged(AlignProperty); } }
    }
}
