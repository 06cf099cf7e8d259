namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the pad renumbering dialogs (annotate pad numbers, change pin numbers):
    /// the number to start from, the step, whether numbers may repeat, the direction and the kind
    /// of increment (0 numeric, 1 alphabetic). The start values are those the dialogs start with.
    /// </summary>
    public class AnnotatePadNumberDialogConfig : ConfigSupport
    {
        private string _PadNumber = "1";
        private int _PadnumberIncrement = 1;
        private bool _ArrowDuplicative;
        private int _Direction;
        private int _DirectionEx;
        private int _IncrementType;

        public AnnotatePadNumberDialogConfig()
            : base("AnnotatePadNumberDialogConfig")
        {
        }

        public const string PadNumberProperty = "PadNumber";
        public string PadNumber { get => _PadNumber; set { if (value == _PadNumber) { return; } _PadNumber = value; OnPropertyChanged(PadNumberProperty); } }
        public const string PadnumberIncrementProperty = "PadnumberIncrement";
        public int PadnumberIncrement { get => _PadnumberIncrement; set { if (value == _PadnumberIncrement) { return; } _PadnumberIncrement = value; OnPropertyChanged(PadnumberIncrementProperty); } }
        public const string ArrowDuplicativeProperty = "ArrowDuplicative";
        public bool ArrowDuplicative { get => _ArrowDuplicative; set { if (value == _ArrowDuplicative) { return; } _ArrowDuplicative = value; OnPropertyChanged(ArrowDuplicativeProperty); } }
        public const string DirectionProperty = "Direction";
        public int Direction { get => _Direction; set { if (value == _Direction) { return; } _Direction = value; OnPropertyChanged(DirectionProperty); } }
        public const string DirectionExProperty = "DirectionEx";
        public int DirectionEx { get => _DirectionEx; set { if (value == _DirectionEx) { return; } _DirectionEx = value; OnPropertyChanged(DirectionExProperty); } }
        public const string IncrementTypeProperty = "IncrementType";
        public int IncrementType { get => _IncrementType; set { if (value == _IncrementType) { return; } _IncrementType = value; OnPropertyChanged(IncrementTypeProperty); } }
    }
}
