/*
 * Lets a combo box edit a LineBrokenType whose values fall into three pairs: 90-degree, skew and
 * free, with one row per pair. updatevisual folds each value onto the listed member of its pair
 * before looking up the row. OnSelectionChanged writes a row back only when the pick switches
 * pair, so the stored variant within a pair survives both the Loaded sync and the callback sync. A
 * property change runs the callback, syncs the row, then raises a bubbling routed event with the
 * old and new values.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditLineBrokenTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// The default VerticalHorizontal is not in lineBrokenTypes, and updatevisual shows it as
        /// row 0. Because the metadata options are None, a binding needs Mode=TwoWay for row picks
        /// to reach the source.
        /// </summary>
        public static readonly DependencyProperty SelectedLineBrokenTypeProperty = DependencyProperty.Register(
            nameof(SelectedLineBrokenType), typeof(LineBrokenType), typeof(EditLineBrokenTypeComboBox),
            new FrameworkPropertyMetadata(LineBrokenType.VerticalHorizontal, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(OnSelectedLineBrokenTypeChanged)));

        public LineBrokenType SelectedLineBrokenType
        {
            get { return (LineBrokenType)GetValue(SelectedLineBrokenTypeProperty); }
            set { SetValue(SelectedLineBrokenTypeProperty, value); }
        }
        
        /// <summary>
        /// Wraps the old and new values in routed event args for SelectedLineBrokenTypeChangedEvent
        /// and passes them to the overridable instance handler.
        /// </summary>
        private static void OnSelectedLineBrokenTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var parent = (EditLineBrokenTypeComboBox)d;

            var oldValue = (LineBrokenType)e.OldValue;
            var newValue = (LineBrokenType)e.NewValue;
            var routedEventArgs = new RoutedPropertyChangedEventArgs<LineBrokenType>(
                oldValue,
                newValue,
                SelectedLineBrokenTypeChangedEvent
                );

            parent.OnSelectedLineBrokenTypeChanged(routedEventArgs);
        }

        public static readonly RoutedEvent SelectedLineBrokenTypeChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SelectedLineBrokenTypeChanged), RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<LineBrokenType>),
            typeof(EditLineBrokenTypeComboBox));

        public event RoutedPropertyChangedEventHandler<LineBrokenType> SelectedLineBrokenTypeChanged
        {
            add { AddHandler(SelectedLineBrokenTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedLineBrokenTypeChangedEvent, value); }
        }

        protected virtual void OnSelectedLineBrokenTypeChanged(RoutedPropertyChangedEventArgs<LineBrokenType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        static EditLineBrokenTypeComboBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditLineBrokenTypeComboBox), new FrameworkPropertyMetadata(typeof(EditLineBrokenTypeComboBox)));
            // One entry per pair: row 0 HorizontalVertical, row 1 SkewStreet, row 2 FreeSkew. The
            // other member of each pair is not listed, and updatevisual maps it onto its partner.
            lineBrokenTypes = new List<LineBrokenType>() { LineBrokenType.HorizontalVertical, LineBrokenType.SkewStreet, LineBrokenType.FreeSkew };
        }

        public EditLineBrokenTypeComboBox()
        {
            Loaded += EditLineBrokenTypeComboBox_Loaded;
        }

        private void EditLineBrokenTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // Maps VerticalHorizontal, StreetSkew and FreeStreet onto their listed partners, while
            // listed values pass through unchanged. For example, StreetSkew becomes SkewStreet,
            // which is index 1.
            var targetType = SelectedLineBrokenType;
            if (targetType == LineBrokenType.VerticalHorizontal)
            {
                targetType = LineBrokenType.HorizontalVertical;
            }else if(targetType == LineBrokenType.StreetSkew)
            {
                targetType = LineBrokenType.SkewStreet;
            }else if(targetType == LineBrokenType.FreeStreet)
            {
                targetType = LineBrokenType.FreeSkew;
            }
            // A value outside the three pairs gives -1 and clears the selection.
            var index = lineBrokenTypes.IndexOf(targetType);
            SelectedIndex = index;
        }

        static List<LineBrokenType> lineBrokenTypes;

        /// <summary>
        /// IsSkewAngle and IsFreeAngle test the other two pairs the same way. OnSelectionChanged
        /// uses all three tests to tell whether a pick stays within the stored value's pair.
        /// </summary>
        private bool Is90Angle(LineBrokenType type)
        {
            //90度系
            return type == LineBrokenType.VerticalHorizontal || type == LineBrokenType.HorizontalVertical;
        }

        private bool IsSkewAngle(LineBrokenType type)
        {
            //斜線
            return type == LineBrokenType.StreetSkew || type == LineBrokenType.SkewStreet;
        }

        private bool IsFreeAngle(LineBrokenType type)
        {
            return type == LineBrokenType.FreeStreet || type == LineBrokenType.FreeSkew;
        }
        /// <summary>
        /// A pick within the same 90-degree, skew or free family keeps the stored variant, so showing
        /// VerticalHorizontal as index 0 does not overwrite it with HorizontalVertical.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Nothing is written when ValidateRange rejects the index or when the row already
            // equals the stored value.
            if ((this.SelectedIndex.ValidateRange(0, lineBrokenTypes.Count - 1))
                && SelectedLineBrokenType != lineBrokenTypes[this.SelectedIndex])
            {
                // For example, with VerticalHorizontal stored, row 0 (HorizontalVertical) differs
                // from it, but both are 90-degree. Nothing is written, so VerticalHorizontal
                // stays.
                if (!(Is90Angle(SelectedLineBrokenType) && Is90Angle(lineBrokenTypes[this.SelectedIndex])))
                {
                    // For example, stored StreetSkew and row 2 (FreeSkew) are in different pairs,
                    // so both tests pass and FreeSkew is written.
                    if (!(IsSkewAngle(SelectedLineBrokenType) && IsSkewAngle(lineBrokenTypes[this.SelectedIndex]))
                        && !(IsFreeAngle(SelectedLineBrokenType) && IsFreeAngle(lineBrokenTypes[this.SelectedIndex])))
                    {
                        // This write runs the change callback, whose updatevisual maps FreeSkew
                        // back to the row already selected, and then raises the routed event.
                        SelectedLineBrokenType = lineBrokenTypes[this.SelectedIndex];
                    }
                }
            }
            base.OnSelectionChanged(e);
        }
    }
}
