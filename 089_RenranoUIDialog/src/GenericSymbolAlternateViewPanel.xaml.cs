/*
 * Displays the alternatives for one symbol. An inner view model does the work, and the panel
 * relays values in and out of it. A new SymbolSource is passed to the view model as its selected
 * symbol. When that view model reports a selection change through a messenger the two share, the
 * panel copies the view model's current symbol into SelectedAlternateSymbol. That property binds
 * two-way by default and raises its own bubbling event. Disposal clears the data context and drops
 * the view model, after which any further messages are ignored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{

	/// <summary>
	/// 代替シンボルの表示を行うコンポーネント
	/// </summary>
	public partial class GenericSymbolAlternateViewPanel : ContentControl, IDisposable
	{

		public static readonly DependencyProperty SymbolSourceProperty =
			DependencyProperty.Register("SymbolSource", typeof(object), typeof(GenericSymbolAlternateViewPanel),
				new FrameworkPropertyMetadata(null,
					FrameworkPropertyMetadataOptions.None,
					new PropertyChangedCallback(OnSymbolSourceChanged)));

		public static readonly RoutedEvent SymbolSourceChangedEvent =
			EventManager.RegisterRoutedEvent("SymbolSourceChanged", RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<object>), typeof(GenericSymbolAlternateViewPanel));

		public object SymbolSource
		{
			get
			{
				return GetValue(SymbolSourceProperty);
			}
			set
			{
				SetValue(SymbolSourceProperty, value);
			}
		}

		private static void OnSymbolSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GenericSymbolAlternateViewPanel panel = (GenericSymbolAlternateViewPanel)d;
			RoutedPropertyChangedEventArgs<object> args = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, SymbolSourceChangedEvent);
			panel.OnSymbolSourceChanged(args);
		}

		public event RoutedPropertyChangedEventHandler<object> SymbolSourceChanged
		{
			add { AddHandler(SymbolSourceChangedEvent, value); }
			remove { RemoveHandler(SymbolSourceChangedEvent, value); }
		}

		/// <summary>
		/// The "as" cast means any value that is not a Symbol reaches the view model as null. The
		/// routed event still carries the original value unchanged.
		/// </summary>
		protected virtual void OnSymbolSourceChanged(RoutedPropertyChangedEventArgs<object> e)
		{
			_viewModel.SelectedSymbol = e.NewValue as Symbol;
			RaiseEvent(e);
		}

		/// <summary>
		/// BindsTwoWayByDefault lets the alternate chosen inside the panel flow back to a bound
		/// source without setting Mode explicitly.
		/// </summary>
		public static readonly DependencyProperty SelectedAlternateSymbolProperty =
			DependencyProperty.Register("SelectedAlternateSymbol", typeof(object), typeof(GenericSymbolAlternateViewPanel),
				new FrameworkPropertyMetadata(null,
					FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
					new PropertyChangedCallback(OnSelectedAlternateSymbolChanged)));

		public static readonly RoutedEvent SelectedAlternateSymbolChangedEvent =
			EventManager.RegisterRoutedEvent("SelectedAlternateSymbolChanged", RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<object>), typeof(GenericSymbolAlternateViewPanel));

		public object SelectedAlternateSymbol
		{
			get
			{
				return GetValue(SelectedAlternateSymbolProperty);
			}
			set
			{
				SetValue(SelectedAlternateSymbolProperty, value);
			}
		}

		private static void OnSelectedAlternateSymbolChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			GenericSymbolAlternateViewPanel panel = (GenericSymbolAlternateViewPanel)d;
			RoutedPropertyChangedEventArgs<object> args = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, SelectedAlternateSymbolChangedEvent);
			panel.OnSelectedAlternateSymbolChanged(args);
		}

		public event RoutedPropertyChangedEventHandler<object> SelectedAlternateSymbolChanged
		{
			add { AddHandler(SelectedAlternateSymbolChangedEvent, value); }
			remove { RemoveHandler(SelectedAlternateSymbolChangedEvent, value); }
		}

		protected virtual void OnSelectedAlternateSymbolChanged(RoutedPropertyChangedEventArgs<object> e)
		{
			RaiseEvent(e);
		}

		/// <summary>
		/// Created in the constructor and set to null on Dispose. The message listener checks for
		/// null to detect the disposed state.
		/// </summary>
		private GenericSymbolAlternateViewPanelViewModel _viewModel;
		private Messenger _messenger = new Messenger();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GenericSymbolAlternateViewPanel()
		{
			this.InitializeComponent();
			// Only the inner control gets the view model as its DataContext. The view model
			// receives this panel's messenger so that its messages reach the listener below.
			this.ctlAlternate.DataContext = this._viewModel = new GenericSymbolAlternateViewPanelViewModel(this._messenger);
			// Subscribes this panel to MessageBase messages published on the same messenger
			// instance it handed to the view model.
			_messenger.Register<MessageBase>(this, true, this._messenger_listerner);
		}

		private void _messenger_listerner(MessageBase msg)
		{
			// After Dispose the view model is null, so late messages are dropped here instead of
			// reaching the property update.
			if (_viewModel == null)
			{
				return;
			}
			// Reacts only to messages sent by this panel's own view model; other senders are
			// ignored.
			if (_viewModel != msg.Sender)
			{
				return;
			}

			// Target is compared as text, and any value other than "SELECTED_CHANGED" is ignored.
			if (msg.Target.ToStringOrEmpty() == "SELECTED_CHANGED")
			{
				// Setting the property runs its change callback, which raises
				// SelectedAlternateSymbolChanged and updates any two-way binding.
				this.SelectedAlternateSymbol = this._viewModel.CurrentSymbol;
			}
		}

		#region IDisposable メンバー

		/// <summary>
		/// Explicit implementation, so it can be called only through an IDisposable reference.
		/// Clearing the view model after disposing it is what makes the listener ignore later
		/// messages.
		/// </summary>
		void IDisposable.Dispose()
		{
			this.DataContext = null;
			this._viewModel.SafeDispose(true);
			this._viewModel = null;
		}

		#endregion

	}

}
