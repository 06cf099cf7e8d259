/*
 * A WPF ContentControl holds one captioned setting as dependency properties: layout values, four
 * user enable flags, and paired Value1/Value2 slots for numbers, enums and a check box. Its look
 * comes from a registered default style. ValueChanged fires on the Return key, on focus loss and
 * when any Value1 property other than NumberValue1 changes. RealValueChanged fires only when
 * NumberValue1 changes. Each static change callback forwards to a protected virtual hook, so
 * subclasses can add or replace reactions; the Value2 properties and NumberValue4 have no
 * callback.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
	public class SettingControl : ContentControl
	{
		/// <summary>
		/// Raised through OnValueChanged from the Return key, from focus loss and from the change
		/// hooks of the enum and check Value1 properties. Handlers receive EventArgs.Empty and must
		/// read the properties themselves.
		/// </summary>
		public event EventHandler? ValueChanged;
		/// <summary>
		/// This is protected so subclasses can raise ValueChanged too; with no subscribers the
		/// null-conditional call does nothing.
		/// </summary>
		protected void OnValueChanged()
		{
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}
		/// <summary>
		/// Only Return raises ValueChanged; other keys do nothing here, base.OnKeyDown is not
		/// called, and the key is not marked handled.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.Key == Key.Return)
				OnValueChanged();
		}
		/// <summary>
		/// This raises ValueChanged on every focus loss, whether or not a value changed, so an edit
		/// confirmed with Return and then left by tabbing reports twice.
		/// </summary>
		protected override void OnLostFocus(RoutedEventArgs e)
		{
			OnValueChanged();
		}

		/// <summary>
		/// Raised only from OnNumberValue1Changed, which runs when NumberValue1's effective value
		/// changes, whether the change comes from a binding, from code or from the template.
		/// </summary>
		public event EventHandler? RealValueChanged;
		protected void OnRealValueChanged()
		{
			RealValueChanged?.Invoke(this, EventArgs.Empty);
		}

		public static readonly DependencyProperty UnitTypeProperty =
			  DependencyProperty.Register(nameof(UnitType), typeof(string), typeof(SettingControl), new UIPropertyMetadata(string.Empty));
		public string UnitType
		{
			get => (string)GetValue(UnitTypeProperty);
			set => SetValue(UnitTypeProperty, value);
		}

		/// <summary>
		/// The constructor fills this with Type.ToString(), so it holds a SettingControlEditType
		/// member name, or the number for an undefined value.
		/// </summary>
		public static readonly DependencyProperty EditTypeProperty =
		  DependencyProperty.Register(nameof(EditType), typeof(string), typeof(SettingControl), new UIPropertyMetadata(string.Empty));
		public string EditType
		{
			get => (string)GetValue(EditTypeProperty);
			set => SetValue(EditTypeProperty, value);
		}

		/// <summary>
		/// The default is 1, but the constructor always overwrites it with its Num argument.
		/// </summary>
		public static readonly DependencyProperty ColumnNumProperty =
			  DependencyProperty.Register(nameof(ColumnNum), typeof(int), typeof(SettingControl), new UIPropertyMetadata(1));
		public int ColumnNum
		{
			get => (int)GetValue(ColumnNumProperty);
			set => SetValue(ColumnNumProperty, value);
		}

		public static readonly DependencyProperty IsPositiveNumberProperty =
			DependencyProperty.Register(nameof(IsPositiveNumber), typeof(bool), typeof(SettingControl), new UIPropertyMetadata(false));
		public bool IsPositiveNumber
		{
			get => (bool)GetValue(IsPositiveNumberProperty);
			set => SetValue(IsPositiveNumberProperty, value);
		}

		/// <summary>
		/// The default is 100, and the constructor likewise replaces it with its width argument.
		/// </summary>
		public static readonly DependencyProperty CaptionWidthProperty =
			DependencyProperty.Register(nameof(CaptionWidth), typeof(int), typeof(SettingControl), new UIPropertyMetadata(100));
		public int CaptionWidth
		{
			get => (int)GetValue(CaptionWidthProperty);
			set => SetValue(CaptionWidthProperty, value);
		}

		/// <summary>
		/// UserIsEnable_1 to _4 are four independent flags, all false by default and all without
		/// change callbacks.
		/// </summary>
		public static readonly DependencyProperty UserIsEnable_1Property =
			DependencyProperty.Register(nameof(UserIsEnable_1), typeof(bool), typeof(SettingControl), new UIPropertyMetadata(false));
		public bool UserIsEnable_1
		{
			get => (bool)GetValue(UserIsEnable_1Property);
			set => SetValue(UserIsEnable_1Property, value);
		}

		public static readonly DependencyProperty UserIsEnable_2Property =
			DependencyProperty.Register(nameof(UserIsEnable_2), typeof(bool), typeof(SettingControl), new UIPropertyMetadata(false));
		public bool UserIsEnable_2
		{
			get => (bool)GetValue(UserIsEnable_2Property);
			set => SetValue(UserIsEnable_2Property, value);
		}

		public static readonly DependencyProperty UserIsEnable_3Property =
			DependencyProperty.Register(nameof(UserIsEnable_3), typeof(bool), typeof(SettingControl), new UIPropertyMetadata(false));
		public bool UserIsEnable_3
		{
			get => (bool)GetValue(UserIsEnable_3Property);
			set => SetValue(UserIsEnable_3Property, value);
		}

		public static readonly DependencyProperty UserIsEnable_4Property =
			DependencyProperty.Register(nameof(UserIsEnable_4), typeof(bool), typeof(SettingControl), new UIPropertyMetadata(false));
		public bool UserIsEnable_4
		{
			get => (bool)GetValue(UserIsEnable_4Property);
			set => SetValue(UserIsEnable_4Property, value);
		}

		public static readonly DependencyProperty CaptionProperty =
		  DependencyProperty.Register(nameof(Caption), typeof(string), typeof(SettingControl), new UIPropertyMetadata(string.Empty));
		public string Caption
		{
			get => (string)GetValue(CaptionProperty);
			set => SetValue(CaptionProperty, value);
		}

		public static readonly DependencyProperty KeyNameProperty =
			DependencyProperty.Register(nameof(KeyName), typeof(string), typeof(SettingControl), new UIPropertyMetadata(string.Empty));
		public string KeyName
		{
			get => (string)GetValue(KeyNameProperty);
			set => SetValue(KeyNameProperty, value);
		}

		/// <summary>
		/// The default is 0; through the callback pair below, a change reaches RealValueChanged,
		/// not ValueChanged.
		/// </summary>
		public static readonly DependencyProperty NumberValue1Property =
			DependencyProperty.Register(nameof(NumberValue1), typeof(double), typeof(SettingControl), new FrameworkPropertyMetadata(0d, OnNumberValue1Changed));
		public double NumberValue1
		{
			get => (double)GetValue(NumberValue1Property);
			set => SetValue(NumberValue1Property, value);
		}
		/// <summary>
		/// The static callback casts the owner to SettingControl and calls its virtual hook; every
		/// property with a callback in this class follows this pattern.
		/// </summary>
		private static void OnNumberValue1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnNumberValue1Changed();
		/// <summary>
		/// An override that skips the base call stops RealValueChanged from firing.
		/// </summary>
		protected virtual void OnNumberValue1Changed()
		{
			OnRealValueChanged();
		}

		/// <summary>
		/// NumberValue2 and NumberValue3 have callbacks, but their hooks are empty here, so their
		/// changes raise no event unless a subclass overrides the hook.
		/// </summary>
		public static readonly DependencyProperty NumberValue2Property =
			DependencyProperty.Register(nameof(NumberValue2), typeof(double), typeof(SettingControl), new FrameworkPropertyMetadata(0d, OnNumberValue2Changed));
		public double NumberValue2
		{
			get => (double)GetValue(NumberValue2Property);
			set => SetValue(NumberValue2Property, value);
		}
		private static void OnNumberValue2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnNumberValue2Changed();
		protected virtual void OnNumberValue2Changed()
		{
		}

		public static readonly DependencyProperty NumberValue3Property =
			DependencyProperty.Register(nameof(NumberValue3), typeof(double), typeof(SettingControl), new FrameworkPropertyMetadata(0d, OnNumberValue3Changed));
		public double NumberValue3
		{
			get => (double)GetValue(NumberValue3Property);
			set => SetValue(NumberValue3Property, value);
		}
		private static void OnNumberValue3Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnNumberValue3Changed();
		protected virtual void OnNumberValue3Changed()
		{
		}

		/// <summary>
		/// Registered without metadata, so it defaults to 0 and has no change callback.
		/// </summary>
		public static readonly DependencyProperty NumberValue4Property =
			DependencyProperty.Register(nameof(NumberValue4), typeof(double), typeof(SettingControl));
		public double NumberValue4
		{
			get => (double)GetValue(NumberValue4Property);
			set => SetValue(NumberValue4Property, value);
		}

		/// <summary>
		/// The default is Contour; changes raise ValueChanged.
		/// </summary>
		public static readonly DependencyProperty GangMaskShapeValue1Property =
			DependencyProperty.Register(nameof(GangMaskShapeValue1), typeof(GangMaskShape), typeof(SettingControl), new FrameworkPropertyMetadata(GangMaskShape.Contour, OnGangMaskShapeValue1Changed));
		public GangMaskShape GangMaskShapeValue1
		{
			get => (GangMaskShape)GetValue(GangMaskShapeValue1Property);
			set => SetValue(GangMaskShapeValue1Property, value);
		}
		private static void OnGangMaskShapeValue1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnGangMaskShapeValue1Changed();
		protected virtual void OnGangMaskShapeValue1Changed()
		{
			OnValueChanged();
		}

		/// <summary>
		/// Like every enum Value2 property here, this one has no metadata, so its default is the
		/// enum's zero value and changes raise no event.
		/// </summary>
		public static readonly DependencyProperty GangMaskShapeValue2Property =
			DependencyProperty.Register(nameof(GangMaskShapeValue2), typeof(GangMaskShape), typeof(SettingControl));
		public GangMaskShape GangMaskShapeValue2
		{
			get => (GangMaskShape)GetValue(GangMaskShapeValue2Property);
			set => SetValue(GangMaskShapeValue2Property, value);
		}

		/// <summary>
		/// The default is DegreeLevel.Nom; changes raise ValueChanged.
		/// </summary>
		public static readonly DependencyProperty DegreeLevelValue1Property =
			DependencyProperty.Register(nameof(DegreeLevelValue1), typeof(DegreeLevel), typeof(SettingControl), new FrameworkPropertyMetadata(DegreeLevel.Nom, OnDegreeLevelValue1Changed));
		public DegreeLevel DegreeLevelValue1
		{
			get => (DegreeLevel)GetValue(DegreeLevelValue1Property);
			set => SetValue(DegreeLevelValue1Property, value);
		}
		private static void OnDegreeLevelValue1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnDegreeLevelValue1Changed();
		protected virtual void OnDegreeLevelValue1Changed()
		{
			OnValueChanged();
		}

		public static readonly DependencyProperty DegreeLevelValue2Property =
			DependencyProperty.Register(nameof(DegreeLevelValue2), typeof(DegreeLevel), typeof(SettingControl));
		public DegreeLevel DegreeLevelValue2
		{
			get => (DegreeLevel)GetValue(DegreeLevelValue2Property);
			set => SetValue(DegreeLevelValue2Property, value);
		}

		/// <summary>
		/// The default is DensityLevel.Nominal_B; changes raise ValueChanged.
		/// </summary>
		public static readonly DependencyProperty DensityLevelValue1Property =
			DependencyProperty.Register(nameof(DensityLevelValue1), typeof(DensityLevel), typeof(SettingControl), new FrameworkPropertyMetadata(DensityLevel.Nominal_B, OnDensityLevelValue1Changed));
		public DensityLevel DensityLevelValue1
		{
			get => (DensityLevel)GetValue(DensityLevelValue1Property);
			set => SetValue(DensityLevelValue1Property, value);
		}
		private static void OnDensityLevelValue1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnDensityLevelValue1Changed();
		protected virtual void OnDensityLevelValue1Changed()
		{
			OnValueChanged();
		}

		public static readonly DependencyProperty DensityLevelValue2Property =
			DependencyProperty.Register(nameof(DensityLevelValue2), typeof(DensityLevel), typeof(SettingControl));
		public DensityLevel DensityLevelValue2
		{
			get => (DensityLevel)GetValue(DensityLevelValue2Property);
			set => SetValue(DensityLevelValue2Property, value);
		}

		/// <summary>
		/// The default is MethodType.units; changes raise ValueChanged.
		/// </summary>
		public static readonly DependencyProperty MethodTypeValue1Property =
			DependencyProperty.Register(nameof(MethodTypeValue1), typeof(MethodType), typeof(SettingControl), new FrameworkPropertyMetadata(MethodType.units, OnMethodTypeValue1Changed));
		public MethodType MethodTypeValue1
		{
			get => (MethodType)GetValue(MethodTypeValue1Property);
			set => SetValue(MethodTypeValue1Property, value);
		}
		private static void OnMethodTypeValue1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnMethodTypeValue1Changed();
		protected virtual void OnMethodTypeValue1Changed()
		{
			OnValueChanged();
		}

		public static readonly DependencyProperty MethodTypeValue2Property =
			DependencyProperty.Register(nameof(MethodTypeValue2), typeof(MethodType), typeof(SettingControl));
		public MethodType MethodTypeValue2
		{
			get => (MethodType)GetValue(MethodTypeValue2Property);
			set => SetValue(MethodTypeValue2Property, value);
		}

		/// <summary>
		/// SMD and PTH pad shapes are separate properties, both defaulting to Rectangle and both
		/// raising ValueChanged on change.
		/// </summary>
		public static readonly DependencyProperty SMDPadShapeTypeValue1Property =
			DependencyProperty.Register(nameof(SMDPadShapeTypeValue1), typeof(PadShapeType), typeof(SettingControl), new FrameworkPropertyMetadata(PadShapeType.Rectangle, OnSMDPadShapeTypeValue1Changed));
		public PadShapeType SMDPadShapeTypeValue1
		{
			get => (PadShapeType)GetValue(SMDPadShapeTypeValue1Property);
			set => SetValue(SMDPadShapeTypeValue1Property, value);
		}
		private static void OnSMDPadShapeTypeValue1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnSMDPadShapeTypeValue1Changed();
		protected virtual void OnSMDPadShapeTypeValue1Changed()
		{
			OnValueChanged();
		}

		public static readonly DependencyProperty SMDPadShapeTypeValue2Property =
			DependencyProperty.Register(nameof(SMDPadShapeTypeValue2), typeof(PadShapeType), typeof(SettingControl));
		public PadShapeType SMDPadShapeTypeValue2
		{
			get => (PadShapeType)GetValue(SMDPadShapeTypeValue2Property);
			set => SetValue(SMDPadShapeTypeValue2Property, value);
		}

		public static readonly DependencyProperty PTHPadShapeTypeValue1Property =
			DependencyProperty.Register(nameof(PTHPadShapeTypeValue1), typeof(PadShapeType), typeof(SettingControl), new FrameworkPropertyMetadata(PadShapeType.Rectangle, OnPTHPadShapeTypeValue1Changed));
		public PadShapeType PTHPadShapeTypeValue1
		{
			get => (PadShapeType)GetValue(PTHPadShapeTypeValue1Property);
			set => SetValue(PTHPadShapeTypeValue1Property, value);
		}
		private static void OnPTHPadShapeTypeValue1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnPTHPadShapeTypeValue1Changed();
		protected virtual void OnPTHPadShapeTypeValue1Changed()
		{
			OnValueChanged();
		}

		public static readonly DependencyProperty PTHPadShapeTypeValue2Property =
			DependencyProperty.Register(nameof(PTHPadShapeTypeValue2), typeof(PadShapeType), typeof(SettingControl));
		public PadShapeType PTHPadShapeTypeValue2
		{
			get => (PadShapeType)GetValue(PTHPadShapeTypeValue2Property);
			set => SetValue(PTHPadShapeTypeValue2Property, value);
		}

		/// <summary>
		/// The default is true, whereas CheckValue2, registered without metadata, defaults to
		/// false; only CheckValue1 raises ValueChanged when it changes.
		/// </summary>
		public static readonly DependencyProperty CheckValue1Property =
			DependencyProperty.Register(nameof(CheckValue1), typeof(bool), typeof(SettingControl), new FrameworkPropertyMetadata(true, OnCheckValue1Changed));
		public bool CheckValue1
		{
			get => (bool)GetValue(CheckValue1Property);
			set => SetValue(CheckValue1Property, value);
		}
		private static void OnCheckValue1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
			=> ((SettingControl)d).OnCheckValue1Changed();
		protected virtual void OnCheckValue1Changed()
		{
			OnValueChanged();
		}

		public static readonly DependencyProperty CheckValue2Property =
			DependencyProperty.Register(nameof(CheckValue2), typeof(bool), typeof(SettingControl));
		public bool CheckValue2
		{
			get => (bool)GetValue(CheckValue2Property);
			set => SetValue(CheckValue2Property, value);
		}

		/// <summary>
		/// This is the only constructor, so every instance must be given its edit type, column
		/// count and caption width. They are set as local values, which take precedence over values
		/// from the default style.
		/// </summary>
		public SettingControl(SettingControlEditType Type, int Num, int width)
		{
			EditType = Type.ToString();
			ColumnNum = Num;
			CaptionWidth = width;
		}

		/// <summary>
		/// Registers the default style key so the control picks up its template from the Renrano
		/// resources.
		/// </summary>
		static SettingControl()
		{
			// This runs once, before the first instance is created, so the style key is in place
			// when any instance resolves its style.
			DefaultStyleKeyProperty.RegisterRenranoResources(typeof(SettingControl));
		}
	}
}
