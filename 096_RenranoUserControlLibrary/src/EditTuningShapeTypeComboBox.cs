/*
 * Synchronises a combo box's selected index with a bindable TuningShapeType, using the list
 * Corner45, CornerArc, Arc to translate between the two. A user pick stores the mapped value in
 * SelectedTuningShapeType. A value set from code or through a two-way binding reselects the
 * corresponding index and raises the bubbling SelectedTuningShapeTypeChanged routed event. On
 * Loaded the index is synced once, because a value left at the default Corner45 never reaches the
 * callback.
 */
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// 形状入力用のコンボボックス
    /// </summary>
    public class EditTuningShapeTypeComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Default Corner45 is at index 0. Two-way with the PropertyChanged trigger, so the source
        /// sees each pick immediately.
        /// </summary>
        public static readonly DependencyProperty SelectedTuningShapeTypeProperty =
            DependencyProperty.Register("SelectedTuningShapeType", typeof(TuningShapeType), typeof(EditTuningShapeTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = TuningShapeType.Corner45,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedTuningShapeTypeChanged)
            });

        public TuningShapeType SelectedTuningShapeType
        {
            get
            {
                return (TuningShapeType)GetValue(SelectedTuningShapeTypeProperty);
            }
            set
            {
                SetValue(SelectedTuningShapeTypeProperty, value);
            }
        }
        /// <summary>
        /// WPF calls this only when the value differs from the previous one. It converts both
        /// values to typed routed-event args and forwards them to the instance.
        /// </summary>
        private static void OnSelectedTuningShapeTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var numText = (EditTuningShapeTypeComboBox)d;

            var eventArgs = new RoutedPropertyChangedEventArgs<TuningShapeType>(
                (TuningShapeType)e.OldValue, (TuningShapeType)e.NewValue, EditTuningShapeTypeComboBox.SelectedTuningShapeTypeChangedEvent);

            numText.OnSelectedTuningShapeTypeChanged(eventArgs);
        }
        #endregion

        #region Events
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        public event RoutedPropertyChangedEventHandler<TuningShapeType> SelectedTuningShapeTypeChanged
        {
            add
            {
                AddHandler(SelectedTuningShapeTypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedTuningShapeTypeChangedEvent, value);
            }
        }
        public static readonly RoutedEvent SelectedTuningShapeTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedTuningShapeTypeChanged",
            RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<TuningShapeType>),
            typeof(EditTuningShapeTypeComboBox));
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        protected virtual void OnSelectedTuningShapeTypeChanged(RoutedPropertyChangedEventArgs<TuningShapeType> e)
        {
            // Selecting first means subscribers reading SelectedIndex in their handler see the new
            // position.
            updatevisual();
            RaiseEvent(e);
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Static map from item index to value: 0 is Corner45, 1 is CornerArc, 2 is Arc. The
        /// displayed item order has to match it.
        /// </summary>
        static List<TuningShapeType> targetitems;
        static EditTuningShapeTypeComboBox()
        {
            // Registers a default style key for this type so its own theme style is used.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditTuningShapeTypeComboBox), new FrameworkPropertyMetadata(typeof(EditTuningShapeTypeComboBox)));
            targetitems = new List<TuningShapeType>() { TuningShapeType.Corner45, TuningShapeType.CornerArc,TuningShapeType.Arc};
        }

        public EditTuningShapeTypeComboBox()
        {
            Loaded += EditTuningShapeTypeComboBox_Loaded;
        }

        private void EditTuningShapeTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        #endregion

        #region メソッド
        private void updatevisual()
        {
            // A TuningShapeType not in the three entries gives -1, which empties the selection.
            int index = targetitems.IndexOf(SelectedTuningShapeType);
            this.SelectedIndex = index;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // With no selection (-1) or an index beyond 2, the property keeps its value. A valid
            // pick writes back, and the callback sets that same index again, ending the round
            // trip.
            if(SelectedIndex.ValidateRange(0, targetitems.Count - 1))
            {
                this.SelectedTuningShapeType = targetitems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
        #endregion
    }
}
