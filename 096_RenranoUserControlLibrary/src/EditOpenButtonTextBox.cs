/*
 * Extends TextBox with three dependency properties for the control's style to use: an open-button
 * command, its parameter and its visibility. It also adds keyboard and mouse handling for editing
 * a bound Text. Replacing the command raises a bubbling routed event that carries the old and new
 * command. Return pushes the typed text to the binding source, and Escape pulls the source value
 * back and drops the edit. A double click selects all of the text.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Utility.Command;

namespace Renrano.UserControlLibrary
{
    public class EditOpenButtonTextBox : TextBox
    {
        public ICommand OpenButtonCommand
        {
            get { return (ICommand)GetValue(OpenButtonCommandProperty); }
            set { SetValue(OpenButtonCommandProperty, value); }
        }
        /// <summary>
        /// Turns the property-change notice into typed routed event arguments and passes them to
        /// the overridable instance handler.
        /// </summary>
        private static void OnOpenButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditOpenButtonTextBox)d;
            var arg = new RoutedPropertyChangedEventArgs<ICommand>((ICommand)e.OldValue, (ICommand)e.NewValue, OpenButtonCommandChangedEvent);
            comboBox.OnOpenButtonCommandChanged(arg);
        }
        /// <summary>
        /// Defaults to DelegateCommand.Empty rather than null, so the command has a value before
        /// anything is bound to it.
        /// </summary>
        public static readonly DependencyProperty OpenButtonCommandProperty = DependencyProperty.Register("OpenButtonCommand", typeof(ICommand), typeof(EditOpenButtonTextBox),
            new FrameworkPropertyMetadata(DelegateCommand.Empty, FrameworkPropertyMetadataOptions.None, OnOpenButtonCommandChanged));
        public static readonly RoutedEvent OpenButtonCommandChangedEvent = EventManager.RegisterRoutedEvent(
            "OpenButtonCommandChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<ICommand>), typeof(EditOpenButtonTextBox));

        public event RoutedPropertyChangedEventHandler<ICommand> OpenButtonCommandChanged
        {
            add { AddHandler(OpenButtonCommandChangedEvent, value); }
            remove { RemoveHandler(OpenButtonCommandChangedEvent, value); }
        }
        protected virtual void OnOpenButtonCommandChanged(RoutedPropertyChangedEventArgs<ICommand> e)
        {
            RaiseEvent(e);
        }
        /// <summary>
        /// A plain object with a null default; unlike the command, it has no change callback and no
        /// event.
        /// </summary>
        public object OpenButtonCommandParameter
        {
            get { return GetValue(OpenButtonCommandParameterProperty); }
            set { SetValue(OpenButtonCommandParameterProperty, value); }
        }
        public static readonly DependencyProperty OpenButtonCommandParameterProperty = DependencyProperty.Register("OpenButtonCommandParameter", typeof(object), typeof(EditOpenButtonTextBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None));

        /// <summary>
        /// Starts as Visible. This class never reads it itself, so it affects only what binds to
        /// it.
        /// </summary>
        public Visibility OpenButtonVisibility
        {
            get { return (Visibility)GetValue(OpenButtonVisibilityProperty); }
            set { SetValue(OpenButtonVisibilityProperty, value); }
        }
        public static readonly DependencyProperty OpenButtonVisibilityProperty = DependencyProperty.Register("OpenButtonVisibility", typeof(Visibility), typeof(EditOpenButtonTextBox),
            new FrameworkPropertyMetadata(Visibility.Visible, FrameworkPropertyMetadataOptions.None));

        static EditOpenButtonTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditOpenButtonTextBox), new FrameworkPropertyMetadata(typeof(EditOpenButtonTextBox)));
        }

        public EditOpenButtonTextBox() : base()
        {
            ApplyTemplate();//Resourceからstyleを取得するには必要な動作
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base handler runs first, and the Return and Escape handling follows whatever it
            // did.
            base.OnKeyDown(e);

            switch (e.Key)
            {
                case Key.Return:
                    {
                        // When Text has no binding, GetBindingExpression returns null and both
                        // branches do nothing.
                        BindingExpression bindingExpression = GetBindingExpression(TextProperty);
                        if (bindingExpression != null)
                        {
                            // Commits the text now, without waiting for the binding's own update
                            // trigger, such as losing focus.
                            bindingExpression.UpdateSource();
                        }
                    }
                    break;
                case Key.Escape:
                    {
                        BindingExpression bindingExpression = GetBindingExpression(TextProperty);
                        if (bindingExpression != null)
                        {
                            // Reloads Text from the source, replacing whatever the user typed
                            // since the last commit.
                            bindingExpression.UpdateTarget();
                        }
                    }
                    break;
            }
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            // Selects the whole text before the base handler runs.
            this.SelectAll();

            base.OnMouseDoubleClick(e);
        }
    }
}
