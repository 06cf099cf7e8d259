/*
 * Holds the design-rule property values shared by the schematic and PCB property panes: the
 * selected unit, the source grid name, the grid and snap values, the list of unit choices, the
 * grid and snap commands, and two layer-visibility flags. Each property has a backing field and a
 * public constant holding its name. Each setter returns early when the new value equals the
 * current one; otherwise it stores the value and passes that constant to OnPropertyChanged. The
 * class is abstract, so it is used only through subclasses such as the PCB and schematic view
 * models, which add their own properties in the same pattern.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Renrano.Command;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// Property「基板のデザインルール」のビューモデルクラス
    /// </summary>
    public abstract class DesignRulePropertyViewModel : AbstractPropertyViewModel
    {
        #region フィールド

        /// <summary>
        /// プロパティ「単位」のプロパティ名
        /// </summary>
        public const string SelectedUnitTypeProperty = "SelectedUnitType";

        /// <summary>
        /// プロパティ「単位」
        /// </summary>
        protected string _SelectedUnitType;

        /// <summary>
        /// プロパティ「元グリッド」のプロパティ名
        /// </summary>
        public const string SelectedGridNameProperty = "SelectedGridName";

        /// <summary>
        /// プロパティ「元グリッド」
        /// </summary>
        protected string _SelectedGridName;

        /// <summary>
        /// プロパティ「マイグリッド」のプロパティ名
        /// </summary>
        public const string SelectedGridProperty = "SelectedGrid";

        /// <summary>
        /// プロパティ「マイグリッド」
        /// </summary>
        protected long _SelectedGrid;

        /// <summary>
        /// プロパティ「マイスナップ」のプロパティ名
        /// </summary>
        public const string SelectedSnapProperty = "SelectedSnap";

        /// <summary>
        /// プロパティ「マイスナップ」
        /// </summary>
        protected long _SelectedSnap;

        /// <summary>
        /// プロパティ「単位種」のプロパティ名
        /// </summary>
        public const string ItemsSourceUnitTypeProperty = "ItemsSourceUnitType";

        /// <summary>
        /// プロパティ「単位種」
        /// </summary>
        protected ObservableCollection<string> _ItemsSourceUnitType;

        /// <summary>
        /// プロパティ「グリッドへ」のプロパティ名 
        /// </summary>
        public const string SettingGridCommandProperty = "SettingGridCommand";

        /// <summary>
        /// プロパティ「グリッドへ」
        /// </summary>
        protected ICommand _SettingGridCommand;

        /// <summary>
        /// プロパティ「スナップへ」のプロパティ名 
        /// </summary>
        public const string SettingSnapCommandProperty = "SettingSnapCommand";

        /// <summary>
        /// プロパティ「スナップへ」
        /// </summary>
        protected ICommand _SettingSnapCommand;

        //プロパティ「層設定」のプロパティ名
        public const string IsVisibleLayerProperty = "IsVisibleLayer";

        //「層設定」
        private bool _isVisibleLayer;

        //プロパティ「層種類設定」のプロパティ名
        public const string IsVisibleLayerTypeProperty = "IsVisibleLayerType";

        //「層種類設定」
        private bool _isVisibleLayerType;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// ペインビューモデルを初期化する
        /// </summary>
        public DesignRulePropertyViewModel()
        {
            // The collection constructor copies the configured unit names once, so later changes
            // to AbstractConfig.UnitType.UnitTypes do not reach this list. Assigning through the
            // property rather than the field also sends the ItemsSourceUnitType notification.
            ItemsSourceUnitType = new ObservableCollection<string>(AbstractConfig.UnitType.UnitTypes);
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// プロパティ「単位」プロパティの取得、設定を行う
        /// </summary>
        public virtual string SelectedUnitType
        {
            get
            {
                return _SelectedUnitType;
            }
            set
            {
                // Strings compare by value here, so assigning an equal unit name again sends no
                // notification, and null equals null as well.
                if (value == _SelectedUnitType)
                    return;

                _SelectedUnitType = value;
                OnPropertyChanged(SelectedUnitTypeProperty);
            }
        }

        /// <summary>
        /// プロパティ「元グリッド」プロパティの取得、設定を行う
        /// </summary>
        public virtual string SelectedGridName
        {
            get
            {
                return _SelectedGridName;
            }
            set
            {
                // This uses the same early return as SelectedUnitType: the field changes and
                // OnPropertyChanged runs only for a different string.
                if (value == _SelectedGridName)
                    return;

                _SelectedGridName = value;
                OnPropertyChanged(SelectedGridNameProperty);
            }
        }

        /// <summary>
        /// プロパティ「マイグリッド」プロパティの取得、設定を行う
        /// </summary>
        public virtual long SelectedGrid
        {
            get
            {
                return _SelectedGrid;
            }
            set
            {
                // Grid values are long and compare numerically. With 100 stored, setting 100 does
                // nothing, while setting 50 stores it and notifies SelectedGrid.
                if (value == _SelectedGrid)
                    return;

                _SelectedGrid = value;
                OnPropertyChanged(SelectedGridProperty);
            }
        }

        /// <summary>
        /// プロパティ「マイスナップ」プロパティの取得、設定を行う
        /// </summary>
        public virtual long SelectedSnap
        {
            get
            {
                return _SelectedSnap;
            }
            set
            {
                // The snap setter never touches _SelectedGrid, so grid and snap change
                // independently of each other.
                if (value == _SelectedSnap)
                    return;

                _SelectedSnap = value;
                OnPropertyChanged(SelectedSnapProperty);
            }
        }
        /// <summary>
        /// プロパティ「単位種」プロパティの取得、設定を行う
        /// </summary>
        public virtual ObservableCollection<string> ItemsSourceUnitType
        {
            get
            {
                return _ItemsSourceUnitType;
            }
            set
            {
                // The collection is compared by reference. A new ObservableCollection with the
                // same items still replaces the field and notifies, while edits to the current
                // collection raise its own collection events instead of passing through this
                // setter.
                if (value == _ItemsSourceUnitType)
                    return;

                _ItemsSourceUnitType = value;
                OnPropertyChanged(ItemsSourceUnitTypeProperty);
            }
        }

        /// <summary>
        /// プロパティ「グリッドへ」プロパティの取得、設定を行う
        /// </summary>
        public virtual ICommand SettingGridCommand
        {
            get
            {
                return _SettingGridCommand;
            }
            set
            {
                // Commands are compared by reference, so only a different ICommand instance
                // notifies. Both command fields are null until something assigns them.
                if (value == _SettingGridCommand)
                    return;

                _SettingGridCommand = value;
                OnPropertyChanged(SettingGridCommandProperty);
            }
        }

        /// <summary>
        /// プロパティ「スナップへ」プロパティの取得、設定を行う
        /// </summary>
        public virtual ICommand SettingSnapCommand
        {
            get
            {
                return _SettingSnapCommand;
            }
            set
            {
                if (value == _SettingSnapCommand)
                    return;

                _SettingSnapCommand = value;
                OnPropertyChanged(SettingSnapCommandProperty);
            }
        }

        //「層設定」
        public bool IsVisibleLayer
        {
            // IsVisibleLayer and IsVisibleLayerType are not virtual, unlike the properties above,
            // so subclasses cannot override their get or set.
            get
            {
                return _isVisibleLayer;
            }
            set
            {
                if (value == _isVisibleLayer)
                    return;

                _isVisibleLayer = value;
                OnPropertyChanged(IsVisibleLayerProperty);
            }
        }

        //「層種類設定」
        public bool IsVisibleLayerType
        {
            get
            {
                return _isVisibleLayerType;
            }
            set
            {
                if (value == _isVisibleLayerType)
                    return;

                _isVisibleLayerType = value;
                OnPropertyChanged(IsVisibleLayerTypeProperty);
            }
        }
        #endregion
    }
}
