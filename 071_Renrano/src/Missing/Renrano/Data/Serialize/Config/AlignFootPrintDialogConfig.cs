namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the align footprints dialog between sessions: whether the footprints are classified, the
    /// side they are aligned to (the name of an Align, read back through ToAlignType) and the column count.
    /// </summary>
    public class AlignFootPrintDialogConfig : ConfigSupport
    {
        private bool _IsClassify;
        private string _Align;
        private int _ColIndex;

        public AlignFootPrintDialogConfig()
            : base("AlignFootPrintDialogConfig")
        {
        }

        public const string IsClassifyProperty = "IsClassify";
        public bool IsClassify { get => _IsClassify; set { if (value == _IsClassify) { return; } _IsClassify = value; OnPropertyChanged(IsClassifyProperty); } }
        public const string AlignProperty = "Align";
        public string Align { get => _Align; set { if (value == _Align) { return; } _Align = value; OnPropertyChanged(AlignProperty); } }
        public const string ColIndexProperty = "ColIndex";
        public int ColIndex { get => _ColIndex; set { if (value == _ColIndex) { return; } _ColIndex = value; OnPropertyChanged(ColIndexProperty); } }
    }
}
