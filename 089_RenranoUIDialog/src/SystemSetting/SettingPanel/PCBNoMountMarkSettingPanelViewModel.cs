/*
 * Holds an editable copy of a no-mount mark setting for a settings panel, with one group of
 * observable properties for a cross mark and one for a text mark. LoadSetting copies values from
 * the NoMountMarkSetting given to the constructor, and SaveSetting writes them back into that same
 * object. In between, each property change is reported on the shared messenger as a "Changed"
 * message. While text chaining is on, changing the X text size or switching chaining on copies X
 * into Y.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Wpf;
using System.ComponentModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Each property pairs a public name constant with a backing field. The constant is the name
    /// passed to Set, and so it is the name that appears in PropertyChanged.
    /// </summary>
    public class PCBNoMountMarkSettingPanelViewModel : ObservableObject
    {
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
                // Text_IsVector is derived from the font name on every assignment rather than
                // loaded or saved. It therefore follows whatever font is set, including the one
                // set during LoadSetting.
                Text_IsVector = Text.IsVectorFont(_text_fontname);
            }
        }

        public const string Text_LineWidthPropertyName = "Text_LineWidth";
        private long _text_linewidth = 0;
        public long Text_LineWidth {
            get {
                return _text_linewidth;
            }

            set {
                Set(Text_LineWidthPropertyName, ref _text_linewidth, value);
            }
        }

        public const string Text_TextSizeXPropertyName = "Text_TextSizeX";
        private long _text_textsizex = 0;
        public long Text_TextSizeX {
            get {
                return _text_textsizex;
            }

            set {
                Set(Text_TextSizeXPropertyName, ref _text_textsizex, value);
            }
        }

        public const string Text_TextSizeYPropertyName = "Text_TextSizeY";
        private long _text_textsizey = 0;
        public long Text_TextSizeY {
            get {
                return _text_textsizey;
            }

            set {
                Set(Text_TextSizeYPropertyName, ref _text_textsizey, value);
            }
        }

        public const string Text_IsChainedPropertyName = "Text_IsChained";
        private bool _text_ischained = false;
        public bool Text_IsChained {
            get {
                return _text_ischained;
            }

            set {
                Set(Text_IsChainedPropertyName, ref _text_ischained, value);
            }
        }

        public const string Text_TextSpacePropertyName = "Text_TextSpace";
        private long _text_textspace = 0;
        public long Text_TextSpace {
            get {
                return _text_textspace;
            }

            set {
                Set(Text_TextSpacePropertyName, ref _text_textspace, value);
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

        public const string Text_IsVectorPropertyName = "Text_IsVector";
        private bool _text_isvector = false;
        /// <summary>
        /// Neither LoadSetting nor SaveSetting copies this flag, so its value comes only from the
        /// Text_FontName setter.
        /// </summary>
        public bool Text_IsVector {
            get {
                return _text_isvector;
            }

            set {
                Set(Text_IsVectorPropertyName, ref _text_isvector, value);
            }
        }

        /// <summary>
        /// The channel shared with the owning panel, which this view model only sends on.
        /// </summary>
        private Messenger _messenger;
        /// <summary>
        /// The setting object being edited. SaveSetting changes this instance in place rather than
        /// producing a new one.
        /// </summary>
        private NoMountMarkSetting _setting;

        public PCBNoMountMarkSettingPanelViewModel(Messenger messenger, NoMountMarkSetting setting)
        {
            _messenger = messenger;
            _setting = setting;
            // Loading happens before the handler is attached, so filling the properties sends no
            // "Changed" messages and applies no chaining. A loaded Y size therefore stays as
            // stored even when chaining is on and X and Y differ.
            LoadSetting();
            PropertyChanged += _propertychanged;
        }

        /// <summary>
        /// Copies every stored value except the derived vector flag. When called after construction
        /// it goes through the same setters, so the attached handler sees those changes.
        /// </summary>
        public void LoadSetting()
        {
            Cross_IsActive = _setting.CrossMarkSetting.IsActive;
            Cross_LineWidth = _setting.CrossMarkSetting.LineWidth;
            Cross_LineColor = _setting.CrossMarkSetting.LineColor;
            Text_IsActive = _setting.TextMarkSetting.IsActive;
            Text_Text = _setting.TextMarkSetting.Text;
            Text_FontName = _setting.TextMarkSetting.FontName;
            Text_LineWidth = _setting.TextMarkSetting.LineWidth;
            Text_TextSizeX = _setting.TextMarkSetting.TextSizeX;
            Text_TextSizeY = _setting.TextMarkSetting.TextSizeY;
            Text_IsChained = _setting.TextMarkSetting.IsChained;
            Text_TextSpace = _setting.TextMarkSetting.TextSpace;
            Text_TextColor = _setting.TextMarkSetting.TextColor;
        }

        /// <summary>
        /// Writes the twelve edited values back one field at a time, with no validation.
        /// </summary>
        public void SaveSetting()
        {
            _setting.CrossMarkSetting.IsActive = Cross_IsActive;
            _setting.CrossMarkSetting.LineWidth = Cross_LineWidth;
            _setting.CrossMarkSetting.LineColor = Cross_LineColor;
            _setting.TextMarkSetting.IsActive = Text_IsActive;
            _setting.TextMarkSetting.Text = Text_Text;
            _setting.TextMarkSetting.FontName = Text_FontName;
            _setting.TextMarkSetting.LineWidth = Text_LineWidth;
            _setting.TextMarkSetting.TextSizeX = Text_TextSizeX;
            _setting.TextMarkSetting.TextSizeY = Text_TextSizeY;
            _setting.TextMarkSetting.IsChained = Text_IsChained;
            _setting.TextMarkSetting.TextSpace = Text_TextSpace;
            _setting.TextMarkSetting.TextColor = Text_TextColor;
        }

        /// <summary>
        /// Every property change, whatever its name, is announced as "Changed" before the chaining
        /// rule runs.
        /// </summary>
        private void _propertychanged(object sender, PropertyChangedEventArgs e)
        {
            _messenger.Send(new MessageBase(sender: this, target: "Changed"));
            switch (e.PropertyName)
            {
                // Both a change of X and a change of the chaining flag copy X into Y while
                // chaining is on. Example: X is 150 and Y is 100, so turning Text_IsChained on
                // sets Y to 150, and then setting X to 200 sets Y to 200. Changing Y on its own
                // leaves X unchanged, and turning chaining off leaves both values as they are.
                case "Text_TextSizeX":
                case Text_IsChainedPropertyName:
                    if (Text_IsChained)
                    {
                        Text_TextSizeY = Text_TextSizeX;
                    }

                    break;
            }
        }
    }
}
