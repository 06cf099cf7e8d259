/*
 * Turns a mouse press followed by a release on a GridViewColumnHeader into an ICommand call.
 * Attaching hooks PreviewMouseDown, PreviewMouseUp and MouseLeave on the header. A press sets a
 * flag, leaving the header clears it, and a release while the flag is set executes Command with
 * CommandParameter. Both values are read from the behavior instance itself, so they must be set on
 * the behavior, not on the header.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// GridViewColumnHeaderのマウスイベントに対するICommand
    /// </summary>
    public class GridViewColumnHeaderClickBehavior : Behavior<GridViewColumnHeader>
    {
        // ビヘイビアをアタッチされたときに呼ばれる処理
        protected override void OnAttached()
        {
            base.OnAttached();

            // Removing each handler before adding it keeps the handler from being registered twice
            // if OnAttached runs again on the same header.
            this.AssociatedObject.MouseLeave -= this.MouseLeaveEventHandler;
            this.AssociatedObject.MouseLeave += this.MouseLeaveEventHandler;
            this.AssociatedObject.PreviewMouseDown -= this.MouseDownEventHandler;
            this.AssociatedObject.PreviewMouseDown += this.MouseDownEventHandler;
            this.AssociatedObject.PreviewMouseUp -= this.MouseUpEventHandler;
            this.AssociatedObject.PreviewMouseUp += this.MouseUpEventHandler;
        }

        /// <summary>
        /// ビヘイビアから外れたときに呼ばれる処理
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();

            // Removing the handlers here stops the header from calling into this behavior after it
            // is detached.
            this.AssociatedObject.MouseLeave -= this.MouseLeaveEventHandler;
            this.AssociatedObject.PreviewMouseDown -= this.MouseDownEventHandler;
            this.AssociatedObject.PreviewMouseUp -= this.MouseUpEventHandler;
        }

        /// <summary>
        /// Set by any press over the header and cleared only by MouseLeaveEventHandler. The release
        /// handler reads the flag but does not reset it.
        /// </summary>
        private bool MouseDown = false;

        private void MouseLeaveEventHandler(object sender, System.Windows.Input.MouseEventArgs e)
        {
            MouseDown = false;
        }

        /// <summary>
        /// Any mouse button sets the flag, since e.ChangedButton is not checked. The event is not
        /// marked handled, so the header's own handling still runs.
        /// </summary>
        private void MouseDownEventHandler(object sender, MouseButtonEventArgs e)
        {
            MouseDown = true;
        }

        /// <summary>
        /// A press that started elsewhere and is released over the header does not run the command,
        /// because the flag was never set. When no Command is bound, the null-conditional skips the
        /// call. CanExecute is not consulted before Execute.
        /// </summary>
        private void MouseUpEventHandler(object sender, MouseButtonEventArgs e)
        {
            //MouseUp時にMouseDownが記録されていればCommand実行
            if (MouseDown)
            {
                //Commandに関連付けを行った場合の.Executeの呼び出し
                GetCommand(this)?.Execute(GetCommandParameter(this));
            }
        }

        /// <summary>
        /// Commandプロパティ
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command"
                                       , typeof(ICommand)
                                       , typeof(GridViewColumnHeaderClickBehavior)
                                       , new UIPropertyMetadata(null)
                                        );

        /// <summary>
        /// The behavior passes itself as obj, so the Command bound on the behavior instance is the
        /// one executed.
        /// </summary>
        public static ICommand GetCommand(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(CommandProperty);
        }
        public static void SetCommand(DependencyObject obj, ICommand value)
        {
            obj.SetValue(CommandProperty, value);
        }

        /// <summary>
        /// CommandParameterプロパティ
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter"
                                       , typeof(object)
                                       , typeof(GridViewColumnHeaderClickBehavior)
                                       , new UIPropertyMetadata(null)
                                       );

        public static Object GetCommandParameter(DependencyObject obj)
        {
            return (Object)obj.GetValue(CommandParameterProperty);
        }
        public static void SetCommandParameter(DependencyObject obj, Object value)
        {
            obj.SetValue(CommandParameterProperty, value);
        }
    }
}
