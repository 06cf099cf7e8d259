/*
 * Provides a combo box that keeps SelectedElectricalPartType in step with its SelectedIndex. One
 * static list of part types, shared by every instance, maps positions to values. Setting the
 * property moves the selection and raises a bubbling routed event, and a user selection writes the
 * property back.
 */
namespace Renrano.UserControlLibrary
{
    using Renrano.Type;
    using Renrano.Utility.Extension;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// コンボボックスで編集中の部品種類を選択する
    /// 選択を変わると編集中の部品種類を一緒に
    /// 変更します。
    /// </summary>
    public class EditElectricalPartTypeComboBox : ComboBoxBase
    {
        #region Dependency Properties

        /// <summary>依存関係プロパティ</summary>
        public static readonly DependencyProperty SelectedElectricalPartTypeProperty
            = DependencyProperty.Register(
                OgW9.Sm("a8V72MdAI64FMit4"),
                typeof(ElectricalPartType),
                typeof(EditElectricalPartTypeComboBox),
                new FrameworkPropertyMetadata(ElectricalPartType.None, FrameworkPropertyMetadataOptions.None, OnSelectedElectricalPartTypeChanged));

        #endregion Dependency Properties
        #region Routed Events

        /// <summary>ルーティッドイベント</summary>
        public static readonly RoutedEvent SelectedElectricalPartTypeChangedEvent
            = EventManager.RegisterRoutedEvent(
                OgW9.Sm("aM4ZK63nGY75aWsD"),
                RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<ElectricalPartType>),
                typeof(EditElectricalPartTypeComboBox));

        #endregion Routed Events
        #region Events

        #endregion Events
        #region Properties

        // Selected 部品種類
        public ElectricalPartType SelectedElectricalPartType
        {
            get { return (ElectricalPartType)GetValue(SelectedElectricalPartTypeProperty); }
            set { SetValue(SelectedElectricalPartTypeProperty, value); }
        }

        #endregion Properties
        #region Dependency Property Methods

        /// <summary>
        /// WPF calls this only when the stored value changes; it wraps the old and new values in
        /// typed routed args. The property defaults to None and is not two-way by default, so a
        /// binding needs Mode TwoWay for user selections to reach its source.
        /// </summary>
        private static void OnSelectedElectricalPartTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Make strong type event args
            var sender = (EditElectricalPartTypeComboBox)d;
            var _e = new RoutedPropertyChangedEventArgs<ElectricalPartType>(
                (ElectricalPartType)e.OldValue,
                (ElectricalPartType)e.NewValue,
                EditElectricalPartTypeComboBox.SelectedElectricalPartTypeChangedEvent);

            // Fire
            sender.OnSelectedElectricalPartTypeChanged(_e);
        }

        public event RoutedPropertyChangedEventHandler<ElectricalPartType> SelectedElectricalPartTypeChanged
        {
            add { this.AddHandler(EditElectricalPartTypeComboBox.SelectedElectricalPartTypeChangedEvent, value); }
            remove { this.RemoveHandler(EditElectricalPartTypeComboBox.SelectedElectricalPartTypeChangedEvent, value); }
        }

        /// <summary>
        /// The selection is updated before the event is raised, so handlers see the matching
        /// SelectedIndex.
        /// </summary>
        protected virtual void OnSelectedElectricalPartTypeChanged(RoutedPropertyChangedEventArgs<ElectricalPartType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        #endregion Dependency Property Methods

        #region Static Feild

        //コンボボックスに出す文字列
        private static List<ElectricalPartType> electricalPartTypes;

        #endregion Static Feild

        #region Constructor

        /// <summary>
        /// The list is filled once per application domain from
        /// ElectricalPartType.Dictionary.Values, in that collection's enumeration order, before any
        /// instance exists. List positions are used as combo box indexes, so the items shown have
        /// to follow the same order.
        /// </summary>
        static EditElectricalPartTypeComboBox()
        {
            electricalPartTypes = new List<ElectricalPartType>(ElectricalPartType.Dictionary.Values);
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditElectricalPartTypeComboBox), new FrameworkPropertyMetadata(typeof(EditElectricalPartTypeComboBox)));
        }

        public EditElectricalPartTypeComboBox()
        {
            this.Loaded += new RoutedEventHandler(EditElectricalPartTypeComboBox_Loaded);
        }

        #endregion Constructor
        #region Methods
        
        /// <summary>
        /// Only a visible control applies the index on Loaded. A control loaded while hidden or
        /// collapsed keeps its selection until the property next changes.
        /// </summary>
        private void EditElectricalPartTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            //Visible
            if (this.Visibility == Visibility.Visible)
            {
                updatevisual();
            }
        }

        private void updatevisual()
        {
            // A value missing from the list gives -1, which clears the selection.
            int index = electricalPartTypes.IndexOf(SelectedElectricalPartType);
            this.SelectedIndex = index;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // An index outside 0 to Count - 1, such as -1 for no selection, leaves the property
            // unchanged.
            if (this.SelectedIndex.ValidateRange(0, electricalPartTypes.Count - 1))
            {
                SelectedElectricalPartType = electricalPartTypes[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }

        #endregion Methods
    }
}
