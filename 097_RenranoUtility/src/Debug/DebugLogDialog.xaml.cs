/*
 * Debug window that shows named watch values, plus static helpers that write to it. All helpers
 * share one static view model, so values are recorded whether or not a window is open. At most one
 * window is tracked through _instance. Each helper returns at once when called on a background
 * thread.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;


namespace Renrano.Utility.Debug
{
    using Type = System.Type;
    // 用例1.
    // Logger.DebugLog.Out( "頑張る{0}！！", 100 );

    // 用例2.
    // DebugLogDialog.SafeShow();
    // DebugLogDialog.LogWatch( "NoFold", ScopeNode.Scope.NoFold );	

    public partial class DebugLogDialog : Window
    {
        #region 静的フィールド

        /// <summary>
        /// Set by the constructor and cleared by the Closed handler. While it is non-null, SafeShow
        /// focuses this window instead of opening another.
        /// </summary>
        private static DebugLogDialog _instance;

        // デバッグ画面用(子ウインドウは親ウインドウをもつ)
        private static DebugDialogViewModel _viewModel = new DebugDialogViewModel();
        #endregion


        #region 静的メソッド

        public static void SafeShow()
        {
            // バックスレレッドから呼び出せない。
            if ( Thread.CurrentThread.IsBackground )
			{
                // Only threads marked IsBackground are turned away; a foreground worker thread
                // passes this check.
                return;
            }

            try
            {
                if (_instance != null)
                {
                    _instance.Focus();
                }
                else
                {
                    // No assignment is needed here, because the constructor itself stores the new
                    // window in _instance.
                    var dialog = new DebugLogDialog();
                    dialog.Show();
                }
            }
            catch
            {
                // ここには来ない。
            }
        }


        private DebugLogDialog()
        {
            InitializeComponent();

            // On each activation while no owner is set, SetupOwner(false) is tried. An exception
            // from it is swallowed, so activation goes on.
            Activated += (a,b) =>
			{
				// 下記からコピペ。
				// http://msdn.microsoft.com/en-us/library/aa970853.aspx
	            if ( Owner == null )
	            {
	                try
	                {
		                this.SetupOwner( false );
	                }
	                catch
                    {
	                    // ここには来ない。
	                }
	            }
			};

            // The identity check keeps a window that is no longer the tracked one from clearing
            // the reference to another window.
            Closed += (a,b) =>
			{
	            // もし、これが閉じられたら、インスタンスを切り離す。
	            if ( _instance == this )
	            {
	                _instance = null;
	            }
			};

            // The DataContext is the shared static view model, so entries recorded before this
            // window opened, or after a previous one closed, show at once.
            DataContext = _viewModel;
			_instance = this;
        }

        /// <summary>
        /// Turns a watch key into its display name. Null gives "(null)", a string is used as is, a
        /// Type gives its full name, and any other object gives the full name of its runtime type.
        /// So key 100 maps to "System.Int32", and all instances of one class share a single entry.
        /// </summary>
        private static string ObjectName(object a)
        {
            var name = "";
            if (a == null)
            {
                name = "(null)";
            }
            else if (a is string)
            {
                name = a.ToString();
            }
            else if (a is Type)
            {
                name = ((Type)a).FullName;
            }
            else
            {
                name = a.GetType().FullName;
            }

            return name;
        }


        // 使用例 DebugLogDialog.LogWatch( "hogehoge", 100 );
        public static void LogWatch( object key, string s )
        {
			// バックスレレッドから呼び出せない。
			if(Thread.CurrentThread.IsBackground)
			{
				return;
			}

            // (オブジェクト or 文字列) を キー として文字列と結びつける。
            var name = ObjectName(key);

			// 文字列を更新する。
            foreach( var w in _viewModel.Watches )
			{
				// Names are compared with ordinal string equality, and only the first matching
				// entry is updated.
				if ( w.Name == name )
				{
					w.AnyStringValue = s;
	                return;
				}
			}

            // An unknown name appends a new entry, so entries keep the order in which their keys
            // first appeared.
            _viewModel.Watches.Add(new ItemImpl { Name = name, AnyStringValue = s });
		}


        public static void Counting( object key )
        {
			// バックスレレッドから呼び出せない。
			if(Thread.CurrentThread.IsBackground)
			{
				return;
			}

            // (オブジェクト or 文字列) を キー として文字列と結びつける。
			var name = ObjectName(key);

			// 文字列を更新する。
            foreach( var w in _viewModel.Watches )
            {
                if ( w.Name == name )
                {
                    // The counter is raised before it is shown. A new key shows "0", the second
                    // call shows "1" and the third shows "2".
                    w.AnyStringValue = "{0}".F( ++w.AnyIntegerValue );
                    return;
                }
            }

            _viewModel.Watches.Add( new ItemImpl { Name = name, AnyStringValue = "{0}".F( 0 ) } );
        }


		/// <summary>
		/// Zeroes the counters of all entries when regex is null, and otherwise only those whose
		/// Name matches it. The shown text is left unchanged until the next Counting call for that
		/// key, which then shows "1".
		/// </summary>
		public static void Reset( string regex = null )
        {
			// バックスレレッドから呼び出せない。
			if(Thread.CurrentThread.IsBackground)
			{
				return;
			}

            if ( regex == null )
            {
                foreach (var w in _viewModel.Watches)
                {
                    w.AnyIntegerValue = 0;
                }
				return;
			}

            foreach( var w in _viewModel.Watches )
            {
                if ( w.Name.IsMatch( regex ) )
                {
                    w.AnyIntegerValue = 0;
                }
            }
        }
        #endregion
    }
}
