/*
 * Extends the shared design-rule view model with schematic display flags and an edit-mode flag,
 * and keeps the parent window and a project design setting alongside them. Each flag uses the base
 * pattern of a field, a name constant and a setter that returns on an equal value and otherwise
 * stores and notifies. DrawSettingConfig reads the shared schematic draw configuration on every
 * access, while ProjectViewSetting is a plain stored reference.
 */
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// Property「回路図のデザインルール」のビューモデルクラス
    /// </summary>
    public class SchDesignRulePropertyViewModel : DesignRulePropertyViewModel
    {
        #region フィールド

        //親ウィンドウ
        private IRenranoWindow _window;

        //プロジェクト設定
        private ProjectDesignSetting _ProjectViewSetting;

        // 「基板図を非表示にする」プロパティのプロパティ名
        public const string VisibleGridProperty = "VisibleGrid";
        // 「基板図を非表示にする」
        protected bool _VisibleGrid = false;

        // スナップを表示する プロパティのプロパティ名
        public const string VisibleSnapProperty = "VisibleSnap";
        // スナップを表示する
        protected bool _VisibleSnap = false;

        // 色をネット別にする プロパティのプロパティ名
        public const string VisibleNetColorSchProperty = "VisibleNetColorSch";
        // 色をネット別にする
        protected bool _VisibleNetColorSch = false;

        /// <summary>
        /// 「回路図」プロパティのプロパティ名 
        /// </summary>
        public const string VisibleSpiceAttributesProperty = "VisibleSpiceAttributes";
        /// <summary>
        /// 「回路図」
        /// </summary>
        protected bool _VisibleSpiceAttributes = false;

        //「図面編集」プロパティのプロパティ名
        public const string IsEditTypeSchematicProperty = "IsEditTypeSchematic";

        //「図面編集」
        private bool _isEditTypeSchematic;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// ペインビューモデルを初期化する
        /// </summary>
        public SchDesignRulePropertyViewModel(IRenranoWindow window)
        {
            // The window is only stored; no member of this class reads _window, so the schematic
            // properties work without it.
            _window = window;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// プロパティ「回路図描画設定」を取得する
        /// </summary>
        public DrawSettingConfig DrawSettingConfig
        {
            // Each get returns the current AbstractConfig.DrawSettingConfig; nothing is cached,
            // and nothing notifies if the shared config is replaced.
            get { return AbstractConfig.DrawSettingConfig; }
        }

        /// <summary>
        /// プロパティ「プロジェクト表示設定」を取得する
        /// </summary>
        public ProjectDesignSetting ProjectViewSetting
        {
            // The field has no initializer, so this returns null until a setting is assigned.
            get { return _ProjectViewSetting; }
            // Unlike the other properties, this setter neither compares nor calls
            // OnPropertyChanged, so bindings are not told when a new setting object is assigned.
            set { _ProjectViewSetting = value; }
        }

        /// <summary>
        /// プロパティ「基板図を非表示にする」プロパティの取得、設定を行う
        /// </summary>
        public bool VisibleGrid
        {
            get
            {
                return _VisibleGrid;
            }
            set
            {
                // VisibleGrid, VisibleSnap and VisibleNetColorSch start false and have protected
                // fields. A subclass can therefore change them directly, which skips the
                // notification this setter sends.
                if (value == _VisibleGrid)
                    return;

                _VisibleGrid = value;
                OnPropertyChanged(VisibleGridProperty);
            }
        }

        /// <summary>
        /// プロパティ「スナップを表示する」プロパティの取得、設定を行う
        /// </summary>
        public bool VisibleSnap
        {
            get
            {
                return _VisibleSnap;
            }
            set
            {
                if (value == _VisibleSnap)
                    return;

                _VisibleSnap = value;
                OnPropertyChanged(VisibleSnapProperty);
            }
        }

        /// <summary>
        /// プロパティ「色をネット別にする」プロパティの取得、設定を行う
        /// </summary>
        public bool VisibleNetColorSch
        {
            get
            {
                return _VisibleNetColorSch;
            }
            set
            {
                if (value == _VisibleNetColorSch)
                    return;

                _VisibleNetColorSch = value;
                OnPropertyChanged(VisibleNetColorSchProperty);
            }
        }

        /// <summary>
        /// プロパティ「回路図」プロパティの取得、設定を行う
        /// </summary>
        public virtual bool VisibleSpiceAttributes
        {
            get
            {
                return _VisibleSpiceAttributes;
            }
            set
            {
                // VisibleSpiceAttributes is virtual, so an override may replace this compare,
                // store and notify sequence.
                if (value == _VisibleSpiceAttributes)
                    return;

                _VisibleSpiceAttributes = value;
                OnPropertyChanged(VisibleSpiceAttributesProperty);
            }
        }

        //「図面編集」
        public bool IsEditTypeSchematic
        {
            get
            {
                return _isEditTypeSchematic;
            }
            set
            {
                // _isEditTypeSchematic has no initializer and starts false, so the first
                // notification happens only when it is set to true.
                if (value == _isEditTypeSchematic)
                    return;

                _isEditTypeSchematic = value;
                OnPropertyChanged(IsEditTypeSchematicProperty);
            }
        }
        #endregion
    }
}
