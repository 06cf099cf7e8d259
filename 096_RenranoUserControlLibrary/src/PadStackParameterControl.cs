/*
 * Shows one tab per pad and drill shape control and binds the matching tab to a pad or to the
 * shared drill of a PadStack. The owner sets PadStack, EditLayerNo and EditLayerType; a change to
 * either layer property calls Bind, which looks up the pad for that layer (or the shared drill
 * while DrillEditing is true), selects the tab whose ItemType matches and calls SetBind on its
 * control. When the user picks another tab, the selection handler replaces the data with a default
 * item of that shape and rebinds. CurrentUnit is copied to every child control on first load and
 * on each change.
 */
using Renrano.Data.PCB;
using Renrano.Utility.BindingConverter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UserControlLibrary
{
	public class PadStackParameterControl : TabControl, INotifyPropertyChanged
	{
		/// <summary>
		/// Both lists are filled once in the constructor; each entry sits inside its own TabItem,
		/// which DoBind reaches through GetParent&lt;TabItem&gt;.
		/// </summary>
		private List<AbstractPadControl> _padControls;
		private List<AbstractDrillControl> _drillControls;

		public PadStackParameterControl()
		{
			_padControls = new List<AbstractPadControl>();
			_drillControls = new List<AbstractDrillControl>();
			_padControls.Add( new RoundPadControl() );
			_padControls.Add( new SquarePadControl() );
			_padControls.Add( new OblongPadControl() );
			_padControls.Add( new RectanglePadControl() );
			_padControls.Add( new OctagonPadControl() );
			_drillControls.Add( new RoundDrillControl() );
			_drillControls.Add( new SquareDrillControl() );
			_drillControls.Add( new SlotDrillControl() );
			foreach( var pad in _padControls )
			{
				TabItem tabItem = new TabItem()
				{
					Content = pad,
					Header = pad.ItemType.ToString()
				};
				this.Items.Add( tabItem );
				// Each tab's Visibility follows DrillEditing on this control; pad tabs use the
				// negative converter and drill tabs the plain one, so one flag drives the two
				// groups in opposite directions.
				Binding visibleBinding = new Binding( "DrillEditing" )
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = this,
					Converter = new BoolToVisibilityNegativeConverter()
				};
				tabItem.SetBinding( VisibilityProperty, visibleBinding );
			}
			foreach( var drill in _drillControls )
			{
				TabItem tabItem = new TabItem()
				{
					Content = drill,
					Header = drill.ItemType.ToString()
				};
				this.Items.Add( tabItem );
				Binding visibleBinding = new Binding( "DrillEditing" )
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = this,
					Converter = new BoolToVisibilityConverter()
				};
				tabItem.SetBinding( VisibilityProperty, visibleBinding );
			}
			// The handler removes itself, so units are pushed to the children only on the first
			// Loaded; later pushes come from OnCurrentUnitChanged. Declaring the variable first
			// lets the lambda refer to itself.
			RoutedEventHandler loadedHandler = null;
			Loaded += loadedHandler = (sender, e) =>
			{
				Loaded -= loadedHandler;
				ChangedCurrentUnit();
			};
			this.SelectionChanged += new SelectionChangedEventHandler( PadStackParameterControl_SelectionChanged );
		}
		private bool _drillEditing;

		public const string DrillEditingProperty = "DrillEditing";

		public bool DrillEditing
		{
			get
			{
				return _drillEditing;
			}
			set
			{
				// Returning on an equal value keeps PropertyChanged from firing with no change;
				// the tab Visibility bindings depend on this event because DrillEditing is a plain
				// CLR property.
				if( value == _drillEditing )
					return;
				_drillEditing = value;
				if( PropertyChanged != null )
					PropertyChanged( this, new PropertyChangedEventArgs( DrillEditingProperty ) );
			}
		}

		static PadStackParameterControl()
		{
			// Each property gets a callback that wraps old and new values into a bubbling routed
			// event; defaults are null for CurrentUnit and PadStack, -1 for EditLayerNo and an
			// empty string for EditLayerType.
			CurrentUnitProperty = DependencyProperty.Register( "CurrentUnit", typeof( string ), typeof( PadStackParameterControl ), new FrameworkPropertyMetadata( null, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback( OnCurrentUnitChanged ) ) );
			CurrentUnitChangedEvent = EventManager.RegisterRoutedEvent( "CurrentUnitChanged", RoutingStrategy.Bubble, typeof( RoutedPropertyChangedEventHandler<string> ), typeof( PadStackParameterControl ) );
			PadStackProperty = DependencyProperty.Register( "PadStack", typeof( PadStack ), typeof( PadStackParameterControl ), new FrameworkPropertyMetadata( null, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback( OnPadStackChanged ) ) );
			PadStackChangedEvent = EventManager.RegisterRoutedEvent( "PadStackChanged", RoutingStrategy.Bubble, typeof( RoutedPropertyChangedEventHandler<PadStack> ), typeof( PadStackParameterControl ) );
			EditLayerNoProperty = DependencyProperty.Register( "EditLayerNo", typeof( int ), typeof( PadStackParameterControl ), new FrameworkPropertyMetadata( -1, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback( OnEditLayerNoChanged ) ) );
			EditLayerNoChangedEvent = EventManager.RegisterRoutedEvent( "EditLayerNoChanged", RoutingStrategy.Bubble, typeof( RoutedPropertyChangedEventHandler<int> ), typeof( PadStackParameterControl ) );
			EditLayerTypeProperty = DependencyProperty.Register( "EditLayerType", typeof( string ), typeof( PadStackParameterControl ), new FrameworkPropertyMetadata( string.Empty, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback( OnEditLayerTypeChanged ) ) );
			EditLayerTypeChangedEvent = EventManager.RegisterRoutedEvent( "EditLayerTypeChanged", RoutingStrategy.Bubble, typeof( RoutedPropertyChangedEventHandler<string> ), typeof( PadStackParameterControl ) );
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( PadStackParameterControl ) );
		}
		/// <summary>
		/// Sets the same unit on every pad and drill control, including those in unselected or
		/// collapsed tabs.
		/// </summary>
		private void ChangedCurrentUnit()
		{
			foreach( var pad in _padControls )
			{
				pad.CurrentUnit = this.CurrentUnit;
			}
			foreach( var drill in _drillControls )
			{
				drill.CurrentUnit = this.CurrentUnit;
			}
		}
		public string CurrentUnit
		{
			get
			{
				return (string)GetValue( CurrentUnitProperty );
			}
			set
			{
				SetValue( CurrentUnitProperty, value );
			}
		}
		public static readonly DependencyProperty CurrentUnitProperty;

		private static void OnCurrentUnitChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
		{
			PadStackParameterControl source = ( PadStackParameterControl )d;
			RoutedPropertyChangedEventArgs<string> args = new RoutedPropertyChangedEventArgs<string>( ( string )e.OldValue, ( string )e.NewValue, CurrentUnitChangedEvent );
			source.OnCurrentUnitChanged( args );
		}

		public static readonly RoutedEvent CurrentUnitChangedEvent;

		public event RoutedPropertyChangedEventHandler<string> CurrentUnitChanged
		{
			add { AddHandler( CurrentUnitChangedEvent, value ); }
			remove { RemoveHandler( CurrentUnitChangedEvent, value ); }
		}

		/// <summary>
		/// The event is raised before the unit is pushed down, so its handlers run while the child
		/// controls still hold the old unit.
		/// </summary>
		protected virtual void OnCurrentUnitChanged( RoutedPropertyChangedEventArgs<string> e )
		{
			this.RaiseEvent( e );
			this.ChangedCurrentUnit();
		}

		public PadStack PadStack
		{
			get
			{
				return ( PadStack )GetValue( PadStackProperty );
			}
			set
			{
				SetValue( PadStackProperty, value );
			}
		}
		public static readonly DependencyProperty PadStackProperty;
		private static void OnPadStackChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
		{
			PadStackParameterControl source = ( PadStackParameterControl )d;
			RoutedPropertyChangedEventArgs<PadStack> args = new RoutedPropertyChangedEventArgs<PadStack>( ( PadStack )e.OldValue, ( PadStack )e.NewValue, PadStackChangedEvent );
			source.OnPadStackChanged( args );
		}

		public static readonly RoutedEvent PadStackChangedEvent;

		public event RoutedPropertyChangedEventHandler<PadStack> PadStackChanged
		{
			add { AddHandler( PadStackChangedEvent, value ); }
			remove { RemoveHandler( PadStackChangedEvent, value ); }
		}

		/// <summary>
		/// Only raises the event; a new PadStack is shown after an EditLayerNo or EditLayerType
		/// change, ForceBind, or a tab selection.
		/// </summary>
		protected virtual void OnPadStackChanged( RoutedPropertyChangedEventArgs<PadStack> e )
		{
			this.RaiseEvent( e );
		}
		public int EditLayerNo
		{
			get
			{
				return ( int )GetValue( EditLayerNoProperty );
			}
			set
			{
				SetValue( EditLayerNoProperty, value );
			}
		}
		public static readonly DependencyProperty EditLayerNoProperty;
		private static void OnEditLayerNoChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
		{
			PadStackParameterControl source = ( PadStackParameterControl )d;
			RoutedPropertyChangedEventArgs<int> args = new RoutedPropertyChangedEventArgs<int>( ( int )e.OldValue, ( int )e.NewValue, EditLayerNoChangedEvent );
			source.OnEditLayerNoChanged( args );
		}

		public static readonly RoutedEvent EditLayerNoChangedEvent;

		public event RoutedPropertyChangedEventHandler<int> EditLayerNoChanged
		{
			add { AddHandler( EditLayerNoChangedEvent, value ); }
			remove { RemoveHandler( EditLayerNoChangedEvent, value ); }
		}

		/// <summary>
		/// Rebinds before raising, so handlers of EditLayerNoChanged already see the tab for the
		/// new layer selected.
		/// </summary>
		protected virtual void OnEditLayerNoChanged( RoutedPropertyChangedEventArgs<int> e )
		{
			Bind();
			this.RaiseEvent( e );
		}
		public string EditLayerType
		{
			get
			{
				return ( string )GetValue( EditLayerTypeProperty );
			}
			set
			{
				SetValue( EditLayerTypeProperty, value );
			}
		}
		public static readonly DependencyProperty EditLayerTypeProperty;
		private static void OnEditLayerTypeChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
		{
			PadStackParameterControl source = ( PadStackParameterControl )d;
			RoutedPropertyChangedEventArgs<string> args = new RoutedPropertyChangedEventArgs<string>( ( string )e.OldValue, ( string )e.NewValue, EditLayerTypeChangedEvent );
			source.OnEditLayerTypeChanged( args );
		}

		public static readonly RoutedEvent EditLayerTypeChangedEvent;

		public event RoutedPropertyChangedEventHandler<string> EditLayerTypeChanged
		{
			add { AddHandler( EditLayerTypeChangedEvent, value ); }
			remove { RemoveHandler( EditLayerTypeChangedEvent, value ); }
		}

		protected virtual void OnEditLayerTypeChanged( RoutedPropertyChangedEventArgs<string> e )
		{
			Bind();
			this.RaiseEvent( e );
		}
		/// <summary>
		/// Returns the live list; an entry added later gets no TabItem, so DoBind cannot select a
		/// tab for it, while ChangedCurrentUnit still reaches it.
		/// </summary>
		public List<AbstractPadControl> PadControls
		{
			get
			{
				return _padControls;
			}
		}
		public List<AbstractDrillControl> DrillControls
		{
			get
			{
				return _drillControls;
			}
		}
		/// <summary>
		/// When true, the next SelectionChanged is ignored and the flag cleared, so that one
		/// selection neither creates a default item nor rebinds.
		/// </summary>
		public bool _isSkipSelectionChangeFirstTime = false;

		protected virtual void Bind()
		{
			DoBind();
		}
		/// <summary>
		/// Returns the bound control, or null when PadStack is null, when the shared drill or the
		/// pad for EditLayerNo and EditLayerType is missing, or when no control matches its
		/// ItemType; in each null case but the first the selection is cleared.
		/// </summary>
		private AbstractPadShapeControl DoBind()
		{
			AbstractPadShapeControl control = null;
			bool isBind = false;
			object dataObject = null;
			if( PadStack == null )
				return null;
			if( DrillEditing == true )
			{
				if( PadStack.SharedDrill == null )
				{
					this.SelectedIndex = -1;
					return null;
				}
				// Linear search by ItemType; control keeps the last entry tried, so isBind, not
				// control, tells whether a match was found.
				for( int i = 0; i < _drillControls.Count; i++ )
				{
					control = _drillControls[ i ];
					if( _drillControls[ i ].ItemType == PadStack.SharedDrill.ItemType )
					{
						// Selecting the tab raises SelectionChanged; the handler finds a matching
						// ItemType and leaves the data unchanged.
						var tabItem = control.GetParent<TabItem>();
						if( tabItem != null )
							tabItem.IsSelected = true;
						dataObject = PadStack.SharedDrill;
						isBind = true;
						break;
					}
				}
			}
			else
			{
				// Example: EditLayerNo 1 with an OblongPad on that layer selects the
				// OblongPadControl tab and binds that pad to it.
				AbstractPad pad = PadStack.GetPad( EditLayerNo, EditLayerType, false );
				if( pad == null )
				{
					this.SelectedIndex = -1;
					return null;
				}
				for( int i = 0; i < _padControls.Count; i++ )
				{
					control = _padControls[ i ];
					if( _padControls[ i ].ItemType == pad.ItemType )
					{
						var tabItem = control.GetParent<TabItem>();
						if( tabItem != null )
							tabItem.IsSelected = true;
						dataObject = pad;
						isBind = true;
						break;
					}
				}
			}
			if( isBind == false )
			{
				this.SelectedIndex = -1;
				return null;
			}
			control.SetBind( dataObject );
			return control;
		}
		/// <summary>
		/// 外部からの操作の関係で強制再バインドが必要な場合
		/// </summary>
		public void ForceBind()
		{
			DoBind();
		}

		public void SetTargetPadStack( PadStack padstack )
		{
			this.PadStack = padstack;
		}
		/// <summary>
		/// Every item added in the constructor is a TabItem, so the cast yields the tab, whose
		/// Content is the shape control.
		/// </summary>
		private AbstractPadShapeControl GetSelectedPadControl()
		{
			if( this.SelectedItem == null )
				return null;
			var selectedTabItem = this.SelectedItem as TabItem;
			return selectedTabItem.Content as AbstractPadShapeControl;
		}

		private void PadStackParameterControl_SelectionChanged( object sender, SelectionChangedEventArgs e )
		{
			// Runs for user and programmatic selection alike; a SelectedIndex of -1 set by DoBind
			// leaves SelectedItem null and returns below.
			if( this._isSkipSelectionChangeFirstTime )
			{
				this._isSkipSelectionChangeFirstTime = false;
				return;
			}
			if( PadStack == null || this.SelectedItem == null )
				return;
			AbstractPadShapeControl control = GetSelectedPadControl();
			if( control == null )
				return;

			if( control is AbstractPadControl )
			{
				var paramControl = control as AbstractPadControl;
				var pad = PadStack.GetPad( EditLayerNo, EditLayerType, false );
				// A missing pad or one of another shape is replaced by a default pad of the chosen
				// shape on the edited layer, then DoBind selects and binds it; when shapes already
				// match nothing is written, so selections made by DoBind do not reset the data.
				if( pad == null || pad.ItemType != paramControl.ItemType )
				{
					PadStack.SetPad( paramControl.CreateDefaultPad( EditLayerNo, EditLayerType ) );
					DoBind();
				}
			}
			else if( control is AbstractDrillControl )
			{
				var paramControl = control as AbstractDrillControl;
				// Same rule for the shared drill: a missing drill or one of another shape is
				// replaced by the chosen control's default drill.
				if( PadStack.SharedDrill == null || PadStack.SharedDrill.ItemType != paramControl.ItemType )
				{
					PadStack.SharedDrill = paramControl.CreateDefaultDrill();
					DoBind();
				}
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
