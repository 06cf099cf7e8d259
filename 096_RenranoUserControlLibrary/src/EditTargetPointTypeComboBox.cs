/*
 * Ties a combo box's selected index to a bindable TargetPointType, using the list CenterPoint,
 * StartPoint, EndPoint, InnerPoint, OuterPoint as the index-to-value map. A user pick writes the
 * mapped value to SelectedTargetPointType. A value set through code or binding reselects its index
 * and raises the bubbling SelectedTargetPointTypeChanged routed event. The class also exposes
 * three plain focus-border properties with no change logic. A Loaded handler syncs the index once,
 * because a value left at its default never reaches the change callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditTargetPointTypeComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Default CenterPoint is at index 0. Binding is two-way and updates the source on each
        /// change.
        /// </summary>
        public static readonly DependencyProperty SelectedTargetPointTypeProperty =
            DependencyProperty.Register("SelectedTargetPointType", typeof(TargetPointType), typeof(EditTargetPointTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = TargetPointType.CenterPoint,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedTargetPointTypeChanged)
            });

        public TargetPointType SelectedTargetPointType
        {
            get
            {
                return (TargetPointType)GetValue(SelectedTargetPointTypeProperty);
            }
            set
            {
                SetValue(SelectedTargetPointTypeProperty, value);
            }
        }
        /// <summary>
        /// Invoked by WPF only for a real change of value. It packages old and new as typed
        /// routed-event args and forwards them to the overridable instance method.
        /// </summary>
        private static void OnSelectedTargetPointTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var numText = (EditTargetPointTypeComboBox)d;

            var eventArgs = new RoutedPropertyChangedEventArgs<TargetPointType>(
                (TargetPointType)e.OldValue, (TargetPointType)e.NewValue, EditTargetPointTypeComboBox.SelectedTargetPointTypeChangedEvent);

            numText.OnSelectedTargetPointTypeChanged(eventArgs);
        }
        #endregion

        #region Events
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        public event RoutedPropertyChangedEventHandler<TargetPointType> SelectedTargetPointTypeChanged
        {
            add
            {
                AddHandler(SelectedTargetPointTypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedTargetPointTypeChangedEvent, value);
            }
        }
        public static readonly RoutedEvent SelectedTargetPointTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedTargetPointTypeChanged",
            RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<TargetPointType>),
            typeof(EditTargetPointTypeComboBox));
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        protected virtual void OnSelectedTargetPointTypeChanged(RoutedPropertyChangedEventArgs<TargetPointType> e)
        {
            // The index is updated before RaiseEvent, so any handler reading SelectedIndex gets
            // the position of the new value.
            updatevisual();
            RaiseEvent(e);
        }
        #endregion
        /// <summary>
        /// These three properties have no change callback, so setting them runs no code in this
        /// class; they only hold values for whatever reads them. They are one-way by default,
        /// unlike SelectedTargetPointType. Defaults are a margin of -1, -1, -2, -2, a thickness of
        /// 2 on every side, and a corner radius of 0.
        /// </summary>
        public static readonly DependencyProperty FocusedBorderMarginProperty =
            DependencyProperty.Register("FocusedBorderMargin", typeof(Thickness), typeof(EditTargetPointTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = new Thickness(-1, -1, -2, -2),
                BindsTwoWayByDefault = false,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged
            });
        public static readonly DependencyProperty FocusedBorderThicknessProperty =
            DependencyProperty.Register("FocusedBorderThickness", typeof(Thickness), typeof(EditTargetPointTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = new Thickness(2),
                BindsTwoWayByDefault = false,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged
            });
        public static readonly DependencyProperty FocusedBorderCornerRadiusProperty =
            DependencyProperty.Register("FocusedBorderCornerRadius", typeof(CornerRadius), typeof(EditTargetPointTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = new CornerRadius(0, 0, 0, 0),
                BindsTwoWayByDefault = false,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged
            });
        /// <summary>
        /// CLR wrapper. WPF bindings and XAML go straight to the dependency property, so extra
        /// logic placed here would be skipped by them.
        /// </summary>
        public Thickness FocusedBorderMargin
        {
            get
            {
                return (Thickness)GetValue(FocusedBorderMarginProperty);
            }
            set
            {
                SetValue(FocusedBorderMarginProperty, value);
            }
        }
        public Thickness FocusedBorderThickness
        {
            get
            {
                return (Thickness)GetValue(FocusedBorderThicknessProperty);
            }
            set
            {
                SetValue(FocusedBorderThicknessProperty, value);
            }
        }
        public CornerRadius FocusedBorderCornerRadius
        {
            get
            {
                return (CornerRadius)GetValue(FocusedBorderCornerRadiusProperty);
            }
            set
            {
                SetValue(FocusedBorderCornerRadiusProperty, value);
            }
        }
        #region コンストラクタ
        /// <summary>
        /// Index-to-value map shared by all instances. For example, SelectedIndex 3 means
        /// InnerPoint. Reordering it changes which value each displayed item stands for.
        /// </summary>
        static List<TargetPointType> targetitems;
        static EditTargetPointTypeComboBox()
        {
            // Registers this type as its own default style key, so the theme style for
            // EditTargetPointTypeComboBox is applied instead of the base style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditTargetPointTypeComboBox), new FrameworkPropertyMetadata(typeof(EditTargetPointTypeComboBox)));
            targetitems = new List<TargetPointType>() { TargetPointType.CenterPoint, TargetPointType.StartPoint, TargetPointType.EndPoint, TargetPointType.InnerPoint, TargetPointType.OuterPoint };
        }
        public EditTargetPointTypeComboBox()
        {
            Loaded += EditTargetPointTypeComboBox_Loaded;
        }
        private void EditTargetPointTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        #endregion

        #region メソッド
        private void updatevisual()
        {
            // -1 is returned for any TargetPointType not in the five-entry list, and setting
            // SelectedIndex to -1 deselects.
            int index = targetitems.IndexOf(SelectedTargetPointType);
            this.SelectedIndex = index;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Accepts only indexes the ValidateRange extension passes for 0..4. A cleared
            // selection (-1) therefore leaves the property untouched. A valid pick writes back,
            // the callback sets the same index again, and the cycle stops.
            if (SelectedIndex.ValidateRange(0, targetitems.Count - 1))
            {
                this.SelectedTargetPointType = targetitems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
        #endregion
    }
}
