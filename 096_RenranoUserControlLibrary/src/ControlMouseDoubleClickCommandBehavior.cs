/*
 * Lets XAML bind a command to a control's mouse double-click. Once the behavior is attached, each
 * double-click on the associated control runs Command through CanExecute and Execute, passing
 * CommandParameter or, when that is null, the mouse event arguments.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    public class ControlMouseDoubleClickCommandBehavior : Behavior<Control>
    {
        #region Properities

        /// <summary>
        /// Dependency property so Command can be set by data binding. It defaults to null, and
        /// while it is null double-clicks do nothing.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            nameof(Command),
            typeof(ICommand),
            typeof(ControlMouseDoubleClickCommandBehavior),
            new PropertyMetadata(null));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(
            nameof(CommandParameter),
            typeof(object),
            typeof(ControlMouseDoubleClickCommandBehavior),
            new PropertyMetadata(null));

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        #endregion

        // Attachされた時にイベントを登録
        protected override void OnAttached()
        {
            base.OnAttached();
            // Subscribes on the control held by AssociatedObject. OnDetaching removes the same
            // handler, so a detached behavior stops running the command.
            AssociatedObject.MouseDoubleClick += OnMouseDoubleClick;
        }

        // Detachされた時にイベントを解除
        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.MouseDoubleClick -= OnMouseDoubleClick;
        }

        // RaisePropertyChangedみたいなやつ
        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // With no command bound the click is ignored. e.Handled is never set in either case,
            // so the event still reaches other handlers.
            if (Command != null)
            {
                // CommandParameterがあるならそっち優先、ないならeをパラメーターとして渡す
                var param = CommandParameter ?? e;
                // 実行可能か確認する
                if (Command.CanExecute(param))
                {
                    // 実行可能ならコマンドを実行
                    Command.Execute(param);
                }
            }
        }
    }
}
