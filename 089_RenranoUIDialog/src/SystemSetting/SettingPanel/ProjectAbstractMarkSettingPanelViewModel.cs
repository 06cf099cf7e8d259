/*
 * Holds an editable copy of an abstract mark setting for a settings panel, grouped into frame,
 * cross and text properties. The constructor records which kind of mark it edits and loads the
 * AbstractMarkSetting given to it. Only after that does it subscribe to its own PropertyChanged,
 * and from then on each property change sends a "Changed" message on the shared messenger.
 * SaveSetting copies the edited values back into the same setting object, and no property here is
 * derived from or coupled to another.
 */
using Renrano.Data;
using Renrano.Utility.Wpf;
using System.ComponentModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Every property follows one pattern: a public name constant, a backing field with a default,
    /// and a setter that passes the constant to Set so that PropertyChanged carries that name.
    /// </summary>
    public class ProjectAbstractMarkSettingPanelViewModel : ObservableObject
    {
        public const string Frame_IsActivePropertyName = "Frame_IsActive";

        private bool _frame_isactive = false;

        public bool Frame_IsActive {
            get {
                return _frame_isactive;
            }

            set {
                Set(Frame_IsActivePropertyName, ref _frame_isactive, value);
            }
        }

        public const string Frame_LineWidthPropertyName = "Frame_LineWidth";

        private long _frame_linewidth = 0;

        public long Frame_LineWidth {
            get {
                return _frame_linewidth;
            }

            set {
                Set(Frame_LineWidthPropertyName, ref _frame_linewidth, value);
            }
        }

        public const string Frame_LineColorPropertyName = "Frame_LineColor";

        private uint _frame_linecolor = 0;

        public uint Frame_LineColor {
            get {
                return _frame_linecolor;
            }

            set {
                Set(Frame_LineColorPropertyName, ref _frame_linecolor, value);
            }
        }

        public const string Frame_LineTypePropertyName = "Frame_LineType";

        private string _frame_linetype = "";

        /// <summary>
        /// The line type is kept as free text, and this view model does not restrict which strings
        /// it accepts.
        /// </summary>
        public string Frame_LineType {
            get {
                return _frame_linetype;
            }

            set {
                Set(Frame_LineTypePropertyName, ref _frame_linetype, value);
            }
        }

        public const string Frame_FilledColorPropertyName = "Frame_FilledColor";

        private uint _frame_filledcolor = 0;

        public uint Frame_FilledColor {
            get {
                return _frame_filledcolor;
            }

            set {
                Set(Frame_FilledColorPropertyName, ref _frame_filledcolor, value);
            }
        }

        public const string Frame_FilledTypePropertyName = "Frame_FilledType";

        private string _frame_filledtype = "";

        /// <summary>
        /// The fill type is likewise stored as a string and passes through unchanged on load and
        /// save.
        /// </summary>
        public string Frame_FilledType {
            get {
                return _frame_filledtype;
            }

            set {
                Set(Frame_FilledTypePropertyName, ref _frame_filledtype, value);
            }
        }

        public const string Cross_IsActivePropertyName = "Cross_IsActive";

        private bool _cross_isactive = false;

        public bool Cross_IsActive {
            get {
                return _cross_isactive;
            }

            set {
                Set(Cross_IsActivePropertyName, ref _cross_isactive, value);
            }
        }

        public const string Cross_LineWidthPropertyName = "Cross_LineWidth";

        private long _cross_linewidth = 0;

        public long Cross_LineWidth {
            get {
                return _cross_linewidth;
            }

            set {
                Set(Cross_LineWidthPropertyName, ref _cross_linewidth, value);
            }
        }

        public const string Cross_LineColorPropertyName = "Cross_LineColor";

        private uint _cross_linecolor = 0;

        public uint Cross_LineColor {
            get {
                return _cross_linecolor;
            }

            set {
                Set(Cross_LineColorPropertyName, ref _cross_linecolor, value);
            }
        }

        public const string Text_IsActivePropertyName = "Text_IsActive";

        private bool _text_isactive = false;

        public bool Text_IsActive {
            get {
                return _text_isactive;
            }

            set {
                Set(Text_IsActivePropertyName, ref _text_isactive, value);
            }
        }

        public const string Text_TextPropertyName = "Text_Text";

        private string _text_text = "";

        public string Text_Text {
            get {
                return _text_text;
            }

            set {
                Set(Text_TextPropertyName, ref _text_text, value);
            }
        }

        public const string Text_FontNamePropertyName = "Text_FontName";

        private string _text_fontname = "";

        public string Text_FontName {
            get {
                return _text_fontname;
            }

            set {
                Set(Text_FontNamePropertyName, ref _text_fontname, value);
            }
        }

        public const string Text_TextSizePropertyName = "Text_TextSize";

        private long _text_textsize = 0;

        /// <summary>
        /// A single text size, where the no-mount view model keeps separate X and Y sizes.
        /// </summary>
        public long Text_TextSize {
            get {
                return _text_textsize;
            }

            set {
                Set(Text_TextSizePropertyName, ref _text_textsize, value);
            }
        }

        public const string Text_TextColorPropertyName = "Text_TextColor";

        private uint _text_textcolor = 0;

        public uint Text_TextColor {
            get {
                return _text_textcolor;
            }

            set {
                Set(Text_TextColorPropertyName, ref _text_textcolor, value);
            }
        }

        public const string Text_TextPositionPropertyName = "Text_TextPosition";

        private string _text_textposition = "";

        /// <summary>
        /// The text position is a string copied unchanged between the setting and the view.
        /// </summary>
        public string Text_TextPosition {
            get {
                return _text_textposition;
            }

            set {
                Set(Text_TextPositionPropertyName, ref _text_textposition, value);
            }
        }

        /// <summary>
        /// Says which of the two mark kinds the given AbstractMarkSetting describes. No logic in
        /// this view model branches on it.
        /// </summary>
        public enum SettingType
        {
            NoMountMark,
            VariationMark,
        }

        public const string MarkTypePropertyName = "MarkType";

        private SettingType _markType;

        /// <summary>
        /// Set once by the constructor and never written by SaveSetting, so it stays outside what
        /// is saved.
        /// </summary>
        public SettingType MarkType {
            get {
                return _markType;
            }

            set {
                Set(MarkTypePropertyName, ref _markType, value);
            }
        }

        /// <summary>
        /// The channel shared with the owning panel, used here only for sending.
        /// </summary>
        private Messenger _messenger;
        /// <summary>
        /// The setting being edited. SaveSetting overwrites its frame, cross and text values in
        /// place.
        /// </summary>
        private AbstractMarkSetting _setting;

        public ProjectAbstractMarkSettingPanelViewModel(Messenger messenger, AbstractMarkSetting setting, SettingType type)
        {
            _messenger = messenger;
            _setting = setting;
            // MarkType and the loaded values are both assigned before the handler is attached, so
            // construction sends no "Changed" messages.
            MarkType = type;
            LoadSetting();
            PropertyChanged += _propertychanged;
        }

        /// <summary>
        /// Copies fifteen values into the properties: six frame values, three cross values and six
        /// text values. When called again after construction, each change passes through the
        /// attached handler.
        /// </summary>
        public void LoadSetting()
        {
            Frame_IsActive = _setting.FrameMarkSetting.IsActive;
            Frame_LineWidth = _setting.FrameMarkSetting.LineWidth;
            Frame_LineColor = _setting.FrameMarkSetting.LineColor;
            Frame_LineType = _setting.FrameMarkSetting.LineType;
            Frame_FilledColor = _setting.FrameMarkSetting.FilledColor;
            Frame_FilledType = _setting.FrameMarkSetting.FilledType;
            Cross_IsActive = _setting.CrossMarkSetting.IsActive;
            Cross_LineWidth = _setting.CrossMarkSetting.LineWidth;
            Cross_LineColor = _setting.CrossMarkSetting.LineColor;
            Text_IsActive = _setting.TextMarkSetting.IsActive;
            Text_Text = _setting.TextMarkSetting.Text;
            Text_FontName = _setting.TextMarkSetting.FontName;
            Text_TextSize = _setting.TextMarkSetting.TextSize;
            Text_TextColor = _setting.TextMarkSetting.TextColor;
            Text_TextPosition = _setting.TextMarkSetting.TextPosition;
        }

        /// <summary>
        /// Mirrors LoadSetting field for field. MarkType is not written, and no value is checked
        /// before it is stored.
        /// </summary>
        public void SaveSetting()
        {
            _setting.FrameMarkSetting.IsActive = Frame_IsActive;
            _setting.FrameMarkSetting.LineWidth = Frame_LineWidth;
            _setting.FrameMarkSetting.LineColor = Frame_LineColor;
            _setting.FrameMarkSetting.LineType = Frame_LineType;
            _setting.FrameMarkSetting.FilledColor = Frame_FilledColor;
            _setting.FrameMarkSetting.FilledType = Frame_FilledType;
            _setting.CrossMarkSetting.IsActive = Cross_IsActive;
            _setting.CrossMarkSetting.LineWidth = Cross_LineWidth;
            _setting.CrossMarkSetting.LineColor = Cross_LineColor;
            _setting.TextMarkSetting.IsActive = Text_IsActive;
            _setting.TextMarkSetting.Text = Text_Text;
            _setting.TextMarkSetting.FontName = Text_FontName;
            _setting.TextMarkSetting.TextSize = Text_TextSize;
            _setting.TextMarkSetting.TextColor = Text_TextColor;
            _setting.TextMarkSetting.TextPosition = Text_TextPosition;
        }

        /// <summary>
        /// Sends the same "Changed" target for every property, MarkType included, so a listener
        /// cannot tell from the message target which value changed.
        /// </summary>
        private void _propertychanged(object sender, PropertyChangedEventArgs e)
        {
            _messenger.Send(new MessageBase(sender: this, target: "Changed"));
        }
    }
}
