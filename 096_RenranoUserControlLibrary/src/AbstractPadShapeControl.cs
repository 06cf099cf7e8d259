/*
 * Defines an abstract WPF group-box control that holds a fixed set of pad parameters as dependency
 * properties, each paired with its own bubbling routed change event. When a property's effective
 * value changes, WPF calls that property's static callback. The callback wraps the old and new
 * values in typed event args and hands them to a protected virtual handler that raises the routed
 * event. Each subclass reports through the abstract EnablePadParameters flag set which parameters
 * it uses, and SetBind reads those flags to two-way bind only those properties to one source
 * object. SettingCommand is a plain CLR property that announces its changes through
 * INotifyPropertyChanged, whose handler list is updated without locks.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
	/// <summary>
	/// Derived controls must supply EnablePadParameters. They change behaviour by overriding the
	/// virtual On...Changed handlers, since the static callbacks and property registrations are
	/// fixed here.
	/// </summary>
	public abstract class AbstractPadShapeControl : GroupBox, INotifyPropertyChanged
	{
		/// <summary>
		/// Each member is a distinct power of two, so members can be OR-ed into one mask and tested
		/// with a bitwise AND, as SetBind does. Only the first fourteen members, up to
		/// MinusTolerance, have a matching property and binding in this class.
		/// </summary>
		public enum EnablePadParameter
		{
			Diameter = 0x1,
			InnerDiameter = 0x2,
			Width = 0x4,
			Height = 0x8,
			OffsetX = 0x10,
			OffsetY = 0x20,
			PadName = 0x40,
			Plated = 0x80,
			SpokeThickness = 0x100,
			ClearanceThickness = 0x200,
			IsSkew = 0x400,
			ChamferLength = 0x800,
			PlusTolerance = 0x1000,
			MinusTolerance = 0x2000,
			// Named by the drill and pad controls; this control has no setting of its own for them, so they bind nothing.
			BeginLayerChangeAble = 0x4000,
			EndLayerChangeAble = 0x8000,
			XRotationChangeAble = 0x10000,
		}

		/// <summary>
		/// Holds the property name as a literal. The setter below gets the name it reports from a
		/// lookup call, not from this constant.
		/// </summary>
		public const string SettingCommandProperty = "SettingCommand";

		/// <summary>
		/// Code in a subclass that assigns this field directly skips the setter, so no
		/// PropertyChanged notification is sent for that assignment.
		/// </summary>
		protected ICommand _SettingCommand;

		/// <summary>
		/// Registered in the static constructor with a null default, so CurrentUnit reads null
		/// until something sets it.
		/// </summary>
		public static readonly DependencyProperty CurrentUnitProperty;

		/// <summary>
		/// Raised through OnCurrentUnitChanged each time the effective CurrentUnit value changes.
		/// It bubbles, so an ancestor element can handle it too.
		/// </summary>
		public static readonly RoutedEvent CurrentUnitChangedEvent;

		public static readonly DependencyProperty DiameterProperty;

		public static readonly RoutedEvent DiameterChangedEvent;

		public static readonly DependencyProperty InnerDiameterProperty;

		public static readonly RoutedEvent InnerDiameterChangedEvent;

		public static readonly DependencyProperty WidthProperty;

		public static readonly RoutedEvent WidthChangedEvent;

		public static readonly DependencyProperty HeightProperty;

		public static readonly RoutedEvent HeightChangedEvent;

		public static readonly DependencyProperty OffsetXProperty;

		public static readonly RoutedEvent OffsetXChangedEvent;

		public static readonly DependencyProperty OffsetYProperty;

		public static readonly RoutedEvent OffsetYChangedEvent;

		public static readonly DependencyProperty PadNameProperty;

		public static readonly RoutedEvent PadNameChangedEvent;

		public static readonly DependencyProperty PlatedProperty;

		public static readonly RoutedEvent PlatedChangedEvent;

		public static readonly DependencyProperty SpokeThicknessProperty;

		public static readonly RoutedEvent SpokeThicknessChangedEvent;

		public static readonly DependencyProperty ClearanceThicknessProperty;

		public static readonly RoutedEvent ClearanceThicknessChangedEvent;

		public static readonly DependencyProperty IsSkewProperty;

		public static readonly RoutedEvent IsSkewChangedEvent;

		public static readonly DependencyProperty ChamferLengthProperty;

		public static readonly RoutedEvent ChamferLengthChangedEvent;

		public static readonly DependencyProperty PlusToleranceProperty;

		public static readonly RoutedEvent PlusToleranceChangedEvent;

		public static readonly DependencyProperty MinusToleranceProperty;

		public static readonly RoutedEvent MinusToleranceChangedEvent;

		/// <summary>
		/// Backing delegate for PropertyChanged. It is null while no handler is attached, and it is
		/// replaced as a whole on each add or remove.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// This is a CLR property, not a dependency property, so it cannot be the target of a WPF
		/// binding. Callers learn of changes only through PropertyChanged.
		/// </summary>
		public virtual ICommand SettingCommand
		{
			get
			{
				return _SettingCommand;
			}
			set
			{
				// Compares references. Assigning the same command instance again returns early, so
				// no notification is raised.
				if (value == _SettingCommand)
				{
					return;
				}
				_SettingCommand = value;
				// With no subscribers the field is null and nothing is raised. The event args
				// carry the property name that listeners match on.
				if (this._propertyChanged != null)
				{
					this._propertyChanged(this, new PropertyChangedEventArgs(hd.bxh(3496)));
				}
			}
		}

		/// <summary>
		/// SetBind reads this mask once for each parameter. A subclass returning Diameter | Width
		/// (0x1 | 0x4 = 0x5) gets only those two properties bound.
		/// </summary>
		public abstract EnablePadParameter EnablePadParameters { get; }

		/// <summary>
		/// WPF bindings and XAML set dependency properties through SetValue directly and do not
		/// call this wrapper. Logic that must run on every change belongs in an
		/// OnCurrentUnitChanged override, not in this setter.
		/// </summary>
		public string CurrentUnit
		{
			get
			{
				return (string)GetValue(CurrentUnitProperty);
			}
			set
			{
				SetValue(CurrentUnitProperty, value);
			}
		}

		/// <summary>
		/// Handlers go into the routed-event store through AddHandler, not a delegate field. They
		/// fire when RaiseEvent is called with CurrentUnitChangedEvent on this element or on a
		/// descendant that bubbles it up.
		/// </summary>
		public event RoutedPropertyChangedEventHandler<string> CurrentUnitChanged
		{
			add
			{
				AddHandler(CurrentUnitChangedEvent, value);
			}
			remove
			{
				RemoveHandler(CurrentUnitChangedEvent, value);
			}
		}

		/// <summary>
		/// The default is decimal.Zero and the registered type is decimal, so the unboxing cast in
		/// the getter always finds a decimal. A SetValue call with a value of another type throws
		/// instead of storing it.
		/// </summary>
		public decimal Diameter
		{
			get
			{
				return (decimal)GetValue(DiameterProperty);
			}
			set
			{
				SetValue(DiameterProperty, value);
			}
		}

		/// <summary>
		/// This follows the same routed pattern as CurrentUnitChanged. The handler receives old and
		/// new decimals typed as RoutedPropertyChangedEventArgs&lt;decimal&gt;.
		/// </summary>
		public event RoutedPropertyChangedEventHandler<decimal> DiameterChanged
		{
			add
			{
				AddHandler(DiameterChangedEvent, value);
			}
			remove
			{
				RemoveHandler(DiameterChangedEvent, value);
			}
		}

		public decimal InnerDiameter
		{
			get
			{
				return (decimal)GetValue(InnerDiameterProperty);
			}
			set
			{
				SetValue(InnerDiameterProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> InnerDiameterChanged
		{
			add
			{
				AddHandler(InnerDiameterChangedEvent, value);
			}
			remove
			{
				RemoveHandler(InnerDiameterChangedEvent, value);
			}
		}

		public decimal Width
		{
			get
			{
				return (decimal)GetValue(WidthProperty);
			}
			set
			{
				SetValue(WidthProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> WidthChanged
		{
			add
			{
				AddHandler(WidthChangedEvent, value);
			}
			remove
			{
				RemoveHandler(WidthChangedEvent, value);
			}
		}

		public decimal Height
		{
			get
			{
				return (decimal)GetValue(HeightProperty);
			}
			set
			{
				SetValue(HeightProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> HeightChanged
		{
			add
			{
				AddHandler(HeightChangedEvent, value);
			}
			remove
			{
				RemoveHandler(HeightChangedEvent, value);
			}
		}

		public decimal OffsetX
		{
			get
			{
				return (decimal)GetValue(OffsetXProperty);
			}
			set
			{
				SetValue(OffsetXProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> OffsetXChanged
		{
			add
			{
				AddHandler(OffsetXChangedEvent, value);
			}
			remove
			{
				RemoveHandler(OffsetXChangedEvent, value);
			}
		}

		public decimal OffsetY
		{
			get
			{
				return (decimal)GetValue(OffsetYProperty);
			}
			set
			{
				SetValue(OffsetYProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> OffsetYChanged
		{
			add
			{
				AddHandler(OffsetYChangedEvent, value);
			}
			remove
			{
				RemoveHandler(OffsetYChangedEvent, value);
			}
		}

		/// <summary>
		/// PadName is a string property with a null default, so handlers of PadNameChanged may see
		/// a null OldValue or NewValue.
		/// </summary>
		public string PadName
		{
			get
			{
				return (string)GetValue(PadNameProperty);
			}
			set
			{
				SetValue(PadNameProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<string> PadNameChanged
		{
			add
			{
				AddHandler(PadNameChangedEvent, value);
			}
			remove
			{
				RemoveHandler(PadNameChangedEvent, value);
			}
		}

		/// <summary>
		/// Plated and IsSkew are registered as bool with a false default. A SetValue call with a
		/// non-bool value throws.
		/// </summary>
		public bool Plated
		{
			get
			{
				return (bool)GetValue(PlatedProperty);
			}
			set
			{
				SetValue(PlatedProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<bool> PlatedChanged
		{
			add
			{
				AddHandler(PlatedChangedEvent, value);
			}
			remove
			{
				RemoveHandler(PlatedChangedEvent, value);
			}
		}

		public decimal SpokeThickness
		{
			get
			{
				return (decimal)GetValue(SpokeThicknessProperty);
			}
			set
			{
				SetValue(SpokeThicknessProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> SpokeThicknessChanged
		{
			add
			{
				AddHandler(SpokeThicknessChangedEvent, value);
			}
			remove
			{
				RemoveHandler(SpokeThicknessChangedEvent, value);
			}
		}

		public decimal ClearanceThickness
		{
			get
			{
				return (decimal)GetValue(ClearanceThicknessProperty);
			}
			set
			{
				SetValue(ClearanceThicknessProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> ClearanceThicknessChanged
		{
			add
			{
				AddHandler(ClearanceThicknessChangedEvent, value);
			}
			remove
			{
				RemoveHandler(ClearanceThicknessChangedEvent, value);
			}
		}

		public bool IsSkew
		{
			get
			{
				return (bool)GetValue(IsSkewProperty);
			}
			set
			{
				SetValue(IsSkewProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<bool> IsSkewChanged
		{
			add
			{
				AddHandler(IsSkewChangedEvent, value);
			}
			remove
			{
				RemoveHandler(IsSkewChangedEvent, value);
			}
		}

		public decimal ChamferLength
		{
			get
			{
				return (decimal)GetValue(ChamferLengthProperty);
			}
			set
			{
				SetValue(ChamferLengthProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> ChamferLengthChanged
		{
			add
			{
				AddHandler(ChamferLengthChangedEvent, value);
			}
			remove
			{
				RemoveHandler(ChamferLengthChangedEvent, value);
			}
		}

		public decimal PlusTolerance
		{
			get
			{
				return (decimal)GetValue(PlusToleranceProperty);
			}
			set
			{
				SetValue(PlusToleranceProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> PlusToleranceChanged
		{
			add
			{
				AddHandler(PlusToleranceChangedEvent, value);
			}
			remove
			{
				RemoveHandler(PlusToleranceChangedEvent, value);
			}
		}

		public decimal MinusTolerance
		{
			get
			{
				return (decimal)GetValue(MinusToleranceProperty);
			}
			set
			{
				SetValue(MinusToleranceProperty, value);
			}
		}

		public event RoutedPropertyChangedEventHandler<decimal> MinusToleranceChanged
		{
			add
			{
				AddHandler(MinusToleranceChangedEvent, value);
			}
			remove
			{
				RemoveHandler(MinusToleranceChangedEvent, value);
			}
		}

		/// <summary>
		/// Custom add and remove accessors keep the handler list in _propertyChanged. That field is
		/// the one the SettingCommand setter invokes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Reads a snapshot of the current delegate list. The loop below retries until its
				// swap succeeds against an unchanged list.
				PropertyChangedEventHandler propertyChangedEventHandler = _propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					// Delegate.Combine returns a new multicast delegate and leaves the snapshot as
					// it was, so other threads reading the old list are unaffected.
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
					// The swap stores the new list only if the field still equals the snapshot,
					// and it returns the value it found. If another thread changed the field in
					// between, the returned value differs from the snapshot and the loop tries
					// again with that newer list.
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value2, propertyChangedEventHandler2);
				}
				while (propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = _propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					// Delegate.Remove takes off the last occurrence of the given handler. If the
					// handler is not in the list, the list comes back unchanged and the swap
					// stores an equal delegate.
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value2, propertyChangedEventHandler2);
				}
				while (propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		/// <summary>
		/// Runs once per AppDomain before first use of the type, so every property and event field
		/// is set before any instance exists. Registering the same name twice for this owner type
		/// would throw, so each name in these calls must be unique.
		/// </summary>
		static AbstractPadShapeControl()
		{
			// WPF calls OnCurrentUnitChanged only when the effective value actually changes.
			// Setting the current value again raises no routed event.
			CurrentUnitProperty = DependencyProperty.Register(hd.bxh(2841), typeof(string), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnCurrentUnitChanged));
			CurrentUnitChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2829), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(AbstractPadShapeControl));
			// Every decimal property starts at decimal.Zero and uses
			// FrameworkPropertyMetadataOptions.None. Changing these values has no effect on layout
			// or rendering flags.
			DiameterProperty = DependencyProperty.Register(hd.bxh(2872), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnDiameterChanged));
			DiameterChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2865), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			InnerDiameterProperty = DependencyProperty.Register(hd.bxh(2849), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnInnerDiameterChanged));
			InnerDiameterChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2899), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			WidthProperty = DependencyProperty.Register(hd.bxh(2940), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnWidthChanged));
			WidthChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2934), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			HeightProperty = DependencyProperty.Register(hd.bxh(2923), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnHeightChanged));
			HeightChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2914), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			OffsetXProperty = DependencyProperty.Register(hd.bxh(2708), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnOffsetXChanged));
			OffsetXChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2700), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			OffsetYProperty = DependencyProperty.Register(hd.bxh(2751), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnOffsetYChanged));
			OffsetYChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2743), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			PadNameProperty = DependencyProperty.Register(hd.bxh(2726), typeof(string), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnPadNameChanged));
			PadNameChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2782), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(AbstractPadShapeControl));
			PlatedProperty = DependencyProperty.Register(hd.bxh(2769), typeof(bool), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, OnPlatedChanged));
			PlatedChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2760), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(AbstractPadShapeControl));
			SpokeThicknessProperty = DependencyProperty.Register(hd.bxh(2810), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnSpokeThicknessChanged));
			SpokeThicknessChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2797), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			ClearanceThicknessProperty = DependencyProperty.Register(hd.bxh(2583), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnClearanceThicknessChanged));
			ClearanceThicknessChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2562), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			IsSkewProperty = DependencyProperty.Register(hd.bxh(2600), typeof(bool), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, OnIsSkewChanged));
			IsSkewChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2595), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(AbstractPadShapeControl));
			ChamferLengthProperty = DependencyProperty.Register(hd.bxh(2645), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnChamferLengthChanged));
			ChamferLengthChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2631), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			PlusToleranceProperty = DependencyProperty.Register(hd.bxh(2672), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnPlusToleranceChanged));
			PlusToleranceChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(2658), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			MinusToleranceProperty = DependencyProperty.Register(hd.bxh(3471), typeof(decimal), typeof(AbstractPadShapeControl), new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None, OnMinusToleranceChanged));
			MinusToleranceChangedEvent = EventManager.RegisterRoutedEvent(hd.bxh(3518), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(AbstractPadShapeControl));
			Renrano.Utility.Extension.DependencyProperty_.RegisterRenranoResources(FrameworkElement.DefaultStyleKeyProperty, typeof(AbstractPadShapeControl));
		}

		/// <summary>
		/// Every property changed here has the owner type AbstractPadShapeControl, so the cast
		/// succeeds for any instance of this class or its subclasses.
		/// </summary>
		private static void OnCurrentUnitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			// The first time a value is set after the default, OldValue is null. Handlers must
			// accept a null string on either side.
			RoutedPropertyChangedEventArgs<string> e2 = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, CurrentUnitChangedEvent);
			abstractPadShapeControl.OnCurrentUnitChanged(e2);
		}

		/// <summary>
		/// Unlike the other parameter handlers, this one only raises the routed event and does not
		/// call OnPropertyChanged.
		/// </summary>
		protected virtual void OnCurrentUnitChanged(RoutedPropertyChangedEventArgs<string> e)
		{
			RaiseEvent(e);
		}

		private static void OnDiameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			// For example, if Diameter changes from 0 to 1.5, the args carry OldValue 0, NewValue
			// 1.5 and RoutedEvent DiameterChangedEvent. OldValue is never null here because
			// decimal is a value type with a non-null default.
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, DiameterChangedEvent);
			abstractPadShapeControl.OnDiameterChanged(e2);
		}

		/// <summary>
		/// An override that skips the base call stops DiameterChanged from being raised, so
		/// bubbling listeners are not notified.
		/// </summary>
		protected virtual void OnDiameterChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			// RaiseEvent runs every routed handler synchronously before OnPropertyChanged is
			// called. By then those handlers have already seen the new value in Diameter.
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnInnerDiameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, InnerDiameterChangedEvent);
			abstractPadShapeControl.OnInnerDiameterChanged(e2);
		}

		protected virtual void OnInnerDiameterChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, WidthChangedEvent);
			abstractPadShapeControl.OnWidthChanged(e2);
		}

		protected virtual void OnWidthChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			// This uses the same pattern as the Diameter callback. Old and new Height values are
			// unboxed from the WPF change args and forwarded with HeightChangedEvent.
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, HeightChangedEvent);
			abstractPadShapeControl.OnHeightChanged(e2);
		}

		protected virtual void OnHeightChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnOffsetXChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, OffsetXChangedEvent);
			abstractPadShapeControl.OnOffsetXChanged(e2);
		}

		protected virtual void OnOffsetXChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnOffsetYChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, OffsetYChangedEvent);
			abstractPadShapeControl.OnOffsetYChanged(e2);
		}

		protected virtual void OnOffsetYChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnPadNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			// The string casts pass null through, so a PadName cleared to null arrives as NewValue
			// null and does not throw.
			RoutedPropertyChangedEventArgs<string> e2 = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, PadNameChangedEvent);
			abstractPadShapeControl.OnPadNameChanged(e2);
		}

		protected virtual void OnPadNameChanged(RoutedPropertyChangedEventArgs<string> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnPlatedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			// Plated values are unboxed as bool. Because the default is false, the first change to
			// true reports OldValue false.
			RoutedPropertyChangedEventArgs<bool> e2 = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, PlatedChangedEvent);
			abstractPadShapeControl.OnPlatedChanged(e2);
		}

		protected virtual void OnPlatedChanged(RoutedPropertyChangedEventArgs<bool> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnSpokeThicknessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, SpokeThicknessChangedEvent);
			abstractPadShapeControl.OnSpokeThicknessChanged(e2);
		}

		protected virtual void OnSpokeThicknessChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnClearanceThicknessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, ClearanceThicknessChangedEvent);
			abstractPadShapeControl.OnClearanceThicknessChanged(e2);
		}

		protected virtual void OnClearanceThicknessChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnIsSkewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<bool> e2 = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsSkewChangedEvent);
			abstractPadShapeControl.OnIsSkewChanged(e2);
		}

		/// <summary>
		/// An override must call base to keep IsSkewChanged raised and OnPropertyChanged called, in
		/// that order.
		/// </summary>
		protected virtual void OnIsSkewChanged(RoutedPropertyChangedEventArgs<bool> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnChamferLengthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, ChamferLengthChangedEvent);
			abstractPadShapeControl.OnChamferLengthChanged(e2);
		}

		protected virtual void OnChamferLengthChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnPlusToleranceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, PlusToleranceChangedEvent);
			abstractPadShapeControl.OnPlusToleranceChanged(e2);
		}

		protected virtual void OnPlusToleranceChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		private static void OnMinusToleranceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AbstractPadShapeControl abstractPadShapeControl = (AbstractPadShapeControl)d;
			RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, MinusToleranceChangedEvent);
			abstractPadShapeControl.OnMinusToleranceChanged(e2);
		}

		protected virtual void OnMinusToleranceChanged(RoutedPropertyChangedEventArgs<decimal> e)
		{
			RaiseEvent(e);
			OnPropertyChanged();
		}

		/// <summary>
		/// Each instance subscribes its own Loaded handler. Loaded can fire again each time the
		/// control re-enters a loaded visual tree.
		/// </summary>
		public AbstractPadShapeControl()
		{
			base.Loaded += AbstractPadShapeControl_Loaded;
		}

		public void OnPropertyChanged()
		{
		}

		private void AbstractPadShapeControl_Loaded(object sender, RoutedEventArgs e)
		{
		}

		/// <summary>
		/// This hides UIElement.UpdateLayout rather than overriding it. Calls made through a
		/// reference typed as this class or a subclass reach this method, but calls through a
		/// UIElement or FrameworkElement reference still reach the base.
		/// </summary>
		public new void UpdateLayout()
		{
		}

		/// <summary>
		/// Subclasses can override this to run work before or after DoBind, or to replace it,
		/// because DoBind is private and reachable only through this method.
		/// </summary>
		protected virtual void Bind()
		{
			DoBind();
		}

		private void DoBind()
		{
		}

		public void ForceBind()
		{
		}

		/// <summary>
		/// Creates one binding for each flag set in EnablePadParameters, all against the same
		/// source object. Because Source is set explicitly, these bindings ignore DataContext.
		/// Properties whose flag is clear are not touched, so any earlier binding or local value on
		/// them stays in place.
		/// </summary>
		public void SetBind(object source)
		{
			// For a mask of 0x5, 0x5 & 0x1 = 1, so Diameter is bound. For InnerDiameter, 0x5 & 0x2
			// = 0, so that block is skipped.
			if ((EnablePadParameters & EnablePadParameter.Diameter) != 0)
			{
				// The path names a property on the source. TwoWay with the PropertyChanged trigger
				// writes each edit back to the source at once, without waiting for focus loss.
				Binding dp = new Binding(hd.bxh(3547))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				// SetBinding replaces any binding or local value already on DiameterProperty.
				// Calling SetBind again with another source rebinds to that source.
				SetBinding(DiameterProperty, dp);
			}
			if ((EnablePadParameters & EnablePadParameter.InnerDiameter) != 0)
			{
				Binding dp2 = new Binding(hd.bxh(3536))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				// When the bound source value changes, the new value flows in through SetValue,
				// and OnInnerDiameterChanged raises its routed event as it does for a local set.
				SetBinding(InnerDiameterProperty, dp2);
			}
			if ((EnablePadParameters & EnablePadParameter.Width) != 0)
			{
				Binding dp3 = new Binding(hd.bxh(3522))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(WidthProperty, dp3);
			}
			if ((EnablePadParameters & EnablePadParameter.Height) != 0)
			{
				Binding dp4 = new Binding(hd.bxh(3580))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				// A source property read on this path must convert to decimal for the binding to
				// transfer the value.
				SetBinding(HeightProperty, dp4);
			}
			if ((EnablePadParameters & EnablePadParameter.OffsetX) != 0)
			{
				Binding dp5 = new Binding(hd.bxh(3575))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(OffsetXProperty, dp5);
			}
			if ((EnablePadParameters & EnablePadParameter.OffsetY) != 0)
			{
				Binding dp6 = new Binding(hd.bxh(3567))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(OffsetYProperty, dp6);
			}
			// PadName binds a string path, so a null source value arrives as a null PadName.
			if ((EnablePadParameters & EnablePadParameter.PadName) != 0)
			{
				Binding dp7 = new Binding(hd.bxh(3559))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(PadNameProperty, dp7);
			}
			if ((EnablePadParameters & EnablePadParameter.Plated) != 0)
			{
				// Plated is a bool property, so the bound source member must provide a value
				// convertible to bool.
				Binding dp8 = new Binding(hd.bxh(3359))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(PlatedProperty, dp8);
			}
			if ((EnablePadParameters & EnablePadParameter.SpokeThickness) != 0)
			{
				Binding dp9 = new Binding(hd.bxh(3350))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(SpokeThicknessProperty, dp9);
			}
			// ClearanceThickness uses bit 0x200. It is bound only when a subclass includes that
			// bit in its mask.
			if ((EnablePadParameters & EnablePadParameter.ClearanceThickness) != 0)
			{
				Binding dp10 = new Binding(hd.bxh(3337))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(ClearanceThicknessProperty, dp10);
			}
			// IsSkew binds like Plated, as a bool, through the same two-way, immediate-update
			// settings.
			if ((EnablePadParameters & EnablePadParameter.IsSkew) != 0)
			{
				Binding dp11 = new Binding(hd.bxh(3380))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(IsSkewProperty, dp11);
			}
			if ((EnablePadParameters & EnablePadParameter.ChamferLength) != 0)
			{
				Binding dp12 = new Binding(hd.bxh(3375))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(ChamferLengthProperty, dp12);
			}
			// PlusTolerance (0x1000) and MinusTolerance (0x2000) are checked separately, so a
			// subclass may bind one without the other.
			if ((EnablePadParameters & EnablePadParameter.PlusTolerance) != 0)
			{
				Binding dp13 = new Binding(hd.bxh(3361))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(PlusToleranceProperty, dp13);
			}
			// This is the last flag checked. No bindings are created for the layer-change or
			// rotation members of the enum.
			if ((EnablePadParameters & EnablePadParameter.MinusTolerance) != 0)
			{
				Binding dp14 = new Binding(hd.bxh(3411))
				{
					Mode = BindingMode.TwoWay,
					UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					Source = source
				};
				SetBinding(MinusToleranceProperty, dp14);
			}
		}
	}
}
