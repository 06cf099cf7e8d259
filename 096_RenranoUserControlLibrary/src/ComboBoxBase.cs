/*
 * Extends ComboBox with an IsRoundBox flag whose changes are re-raised as a bubbling routed event,
 * an attached IsVisibleWithMouseOver flag, and a shortcut to the editable text box inside its
 * template. A static property callback turns each IsRoundBox change into typed old and new
 * arguments and passes them to an overridable handler that raises the event. The template is
 * applied in the constructor and once more on the first Loaded.
 */
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// 自作の<see cref="ComboBox"/>です。
    /// </summary>
    public class ComboBoxBase : ComboBox
    {
        /// <summary>
        /// Defaults to true, so the change event first fires only when the flag is set to false.
        /// </summary>
        public static readonly DependencyProperty IsRoundBoxProperty =
        DependencyProperty.Register("IsRoundBox",
            typeof(bool),
            typeof(ComboBoxBase),
            new FrameworkPropertyMetadata(true,
                FrameworkPropertyMetadataOptions.None,
                OnIsRoundBoxChanged));

        public bool IsRoundBox
        {
            get { return (bool)GetValue(IsRoundBoxProperty); }
            set { SetValue(IsRoundBoxProperty, value); }
        }

        /// <summary>
        /// WPF calls this only on a real value change, never when the new value equals the old one.
        /// </summary>
        static void OnIsRoundBoxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ComboBoxBase senderElement = (ComboBoxBase)d;
            RoutedPropertyChangedEventArgs<bool> args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsRoundBoxChangedEvent);

            senderElement.OnIsRoundBoxChanged(args);
        }

        /// <summary>
        /// Bubbles, so ancestors of the combo box can handle the change as well.
        /// </summary>
        public static readonly RoutedEvent IsRoundBoxChangedEvent = EventManager.RegisterRoutedEvent("IsRoundBoxChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool>),
            typeof(ComboBoxBase));

        public event RoutedPropertyChangedEventHandler<bool> IsRoundBoxChanged
        {
            add { AddHandler(IsRoundBoxChangedEvent, value); }
            remove { RemoveHandler(IsRoundBoxChangedEvent, value); }
        }

        /// <summary>
        /// Overrides should call the base so the routed event is still raised.
        /// </summary>
        protected virtual void OnIsRoundBoxChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// 用途不明。
        /// </summary>
        public static readonly DependencyProperty IsVisibleWithMouseOverProperty
            = DependencyProperty.RegisterAttached("IsVisibleWithMouseOver", typeof(bool), typeof(ComboBoxBase), new PropertyMetadata(false));

        /// <summary>
        /// 用途不明。
        /// </summary>
        public static bool GetIsVisibleWithMouseOver(DependencyObject d)
        {
            // Works on any DependencyObject because the property is attached; an object that never
            // had it set reads the default false.
            return (bool)d.GetValue(IsVisibleWithMouseOverProperty);
        }
        /// <summary>
        /// 用途不明。
        /// </summary>
        public static void SetIsVisibleWithMouseOver(DependencyObject d, bool value)
        {
            d.SetValue(IsVisibleWithMouseOverProperty, value);
        }

        public ComboBoxBase()
        {
            this.ApplyTemplate();
            this.Loaded += new RoutedEventHandler(ComboBoxBase_Loaded);
        }

        void ComboBoxBase_Loaded(object sender, RoutedEventArgs e)
        {
            // A new delegate for the same method and target compares equal, so this unsubscribes
            // the handler and later loads skip the second ApplyTemplate.
            this.Loaded -= new RoutedEventHandler(ComboBoxBase_Loaded);
            this.ApplyTemplate();
        }

        //            図解
        // TextBox                    TextBlock
        //  ↓                          ↓
        // ＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿
        // │                  × ■  ← 開く／閉じるボタン     │ ←  ComboBox
        // ￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣￣

        public TextBox EditableTextBox => (TextBox)this.Template.FindName("PART_EditableTextBox", this);
    }
}
