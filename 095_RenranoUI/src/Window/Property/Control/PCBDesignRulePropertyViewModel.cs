/*
 * Extends the shared design-rule view model with PCB display and routing settings for the property
 * pane, and links to the current board through the parent window passed to the constructor. Most
 * properties follow the base pattern of a field, a name constant and a guarded setter that
 * notifies on change. Two setters reach further: SelectedVisibleLayer stores and notifies, then
 * sends a layer-setting update message built from the current PCB data core's environment, and
 * TransparencyIsEnable writes its flag into that environment's opacity setting.
 * SetSelectedVisibleLayer updates the same layer field without sending the message.
 * DrawSettingConfig and RouteSettingConfig read the shared configuration on every access.
 */
using System;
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
    public class PCBDesignRulePropertyViewModel : DesignRulePropertyViewModel
    {
        #region フィールド

        //親ウィンドウ
        private IRenranoWindow _window;

        //「基板図を非表示にする」プロパティのプロパティ名
        public const string VisibleGridProperty = "VisibleGrid";

        //「基板図を非表示にする」
        private bool _visibleGrid = false;

        //「スナップを非表示にする」プロパティのプロパティ名
        public const string VisibleSnapProperty = "VisibleSnap";

        //「スナップを非表示にする」
        private bool _visibleSnap = false;

        //「部品外形を非表示に」プロパティのプロパティ名
        public const string IsHiddenProperty = "IsHidden";

        //「部品外形を非表示に」
        private bool _isHidden;

        //「面の表示」プロパティのプロパティ名
        public const string GridSettingListProperty = "GridSettingList";

        //「グリッド」リスト
        private ObservableCollection<string> _gridSettingList = new ObservableCollection<string>();

        //「基板ファイル編集」プロパティのプロパティ名
        public const string IsEditableFootPrintModeProperty = "IsEditableFootPrintMode";

        //「基板ファイル編集」
        private bool _isEditableFootPrintMode = false;

        /// <summary>
        /// プロパティ「表示する層リスト」のプロパティ名
        /// </summary>
        public const string VisibleLayerListProperty = "VisibleLayerList";

        //「表示する層リスト」
        private ObservableCollection<string> _visibleLayerList = new ObservableCollection<string>();

        //「♦面」プロパティのプロパティ名
        public const string SelectedVisibleLayerProperty = "SelectedVisibleLayer";

        //選択面
        protected string _SelectedVisibleLayer;

        //「♦透過色」プロパティのプロパティ名
        public const string TransparencyIsEnableProperty = "TransparencyIsEnable";

        //透過色
        protected bool _TransparencyIsEnable;

        //「基準点のみ表示する」プロパティのプロパティ名
        public const string VisibleReferenceProperty = "VisibleReference";

        //「基準点のみ表示する」
        private bool _visibleReference =false;

        //「色をネット別にする」プロパティのプロパティ名
        public const string VisibleNetColorPCBProperty = "VisibleNetColorPCB";

        //「色をネット別にする」
        private bool _visibleNetColorPCB = false;

        //「プロパティ「銅箔アウトライン」銅箔のアウトライン」プロパティのプロパティ名
        public const string IsCopperOutlineTypeProperty = "IsCopperOutlineType";

        //「プロパティ「銅箔アウトライン」
        private string _isCopperOutlineType;

        //「プロパティ「アナログアースプレーン」アナログアースプレーン」プロパティのプロパティ名
        public const string IsAllObjectsOutlineProperty = "IsAllObjectsOutline";

        //「プロパティ「銅箔アウトライン」アナログアースプレーン」
        private bool _isAllObjectsOutline = false;

        //「オンラインDRCタイプ」プロパティのプロパティ名
        public const string OnlineDRCTypeProperty = "OnlineDRCType";

        //オンラインDRCタイプ
        private OnlineDRCType _onlineDRCType;

        //「発見した障害物の位置に停止」プロパティのプロパティ名
        public const string StopAtFirstObstacleDuringRoutingProperty = "StopAtFirstObstacleDuringRouting";

        //「発見した障害物の位置に停止」
        private bool _stopAtFirstObstacleDuringRouting = false;

        //「オブジェクトにスナップ」プロパティのプロパティ名
        public const string IsSnapToObjectProperty = "IsSnapToObject";

        //「オブジェクトにスナップ」
        private bool _isSnapToObject = false;

        //「表示面設定」プロパティのプロパティ名
        public const string SettingVisibleLayerCommandProperty = "SettingVisibleLayerCommand";

        //「表示する」
        protected ICommand _SettingVisibleLayerCommand;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// ペインビューモデルを初期化する
        /// </summary>
        public PCBDesignRulePropertyViewModel(IRenranoWindow window)
        {
            // The window is stored without a null check. The SelectedVisibleLayer and
            // TransparencyIsEnable setters read _window.CurrentPCBDataCore, so a null window makes
            // them throw once a new value gets past their equality check.
            _window = window;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// プロパティ「PCB描画設定」を取得する
        /// </summary>
        public PCBDrawSettingConfig DrawSettingConfig
        {
            // No field caches this config; each get returns whatever
            // AbstractConfig.PCBDrawSettingConfig holds at that moment. A replaced config is
            // therefore seen on the next read, but nothing here raises a notification for the
            // change.
            get { return AbstractConfig.PCBDrawSettingConfig; }
        }

        /// <summary>
        /// プロパティ「PCB機能設定」を取得する
        /// </summary>
        public PCBRoutingSettingConfig RouteSettingConfig
        {
            // Like DrawSettingConfig, this reads AbstractConfig.PCBRoutingSettingConfig on every
            // get.
            get { return AbstractConfig.PCBRoutingSettingConfig; }
        }

        /// <summary>
        /// プロパティ「基板図を非表示にする」プロパティの取得、設定を行う
        /// </summary>
        public bool VisibleGrid
        {
            get
            {
                return _visibleGrid;
            }
            set
            {
                // VisibleGrid and VisibleSnap start false through their field initializers. They
                // share names with the schematic view model's properties, but their private fields
                // belong to this class only.
                if (value == _visibleGrid)
                    return;

                _visibleGrid = value;
                OnPropertyChanged(VisibleGridProperty);
            }
        }

        /// <summary>
        /// プロパティ「スナップを非表示にする」プロパティの取得、設定を行う
        /// </summary>
        public bool VisibleSnap
        {
            get
            {
                return _visibleSnap;
            }
            set
            {
                if (value == _visibleSnap)
                    return;

                _visibleSnap = value;
                OnPropertyChanged(VisibleSnapProperty);
            }
        }

        /// <summary>
        /// プロパティ「部品外形を非表示に」プロパティの取得、設定を行う
        /// </summary>
        public bool IsHidden
        {
            get
            {
                return _isHidden;
            }
            set
            {
                if (value == _isHidden)
                    return;

                _isHidden = value;
                OnPropertyChanged(IsHiddenProperty);
            }
        }

        /// <summary>
        /// プロパティ「♦グリッド」プロパティの取得、設定を行う
        /// </summary>
        public ObservableCollection<string> GridSettingList
        {
            get
            {
                return _gridSettingList;
            }
            set
            {
                // GridSettingList starts as an empty collection rather than null, so bindings can
                // enumerate it before any list is assigned. The setter compares references, so a
                // new collection notifies even if its items match the old ones.
                if (value == _gridSettingList)
                    return;

                _gridSettingList = value;
                OnPropertyChanged(GridSettingListProperty);
            }
        }

        /// <summary>
        /// プロパティ「♦️基板ファイル編集」プロパティの取得、設定を行う
        /// </summary>
        public bool IsEditableFootPrintMode
        {
            get
            {
                return _isEditableFootPrintMode;
            }
            set
            {
                if (value == _isEditableFootPrintMode)
                    return;

                _isEditableFootPrintMode = value;
                OnPropertyChanged(IsEditableFootPrintModeProperty);
            }
        }

        /// <summary>
        /// プロパティ「表示する層リスト」 layer型 stringのプロパティの取得、設定を行う
        /// </summary>
        public ObservableCollection<string> VisibleLayerList
        {
            get
            {
                return _visibleLayerList;
            }
            set
            {
                // Like GridSettingList, this list starts empty and is replaced only by reference;
                // adding items to the current list does not pass through this setter.
                if (value == _visibleLayerList)
                    return;

                _visibleLayerList = value;
                OnPropertyChanged(VisibleLayerListProperty);
            }
        }

        /// <summary>
        /// プロパティ「面」プロパティの取得、設定を行う
        /// </summary>
        public virtual string SelectedVisibleLayer
        {
            get
            {
                return _SelectedVisibleLayer;
            }
            set
            {
                // An equal string returns before anything else, so reselecting the same layer
                // sends neither a notification nor a message.
                if (value == _SelectedVisibleLayer)
                    return;

                // The field is stored and notified before the data core checks, so the view model
                // keeps the new layer even when no board environment exists and no message goes
                // out. When the data core and its Environment both exist, the message carries this
                // view model, the environment's LayerSetting and the new layer name.
                _SelectedVisibleLayer = value;
                //外部に通知を送る
                OnPropertyChanged(SelectedVisibleLayerProperty);

                //PCBDataCoreを取得
                if (_window.CurrentPCBDataCore == null)
                    return;

                //PCB環境Settingを取得
                if (_window.CurrentPCBDataCore.Environment == null)
                    return;

                // 面設定
                Messenger.Default.Send(new PCBLayerWindowViewModel.UpdateLayerControlFromExportLayerSettingMessage(this, _window.CurrentPCBDataCore.Environment.LayerSetting, value));

            }
        }

        /// <summary>
        /// プロパティ「面」プロパティの取得、設定を行う
        /// </summary>
        public void SetSelectedVisibleLayer(string selected)
        {
            // Unlike the SelectedVisibleLayer setter, this method stores and notifies but never
            // reads _window and never sends UpdateLayerControlFromExportLayerSettingMessage. It
            // therefore changes the selection without pushing the layer setting out, and works
            // even with a null window.
            if (selected == _SelectedVisibleLayer)
                return;

            _SelectedVisibleLayer = selected;
            //外部に通知を送る
            OnPropertyChanged(SelectedVisibleLayerProperty);
        }

        /// <summary>
        /// プロパティ「透過色」プロパティの取得、設定を行う
        /// </summary>
        public virtual bool TransparencyIsEnable
        {
            get
            {
                return _TransparencyIsEnable;
            }
            set
            {
                // The equality check comes first, so an unchanged flag neither writes to the
                // environment nor notifies.
                if (value == _TransparencyIsEnable)
                    return;

                // The field is set before the environment write and before the notification. A
                // handler that reads this property or the opacity setting during the notification
                // therefore already sees the new value.
                _TransparencyIsEnable = value;
                // As in SelectedVisibleLayer, with no PCB data core or environment the field is
                // still stored and notified, but nothing is written to the PCB environment.
                if (_window.CurrentPCBDataCore != null && _window.CurrentPCBDataCore.Environment != null)
                    _window.CurrentPCBDataCore.Environment.PCBOpacitySetting.TransparencyIsEnable = value;
                //外部に通知を送る
                OnPropertyChanged(TransparencyIsEnableProperty);
            }
        }

        /// <summary>
        /// プロパティ「基準点のみ表示する」プロパティの取得、設定を行う
        /// </summary>
        public bool VisibleReference
        {
            get
            {
                return _visibleReference;
            }
            set
            {
                if (value == _visibleReference)
                    return;

                _visibleReference = value;
                OnPropertyChanged(VisibleReferenceProperty);
            }
        }

        /// <summary>
        /// プロパティ「色をネット別にする」プロパティの取得、設定を行う
        /// </summary>
        public bool VisibleNetColorPCB
        {
            get
            {
                return _visibleNetColorPCB;
            }
            set
            {
                if (value == _visibleNetColorPCB)
                    return;

                _visibleNetColorPCB = value;
                OnPropertyChanged(VisibleNetColorPCBProperty);
            }
        }

        /// <summary>
        /// プロパティ「プロパティ「銅箔アウトライン」」プロパティの取得、設定を行う
        /// </summary>
        public string IsCopperOutlineType
        {
            get
            {
                return _isCopperOutlineType;
            }
            set
            {
                // Despite its name this holds a string, compared by value. It has no initializer,
                // so it stays null until assigned, and assigning null at that point does nothing.
                if (value == _isCopperOutlineType)
                    return;

                _isCopperOutlineType = value;
                OnPropertyChanged(IsCopperOutlineTypeProperty);
            }
        }

        /// <summary>
        /// プロパティ「プロパティ「銅箔アウトライン」アナログアースプレーン」プロパティの取得、設定を行う
        /// </summary>
        public bool IsAllObjectsOutline
        {
            get
            {
                return _isAllObjectsOutline;
            }
            set
            {
                if (value == _isAllObjectsOutline)
                    return;

                _isAllObjectsOutline = value;
                OnPropertyChanged(IsAllObjectsOutlineProperty);
            }
        }

        /// <summary>
        /// プロパティ「オンラインDRCタイプ」プロパティの取得、設定を行う
        /// </summary>
        public OnlineDRCType OnlineDRCType
        {
            get
            {
                return _onlineDRCType;
            }
            set
            {
                // The DRC type field has no initializer, so it starts at its type's default value.
                // The setter compares with == and notifies only on a different value.
                if (value == _onlineDRCType)
                    return;

                _onlineDRCType = value;
                OnPropertyChanged(OnlineDRCTypeProperty);
            }
        }

        /// <summary>
        /// プロパティ「発見した障害物の位置に停止」プロパティの取得、設定を行う
        /// </summary>
        public bool StopAtFirstObstacleDuringRouting
        {
            get
            {
                return _stopAtFirstObstacleDuringRouting;
            }
            set
            {
                // This routing flag and the snap flag below are stored only in this view model.
                // Unlike TransparencyIsEnable, their setters write nothing into RouteSettingConfig
                // or the PCB environment.
                if (value == _stopAtFirstObstacleDuringRouting)
                    return;

                _stopAtFirstObstacleDuringRouting = value;
                OnPropertyChanged(StopAtFirstObstacleDuringRoutingProperty);
            }
        }

        /// <summary>
        /// プロパティ「オブジェクトにスナップ」プロパティの取得、設定を行う
        /// </summary>
        public bool IsSnapToObject
        {
            get
            {
                return _isSnapToObject;
            }
            set
            {
                if (value == _isSnapToObject)
                    return;

                _isSnapToObject = value;
                OnPropertyChanged(IsSnapToObjectProperty);
            }
        }

        /// <summary>
        /// プロパティ「表示面設定」プロパティの取得、設定を行う
        /// </summary>
        public virtual ICommand SettingVisibleLayerCommand
        {
            get
            {
                return _SettingVisibleLayerCommand;
            }
            set
            {
                // The command is null until assigned, and only a different instance replaces it
                // and notifies.
                if (value == _SettingVisibleLayerCommand)
                    return;

                _SettingVisibleLayerCommand = value;
                OnPropertyChanged(SettingVisibleLayerCommandProperty);
            }
        }
        #endregion
    }
}
