/*
 * Provides a combo box that keeps a two-way bindable SelectedClickActionType in step with its
 * SelectedIndex. A per-instance list of allowed action types maps positions to values. The list
 * starts empty and is rebuilt on each WindowType change; only one WindowType value fills it, with
 * None, Select and Pan in that order. Setting the property moves the selection, a user selection
 * writes the property back, and both property changes are re-raised as bubbling routed events.
 */
namespace Renrano.UserControlLibrary
{
    using Renrano.Type;
    using Renrano.Utility.Debug;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Wpf;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// コンボボックスでクリック動作の種類を選択する
    /// 選択を変わると選択中のクリック動作の種類を一緒に
    /// 変更します。
    /// </summary>
    public class ClickActionTypeComboBox : ComboBoxBase
    {
        #region Dependency Properties

        /// <summary>依存関係プロパティ</summary>
        public static readonly DependencyProperty SelectedClickActionTypeProperty
            = DependencyProperty.Register(
                OgW9.Sm("EditingStateACGE5k2wjg"),
                typeof(ClickActionType),
                typeof(ClickActionTypeComboBox),
                new FrameworkPropertyMetadata()
                {
                    DefaultValue = ClickActionType.None,
                    BindsTwoWayByDefault = true,
                    DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                    PropertyChangedCallback = new PropertyChangedCallback(_on_selected_click_action_type_changed),
                });

        #endregion Dependency Properties
        #region Routed Events

        /// <summary>ルーティッドイベント</summary>
        public static readonly RoutedEvent SelectedClickActionTypeChangedEvent
            = EventManager.RegisterRoutedEvent(
                OgW9.Sm("UnsPK2zs0wDtv"),
                RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<ClickActionType>),
                typeof(ClickActionTypeComboBox));

        #endregion Routed Events
        #region Events

        #endregion Events
        #region Properties

        // Selected クリック動作種類
        public ClickActionType SelectedClickActionType
        {
            get { return (ClickActionType)GetValue(SelectedClickActionTypeProperty); }
            set { SetValue(SelectedClickActionTypeProperty, value); }
        }

        #endregion Properties
        #region Dependency Property Methods

        /// <summary>
        /// WPF calls this only when the stored value actually changes; it wraps the old and new
        /// values in typed routed args. The metadata defaults the value to None, binds two-way by
        /// default and pushes each change to the bound source at once.
        /// </summary>
        private static void _on_selected_click_action_type_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Make strong type event args
            var sender = (ClickActionTypeComboBox)d;
            var _e = new RoutedPropertyChangedEventArgs<ClickActionType>(
                (ClickActionType)e.OldValue,
                (ClickActionType)e.NewValue,
                ClickActionTypeComboBox.SelectedClickActionTypeChangedEvent);

            // Fire
            sender._on_selected_click_action_type_changed(_e);
        }

        public event RoutedPropertyChangedEventHandler<ClickActionType> SelectedClickActionTypeChanged
        {
            add { this.AddHandler(ClickActionTypeComboBox.SelectedClickActionTypeChangedEvent, value); }
            remove { this.RemoveHandler(ClickActionTypeComboBox.SelectedClickActionTypeChangedEvent, value); }
        }

        /// <summary>
        /// Moves the selection before raising SelectedClickActionTypeChanged, so handlers already
        /// see the matching SelectedIndex.
        /// </summary>
        protected virtual void _on_selected_click_action_type_changed(RoutedPropertyChangedEventArgs<ClickActionType> e)
        {
            _updatevisual();
            RaiseEvent(e);
        }

        #endregion Dependency Property Methods
        #region Constructor

        static ClickActionTypeComboBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ClickActionTypeComboBox), new FrameworkPropertyMetadata(typeof(ClickActionTypeComboBox)));
        }

        /// <summary>
        /// A position in this list is used as the combo box index in both directions, so the combo
        /// box items have to appear in the same order. While the list is empty, every value maps to
        /// index -1.
        /// </summary>
        private List<ClickActionType> clickActionTypes;
        public ClickActionTypeComboBox()
        {
            // On Loaded the index is applied again from the current value, so a value set before
            // loading is reflected once the control is loaded.
            this.Loaded += new RoutedEventHandler(_click_action_type_combo_box_loaded);
            clickActionTypes = new List<ClickActionType>();
        }

        #endregion Constructor
        #region Methods
        
        private void _click_action_type_combo_box_loaded(object sender, RoutedEventArgs e)
        {
            _updatevisual();
        }

        private void _updatevisual()
        {
                // IndexOf gives -1 for a value not in the list, and a SelectedIndex of -1 clears
                // the selection. Example: with the list None, Select, Pan and the value Pan, index
                // 2 is selected.
                int index = clickActionTypes.IndexOf(SelectedClickActionType);
                this.SelectedIndex = index;//SelectedIndexプロパティはObsのいろいろなイベント(ClickActionType等)の影響で、勝手に0にされる．正常順序を考慮し、selectedClickActionType変更後にSelectedIndexを変更する．
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // No selection (-1) or an index past the list leaves the property unchanged. Example:
            // picking index 1 sets Select; its callback sets SelectedIndex to 1 again, which is no
            // change.
            if (this.SelectedIndex.ValidateRange(0, clickActionTypes.Count - 1))
            {
                SelectedClickActionType = clickActionTypes[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }

        #endregion Methods

        #region Dependency Properties

        /// <summary>依存関係プロパティ</summary>
        public static readonly DependencyProperty WindowTypeProperty
          = DependencyProperty.Register(
              OgW9.Sm("TBOrivppBCFAT"),
              typeof(string),
              typeof(ClickActionTypeComboBox),
              new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnWindowTypeChanged));

        #endregion Dependency Properties
        #region Routed Events

        /// <summary>ルーティッドイベント</summary>
        public static readonly RoutedEvent WindowTypeChangedEvent
            = EventManager.RegisterRoutedEvent(
                OgW9.Sm("bVbPTWq8gyNGg4F"),
                RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<string>),
                typeof(ClickActionTypeComboBox));

        #endregion Routed Events
        #region Events
        public string WindowType
        {
            get { return (string)GetValue(WindowTypeProperty); }
            set { SetValue(WindowTypeProperty, value); }
        }

        #endregion Events
        #region Properties

        #endregion Properties
        #region Dependency Property Methods

        /// <summary>
        /// Wraps the old and new string values in typed routed args. WindowType defaults to null
        /// and does not bind two-way by default.
        /// </summary>
        private static void OnWindowTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Make strong type event args
            var sender = (ClickActionTypeComboBox)d;
            var _e = new RoutedPropertyChangedEventArgs<string>(
                (string)e.OldValue,
                (string)e.NewValue,
                ClickActionTypeComboBox.WindowTypeChangedEvent);

            // Fire
            sender.OnWindowTypeChanged(_e);
        }

        public event RoutedPropertyChangedEventHandler<string> WindowTypeChanged
        {
            add { this.AddHandler(ClickActionTypeComboBox.WindowTypeChangedEvent, value); }
            remove { this.RemoveHandler(ClickActionTypeComboBox.WindowTypeChangedEvent, value); }
        }

        /// <summary>
        /// Rebuilds the allowed list from scratch on each change, then keeps
        /// SelectedClickActionType inside it.
        /// </summary>
        protected virtual void OnWindowTypeChanged(RoutedPropertyChangedEventArgs<string> e)
        {
            try
            {
                clickActionTypes.Clear();
                // Only a WindowType equal to this fixed string fills the list; any other value,
                // null included, leaves it empty.
                if (e.NewValue == OgW9.Sm("SwMT4AaXX"))
                {
                    clickActionTypes.Add(ClickActionType.None);
                    clickActionTypes.Add(ClickActionType.Select);
                    clickActionTypes.Add(ClickActionType.Pan);
                }
                // With an empty list, None is not contained either, so the value is set to None.
                // If it was already None, no callback runs and SelectedIndex is left as it was; an
                // allowed value is kept and the index is not recomputed here.
                if (!clickActionTypes.Contains(SelectedClickActionType))
                {
                    SelectedClickActionType = ClickActionType.None;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so WindowTypeChanged is still raised.
                Logger.Default.Out(ex.ToString());
            }

            RaiseEvent(e);
        }

        #endregion Dependency Property Methods
    }
}
