/*
 * Wraps a string selector in a control whose two dependency properties, SelectTypeSource and
 * SelectedType, mirror a private view model. The constructor gives the control its own messenger
 * and view model and binds the view model to rootpanel only, so the control's own DataContext is
 * still inherited from its parent. Values flow inward through the property-changed callbacks,
 * which copy the source list and the selected text into the view model and then raise matching
 * bubbling routed events. Selection changes made inside the selector travel back through the
 * messenger, whose listener writes SelectedType. The inherited IsSmallStyle flag is read once,
 * when the control first loads.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Renrano.Utility.Extension;

using Renrano.Utility.Wpf;

using Renrano.UI.Dialog.PartsObjects;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Ccm2SelectTypePanel.xaml
    /// </summary>
    public partial class Ccm2SelectTypePanel : System.Windows.Controls.ContentControl, System.IDisposable
    {
        private Ccm2SelectTypeViewModel _viewmodel;

        /// <summary>
        /// 小型表示スタイル
        /// </summary>
        public static readonly DependencyPropertyKey IsSmallStylePropertyKey =
            DependencyProperty.RegisterAttachedReadOnly("IsSmallStyle", typeof(bool), typeof(Ccm2SelectTypePanel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
        /// <summary>
        /// 小型表示スタイル
        /// </summary>
        public static readonly DependencyProperty IsSmallStyleProperty = IsSmallStylePropertyKey.DependencyProperty;

        /// <summary>
        /// This must use the key rather than IsSmallStyleProperty, because a read-only dependency
        /// property rejects a plain SetValue.
        /// </summary>
        public static void SetIsSmallStyle(UIElement element, bool value) { element.SetValue(IsSmallStylePropertyKey, value); }
        public static bool GetIsSmallStyle(UIElement element) { return (bool)element.GetValue(IsSmallStyleProperty); }

        /// <summary>
        /// 選択可能タイプ
        /// </summary>
        public static readonly DependencyProperty SelectTypeSourceProperty =
            DependencyProperty.Register("SelectTypeSource", typeof(object), typeof(Ccm2SelectTypePanel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnSelectTypeSourceChanged));
        /// <summary>
        /// 選択可能タイプ
        /// </summary>
        public object SelectTypeSource
        {
            get { return GetValue(SelectTypeSourceProperty); }
            set { SetValue(SelectTypeSourceProperty, value); }
        }
        private static void OnSelectTypeSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The static callback turns WPF's change arguments into routed ones and forwards them
            // to the virtual instance handler, so derived controls can override it.
            var ctl = (Ccm2SelectTypePanel)d;
            var evt_arg = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, Ccm2SelectTypePanel.SelectTypeSourceChangedEvent);
            ctl.OnSelectTypeSourceChanged(evt_arg);
        }
        /// <summary>
        /// 選択可能タイプ変更イベント
        /// </summary>
        public static readonly RoutedEvent SelectTypeSourceChangedEvent = EventManager.RegisterRoutedEvent("SelectTypeSourceChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(Ccm2SelectTypePanel));
        /// <summary>
        /// 選択可能タイプ変更イベント
        /// </summary>
        public event RoutedPropertyChangedEventHandler<object> SelectTypeSourceChanged { add { AddHandler(Ccm2SelectTypePanel.SelectTypeSourceChangedEvent, value); } remove { RemoveHandler(Ccm2SelectTypePanel.SelectTypeSourceChangedEvent, value); } }
        /// <summary>
        /// 選択可能タイプ変更イベント
        /// </summary>
        protected virtual void OnSelectTypeSourceChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            // Only a sequence of strings is taken. Any other value, for example a list of numbers,
            // leaves the view model's list unchanged, but the event is still raised.
            var collection = e.NewValue as System.Collections.Generic.IEnumerable<string>;
            if (collection != null) {
                // The items are copied into a new collection, so later edits to the caller's
                // collection are not seen here.
                _viewmodel.Ccm2SelectTypeSource = new System.Collections.ObjectModel.ObservableCollection<string>(collection);
                // An existing selection is kept. With no selection, the first item is chosen, and
                // an empty list leaves it null.
                if (_viewmodel.Ccm2SelectedType == null) {
                    _viewmodel.Ccm2SelectedType = _viewmodel.Ccm2SelectTypeSource.FirstOrDefault();
                }
            }
            RaiseEvent(e);
        }

        /// <summary>
        /// 選択タイプ
        /// </summary>
        public static readonly DependencyProperty SelectedTypeProperty =
            DependencyProperty.Register("SelectedType", typeof(object), typeof(Ccm2SelectTypePanel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedTypeChanged));
        /// <summary>
        /// 選択タイプ
        /// </summary>
        public object SelectedType
        {
            get { return GetValue(SelectedTypeProperty); }
            set { SetValue(SelectedTypeProperty, value); }
        }
        private static void OnSelectedTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ctl = (Ccm2SelectTypePanel)d;
            var evt_arg = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, Ccm2SelectTypePanel.SelectedTypeChangedEvent);
            ctl.OnSelectedTypeChanged(evt_arg);
        }
        /// <summary>
        /// 選択タイプ変更イベント
        /// </summary>
        public static readonly RoutedEvent SelectedTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(Ccm2SelectTypePanel));
        /// <summary>
        /// 選択タイプ変更イベント
        /// </summary>
        public event RoutedPropertyChangedEventHandler<object> SelectedTypeChanged { add { AddHandler(Ccm2SelectTypePanel.SelectedTypeChangedEvent, value); } remove { RemoveHandler(Ccm2SelectTypePanel.SelectedTypeChangedEvent, value); } }
        /// <summary>
        /// 選択タイプ変更イベント
        /// </summary>
        protected virtual void OnSelectedTypeChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            // The view model is updated before the event is raised, so handlers already see the
            // new selection inside.
            update_Visual();
            RaiseEvent(e);
        }

        /// <summary>
        /// メッセジャー
        /// </summary>
        private Messenger _messenger = new Messenger();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Ccm2SelectTypePanel()
        {
            InitializeComponent();
            _messenger.Register<MessageBase>(this, true, this._messenger_listerner);
            // The view model is set on rootpanel, not on the control, so only the inner tree binds
            // to it.
            this.rootpanel.DataContext = this._viewmodel = new Ccm2SelectTypeViewModel(_messenger);

            this.Loaded += this.self_Loaded;
        }

        /// <summary>
        /// After this, update_Visual and the message listener return early because _viewmodel is
        /// null.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.DataContext = null;
            _viewmodel.SafeDispose(true);
            _viewmodel = null;
        }

        /// <summary>
        /// コントロールロード時イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void self_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // 【Memo】一度しかやらないのでイベント内で解除してる。
            this.Loaded -= this.self_Loaded;

            var is_small = GetIsSmallStyle(this);
            if (is_small) {
                // NaN is WPF's auto size, so the control and the selector size to their content,
                // the selector stretches, and the left label is hidden.
                this.Height = double.NaN;
                this.ctlSelectType.Width = double.NaN;

                this.ctlSelectType.HorizontalAlignment = HorizontalAlignment.Stretch;
                this.left_txt.Visibility = Visibility.Collapsed;
            }

            // The source is copied again at load, replacing the list without touching the
            // selection.
            var type = this.SelectTypeSource as System.Collections.Generic.IEnumerable<string>;
            if (!type.IsNull()) {
                _viewmodel.Ccm2SelectTypeSource = new System.Collections.ObjectModel.ObservableCollection<string>(type);
            }
        }

        /// <summary>
        /// 選択タイプをビューモデルへ反映
        /// </summary>
        private void update_Visual()
        {
            if (_viewmodel.IsNull()) { return; }

            // A non-string selection is stored as its ToString text, and a null selection stays
            // null.
            _viewmodel.Ccm2SelectedType = this.SelectedType?.ToString();
        }

        /// <summary>
        /// メッセージレシーバ
        /// </summary>
        /// <param name="msg"></param>
        private void _messenger_listerner(MessageBase msg)
        {
            if (_viewmodel.IsNull()) { return; }
            // Only messages from this control's own view model are handled, and each panel
            // instance has its own messenger.
            if (_viewmodel != msg.Sender) { return; }

            var kind = msg.Target.ToStringOrEmpty();
            // The name must match the Target text the view model sends, character for character as
            // spelled.
            if (kind == "CollectionSelectedTypeChaned") {
                // This goes through the dependency property, so a two-way binding pushes the value
                // outward. OnSelectedTypeChanged then writes the same string back, and if the
                // value is equal to the current one, WPF does not call the change callback.
                SelectedType = this._viewmodel.Ccm2SelectedType;
            }
        }
    }
}
