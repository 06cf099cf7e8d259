/*
 * Holds two texts, three string selections, a set of boolean flags and a selected index as a
 * ConfigSupport section named "SearchDialogConfig". Every property follows one pattern: a backing
 * field, a public name constant, and a setter that returns early on an equal value and otherwise
 * stores it and calls the inherited OnPropertyChanged with that constant. The four SearchTarget
 * flags start true. The other flags start false, the strings start null and SelectedIndex starts
 * at zero. There is no validation and no rule tying properties together, so any combination can be
 * stored, including null strings.
 */
namespace Renrano.Data.Serialize.Config
{
    public class SearchDialogConfig : ConfigSupport
    {
        public SearchDialogConfig() : base("SearchDialogConfig") { }

        public const string SearchTextProperty = "SearchText";
        /// <summary>
        /// Null until first assigned. Assigning null to a fresh object is an equal value and raises
        /// nothing.
        /// </summary>
        private string _SearchText;
        public string SearchText
        {
            get
            {
                return _SearchText;
            }
            set
            {
                // String == compares contents. Assigning an equal but separate string instance
                // raises no notification, while a change only in letter case does raise one.
                if (value == this._SearchText)
                {
                    return;
                }

                this._SearchText = value;
                this.OnPropertyChanged(SearchTextProperty);
            }
        }
        public const string ReplaceTextProperty = "ReplaceText";
        /// <summary>
        /// Starts null and follows the same change rule as SearchText. The two texts are
        /// independent, and nothing here copies one into the other.
        /// </summary>
        private string _ReplaceText;
        public string ReplaceText
        {
            get
            {
                return _ReplaceText;
            }
            set
            {
                if (value == this._ReplaceText)
                {
                    return;
                }

                this._ReplaceText = value;
                this.OnPropertyChanged(ReplaceTextProperty);
            }
        }

        public const string SelectedScaleProperty = "SelectedScale";
        /// <summary>
        /// Kept as free text rather than a typed value, so any string is accepted unchecked.
        /// Readers must cope with null and with texts they do not recognise.
        /// </summary>
        private string _SelectedScale;
        public string SelectedScale
        {
            get
            {
                return _SelectedScale;
            }
            set
            {
                if (value == this._SelectedScale)
                {
                    return;
                }

                this._SelectedScale = value;
                this.OnPropertyChanged(SelectedScaleProperty);
            }
        }

        public const string SelectedReplaceScaleProperty = "SelectedReplaceScale";
        /// <summary>
        /// Follows the same string pattern as SelectedScale: null at first, compared by content,
        /// and notified only on a change.
        /// </summary>
        private string _SelectedReplaceScale;
        public string SelectedReplaceScale
        {
            get
            {
                return _SelectedReplaceScale;
            }
            set
            {
                if (value == this._SelectedReplaceScale)
                {
                    return;
                }

                this._SelectedReplaceScale = value;
                this.OnPropertyChanged(SelectedReplaceScaleProperty);
            }
        }

        public const string SelectedKindProperty = "SelectedKind";
        /// <summary>
        /// Also stored as unchecked text. No list of allowed kinds is enforced here.
        /// </summary>
        private string _SelectedKind;
        public string SelectedKind
        {
            get
            {
                return _SelectedKind;
            }
            set
            {
                if (value == this._SelectedKind)
                {
                    return;
                }

                this._SelectedKind = value;
                this.OnPropertyChanged(SelectedKindProperty);
            }
        }

        public const string SelectedOnlyProperty = "SelectedOnly";
        /// <summary>
        /// Starts false, the default for a bool field without an initialiser. The same holds for
        /// CaseSensitive, Complete, Regex and AutoClose.
        /// </summary>
        private bool _SelectedOnly;
        public bool SelectedOnly
        {
            get
            {
                return _SelectedOnly;
            }
            set
            {
                if (value == this._SelectedOnly)
                {
                    return;
                }

                this._SelectedOnly = value;
                this.OnPropertyChanged(SelectedOnlyProperty);
            }
        }

        public const string CaseSensitiveProperty = "CaseSensitive";
        private bool _CaseSensitive;
        public bool CaseSensitive
        {
            get
            {
                return _CaseSensitive;
            }
            set
            {
                if (value == this._CaseSensitive)
                {
                    return;
                }

                this._CaseSensitive = value;
                this.OnPropertyChanged(CaseSensitiveProperty);
            }
        }

        public const string CompleteProperty = "Complete";
        private bool _Complete;
        public bool Complete
        {
            get
            {
                return _Complete;
            }
            set
            {
                if (value == this._Complete)
                {
                    return;
                }

                this._Complete = value;
                this.OnPropertyChanged(CompleteProperty);
            }
        }

        public const string RegexProperty = "Regex";
        private bool _Regex;
        /// <summary>
        /// Only stores the flag. Nothing in this class builds, parses or checks a pattern.
        /// </summary>
        public bool Regex
        {
            get
            {
                return _Regex;
            }
            set
            {
                if (value == this._Regex)
                {
                    return;
                }

                this._Regex = value;
                this.OnPropertyChanged(RegexProperty);
            }
        }

        public const string AutoCloseProperty = "AutoClose";
        private bool _AutoClose;
        public bool AutoClose
        {
            get
            {
                return _AutoClose;
            }
            set
            {
                if (value == this._AutoClose)
                {
                    return;
                }

                this._AutoClose = value;
                this.OnPropertyChanged(AutoCloseProperty);
            }
        }



        public const string SearchTargetLibraryProperty = "SearchTargetLibrary";
        /// <summary>
        /// The four SearchTarget flags are the only bools given an explicit true. A new object
        /// therefore has every target switched on until a setter turns one off.
        /// </summary>
        private bool _SearchTargetLibrary = true;
        public bool SearchTargetLibrary
        {
            get
            {
                return _SearchTargetLibrary;
            }
            set
            {
                if (value == this._SearchTargetLibrary)
                {
                    return;
                }
                this._SearchTargetLibrary = value;
                this.OnPropertyChanged(SearchTargetLibraryProperty);
            }
        }


        public const string SearchTargetTextProperty = "SearchTargetText";
        private bool _SearchTargetText = true;
        public bool SearchTargetText
        {
            get
            {
                return _SearchTargetText;
            }
            set
            {
                if (value == this._SearchTargetText)
                {
                    return;
                }
                this._SearchTargetText = value;
                this.OnPropertyChanged(SearchTargetTextProperty);
            }
        }


        public const string SearchTargetLabelProperty = "SearchTargetLabel";
        private bool _SearchTargetLabel = true;
        public bool SearchTargetLabel
        {
            get
            {
                return _SearchTargetLabel;
            }
            set
            {
                if (value == this._SearchTargetLabel)
                {
                    return;
                }
                this._SearchTargetLabel = value;
                this.OnPropertyChanged(SearchTargetLabelProperty);
            }
        }

        public const string SearchTargetPinProperty = "SearchTargetPin";
        private bool _SearchTargetPin = true;
        public bool SearchTargetPin
        {
            get
            {
                return _SearchTargetPin;
            }
            set
            {
                if (value == this._SearchTargetPin)
                {
                    return;
                }
                this._SearchTargetPin = value;
                this.OnPropertyChanged(SearchTargetPinProperty);
            }
        }

        public const string SelectedIndexProperty = "SelectedIndex";
        /// <summary>
        /// Starts at zero. No range check is made, so a negative or out-of-range index is stored as
        /// given and raised to listeners.
        /// </summary>
        private int _SelectedIndex = 0;
        public int SelectedIndex
        {
            get
            {
                return _SelectedIndex;
            }
            set
            {
                if (value == this._SelectedIndex)
                {
                    return;
                }
                this._SelectedIndex = value;
                this.OnPropertyChanged(SelectedIndexProperty);
            }
        }

    }
}
