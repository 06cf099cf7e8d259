/*
 * Implements a WPF text box for decimal numbers that keeps a live Value, a committed FixedValue
 * and an IsBlank flag in step with the displayed text. Typing parses the text into Value on each
 * change, while Enter or losing focus commits the text into FixedValue, and Escape restores Value
 * from FixedValue. Values written through the Value property or committed by SetPreFixedValue
 * after initialization pass through GetNormalizeValue. GetValue2Text and GetText2Value convert
 * between the stored and displayed numbers. Four flag fields, toggled by disposable suspender
 * classes, break the feedback loops between Text, Value and FixedValue, and normalization and
 * events start only after verify has run at Loaded priority.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Math = System.Math;

namespace Renrano.UserControlLibrary {
	/// <summary>
	/// Derives from TextBoxEx. The numeric state lives in dependency properties, while edit
	/// bookkeeping lives in the protected fields further down, which subclasses can read and
	/// change.
	/// </summary>
	public class NumberText: TextBoxEx {
		#region Value プロパティ

		/// <summary>
		/// Value 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty ValueProperty
			= DependencyProperty.Register(
				"Value",
				typeof(decimal),
				typeof(NumberText),
				new FrameworkPropertyMetadata(decimal.Zero) {
					BindsTwoWayByDefault = true,
					DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					PropertyChangedCallback= OnValueChanged
				});

		/// <summary>
		/// Value プロパティ
		/// </summary>
		public virtual decimal Value {
			get { return (decimal)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		/// <summary>
		/// Value が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
			var ec=new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue,(decimal)e.NewValue,ValueChangedEvent);
			// Before verify has run, values are stored as given. Afterwards, a value that
			// normalizes differently is replaced. The nested set re-enters this callback with the
			// normalized value, and that call raises the event. The return keeps the raw value
			// from being announced, and the suspender stops a second replacement inside the nested
			// call. In that nested call the event's OldValue is the raw value that was briefly
			// stored.
			if(self._initialized==true) {
				decimal normValue=self.GetNormalizeValue(ec.NewValue);
				if(ec.NewValue!=normValue&&self._enableReValueChange==true) {
					using(new ReValueChangeSuspender(self)) {
						self.Value=normValue;
					}
					return;
				}
			}

			// Reached for a value that is already normalized, before initialization, or from the
			// nested set above.
			self.OnValueChanged(ec);
		}

		/// <summary>
		/// Value 変更ルーティングイベント
		/// </summary>
		public static readonly RoutedEvent ValueChangedEvent
			= EventManager.RegisterRoutedEvent(
				"ValueChanged",
				RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<decimal>),
				typeof(NumberText));

		/// <summary>
		/// Value 変更ルーティングイベント
		/// </summary>
		public event RoutedPropertyChangedEventHandler<decimal> ValueChanged {
			add { AddHandler(ValueChangedEvent,value); }
			remove { RemoveHandler(ValueChangedEvent,value); }
		}

		/// <summary>
		/// Value 変更ルーティングイベントステートメント
		/// </summary>
		protected virtual void OnValueChanged(RoutedPropertyChangedEventArgs<decimal> e) {
			// Handlers are not notified until initialization finishes.
			if(_initialized==true) {
				RaiseEvent(e);
			}
			// Unless a FixedValueChangeSuspender is active, as while typing, every Value change is
			// also committed as FixedValue. This makes step keys and code assignments commit at
			// once, while keystrokes stay provisional until Enter or focus loss.
			if(_enableFixedValueChange==true) {
				SetPreFixedValue(Value);
			}
			// UpdateText does nothing while a TextChangeSuspender is active, so text being typed
			// is not rewritten under the caret.
			UpdateText();
		}
		#endregion
		#region FixedValue プロパティ

		/// <summary>
		/// FixedValue 依存関係プロパティ
		/// </summary>		
		public static readonly DependencyProperty FixedValueProperty
			= DependencyProperty.Register(
				"FixedValue",
				typeof(decimal?),
				typeof(NumberText),
				new FrameworkPropertyMetadata(null) {
					BindsTwoWayByDefault = true,
					DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					PropertyChangedCallback = OnFixedValueChanged
				});

		/// <summary>
		/// FixedValue プロパティ
		/// </summary>
		public decimal? FixedValue {
			// FixedValue is the last committed value, and null means the control is blank. Typing
			// changes only Value, and FixedValue catches up on commit.
			get { return (decimal?)GetValue(FixedValueProperty); }
			set { SetValue(FixedValueProperty,value); }
		}

		/// <summary>
		/// FixedValue が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnFixedValueChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
			var ec=new RoutedPropertyChangedEventArgs<decimal?>((decimal?)e.OldValue,(decimal?)e.NewValue,FixedValueChangedEvent);
			// An externally set FixedValue is normalized and copied into Value and IsBlank.
			// SetPreFixedValue writes FixedValue again, which re-enters this callback only if
			// normalization changed the number. The recursion ends once the stored value stops
			// changing.
			self.SetPreFixedValue(ec.NewValue);
			self.OnFixedValueChanged(ec);
		}

		/// <summary>
		/// FixedValue 変更ルーティングイベント
		/// </summary>
		public static readonly RoutedEvent FixedValueChangedEvent
			= EventManager.RegisterRoutedEvent(
				"FixedValueChanged",
				RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<decimal?>),
				typeof(NumberText));

		/// <summary>
		/// FixedValue 変更ルーティングイベント
		/// </summary>
		public event RoutedPropertyChangedEventHandler<decimal?> FixedValueChanged {
			add { AddHandler(FixedValueChangedEvent,value); }
			remove { RemoveHandler(FixedValueChangedEvent,value); }
		}

		/// <summary>
		/// FixedValue 変更ルーティングイベント ステートメント
		/// </summary>
		protected virtual void OnFixedValueChanged(RoutedPropertyChangedEventArgs<decimal?> e) {
			// Handlers are notified only after initialization.
			if(_initialized==true) {
				RaiseEvent(e);
			}
		}

		/// <summary>
		/// Commits a value: null blanks the control, otherwise the value (normalized once
		/// initialized) becomes Value and IsBlank is cleared. The suspender keeps the Value
		/// assignment from committing itself again through OnValueChanged. FixedValue is written
		/// last, so its callback finds Value and IsBlank already final.
		/// </summary>
		private void SetPreFixedValue(decimal? value) {
			using(new FixedValueChangeSuspender(this)) {
				var tempValue=value;
				if(_initialized==true&&value.HasValue==true) {
					tempValue=GetNormalizeValue(value.Value);
				}
				if(tempValue.HasValue==false) {
					// Setting IsBlank to true re-enters here through OnIsBlankChanged with null.
					// Value keeps its last number while the text shows empty.
					IsBlank=true;
				} else {
					IsBlank=false;
					Value=tempValue.Value;
				}
				// Resetting the baseline means the current text no longer counts as an unsaved
				// edit.
				_beforeText=Text;
				FixedValue=tempValue;
			}
		}

		#endregion
		#region IsBlank プロパティ

		/// <summary>
		/// IsBlank 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty IsBlankProperty
			= DependencyProperty.Register(
				"IsBlank",
				typeof(bool),
				typeof(NumberText),
				new FrameworkPropertyMetadata(false) {
					BindsTwoWayByDefault = true,
					DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
					PropertyChangedCallback = OnIsBlankChanged
				});

		/// <summary>
		/// IsBlank プロパティ
		/// </summary>
		public bool IsBlank {
			get { return (bool)GetValue(IsBlankProperty); }
			set { SetValue(IsBlankProperty,value); }
		}

		/// <summary>
		/// IsBlank が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnIsBlankChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
			var ec=new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue,(bool)e.NewValue,IsBlankChangedEvent);
			self.OnIsBlankChanged(ec);
		}

		/// <summary>
		/// IsBlank 変更ルーティングイベント
		/// </summary>
		public static readonly RoutedEvent IsBlankChangedEvent
			= EventManager.RegisterRoutedEvent(
				"IsBlankChanged",
				RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<bool>),
				typeof(NumberText));

		/// <summary>
		/// IsBlank 変更ルーティングイベント
		/// </summary>
		public event RoutedPropertyChangedEventHandler<bool> IsBlankChanged {
			add { AddHandler(IsBlankChangedEvent,value); }
			remove { RemoveHandler(IsBlankChangedEvent,value); }
		}

		/// <summary>
		/// IsBlank 変更ルーティングイベントステートメント
		/// </summary>
		protected virtual void OnIsBlankChanged(RoutedPropertyChangedEventArgs<bool> e) {
			if(_initialized==true) {
				RaiseEvent(e);
			}
			// Turning IsBlank on clears FixedValue. Turning it off leaves FixedValue alone and
			// only redisplays Value.
			if(IsBlank==true) {
				SetPreFixedValue(null);
			}
			UpdateText();
		}
		#endregion
		#region TextStringFormat プロパティ

		/// <summary>
		/// TextStringFormat 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty TextStringFormatProperty
			= DependencyProperty.Register(
				"TextStringFormat",
				typeof(string),
				typeof(NumberText),
				new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.None,TextStringFormatChanged));

		/// <summary>
		/// TextStringFormat プロパティ
		/// </summary>
		public string TextStringFormat {
			// Composite format string applied with string.Format to the displayed, unit-converted
			// number. When null, "{0}" is used.
			get { return (string)GetValue(TextStringFormatProperty); }
			set { SetValue(TextStringFormatProperty,value); }
		}

		/// <summary>
		/// A new format only needs the text rebuilt; Value is untouched.
		/// </summary>
		private static void TextStringFormatChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			((NumberText)d).UpdateText();
		}
		#endregion
		#region MinText プロパティ

		/// <summary>
		/// MinText 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty MinTextProperty
			= DependencyProperty.Register(
				"MinText",
				typeof(decimal?),
				typeof(NumberText),
				new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.None,OnMinTextChanged));

		/// <summary>
		/// MinText プロパティ
		/// </summary>
		public decimal? MinText {
			// MinText and MaxText bound the displayed number after conversion by GetValue2Text.
			// They are applied at the end of GetNormalizeValue.
			get { return (decimal?)GetValue(MinTextProperty); }
			set { SetValue(MinTextProperty,value); }
		}

		/// <summary>
		/// MinText が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnMinTextChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
		}
		#endregion
		#region MaxText プロパティ

		/// <summary>
		/// MaxText 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty MaxTextProperty
			= DependencyProperty.Register(
				"MaxText",
				typeof(decimal?),
				typeof(NumberText),
				new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.None,OnMaxTextChanged));

		/// <summary>
		/// MaxText プロパティ
		/// </summary>
		public decimal? MaxText {
			get { return (decimal?)GetValue(MaxTextProperty); }
			set { SetValue(MaxTextProperty,value); }
		}

		/// <summary>
		/// MaxText が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnMaxTextChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
		}
		#endregion
		#region MinValue プロパティ

		/// <summary>
		/// MinValue 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty MinValueProperty
			= DependencyProperty.Register(
				"MinValue",
				typeof(decimal?),
				typeof(NumberText),
				new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.None,OnMinValueChanged));

		/// <summary>
		/// MinValue プロパティ
		/// </summary>
		public decimal? MinValue {
			// MinValue and MaxValue bound the stored Value before unit conversion. verify fills in
			// defaults when they are still null.
			get { return (decimal?)GetValue(MinValueProperty); }
			set { SetValue(MinValueProperty,value); }
		}

		/// <summary>
		/// MinValue が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnMinValueChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
		}
		#endregion
		#region MaxValue プロパティ

		/// <summary>
		/// MaxValue 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty MaxValueProperty
			= DependencyProperty.Register(
				"MaxValue",
				typeof(decimal?),
				typeof(NumberText),
				new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.None,OnMaxValueChanged));

		/// <summary>
		/// MaxValue プロパティ
		/// </summary>
		public decimal? MaxValue {
			get { return (decimal?)GetValue(MaxValueProperty); }
			set { SetValue(MaxValueProperty,value); }
		}

		/// <summary>
		/// MaxValue が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnMaxValueChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
		}
		#endregion
		#region IncrementText プロパティ

		/// <summary>
		/// IncrementText 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty IncrementTextProperty
			= DependencyProperty.Register(
				"IncrementText",
				typeof(decimal?),
				typeof(NumberText),
				new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.None,OnIncrementTextChanged));

		/// <summary>
		/// IncrementText プロパティ
		/// </summary>
		public decimal? IncrementText {
			// Step for the Up/Down keys in displayed units; it is converted with GetText2Value
			// before being added.
			get { return (decimal?)GetValue(IncrementTextProperty); }
			set { SetValue(IncrementTextProperty,value); }
		}

		/// <summary>
		/// IncrementText が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnIncrementTextChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
			// IncrementText and IncrementValue exclude each other: setting one to a number clears
			// the other. The clearing fires the other callback, which does nothing because its own
			// property is now null.
			if(self.IncrementText!=null) {
				self.IncrementValue=null;
			}
		}
		#endregion
		#region IncrementValue プロパティ

		/// <summary>
		/// IncrementValue 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty IncrementValueProperty
			= DependencyProperty.Register(
				"IncrementValue",
				typeof(decimal?),
				typeof(NumberText),
				new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.None,OnIncrementValueChanged));

		/// <summary>
		/// IncrementValue プロパティ
		/// </summary>
		public decimal? IncrementValue {
			// Step added directly to the stored Value.
			get { return (decimal?)GetValue(IncrementValueProperty); }
			set { SetValue(IncrementValueProperty,value); }
		}

		/// <summary>
		/// IncrementValue が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnIncrementValueChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
			if(self.IncrementValue!=null) {
				self.IncrementText=null;
			}
		}
		#endregion
		#region CurrentUnit プロパティ

		/// <summary>
		/// CurrentUnit 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty CurrentUnitProperty
			= DependencyProperty.Register(
				"CurrentUnit",
				typeof(string),
				typeof(NumberText),
				new FrameworkPropertyMetadata(null,FrameworkPropertyMetadataOptions.None,OnCurrentUnitChanged));

		/// <summary>
		/// CurrentUnit プロパティ
		/// </summary>
		public string CurrentUnit {
			// While this is non-null, GetValue2Text and GetText2Value pass it to UnitConverterD to
			// convert between the stored Value and the displayed number.
			get { return (string)GetValue(CurrentUnitProperty); }
			set { SetValue(CurrentUnitProperty,value); }
		}

		private static void OnCurrentUnitChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
			var ec=new RoutedPropertyChangedEventArgs<string>((string)e.OldValue,(string)e.NewValue,CurrentUnitChangedEvent);
			self.OnCurrentUnitChanged(ec);
		}

		/// <summary>
		/// CurrentUnit 変更ルーティングイベント
		/// </summary>
		public static readonly RoutedEvent CurrentUnitChangedEvent
			= EventManager.RegisterRoutedEvent(
				"CurrentUnitChanged",
				RoutingStrategy.Bubble,
				typeof(RoutedPropertyChangedEventHandler<string>),
				typeof(NumberText));

		/// <summary>
		/// CurrentUnit 変更ルーティングイベント
		/// </summary>
		public event RoutedPropertyChangedEventHandler<string> CurrentUnitChanged {
			add { AddHandler(CurrentUnitChangedEvent,value); }
			remove { RemoveHandler(CurrentUnitChangedEvent,value); }
		}

		/// <summary>
		/// CurrentUnit 変更ルーティングイベントステートメント
		/// </summary>
		protected virtual void OnCurrentUnitChanged(RoutedPropertyChangedEventArgs<string> e) {
			if(_initialized==true) {
				RaiseEvent(e);
			}
			// The stored Value is not converted when the unit changes; only its displayed form is
			// rebuilt.
			UpdateText();
		}
		#endregion
		#region UpDownEnterCommand プロパティ

		/// <summary>
		/// UpEnterCommand 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty UpEnterCommandProperty
			= DependencyProperty.Register(
				"UpEnterCommand",
				typeof(ICommand),
				typeof(NumberText),
				new FrameworkPropertyMetadata() {
					Inherits=false,
					BindsTwoWayByDefault=false,
					IsNotDataBindable=false,
					DefaultValue = null
				});

		/// <summary>
		/// UpEnterCommand プロパティ
		/// </summary>
		public ICommand UpEnterCommand {
			// Left null by default. verify supplies a DelegateCommand that steps up and is
			// disabled while IsBlank is true, unless a command was already set or bound.
			get { return (ICommand)GetValue(UpEnterCommandProperty); }
			set { SetValue(UpEnterCommandProperty,value); }
		}

		/// <summary>
		/// DownEnterCommand 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty DownEnterCommandProperty
			= DependencyProperty.Register(
				"DownEnterCommand",
				typeof(ICommand),
				typeof(NumberText),
				new FrameworkPropertyMetadata() {
					Inherits = false,
					BindsTwoWayByDefault = false,
					IsNotDataBindable = false,
					DefaultValue = null
				});

		/// <summary>
		/// DownEnterCommand プロパティ
		/// </summary>
		public ICommand DownEnterCommand {
			// Filled the same way as UpEnterCommand, stepping down instead.
			get { return (ICommand)GetValue(DownEnterCommandProperty); }
			set { SetValue(DownEnterCommandProperty,value); }
		}

		#endregion
		#region TextChanged プロパティ

		/// <summary>
		/// EnableTextChanged 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty EnableTextChangedProperty
			= DependencyProperty.Register(
				"EnableTextChanged",
				typeof(bool),
				typeof(NumberText),
				new FrameworkPropertyMetadata(true,FrameworkPropertyMetadataOptions.None,OnEnableTextChangedChanged));

		/// <summary>
		/// EnableTextChanged プロパティ
		/// </summary>
		public bool EnableTextChanged {
			// When false, typed text is never parsed into Value, and Enter or focus loss always
			// reverts to FixedValue.
			get { return (bool)GetValue(EnableTextChangedProperty); }
			set { SetValue(EnableTextChangedProperty,value); }
		}

		/// <summary>
		/// EnableTextChanged が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnEnableTextChangedChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
		}
		#endregion
		#region EnterChanged プロパティ

		/// <summary>
		/// EnableEnterChanged 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty EnableEnterChangedProperty
			= DependencyProperty.Register(
				"EnableEnterChanged",
				typeof(bool),
				typeof(NumberText),
				new FrameworkPropertyMetadata(true,FrameworkPropertyMetadataOptions.None,OnEnableEnterChangedChanged));

		/// <summary>
		/// EnableEnterChanged プロパティ
		/// </summary>
		public bool EnableEnterChanged {
			// Gates whether Enter commits the edit in OnKeyDown.
			get { return (bool)GetValue(EnableEnterChangedProperty); }
			set { SetValue(EnableEnterChangedProperty,value); }
		}

		/// <summary>
		/// EnableEnterChanged が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnEnableEnterChangedChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
		}
		#endregion
		#region EnableDecimal プロパティ

		/// <summary>
		/// EnableDecimal 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty EnableDecimalProperty
			= DependencyProperty.Register(
				"EnableDecimal",
				typeof(bool),
				typeof(NumberText),
				new FrameworkPropertyMetadata(true,FrameworkPropertyMetadataOptions.None,OnEnableDecimalChanged));

		/// <summary>
		/// EnableDecimal プロパティ
		/// </summary>
		public bool EnableDecimal {
			// When false, CheckDecimal rejects fractional values and fractional step sizes.
			get { return (bool)GetValue(EnableDecimalProperty); }
			set { SetValue(EnableDecimalProperty,value); }
		}

		/// <summary>
		/// EnableDecimal が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnEnableDecimalChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
		}
		#endregion
		#region EnableMinus プロパティ

		/// <summary>
		/// EnableMinus 依存関係プロパティ
		/// </summary>
		public static readonly DependencyProperty EnableMinusProperty
			= DependencyProperty.Register(
				"EnableMinus",
				typeof(bool),
				typeof(NumberText),
				new FrameworkPropertyMetadata(false,FrameworkPropertyMetadataOptions.None,OnEnableMinusChanged));

		/// <summary>
		/// EnableMinus プロパティ
		/// </summary>
		public bool EnableMinus {
			// Read only by verify, to choose the default MinValue when none was set.
			get { return (bool)GetValue(EnableMinusProperty); }
			set { SetValue(EnableMinusProperty,value); }
		}

		/// <summary>
		/// EnableMinus が変更された際に呼び出されるコールバック
		/// </summary>
		/// <param name="d"></param>
		/// <param name="e"></param>
		private static void OnEnableMinusChanged(DependencyObject d,DependencyPropertyChangedEventArgs e) {
			var self=(NumberText)d;
		}
		#endregion

		#region DecimalPlaces プロパティ
		/// <summary>
		/// A plain field, not a dependency property: changing it raises no callback and does not
		/// refresh the text. The new rounding applies at the next normalization.
		/// </summary>
		private int? decimalPlaces;
		public int? DecimalPlaces {
			get => decimalPlaces;
			set {
				decimalPlaces = value;
			}
		}
		#endregion
		/// <summary>
		/// Text as of the last commit, redisplay or focus gain. A difference from Text marks an
		/// edit that Enter, Escape or focus loss must resolve.
		/// </summary>
		protected string _beforeText;
		/// <summary>
		/// Stays false until verify completes and is reset on each DataContext change. While false,
		/// events are not raised, the Value and SetPreFixedValue paths skip normalization, and
		/// UpdateText does nothing.
		/// </summary>
		protected bool _initialized;
		/// <summary>
		/// Cleared by TextChangeSuspender; while false, UpdateText leaves Text alone.
		/// </summary>
		protected bool _enableTextChange=true;
		/// <summary>
		/// Cleared by ValueChangeSuspender; while false, OnTextChanged does not parse Text into
		/// Value.
		/// </summary>
		protected bool _enableValueChange=true;
		/// <summary>
		/// Cleared by FixedValueChangeSuspender; while false, Value changes are not committed to
		/// FixedValue.
		/// </summary>
		protected bool _enableFixedValueChange=true;
		/// <summary>
		/// Cleared by ReValueChangeSuspender; while false, the Value callback does not replace a
		/// value with its normalized form.
		/// </summary>
		protected bool _enableReValueChange=true;
		#region ctor
		public NumberText() {
			// Removing before adding keeps a handler from being attached twice.
			Loaded-=this_Loaded;
			Loaded+=this_Loaded;
			DataContextChanged-=this_DataContextChanged;
			DataContextChanged+=this_DataContextChanged;
			//IMEをoffに
			InputMethod.SetPreferredImeState(this,InputMethodState.Off);
		}
		private void this_DataContextChanged(object sender,DependencyPropertyChangedEventArgs e) {
			// A new DataContext may bring new bound values, so setup is redone. Loaded priority
			// lets queued data-binding and render work run before verify.
			_initialized=false;
			Dispatcher.BeginInvoke(new Action(verify),System.Windows.Threading.DispatcherPriority.Loaded);
		}
		private void this_Loaded(object sender,RoutedEventArgs e) {
			// The handler detaches itself, so verify is scheduled from here at most once even if
			// Loaded fires again.
			Loaded-=this_Loaded;
			if(_initialized==true) {
				return;
			}
			Dispatcher.BeginInvoke(new Action(verify),System.Windows.Threading.DispatcherPriority.Loaded);
		}
		/// <summary>
		/// Finishes setup once bindings have settled: it normalizes and rounds the bound Value,
		/// writes the formatted text, supplies default commands and bounds, then marks the control
		/// initialized. The Value assignments here run with _initialized still false. They
		/// therefore skip normalization and events, but OnValueChanged still commits each one to
		/// FixedValue.
		/// </summary>
		private void verify() {
			long maxValue=long.MaxValue;
			long minValue=long.MinValue;
			if(_initialized==true) {
				return;
			}
			if(IsBlank==false) {
				decimal normValue=GetNormalizeValue(Value);
				// Only a visible control rewrites its Value here, so a hidden control leaves its
				// bound source unchanged.
				if(normValue!=Value&&IsVisible==true) {
					Value=normValue;
				}
			}
			// With a unit set, rounding happens in displayed units, so DecimalPlaces counts digits
			// of the shown number. For example, with no unit and DecimalPlaces 2, 1.005 becomes
			// 1.00, because Math.Round on decimal rounds midpoints to even.
			if(DecimalPlaces!=null) {					// 指数の表示桁数決定
				if(CurrentUnit!=null) {
					var temp = GetValue2Text(Value);
					temp = Math.Round(temp,DecimalPlaces.Value);
					Value = GetText2Value(temp); ;

                } else {
					Value=Math.Round(Value, DecimalPlaces.Value);
				}
			}
			// 文字列の整形
			var tempText=string.Format(TextStringFormat??"{0}",GetValue2Text(Value));
			// Text is written under both suspenders, so OnTextChanged neither parses it back into
			// Value nor commits FixedValue.
			if(tempText.Trim()!=Text.Trim()) {
				using(new FixedValueChangeSuspender(this)) {
					using(new ValueChangeSuspender(this)) {
						Text=tempText;
					}
				}
			}
			if(UpEnterCommand==null) {
				UpEnterCommand=new Renrano.Utility.Command.DelegateCommand(OnUpEnter,isNotBlank);
			}
			if(DownEnterCommand==null) {
				DownEnterCommand=new Renrano.Utility.Command.DelegateCommand(OnDownEnter,isNotBlank);
			}
			// The default bounds are assigned after the normalization above, so that pass used
			// whatever bounds were set beforehand. long.MaxValue and long.MinValue convert
			// implicitly to decimal.
			if(MaxValue==null) {
				MaxValue=maxValue;
			}
			if(MinValue==null) {
				// Without EnableMinus, the default lower bound is zero.
				if(EnableMinus==true) {
					MinValue=minValue;
				} else {
					MinValue=decimal.Zero;
				}
			}
			// _mouse_down_point comes from the base class; the text is preselected only while it
			// still holds the default Point.
			if(_mouse_down_point==default(Point)) {
				SelectAll();
			}
			// The formatted text becomes the baseline for edit detection before the flag is set.
			_beforeText=Text;
			_initialized=true;
		}
		private bool isNotBlank() {
			return !IsBlank;
		}
		#endregion
		protected override void OnInitialized(EventArgs e) {
			base.OnInitialized(e);
		}
		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
			// The snapshot taken on focus means that leaving without typing commits nothing.
			_beforeText = Text;
			base.OnGotKeyboardFocus(e);
		}
		protected override void OnLostFocus(RoutedEventArgs e) {
			// Both focus-loss overrides commit. The commit refreshes _beforeText, so whichever
			// runs second finds no difference and does nothing.
			if(_beforeText!=Text) {
				OnCommitTextEdit();
			}
			base.OnLostFocus(e);
		}
		protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e) {
			if(_beforeText!=Text) {
				OnCommitTextEdit();
			}
			base.OnLostKeyboardFocus(e);
		}
		protected override void OnTextChanged(TextChangedEventArgs e) {
			// TextChangeSuspender keeps the Value change below from rewriting the text being
			// typed. FixedValueChangeSuspender keeps that change provisional until commit.
			using(new TextChangeSuspender(this)) {
				using(new FixedValueChangeSuspender(this)) {
					// Skipped while UpdateText or verify writes the text itself, and whenever
					// EnableTextChanged is false.
					if(_enableValueChange==true&&EnableTextChanged==true) {
						var tempText= WithoutUnitString(Text);
						// Text that does not parse, such as a lone minus sign or an empty box,
						// leaves Value as it was. For example, "12V" with no unit set becomes 12.
						if(decimal.TryParse(tempText,out decimal tempValue)==true) {
							Value=GetNormalizeValue(GetText2Value(tempValue));
						}
                    }
					base.OnTextChanged(e);
				}
			}
		}
		/// <summary>
		/// キーボード入力イベントハンドラ
		/// </summary>
		/// <param name="e">イベントパラメータ</param>
		protected override void OnKeyDown(KeyEventArgs e) {
			// Enter commits when EnableEnterChanged is set and either the box does not accept
			// returns or Ctrl or Shift is held.
			if(e.Key==Key.Return||e.Key==Key.Return) {
				if(EnableEnterChanged==true&&(AcceptsReturn==false||KeyState.Instance.IsControlKeyDown==true||KeyState.Instance.IsShiftKeyDown==true)) {
					bool wasFocus=IsKeyboardFocusWithin;
					OnCommitTextEdit();
					// The key is marked handled only when focus left the control during the
					// commit; otherwise it continues to the base TextBox.
					if(wasFocus==true&&IsKeyboardFocusWithin==false) {
						e.Handled=true;
					}
				}
			} else if(e.Key==Key.Escape&&_beforeText!=Text) {
				// Escape reverts only when there is an unsaved edit, and is then consumed.
				OnCancelTextEdit();
				e.Handled=true;
			}
			base.OnKeyDown(e);
		}
		protected override void OnPreviewKeyDown(KeyEventArgs e) {
			// Arrow keys are consumed even when no step is configured, so they never move the
			// caret.
			if(e.Key==Key.Down) {
				OnDownEnter();
				e.Handled=true;
			}
			if(e.Key==Key.Up) {
				OnUpEnter();
				e.Handled=true;
			}
			base.OnPreviewKeyDown(e);
		}
		protected override void OnPreviewTextInput(TextCompositionEventArgs e) {
			// Input that fails the check is marked handled, which stops the base TextBox from
			// inserting it.
			e.Handled=!AreAllValidNumericChars(e.Text);
			base.OnPreviewTextInput(e);
		}
		/// <summary>
		/// A string equal to one of the current culture's numeric symbols passes; otherwise every
		/// character must satisfy char.IsDigit, which also accepts other Unicode decimal digits. An
		/// empty string passes because the loop never runs. For example, "-" passes as
		/// NegativeSign, "12" passes and "1a" fails.
		/// </summary>
		protected virtual bool AreAllValidNumericChars(string str) {
			bool ret=true;
			// 数値に使われる記号のみを許可する
			if(str==NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator|
				str==NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator|
				str==NumberFormatInfo.CurrentInfo.NegativeSign|
				str==NumberFormatInfo.CurrentInfo.NegativeInfinitySymbol|
				str==NumberFormatInfo.CurrentInfo.NumberDecimalSeparator|
				str==NumberFormatInfo.CurrentInfo.NumberGroupSeparator|
				str==NumberFormatInfo.CurrentInfo.PercentDecimalSeparator|
				str==NumberFormatInfo.CurrentInfo.PercentGroupSeparator|
				str==NumberFormatInfo.CurrentInfo.PercentSymbol|
				str==NumberFormatInfo.CurrentInfo.PerMilleSymbol|
				str==NumberFormatInfo.CurrentInfo.PositiveInfinitySymbol|
				str==NumberFormatInfo.CurrentInfo.PositiveSign) {
				return ret;
			}
			for(int i=0;i<str.Length;i++) {
				char ch=str[i];
				ret&=char.IsDigit(ch);
			}
			return ret;
		}

		/// <summary>
		/// Converts a stored value to the displayed number. An assigned OverrideGetValue2Text takes
		/// precedence; otherwise CurrentUnit is applied through UnitConverterD; otherwise the value
		/// passes through. The unit path goes through double, so digits beyond double precision are
		/// lost.
		/// </summary>
		internal virtual decimal GetValue2Text(decimal value) {
			if(this.OverrideGetValue2Text != null) {
				return this.OverrideGetValue2Text(value);
			}
			if(CurrentUnit!=null) {
				return (decimal)UnitConverterD.Du2SomeUnit(CurrentUnit,(double)value);
			}
			return value;
		}
		
		/// <summary>
		/// GetNormalizeValue converts in both directions, so it relies on this delegate and
		/// OverrideGetText2Value being inverses of each other.
		/// </summary>
		internal Func<decimal,decimal> OverrideGetValue2Text = null;

		/// <summary>
		/// Inverse of GetValue2Text, applied to parsed text and to IncrementText. It uses the same
		/// override-then-unit order.
		/// </summary>
		internal virtual decimal GetText2Value(decimal text) {
			if(this.OverrideGetText2Value != null) {
				return this.OverrideGetText2Value(text);
			}
			if(CurrentUnit!=null) {
				return (decimal)UnitConverterD.SomeUnit2Du(CurrentUnit,(double)text);
			}
			return  text;
        }

		internal Func<decimal, decimal> OverrideGetText2Value = null;

		/// <summary>
		/// Steps Value up by one increment. Nothing happens when the control is disabled, when no
		/// step is set, or when the step fails CheckDecimal. The addition passes through the Value
		/// callback, so it is normalized and, with no FixedValueChangeSuspender active, committed
		/// at once. For example, IncrementValue 0.5 with EnableDecimal false does nothing.
		/// </summary>
		protected virtual void OnUpEnter() {
			if(IsEnabled==false) {
				return;
			}
			if(this.IncrementText==null&&this.IncrementValue==null) {
				return;
			}
			if(this.IncrementText!=null) {
				if(!CheckDecimal(this.IncrementText.Value)) {
					return;
				}
			}
			if(this.IncrementValue!=null) {
				if(!CheckDecimal(this.IncrementValue.Value)) {
					return;
				}
			}
			// TextChangeSuspender defers the text rewrite to the single UpdateText call after the
			// addition.
			using(new TextChangeSuspender(this)) {
				if(this.IncrementText!=null) {
					Value+=GetText2Value(this.IncrementText.Value);
                }
                if (this.IncrementValue!=null) {
					Value+=this.IncrementValue.Value;
				}
			}
			UpdateText();
			SelectAll();
			Focus();
		}
		/// <summary>
		/// Mirror of OnUpEnter that subtracts the step, with the same guards.
		/// </summary>
		protected virtual void OnDownEnter() {
			if(IsEnabled==false) {
				return;
			}
			if(this.IncrementText==null && this.IncrementValue==null) {
				return;
			}
			if(this.IncrementText!=null) {
				if(!CheckDecimal(this.IncrementText.Value)) {
					return;
				}
			}
			if(this.IncrementValue!=null) {
				if(!CheckDecimal(this.IncrementValue.Value)) {
					return;
				}
			}
			using(new TextChangeSuspender(this)) {
				if(this.IncrementText!=null) {
					Value-=GetText2Value(this.IncrementText.Value);
                }
                if (this.IncrementValue != null) {
					Value-=this.IncrementValue.Value;
				}
			}
			UpdateText();
			SelectAll();
			Focus();
		}
		/// <summary>
		/// When the text ends in "V", every "V" in it is removed, so "1V5V" becomes "15". Other
		/// suffixes are kept and make parsing fail.
		/// </summary>
		private string WithoutUnitString(string text) {
			if(text.EndsWith("V")==true) {
				return text.Replace("V",string.Empty);
			}
			return text;
		}
		/// <summary>
		/// Turns the current text into the committed value. Parsed text is converted to stored
		/// units and committed through SetPreFixedValue, and an empty box commits zero rather than
		/// blank. Unparsable text, or any text when EnableTextChanged is false, is reverted by
		/// OnCancelTextEdit.
		/// </summary>
		private void OnCommitTextEdit() {
			if(EnableTextChanged==true) {
				var tempText=WithoutUnitString(Text);
				if(decimal.TryParse(tempText,out var tempValue)==true) {
					SetPreFixedValue(GetText2Value(tempValue));
					UpdateText();
					return;
				} else {
					if(string.IsNullOrEmpty(tempText) == true) {
						SetPreFixedValue(GetText2Value(decimal.Zero));
						UpdateText();
						return;
					}
				}
			}
			OnCancelTextEdit();
		}
		/// <summary>
		/// Restores Value from FixedValue without recommitting it. With FixedValue null, Value
		/// keeps its number and only the text is rebuilt, which is empty while IsBlank is true.
		/// </summary>
		private void OnCancelTextEdit() {
			using(new FixedValueChangeSuspender(this)) {
				if(FixedValue!=null) {
					Value=FixedValue.Value;
				}
			}
			UpdateText();
			SelectAll();
		}
		/// <summary>
		/// Rebuilds Text from the normalized Value and resets _beforeText to it; the normalized
		/// number is only displayed, and Value itself is not changed. For example, Value 3.14159
		/// with DecimalPlaces 2, no unit and no format gives "3.14".
		/// </summary>
		internal void UpdateText() {
			if(_initialized==false) {
				return;
			}
			// Skipped while a caller holds TextChangeSuspender, as during typing or stepping.
			if(_enableTextChange==true) {
				// All three suspenders stay held while writing, so OnTextChanged does not parse
				// the new text back into Value and nothing is committed.
				using(new TextChangeSuspender(this)) {
					using(new ValueChangeSuspender(this)) {
						using(new FixedValueChangeSuspender(this)) {

							var value = GetValue2Text(GetNormalizeValue(Value));

							var tempText = string.Format(TextStringFormat??"{0}",value);
							if(IsBlank==true) {
								tempText=string.Empty;
							}
							Text=tempText;
							_beforeText=tempText;
						}
					}
				}
			}
		}

		/// <summary>
		/// Produces the value that may be stored. A candidate failing CheckDecimal is replaced by
		/// the current Value, then bounded by MinValue and MaxValue through ToBetween and rounded
		/// to DecimalPlaces. Finally it is checked against MinText and MaxText in displayed units.
		/// </summary>
		protected virtual decimal GetNormalizeValue(decimal value) {
			if(CheckDecimal(value)==false) {
				// For example, with EnableDecimal false and no unit, 2.5 is rejected and the
				// current Value is kept.
				value=this.Value;
			}
			decimal ret;
			ret=value.ToBetween(MinValue,MaxValue);
			if(DecimalPlaces!=null) {					// 指数の表示桁数決定
				if(CurrentUnit!=null) {
					var temp = GetValue2Text(ret);
					temp=Math.Round(temp,DecimalPlaces.Value);
					ret=GetText2Value(temp);
				} else {
					ret=Math.Round(ret,DecimalPlaces.Value);
				}
			}
			var infraRet=GetValue2Text(ret);
			// The result is converted back only when the display-side bound changed it, so values
			// already inside skip a second pass through the unit converter.
			if(infraRet!=infraRet.ToBetween(MinText,MaxText)) {
				ret=GetText2Value(infraRet.ToBetween(MinText,MaxText));
			}
			return ret;
		}

		/// <summary>
		/// Writes FixedValue only when no FixedValueChangeSuspender is active; the write triggers
		/// the usual FixedValue callback.
		/// </summary>
		internal void SetSafeFixedValue(decimal value) {
			if(_enableFixedValueChange==true) {
				FixedValue=value;
			}
		}

		#region Private Member
		/// <summary>
		/// Returns false only when EnableDecimal is false and the number has a fractional part.
		/// With a unit set, the value is scaled by 1e-9 before the test. The test uses double and
		/// Math.Floor, so negatives are caught too: -1.5 minus its floor -2 leaves 0.5.
		/// </summary>
		internal bool CheckDecimal(decimal Value) {
			if(EnableDecimal==false) {
				if(CurrentUnit!=null) {
					if((double)((double)Value*1e-9) - Math.Floor((double)((double)Value*1e-9))!=0) {
						return false;
					}
				} else {
					if((double)Value-Math.Floor((double)Value)!=0) {
						return false;
					}
				}
			}
			return true;
		}
		protected override void OnMouseDoubleClick(MouseButtonEventArgs e) {
			base.OnMouseDoubleClick(e);
		}
		#endregion
		/// <summary>
		/// Clears _enableTextChange and on Dispose restores the value it found, so nested
		/// suspenders unwind correctly and only the outermost turns the flag back on. It must be
		/// disposed, normally through using, or the flag stays off.
		/// </summary>
		internal class TextChangeSuspender: IDisposable {
			Action _enable;
			public TextChangeSuspender(NumberText obj) {
				var self=obj;
				bool temp=self._enableTextChange;
				self._enableTextChange=false;
				_enable=()=> { self._enableTextChange=temp; };
			}
			public void Dispose() {
				_enable();
			}
		}
		/// <summary>
		/// Same pattern for _enableValueChange, which OnTextChanged checks.
		/// </summary>
		internal class ValueChangeSuspender: IDisposable {
			Action _enable;
			public ValueChangeSuspender(NumberText obj) {
				var self=obj;
				bool temp=self._enableValueChange;
				self._enableValueChange=false;
				_enable=()=> { self._enableValueChange=temp; };
			}
			public void Dispose() {
				_enable();
			}
		}
		/// <summary>
		/// Same pattern for _enableFixedValueChange, which OnValueChanged and SetSafeFixedValue
		/// check.
		/// </summary>
		internal class FixedValueChangeSuspender: IDisposable {
			Action _enable;
			public FixedValueChangeSuspender(NumberText obj) {
				var self=obj;
				bool temp=self._enableFixedValueChange;
				self._enableFixedValueChange=false;
				_enable=()=> { self._enableFixedValueChange=temp; };
			}
			public void Dispose() {
				_enable();
			}
		}
		/// <summary>
		/// Same pattern for _enableReValueChange; it is private because only the Value callback
		/// uses it.
		/// </summary>
		private class ReValueChangeSuspender: IDisposable {
			Action _enable;
			public ReValueChangeSuspender(NumberText obj) {
				var self=obj;
				bool temp=self._enableReValueChange;
				self._enableReValueChange=false;
				_enable=()=> { self._enableReValueChange=temp; };
			}
			public void Dispose() {
				_enable();
			}
		}
	}
}
