/*
 * Holds the footprint text settings for a dialog. The constructor copies font, line thickness,
 * sizes and pitch from the environment's footprint mode setting, the bound properties carry the
 * user's edits, and DoOK writes them back to the setting returned for the same item type. IsVector
 * follows FontName, and IsChained ties the Y size to the X size when chaining is switched on.
 */
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class PollExTextViewModels : ObservableObject
    {
        public const string IsVectorProperty = "IsVector";
        /// <summary>
        /// Starts true; recomputed from FontName each time FontName is read or written.
        /// </summary>
        private bool _IsVector = true;
        public RelayCommand OpenTextSettingDialogCommand { get; }
        public bool IsVector
        {
            get => _IsVector;
            // Raises a change notification when the value changes, so a bound view sees a
            // new IsVector at once.
            set => Set(IsVectorProperty, ref _IsVector, value);
        }
        public const string FontNamePropertyName = "FontName";
        private string _FontName;

        public string FontName
        {
            get
            {
                // Reading FontName also refreshes IsVector, so IsVector is true exactly when the
                // stored font name equals "vector".
                this.IsVector = (this._FontName == "vector");
                return _FontName;
            }

            set
            {
                Set(FontNamePropertyName, ref _FontName, value);
                // Recomputed after Set so IsVector follows the stored value; a null font name
                // gives false.
                this.IsVector = (this._FontName == "vector");
                return;
            }
        }
        public const string LineThicknessName = "LineThickness";
        private long _LineThickness;

        public long LineThickness
        {
            get
            {
                return _LineThickness;
            }

            set
            {
                Set(LineThicknessName, ref _LineThickness, value);
            }
        }
        public const string TextSizeXName = "TextSizeX";
        private long _TextSizeX;

        public long TextSizeX
        {
            get
            {
                return _TextSizeX;
            }

            set
            {
                Set(TextSizeXName, ref _TextSizeX, value);
            }
        }

        public const string TextSizeYName = "TextSizeY";
        private long _TextSizeY;

        public long TextSizeY
        {
            get
            {
                return _TextSizeY;
            }

            set
            {
                Set(TextSizeYName, ref _TextSizeY, value);
            }
        }
        public const string TextPitchName = "TextPitch";
        private long _TextPitch;

        public long TextPitch
        {
            get
            {
                return _TextPitch;
            }

            set
            {
                Set(TextPitchName, ref _TextPitch, value);
            }
        }

        /// <summary>
        /// Defaults to true, but the constructor reassigns it from the loaded sizes.
        /// </summary>
        private bool _IsChained = true;


        public const string ByteFontNamePropertyName = "ByteFontName";
        private string _ByteFontName;
        public string ByteFontName
        {
            get
            {
                return _ByteFontName;
            }
            set
            {
                Set(ByteFontNamePropertyName, ref _ByteFontName, value);
            }
        }

        public const string IsChainedPropertyName = "IsChained";
        public bool IsChained
        {
            get
            {
                return _IsChained;
            }
            set
            {
                // Copies X into Y only when chaining ends up on; later edits to TextSizeX do not
                // change TextSizeY here. Example: with X 20 and Y 30, turning chaining on makes Y
                // 20.
                var b=Set(IsChainedPropertyName, ref _IsChained, value);
                if (_IsChained)
                {
                    TextSizeY = TextSizeX;
                }
            }
        }


        private PCBEnvironment _Env;

        private string _CurrentUnit;

        public string CurrentUnit
        {
            get
            {
                return _CurrentUnit;
            }

            private set
            {
                // Assigned without a change notification; set once, in the constructor, from the
                // environment's unit.
                _CurrentUnit = value;
            }
        }

        /// <summary>
        /// Writes the current values into the footprint mode setting and returns true; ByteFontName
        /// and IsChained are not written back.
        /// </summary>
        public bool DoOK()
        {
            var textsetting = _Env.GetModeSetting(PCBItemType.FootPrint);
            textsetting.SharedFont = this.FontName;
            textsetting.SharedTextThickness = this.LineThickness;
            textsetting.SharedWidth = this.TextSizeX;
            textsetting.SharedHeight = this.TextSizeY;
            textsetting.SharedPitch = this.TextPitch;

            return true;
        }
        public RoutedCommand OKCommand { get; set; }
        public RoutedCommand CancelCommand { get; set; }
        public PollExTextViewModels(PCBEnvironment the_env, string twobytefont)
        {
            _Env = the_env;
            var ts = _Env.GetModeSetting(PCBItemType.FootPrint);

            // Assigning through the property also sets IsVector from the loaded font.
            FontName = ts.SharedFont;

            LineThickness = ts.SharedTextThickness;
            TextSizeX = ts.SharedWidth;
            TextSizeY = ts.SharedHeight;
            TextPitch = ts.SharedPitch;

            ByteFontName = twobytefont;
            this.CurrentUnit = _Env.Unit;

            // Sizes are loaded before chaining is decided: equal sizes start chained, and
            // differing sizes start unchained so the stored Y is not overwritten by X.
            if (this.TextSizeX == this.TextSizeY)
            {
                IsChained = true;
            }
            else IsChained = false;

        }
    }
}
