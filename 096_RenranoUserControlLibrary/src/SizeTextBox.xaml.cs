/*
 * Two text boxes edit one Size value, width and height, kept in sync in both directions. Setting
 * ObjectSize, W or H rewrites the boxes, and typing in either box parses both and writes
 * ObjectSize back. The syncingText flag stops the two paths from re-triggering each other. Every
 * change to ObjectSize raises the bubbling ValueChanged event.
 */
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    public partial class SizeTextBox : UserControl
    {
        //-------------------------------------------------------------------
        #region "Property"
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
                                                                                                "ObjectSize",
                                                                                                typeof(Size),
                                                                                                typeof(SizeTextBox),
                                                                                                new FrameworkPropertyMetadata(defaultPoint, OnValueChanged)
                                                                                             );
        /// <summary>
        /// ValueProperty's initializer runs before this one and so reads this field's default. That
        /// default and new Size() are both 0 by 0, so the registered default is the same either
        /// way.
        /// </summary>
        private static Size defaultPoint = new Size();
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
                                                                                                "ValueChanged",
                                                                                                RoutingStrategy.Bubble,
                                                                                                typeof(RoutedPropertyChangedEventHandler<Size>),
                                                                                                typeof(SizeTextBox)
                                                                                              );
        public Size ObjectSize
        {
            get
            {
                return (Size)GetValue(ValueProperty);
            }
            set
            {
                SetValue(ValueProperty, value);
            }
        }      
        private static void OnValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            SizeTextBox objectSize = (SizeTextBox)obj;
            // Skipped while the text handler stores a typed value, so the box being typed in is
            // not rewritten under the caret. The event is raised in either case.
            if (!objectSize.syncingText)
            {
                objectSize.UpdateTexBox();
            }
            RoutedPropertyChangedEventArgs<Size> evArgs = new RoutedPropertyChangedEventArgs<Size>((Size)args.OldValue, (Size)args.NewValue, ValueChangedEvent);
            objectSize.OnValueChanged(evArgs);
        }
        protected virtual void OnValueChanged(RoutedPropertyChangedEventArgs<Size> args)
        {
            RaiseEvent(args);
        }
        public event RoutedPropertyChangedEventHandler<Size> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }
        #endregion

        #region "Value"
        /// <summary>
        /// 幅値   
        /// </summary>
        public float W
        {
            get
            {
                return (float)ObjectSize.Width;
            }
            set
            {
                // Setting ObjectSize already refreshes the boxes through OnValueChanged. The
                // explicit call still refreshes them when the size was equal and WPF skipped the
                // callback.
                ObjectSize = new Size(value, H);
                UpdateTexBox();
            }
        }

        /// <summary>
        /// 高さ値
        /// </summary>
        public float H
        {
            get
            {
                return (float)ObjectSize.Height;
            }
            set
            {
                ObjectSize = new Size(W, value);
                UpdateTexBox();
            }
        }

        #endregion

        /// <summary>
        /// テキストボックスを更新
        /// </summary>
        private bool syncingText;

        private void UpdateTexBox()
        {
            // Writing Text fires TextChanged, which returns at once while the flag is up.
            // Restoring the earlier value instead of clearing it keeps a nested call from lowering
            // the flag early.
            bool previous = syncingText;
            syncingText = true;
            try
            {
                WidthTextBox.Text = W.ToString();
                HeightTextBox.Text = H.ToString();
            }
            finally
            {
                syncingText = previous;
            }
        }

        /// <summary>
        /// テキスト値ボックス変更
        /// </summary>
        private void valueText_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (syncingText)
            {
                return;
            }

            double w;
            // An empty box counts as 0. Text that fails to parse, or is negative, keeps the
            // current width, and UpdateTexBox rewrites both boxes, so typing "a" after "12" puts
            // "12" back.
            if (string.IsNullOrEmpty(WidthTextBox.Text))
            {
                w = 0;
            }
            else if (!double.TryParse(WidthTextBox.Text, out w) || w < 0)
            {
                w = W;
                UpdateTexBox();
            }

            double h;
            if (string.IsNullOrEmpty(HeightTextBox.Text))
            {
                h = 0;
            }
            else if (!double.TryParse(HeightTextBox.Text, out h) || h < 0)
            {
                h = H;
                UpdateTexBox();
            }

            // A negative parsed width or height falls back to the current value above.
            syncingText = true;
            try
            {
                // The flag is up during this set so OnValueChanged does not rewrite the boxes
                // being typed in. Parsing uses the current culture, like the ToString calls that
                // fill the boxes.
                ObjectSize = new Size(w, h);
            }
            finally
            {
                syncingText = false;
            }

        }

        public SizeTextBox()
        {
            InitializeComponent();

            // Writes the initial 0 and 0 into the boxes, since the default value never passes
            // through OnValueChanged.
            UpdateTexBox();
        }
    }
}
