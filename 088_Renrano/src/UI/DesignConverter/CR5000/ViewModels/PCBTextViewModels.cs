/*
 * View model for the attribute-text settings. The constructor loads font, line thickness, width,
 * height, pitch and alignment from the PCB environment's AttributeText mode setting, along with
 * the global byte font name and the unit. Edits go through Set, which stores each value and
 * notifies under the listed property names. DoOK writes the values back to the same mode setting.
 * IsVector tracks whether the font equals CRTextFontName.設計データ, and IsChained keeps height equal
 * to width when switched on.
 */
using Renrano.DesignConverter.CR5000.PCB.Utility;
using static Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Wpf;
using Renrano.Data;
using static Renrano.UserControlLibrary.Helper;

namespace Renrano.UI.DesignConverter.CR5000.ViewModels
{
    public class PCBTextViewModels : ObservableObject
    {
        #region プロパティ名
        public const string IsVectorProperty = "IsVector";

        /// <summary>
        /// プロパティ名 : フォント名
        /// </summary>
        public const string FontNamePropertyName = "FontName";

        /// <summary>
        /// プロパティ名 : 線幅
        /// </summary>
        public const string LineThicknessName = "LineThickness";

        /// <summary>
        /// プロパティ名 : 文字サイズ幅
        /// </summary>
        public const string TextSizeXName = "TextSizeX";

        /// <summary>
        /// プロパティ名 : 文字サイズ高さ
        /// </summary>
        public const string TextSizeYName = "TextSizeY";

        /// <summary>
        /// プロパティ名 : 文字間隔
        /// </summary>
        public const string TextPitchName = "TextPitch";

        /// <summary>
        /// プロパティ名 : 左右方向
        /// </summary>
        public const string AlignPropertyName = "Align";

        /// <summary>
        /// プロパティ名 : 一文字イメージのフォント名
        /// </summary>
        public const string ByteFontNamePropertyName = "ByteFontName";

        /// <summary>
        /// プロパティ名 : 同時変更
        /// </summary>
        public const string IsChainedPropertyName = "IsChained";

        #endregion

        /// <summary>
        /// Returns a fresh instance loaded again from the environment, not a copy of this
        /// instance's unsaved edits.
        /// </summary>
        public PCBTextViewModels Current() { return new PCBTextViewModels(); }
        public RelayCommand OpenTextSettingDialogCommand { get; }

        /// <summary>
        /// IsVector is a plain field property without change notification. It starts true until
        /// FontName is assigned.
        /// </summary>
        bool _is_vector = true;
        public bool IsVector
        {
            get
            {
                return _is_vector;
            }
            set
            {
                _is_vector = value;
            }
        }

        #region フォント名(FontName)
        string _font_name;
        /// <summary>
        /// フォント名を取得または設定します。
        /// </summary>
        public string FontName
        {
            get
            {
                // The getter recomputes IsVector on every read, so IsVector follows the font even
                // after being set directly.
                IsVector = _font_name == CRTextFontName.設計データ;
                return _font_name;

            }
            set
            {
                // The value is stored and notified first, then IsVector is derived from the stored
                // value.
                Set<string>(FontNamePropertyName, ref _font_name, value);
                IsVector = _font_name == CRTextFontName.設計データ;
            }
        }
        #endregion

        #region 線幅(LineThickness)
        long _line_thickness;

        /// <summary>
        /// 線幅を取得または設定します。
        /// </summary>
        public long LineThickness
        {
            get
            {
                return _line_thickness;
            }
            set
            {
                Set<long>(LineThicknessName, ref _line_thickness, value);
            }
        }
        #endregion

        #region 文字サイズ幅(TextSizeX)
        long _width;

        /// <summary>
        /// 文字サイズ幅を取得または設定します。
        /// </summary>
        public long TextSizeX
        {
            get
            {
                return _width;
            }
            set
            {
                Set<long>(TextSizeXName, ref _width, value);
            }
        }
        #endregion

        #region 文字サイズ高さ(TextSizeY)
        long _height;

        /// <summary>
        /// 文字サイズ高さを取得または設定します。
        /// </summary>
        public long TextSizeY
        {
            get
            {
                return _height;
            }
            set
            {
                Set<long>(TextSizeYName, ref _height, value);
            }
        }
        #endregion

        #region 文字間隔(TextPitch)
        long _pitch;

        /// <summary>
        /// 文字間隔を取得または設定します。
        /// </summary>
        public long TextPitch
        {
            get
            {
                return _pitch;
            }
            set
            {
                Set<long>(TextPitchName, ref _pitch, value);
            }
        }
        #endregion

        #region 左右方向(Align)
        Align _align;

        /// <summary>
        /// 左右方向を取得または設定します。
        /// </summary>
        public Align Align
        {
            get
            {
                return _align;
            }
            set
            {
                Set<Align>(AlignPropertyName, ref _align, value);
            }
        }
        #endregion

        #region 一文字イメージのフォント名(ByteFontName)
        string _byte_font_name;

        /// <summary>
        /// 一文字イメージのフォント名を取得または設定します。
        /// </summary>
        public string ByteFontName
        {
            get
            {
                return _byte_font_name;
            }
            set
            {
                Set<string>(ByteFontNamePropertyName, ref _byte_font_name, value);
            }
        }
        #endregion

        #region 同時変更(IsChained)
        /// <summary>
        /// Defaults to true, but the constructor always overrides it from the loaded sizes.
        /// </summary>
        bool _is_chained = true;

        /// <summary>
        /// サイズ変更を同時にするかどうかを取得または設定します。
        /// </summary>
        public bool IsChained
        {
            get
            {
                return _is_chained;
            }
            set
            {
                // When Set reports a change and the new value is true, the height is copied from
                // the width. Example: width 20 and height 30 become 20 and 20. Switching it off
                // leaves both sizes unchanged.
                if (Set<bool>(IsChainedPropertyName, ref _is_chained, value))
                    if (_is_chained)
                        TextSizeY = TextSizeX;
            }
        }

        #endregion

        #region 単位(CurrentUnit)
        string _current_unit;
        /// <summary>
        /// 単位を取得または設定します。
        /// </summary>
        public string CurrentUnit
        {
            get
            {
                return _current_unit;
            }
            // Only the constructor sets the unit, from EnvDatas.PCBEnviroment.Unit.
            private set
            {
                _current_unit = value;
            }
        }
        #endregion


        /// <summary>
        /// Writes the values back into the same AttributeText mode setting the constructor read,
        /// and writes ByteFontName to the global font name. IsChained and CurrentUnit are not
        /// saved, and the result is always true.
        /// </summary>
        public bool DoOK()
        {
            var ms = EnvDatas.PCBEnviroment.GetModeSetting(PCBItemType.AttributeText);
            ms.SharedFont = FontName;
            ms.SharedTextThickness = LineThickness;
            ms.SharedWidth = TextSizeX;
            ms.SharedHeight = TextSizeY;
            ms.SharedPitch = TextPitch;
            var align = Align;
            ms.SharedAlign = align;
            EnvDatas.FontName = ByteFontName;
            return true;
        }

        public PCBTextViewModels()
        {
            var ms = EnvDatas.PCBEnviroment.GetModeSetting(PCBItemType.AttributeText);
            // Assigning through the property also sets IsVector for the loaded font.
            FontName = ms.SharedFont;
            LineThickness = ms.SharedTextThickness;
            TextSizeX = ms.SharedWidth;
            TextSizeY = ms.SharedHeight;
            TextPitch = ms.SharedPitch;
            Align = ms.SharedAlign;
            ByteFontName = EnvDatas.FontName;
            CurrentUnit = EnvDatas.PCBEnviroment.Unit;

            // Equal sizes start chained. Any difference starts unchained, so loading never
            // overwrites the stored height.
            if (TextSizeX == TextSizeY)
                IsChained = true;
            else IsChained = false;
        }
    }
}
