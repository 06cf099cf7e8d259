using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings kept for the point input dialog (089 InputPointDialog) between sessions: whether the point is taken
    /// relative to the last edited point, the last X and Y (in internal units) and the X and Y histories (newest first);
    /// the dialog reads them when it opens and writes them back when it closes.
    /// </summary>
    public class InputPointDialogConfig : ConfigSupport
    {
        private bool _IsRelativeMove;
        private long _X;
        private long _Y;

        public InputPointDialogConfig()
            : base("InputPointDialogConfig")
        {
        }

        public const string IsRelativeMoveProperty = "IsRelativeMove";
        public bool IsRelativeMove { get => _IsRelativeMove; set { if (value == _IsRelativeMove) { return; } _IsRelativeMove = value; OnPropertyChanged(IsRelativeMoveProperty); } }

        public const string XProperty = "X";
        public long X { get => _X; set { if (value == _X) { return; } _X = value; OnPropertyChanged(XProperty); } }

        public const string YProperty = "Y";
        public long Y { get => _Y; set { if (value == _Y) { return; } _Y = value; OnPropertyChanged(YProperty); } }

        public List<long> XHistory { get; set; } = new List<long>();

        public List<long> YHistory { get; set; } = new List<long>();
    }

    public partial class AbstractConfig
    {
        private InputPointDialogConfig _inputPointDialogConfigField;
        [DataMember(Name = "InputPointDialogConfig")]
        public InputPointDialogConfig InputPointDialogConfigField { get => _inputPointDialogConfigField ?? (_inputPointDialogConfigField = new InputPointDialogConfig()); set => _inputPointDialogConfigField = value; }
        public static InputPointDialogConfig InputPointDialogConfig => Current.State.InputPointDialogConfigField;
    }
}
