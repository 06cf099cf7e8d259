/*
 * Wraps an execute delegate that returns TResult and an optional can-execute predicate as a WPF
 * ICommand, and passes the command parameter from the command source to both. CanExecute and
 * Execute are explicit interface implementations, so callers reach them only through an ICommand
 * reference. Subscribers to CanExecuteChanged are kept in one delegate field that the add and
 * remove accessors update with compare-and-swap loops. UpdateCanExecute raises the event so that
 * bound controls query CanExecute again.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Utility.Command
{
    /// <summary>
    /// コマンド制御に使用されることを主とするクラス。
    /// ボタンを押したときに行われるコマンドを表現します。
    /// </summary>
    public sealed class ArgumentDelegateCommand<TResult> : System.Windows.Input.ICommand
    {
        #region 宣言文

        /// <summary>ArgumentDelegateCommandメソッド。</summary>
        /// <param name="arg">コマンド引数。</param>
        public delegate TResult ArgumentEventHandler( object arg );

        /// <summary>メソッドが実行可能かどうか示します。</summary>
        public delegate bool CanArgumentEventHandler( object arg );

        #endregion

        /// <summary>
        /// Execute calls this without a null check, so a command built with a null handler throws
        /// NullReferenceException when executed.
        /// </summary>
        private ArgumentEventHandler mExecuteHandler ;
        /// <summary>
        /// Stays null when the one-argument constructor is used, and CanExecute then returns true
        /// for any argument.
        /// </summary>
        private CanArgumentEventHandler mCanExecuteHandler ;
        private EventHandler mCanExecuteChanged ;

        /// <summary>
        /// なにもしないコマンド。
        /// </summary>
        public static ArgumentDelegateCommand Empty { get; private set; }

        /// <summary>
        /// 静的コンストラクタ。
        /// </summary>
        static ArgumentDelegateCommand()
        {
            // Shared do-nothing command whose predicate returns false, so a control bound to it
            // stays disabled.
            Empty = new ArgumentDelegateCommand( obj => { }, obj => false ) ;
        }
        /// <summary>
        /// コマンドクラスのクラスを生成。
        /// </summary>
        /// <param name="executeHandler">コマンド処理サブルーチン名を表します。</param>
        public ArgumentDelegateCommand( ArgumentEventHandler executeHandler )
        {
            this.mExecuteHandler = executeHandler ;
        }
        /// <summary>
        /// コマンドクラスのクラスを生成。
        /// </summary>
        /// <param name="executeHandler">コマンド処理</param>
        /// <param name="canExecutehandler">コマンドが実行可能か判断する処理</param>
        public ArgumentDelegateCommand( ArgumentEventHandler executeHandler, CanArgumentEventHandler canExecutehandler )
        {
            this.mCanExecuteHandler = canExecutehandler ;
            this.mExecuteHandler = executeHandler ;
        }

        /// <summary>
        /// メソッドが実行可能かどうか示します。
        /// </summary>
        /// <param name="arg">インスタンス。</param>
        /// <returns>true,false の定数</returns>
        bool System.Windows.Input.ICommand.CanExecute( object arg )
        {
            return mCanExecuteHandler == null || mCanExecuteHandler.Invoke( arg ) ;
        }
        /// <summary>ArgumentDelegateCommandメソッド。</summary>
        /// <param name="arg">コマンド引数。</param>
        void System.Windows.Input.ICommand.Execute( object arg )
        {
            // The TResult the handler returns is dropped, because ICommand.Execute returns void.
            this.mExecuteHandler( arg ) ;
        }

        /// <summary>
        /// コマンドの表示を更新するイベント（内部イベント）。
        /// </summary>
        public void UpdateCanExecute()
        {
            // Does nothing while there are no subscribers.
            if( this.mCanExecuteChanged != null )
            {
                this.mCanExecuteChanged( this, new System.EventArgs() ) ;
            }
        }

        /// <summary>コマンドの表示を更新するイベント（外部向けイベント）。</summary>
        public event EventHandler CanExecuteChanged
        {
            // Compare-and-swap loop: the new list is built from a snapshot and stored only if the
            // field still holds that snapshot. Otherwise CompareExchange returns the newer list
            // and the loop retries on it, so a subscription made at the same time on another
            // thread is not lost.
            add
            {
                EventHandler expected ;
                EventHandler current = this.mCanExecuteChanged ;
                do
                {
                    expected = current ;
                    System.EventHandler combined = ( EventHandler ) Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>( ref this.mCanExecuteChanged, combined, expected ) ;
                }
                while( current != expected ) ;
            }
            // Same retry loop as add. Removing a handler that is not subscribed leaves the list
            // unchanged.
            remove
            {
                EventHandler expected ;
                EventHandler current = this.mCanExecuteChanged ;
                do
                {
                    expected = current ;
                    System.EventHandler remaining = ( EventHandler ) Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>( ref this.mCanExecuteChanged, remaining, expected ) ;
                }
                while( current != expected ) ;
            }
        }
    }
}
