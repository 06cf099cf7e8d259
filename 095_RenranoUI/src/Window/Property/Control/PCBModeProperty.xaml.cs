/*
 * Rows for a PCB property panel, each tying one input control to a value held in an IPCBDataCore
 * through a read delegate and a write delegate passed in by the code that builds the row. The base
 * row type drives them through two hooks: _readValue pulls the current value out of the data core
 * into the control, and _fixValue pushes the control's value back through the write delegate. Text
 * rows go through a two-way binding to their own Text property, numeric rows listen for the
 * control's FixedValueChanged, and generic rows call caller-supplied control getters and setters.
 * Guards such as isLoading and lastFixedText keep a value that was just loaded from being written
 * straight back. Some generic rows follow another row's combo box and switch their own enabled or
 * visible state when its selection changes.
 */
using System.Linq;

namespace Renrano.UI.Window.Property.Control
{
	public partial class PCBModeProperty : Renrano.UI.Window.Property.Control.PCBPropertyControl
	{
		/// <summary>
		/// Free-text row: the text box is bound to this object's Text, so an edit reaches the data
		/// core only when the box loses focus and Text actually changes.
		/// </summary>
		private class StringRowInfo : Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo
		{
			protected Renrano.UI.Window.Property.Control.TextBoxEx textBoxInput;

			/// <summary>
			/// Called with the parent's DataCore on each read; its result becomes both Text and the
			/// last fixed value.
			/// </summary>
			private System.Func<Renrano.Interface.Manager.IPCBDataCore, string> readValueFunc;

			private System.Action<Renrano.Interface.Manager.IPCBDataCore, string> writeValueFunc;

			private string rowName;

			private System.Numerics.BigInteger enableModeBit;

			/// <summary>
			/// Last text known to match the data core, either read from it or written to it;
			/// _fixValue compares against it so an unchanged value is not written twice.
			/// </summary>
			private string lastFixedText;

			public const string TextPropertyName = "Text";

			private string textValue;

			public StringRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableModeBit, System.Func<Renrano.Interface.Manager.IPCBDataCore, string> readFunc, System.Action<Renrano.Interface.Manager.IPCBDataCore, string> setFunc) : base(parent)
			{
				rowName = name;
				this.enableModeBit = enableModeBit;
				readValueFunc = readFunc;
				writeValueFunc = setFunc;
			}

			/// <summary>
			/// Creates the text box once and returns the same instance on later calls, so repeated
			/// requests for the input element get one control with one binding.
			/// </summary>
			public override System.Windows.UIElement CreateInputElement()
			{
				if (textBoxInput != null)
				{
					return textBoxInput;
				}
				textBoxInput = new Renrano.UI.Window.Property.Control.TextBoxEx();
				((System.Windows.FrameworkElement)textBoxInput).SetBinding(System.Windows.Controls.TextBox.TextProperty, GetTextBind());
				return textBoxInput;
			}

			protected System.Windows.Data.Binding GetTextBind()
			{
				// The path comes from the string resource table and Source is this row; with
				// LostFocus and TwoWay, the box writes into the path only when it loses focus, not
				// on each keystroke.
				return new System.Windows.Data.Binding(StringResources.LookupString(2333))
				{
					UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus,
					Mode = System.Windows.Data.BindingMode.TwoWay,
					Source = this
				};
			}

			/// <summary>
			/// The setter ignores a value equal to the current one, so re-binding the same string
			/// does not trigger FixValue.
			/// </summary>
			public string Text
			{
				get
				{
					return textValue;
				}
				set
				{
					if (value == textValue)
					{
						return;
					}
					textValue = value;
					FixValue();
				}
			}

			protected override void OnVisible()
			{
				base.OnVisible();
			}

			/// <summary>
			/// Example: after a read of "R1", lastFixedText is "R1"; the user enters "R2", which
			/// differs, so "R2" is written and becomes lastFixedText; entering "R2" again writes
			/// nothing. A null Text is never written but is still recorded as the last fixed value.
			/// </summary>
			protected override void _fixValue()
			{
				if (lastFixedText == Text)
				{
					return;
				}
				if (Text != null)
				{
					writeValueFunc.Invoke(_parent.DataCore, Text);
				}
				lastFixedText = Text;
			}

			/// <summary>
			/// Needs the text box from CreateInputElement to exist, since it refreshes that box's
			/// binding. The chained assignment sets Text and lastFixedText to the same string, and
			/// UpdateTarget then pushes Text into the box explicitly.
			/// </summary>
			protected override void _readValue()
			{
				lastFixedText = (Text = readValueFunc.Invoke(_parent.DataCore));
				((System.Windows.FrameworkElement)textBoxInput).GetBindingExpression(System.Windows.Controls.TextBox.TextProperty).UpdateTarget();
			}

			protected override System.Numerics.BigInteger EnableModeBit
			{
				get
				{
					return enableModeBit;
				}
			}

			public override string Name
			{
				get
				{
					return rowName;
				}
			}
		}

		/// <summary>
		/// Same read, compare and write cycle as the text row, but the input is an
		/// EditToleranceTextBox and its binding path comes from a different string resource.
		/// </summary>
		private class ToleranceRowInfo : Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo
		{
			protected Renrano.UserControlLibrary.EditToleranceTextBox toleranceInput;

			private System.Func<Renrano.Interface.Manager.IPCBDataCore, string> readValueFunc;

			private System.Action<Renrano.Interface.Manager.IPCBDataCore, string> writeValueFunc;

			private string rowName;

			private System.Numerics.BigInteger enableModeBit;

			private string lastFixedText;

			public const string TextPropertyName = "Text";

			private string textValue;

			public ToleranceRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableModeBit, System.Func<Renrano.Interface.Manager.IPCBDataCore, string> readFunc, System.Action<Renrano.Interface.Manager.IPCBDataCore, string> setFunc) : base(parent)
			{
				rowName = name;
				this.enableModeBit = enableModeBit;
				readValueFunc = readFunc;
				writeValueFunc = setFunc;
			}

			/// <summary>
			/// Built once and cached; each later call returns the same tolerance box.
			/// </summary>
			public override System.Windows.UIElement CreateInputElement()
			{
				if (toleranceInput != null)
				{
					return toleranceInput;
				}
				toleranceInput = new Renrano.UserControlLibrary.EditToleranceTextBox();
				((System.Windows.FrameworkElement)toleranceInput).SetBinding(System.Windows.Controls.TextBox.TextProperty, GetTextBind());
				return toleranceInput;
			}

			protected System.Windows.Data.Binding GetTextBind()
			{
				return new System.Windows.Data.Binding(StringResources.LookupString(2328))
				{
					UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.LostFocus,
					Mode = System.Windows.Data.BindingMode.TwoWay,
					Source = this
				};
			}

			public string Text
			{
				get
				{
					return textValue;
				}
				set
				{
					if (value == textValue)
					{
						return;
					}
					textValue = value;
					FixValue();
				}
			}

			protected override void OnVisible()
			{
				base.OnVisible();
			}

			/// <summary>
			/// Skips the write when Text equals the last read or written value; a null Text is
			/// recorded but not written.
			/// </summary>
			protected override void _fixValue()
			{
				if (lastFixedText == Text)
				{
					return;
				}
				if (Text != null)
				{
					writeValueFunc.Invoke(_parent.DataCore, Text);
				}
				lastFixedText = Text;
			}

			/// <summary>
			/// Requires toleranceInput to have been created; after storing the read text it forces
			/// the binding to copy Text into the box.
			/// </summary>
			protected override void _readValue()
			{
				lastFixedText = (Text = readValueFunc.Invoke(_parent.DataCore));
				((System.Windows.FrameworkElement)toleranceInput).GetBindingExpression(System.Windows.Controls.TextBox.TextProperty).UpdateTarget();
			}

			protected override System.Numerics.BigInteger EnableModeBit
			{
				get
				{
					return enableModeBit;
				}
			}

			public override string Name
			{
				get
				{
					return rowName;
				}
			}
		}

		/// <summary>
		/// Numeric thickness row: the combo box reports a committed value through
		/// FixedValueChanged, which is written back as a long.
		/// </summary>
		private class ThicknessRowInfo2 : Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo
		{
			protected Renrano.UserControlLibrary.EditThicknessComboBox thicknessInput;

			private System.Func<Renrano.Interface.Manager.IPCBDataCore, System.Nullable<long>> readValueFunc;

			private System.Action<Renrano.Interface.Manager.IPCBDataCore, long> writeValueFunc;

			private string rowName;

			private System.Numerics.BigInteger enableModeBit;

			/// <summary>
			/// Given to the combo box as its MinValue when the box is created; later changes to
			/// this field do not reach an existing box.
			/// </summary>
			private long minValue;

			/// <summary>
			/// True only while _readValue is filling the control, so that _fixValue ignores values
			/// coming from the data core itself.
			/// </summary>
			private bool isLoading;

			public ThicknessRowInfo2(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableModeBit, long minvalue, System.Func<Renrano.Interface.Manager.IPCBDataCore, System.Nullable<long>> readFunc, System.Action<Renrano.Interface.Manager.IPCBDataCore, long> setFunc) : base(parent)
			{
				rowName = name;
				this.enableModeBit = enableModeBit;
				minValue = minvalue;
				readValueFunc = readFunc;
				writeValueFunc = setFunc;
			}

			/// <summary>
			/// Builds the combo box once, sets its minimum, binds its display unit through
			/// GetUnitBind, and wires FixedValueChanged to FixValue.
			/// </summary>
			public override System.Windows.UIElement CreateInputElement()
			{
				if (thicknessInput != null)
				{
					return thicknessInput;
				}
				Renrano.UserControlLibrary.EditThicknessComboBox editThicknessComboBox = new Renrano.UserControlLibrary.EditThicknessComboBox();
				((Renrano.UserControlLibrary.NumberText)editThicknessComboBox).MinValue = new System.Nullable<decimal>((decimal)minValue);
				thicknessInput = editThicknessComboBox;
				((System.Windows.FrameworkElement)thicknessInput).SetBinding(Renrano.UserControlLibrary.NumberText.CurrentUnitProperty, GetUnitBind());
				((Renrano.UserControlLibrary.NumberText)thicknessInput).FixedValueChanged += delegate
				{
					FixValue();
				};
				return thicknessInput;
			}

			protected override void _fixValue()
			{
				// Nothing is written while loading or when the box has no fixed value, for
				// instance when it is blank. The decimal is cast to long, which drops any fraction
				// toward zero: 12.7 becomes 12, and -3.5 becomes -3.
				if (!isLoading && ((Renrano.UserControlLibrary.NumberText)thicknessInput).FixedValue.HasValue)
				{
					writeValueFunc.Invoke(_parent.DataCore, (long)((Renrano.UserControlLibrary.NumberText)thicknessInput).FixedValue.Value);
				}
			}

			protected override void _readValue()
			{
				// While the current command is CREATE_ROUTE and the environment's creating mode is
				// the enum's default value, the control is left as it is and nothing is read.
				if (_parent.DataCore.CommandManager.CurrentType == Renrano.Type.PCBDetailCmdExecuteType.CREATE_ROUTE
					&& _parent.DataCore.Environment.CreatingMode == default(Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode))
				{
					return;
				}
				// isLoading wraps the control update so that any FixedValueChanged raised by
				// setting IsBlank or Value does not write the loaded number back.
				isLoading = true;
				System.Nullable<long> value = readValueFunc.Invoke(_parent.DataCore);
				// A null read shows the box as blank instead of a number; a value is shown by
				// clearing IsBlank first and then setting Value.
				if (!value.HasValue)
				{
					((Renrano.UserControlLibrary.NumberText)thicknessInput).IsBlank = true;
				}
				else
				{
					((Renrano.UserControlLibrary.NumberText)thicknessInput).IsBlank = false;
					((Renrano.UserControlLibrary.NumberText)thicknessInput).Value = (decimal)value.Value;
				}
				isLoading = false;
			}

			protected override System.Numerics.BigInteger EnableModeBit
			{
				get
				{
					return enableModeBit;
				}
			}

			public override string Name
			{
				get
				{
					return rowName;
				}
			}
		}

		/// <summary>
		/// Route width row with the same load and write guards as the thickness row, plus a title
		/// whose colour follows the route mode's auto thickness flag.
		/// </summary>
		private class LineThicknessRowInfo : Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo
		{
			protected Renrano.UserControlLibrary.EditRouteWidthComboBox routeWidthInput;

			private System.Func<Renrano.Interface.Manager.IPCBDataCore, System.Nullable<long>> readValueFunc;

			private System.Action<Renrano.Interface.Manager.IPCBDataCore, long> writeValueFunc;

			private string titleName;

			private string rowName;

			private System.Numerics.BigInteger enableModeBit;

			private long minValue;

			private bool isLoading;

			public LineThicknessRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableModeBit, long minvalue, System.Func<Renrano.Interface.Manager.IPCBDataCore, System.Nullable<long>> readFunc, System.Action<Renrano.Interface.Manager.IPCBDataCore, long> setFunc) : base(parent)
			{
				titleName = (rowName = name);
				this.enableModeBit = enableModeBit;
				minValue = minvalue;
				readValueFunc = readFunc;
				writeValueFunc = setFunc;
			}

			/// <summary>
			/// Creates the width combo box once, applies the minimum, binds the unit, writes on
			/// FixedValueChanged and recolours the title whenever the box reports a change in its
			/// auto thickness state.
			/// </summary>
			public override System.Windows.UIElement CreateInputElement()
			{
				if (routeWidthInput != null)
				{
					return routeWidthInput;
				}
				Renrano.UserControlLibrary.EditRouteWidthComboBox editRouteWidthComboBox = new Renrano.UserControlLibrary.EditRouteWidthComboBox();
				((Renrano.UserControlLibrary.NumberUpDownComboBox)editRouteWidthComboBox).MinValue = new System.Nullable<decimal>((decimal)minValue);
				routeWidthInput = editRouteWidthComboBox;
				((System.Windows.FrameworkElement)routeWidthInput).SetBinding(Renrano.UserControlLibrary.NumberUpDownComboBox.CurrentUnitProperty, GetUnitBind());
				((Renrano.UserControlLibrary.NumberUpDownComboBox)routeWidthInput).FixedValueChanged += delegate
				{
					FixValue();
				};
				routeWidthInput.IsAutoThicknessChanged += delegate
				{
					UpdateTitleForeground();
				};
				return routeWidthInput;
			}

			/// <summary>
			/// Looks up the mode setting for the current command; when the title is not a
			/// HeaderTextBlock or the setting is not a route mode setting, the colour is left
			/// unchanged. Auto thickness shows the title black, otherwise blue.
			/// </summary>
			public override void UpdateTitleForeground()
			{
				HeaderTextBlock headerTextBlock = mTitleTextBlock as HeaderTextBlock;
				if (headerTextBlock == null)
				{
					return;
				}
				Renrano.Data.PCB.AbstractRouteModeSetting abstractRouteModeSetting = _parent.DataCore.Environment.GetModeSetting(_parent.DataCore.CommandManager.CurrentType) as Renrano.Data.PCB.AbstractRouteModeSetting;
				if (abstractRouteModeSetting == null)
				{
					return;
				}
				if (abstractRouteModeSetting.IsAutoThickness)
				{
					headerTextBlock.Foreground = System.Windows.Media.Brushes.Black;
				}
				else
				{
					headerTextBlock.Foreground = System.Windows.Media.Brushes.Blue;
				}
			}

			/// <summary>
			/// Writes only outside loading and only when the box holds a fixed value; the decimal
			/// is truncated to long as in the thickness row.
			/// </summary>
			protected override void _fixValue()
			{
				if (!isLoading && ((Renrano.UserControlLibrary.NumberUpDownComboBox)routeWidthInput).FixedValue.HasValue)
				{
					writeValueFunc.Invoke(_parent.DataCore, (long)((Renrano.UserControlLibrary.NumberUpDownComboBox)routeWidthInput).FixedValue.Value);
				}
			}

			/// <summary>
			/// On every read the box is first initialised against the data core with a null
			/// minimum, before isLoading is set, and then filled with the read value or shown blank
			/// when the read returns null.
			/// </summary>
			protected override void _readValue()
			{
				System.Nullable<long> nullableMinValue = default(System.Nullable<long>);
				routeWidthInput.Initalize(_parent.DataCore, nullableMinValue);
				isLoading = true;
				System.Nullable<long> value = readValueFunc.Invoke(_parent.DataCore);
				if (!value.HasValue)
				{
					((Renrano.UserControlLibrary.NumberUpDownComboBox)routeWidthInput).IsBlank = true;
				}
				else
				{
					((Renrano.UserControlLibrary.NumberUpDownComboBox)routeWidthInput).IsBlank = false;
					((Renrano.UserControlLibrary.NumberUpDownComboBox)routeWidthInput).Value = (decimal)value.Value;
				}
				isLoading = false;
			}

			protected override System.Numerics.BigInteger EnableModeBit
			{
				get
				{
					return enableModeBit;
				}
			}

			public override string Name
			{
				get
				{
					return rowName;
				}
			}
		}

		/// <summary>
		/// Generic row where the caller supplies the control plus a getter and setter for its
		/// value, so any control type can be shown; T is the value exchanged between the control
		/// and the data core.
		/// </summary>
		public class TypeRowInfo<T> : Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo where T : class
		{
			protected System.Windows.UIElement _input;

			private System.Action<T> setControlFunc;

			private System.Func<T> readControlFunc;

			private System.Func<Renrano.Interface.Manager.IPCBDataCore, T> readValueFunc;

			private System.Action<Renrano.Interface.Manager.IPCBDataCore, T> writeValueFunc;

			private string rowName;

			private System.Numerics.BigInteger enableModeBit;

			private bool isLoading;

			/// <summary>
			/// Backing store for EnableEditModeBit, set by either constructor.
			/// </summary>
			private System.Numerics.BigInteger enableEditBit;

			/// <summary>
			/// This overload sets the edit bit to BigInteger.MinusOne (every bit), so no edit-mode bit
			/// restricts editing. The other overload lets the caller choose the bit.
			/// </summary>
			public TypeRowInfo(PCBPropertyControl parent, System.Windows.UIElement input, System.Func<T> readControlFunc, System.Action<T> setControlFunc, string name, System.Numerics.BigInteger enableModeBit, System.Func<Renrano.Interface.Manager.IPCBDataCore, T> readFunc, System.Action<Renrano.Interface.Manager.IPCBDataCore, T> setFunc) : base(parent)
			{
				rowName = name;
				_input = input;
				this.setControlFunc = setControlFunc;
				this.readControlFunc = readControlFunc;
				EnableEditModeBit = System.Numerics.BigInteger.MinusOne;
				this.enableModeBit = enableModeBit;
				readValueFunc = readFunc;
				writeValueFunc = setFunc;
			}

			/// <summary>
			/// Same as the first overload, except the caller picks the edit-mode bit instead of
			/// every bit being set.
			/// </summary>
			public TypeRowInfo(PCBPropertyControl parent, System.Windows.UIElement input, System.Func<T> readControlFunc, System.Action<T> setControlFunc, string name, System.Numerics.BigInteger enableModeBit, System.Numerics.BigInteger enableEditTypeBit, System.Func<Renrano.Interface.Manager.IPCBDataCore, T> readFunc, System.Action<Renrano.Interface.Manager.IPCBDataCore, T> setFunc) : base(parent)
			{
				rowName = name;
				_input = input;
				this.setControlFunc = setControlFunc;
				this.readControlFunc = readControlFunc;
				EnableEditModeBit = enableEditTypeBit;
				this.enableModeBit = enableModeBit;
				readValueFunc = readFunc;
				writeValueFunc = setFunc;
			}

			/// <summary>
			/// Returns the control handed to the constructor; nothing is created here, so repeated
			/// calls return the same element.
			/// </summary>
			public override System.Windows.UIElement CreateInputElement()
			{
				return _input;
			}

			/// <summary>
			/// Reads the control through the getter and writes whatever it returns, including null;
			/// only loading suppresses the write.
			/// </summary>
			protected override void _fixValue()
			{
				if (!isLoading)
				{
					writeValueFunc.Invoke(_parent.DataCore, readControlFunc.Invoke());
				}
			}

			protected override void _readValue()
			{
				// A pad number combo box is first filled with every PadStack found in the data
				// manager's objects, before the row's value is read and set.
				Renrano.UserControlLibrary.EditAssignPadNumberComboBox editAssignPadNumberComboBox = _input as Renrano.UserControlLibrary.EditAssignPadNumberComboBox;
				if (editAssignPadNumberComboBox != null)
				{
					Renrano.Data.PCB.AbstractDataDictionary dataDictionary = _parent.DataCore.DataManager.Objects as Renrano.Data.PCB.DataDictionary;
					System.Collections.Generic.IEnumerable<Renrano.Data.PCB.PadStack> padStacks = dataDictionary.Objects.OfType<Renrano.Data.PCB.PadStack>();
					editAssignPadNumberComboBox.Initalize(padStacks);
				}
				// The data is read before isLoading is raised, so only the control update itself
				// is guarded against writing back.
				T content = readValueFunc.Invoke(_parent.DataCore);
				isLoading = true;
				setControlFunc.Invoke(content);
				isLoading = false;
			}

			protected override System.Numerics.BigInteger EnableModeBit
			{
				get
				{
					return enableModeBit;
				}
			}

			public override System.Numerics.BigInteger EnableEditModeBit
			{
				get
				{
					return enableEditBit;
				}
				set
				{
					enableEditBit = value;
				}
			}

			public override string Name
			{
				get
				{
					return rowName;
				}
			}
		}

		/// <summary>
		/// Generic row enabled only while a related row's text angle combo box selects
		/// AngleDimension; it rechecks on every change of that selection.
		/// </summary>
		public class DimensionTextAlignTypeRowInfo<T> : PCBModeProperty.TypeRowInfo<T> where T : class
		{
			/// <summary>
			/// Row whose input element is consulted for the angle type; its CreateInputElement is
			/// called each time the state is checked.
			/// </summary>
			private Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo relativeRow;

			private System.Action<T> setControlFunc;

			private System.Func<T> readControlFunc;

			private System.Func<Renrano.Interface.Manager.IPCBDataCore, T> readValueFunc;

			private System.Action<Renrano.Interface.Manager.IPCBDataCore, T> writeValueFunc;

			private string rowName;

			private System.Numerics.BigInteger enableItemBit;

			private bool isLoading;

			/// <summary>
			/// The base gets the same delegates, and this class also keeps its own copies for its
			/// overrides. CreateRowDefinition runs before the enabled state is first computed, and
			/// the change handler is hooked only when the related element really is an
			/// EditDimensionTextAngleTypeComboBox.
			/// </summary>
			public DimensionTextAlignTypeRowInfo(PCBPropertyControl parent, Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo relative, System.Windows.UIElement input, System.Func<T> readControlFunc, System.Action<T> setControlFunc, string name, System.Numerics.BigInteger enableItemBit, System.Func<Renrano.Interface.Manager.IPCBDataCore, T> readFunc, System.Action<Renrano.Interface.Manager.IPCBDataCore, T> setFunc) : base(parent, input, readControlFunc, setControlFunc, name, enableItemBit, readFunc, setFunc)
			{
				relativeRow = relative;
				rowName = name;
				_input = input;
				this.setControlFunc = setControlFunc;
				this.readControlFunc = readControlFunc;
				this.enableItemBit = enableItemBit;
				readValueFunc = readFunc;
				writeValueFunc = setFunc;
				CreateRowDefinition();
				Renrano.UserControlLibrary.EditDimensionTextAngleTypeComboBox editDimensionTextAngleTypeComboBox = relativeRow.CreateInputElement() as Renrano.UserControlLibrary.EditDimensionTextAngleTypeComboBox;
				if (editDimensionTextAngleTypeComboBox != null)
				{
					editDimensionTextAngleTypeComboBox.SelectedDimensionTextAngleTypeChanged += delegate
					{
						// Each change of the angle type selection recomputes IsEnabled, which may
						// also reload the value.
						IsEnabled = _is_enabled_func();
					};
				}
				IsEnabled = _is_enabled_func();
			}

			/// <summary>
			/// Falls back to the current IsEnabled when the related element is not the angle combo
			/// box. When the result is true the value is reloaded from the data core, and a missing
			/// DataCore forces false. Example: AngleDimension selected with a DataCore present
			/// gives true after a ReadValue; any other selection gives false with no read.
			/// </summary>
			private bool _is_enabled_func()
			{
				bool result = IsEnabled;
				Renrano.UserControlLibrary.EditDimensionTextAngleTypeComboBox editDimensionTextAngleTypeComboBox = relativeRow.CreateInputElement() as Renrano.UserControlLibrary.EditDimensionTextAngleTypeComboBox;
				if (editDimensionTextAngleTypeComboBox != null)
				{
					result = editDimensionTextAngleTypeComboBox.SelectedDimensionTextAngleType == Renrano.Type.DimensionTextAngleType.AngleDimension;
				}
				if (result)
				{
					if (_parent.DataCore != null)
					{
						ReadValue();
					}
					else
					{
						result = false;
					}
				}
				return result;
			}

			protected override void _fixValue()
			{
				if (!isLoading)
				{
					writeValueFunc.Invoke(_parent.DataCore, readControlFunc.Invoke());
				}
			}

			/// <summary>
			/// After loading the value, the row is set disabled when the related selection is not
			/// AngleDimension, so a read re-applies the angle type rule.
			/// </summary>
			protected override void _readValue()
			{
				T content = readValueFunc.Invoke(_parent.DataCore);
				isLoading = true;
				setControlFunc.Invoke(content);
				isLoading = false;
				Renrano.UserControlLibrary.EditDimensionTextAngleTypeComboBox editDimensionTextAngleTypeComboBox = relativeRow.CreateInputElement() as Renrano.UserControlLibrary.EditDimensionTextAngleTypeComboBox;
				if (editDimensionTextAngleTypeComboBox != null && editDimensionTextAngleTypeComboBox.SelectedDimensionTextAngleType != Renrano.Type.DimensionTextAngleType.AngleDimension)
				{
					IsEnabled = false;
				}
			}
		}

		/// <summary>
		/// Generic row shown only while a related row's plane fill combo box selects Grid; it can
		/// also disable its input through a read-only check.
		/// </summary>
		public class GridTypeRowInfo<T> : PCBModeProperty.TypeRowInfo<T> where T : class
		{
			private Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo relativeRow;

			private System.Action<T> setControlFunc;

			private System.Func<T> readControlFunc;

			private System.Func<Renrano.Interface.Manager.IPCBDataCore, T> readValueFunc;

			private System.Action<Renrano.Interface.Manager.IPCBDataCore, T> writeValueFunc;

			private System.Func<Renrano.Interface.Manager.IPCBDataCore, bool> readOnlyFunc;

			private string rowName;

			private System.Numerics.BigInteger enableItemBit;

			private bool isLoading;

			/// <summary>
			/// The base receives null as its write delegate; writes go through this class's own
			/// writeValueFunc in its _fixValue override. Visibility is computed once here and again
			/// on each change of the fill type selection.
			/// </summary>
			public GridTypeRowInfo(PCBPropertyControl parent, Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo relative, System.Windows.UIElement input, System.Func<T> readControlFunc, System.Action<T> setControlFunc, string name, System.Numerics.BigInteger enableItemBit, System.Func<Renrano.Interface.Manager.IPCBDataCore, bool> readOnlyFunc, System.Func<Renrano.Interface.Manager.IPCBDataCore, T> readFunc, System.Action<Renrano.Interface.Manager.IPCBDataCore, T> setFunc) : base(parent, input, readControlFunc, setControlFunc, name, enableItemBit, readFunc, null)
			{
				relativeRow = relative;
				rowName = name;
				_input = input;
				this.setControlFunc = setControlFunc;
				this.readControlFunc = readControlFunc;
				this.enableItemBit = enableItemBit;
				this.readOnlyFunc = readOnlyFunc;
				readValueFunc = readFunc;
				writeValueFunc = setFunc;
				CreateRowDefinition();
				Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox editPlaneFilledTypeComboBox = relativeRow.CreateInputElement() as Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox;
				if (editPlaneFilledTypeComboBox != null)
				{
					editPlaneFilledTypeComboBox.SelectedPlaneFilledTypeChanged += delegate
					{
						IsVisible = IsVisibleFunc();
					};
				}
				IsVisible = IsVisibleFunc();
			}

			/// <summary>
			/// Keeps the current IsVisible when the related element is not the fill type combo box.
			/// A visible result reloads the value, unless DataCore is null, in which case the row
			/// is hidden. Example: Grid selected with a DataCore present gives true after
			/// ReadValue; Pattern selected gives false with no read.
			/// </summary>
			private bool IsVisibleFunc()
			{
				bool result;
				Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox editPlaneFilledTypeComboBox = relativeRow.CreateInputElement() as Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox;
				if (editPlaneFilledTypeComboBox == null)
				{
					result = IsVisible;
				}
				else
				{
					result = editPlaneFilledTypeComboBox.SelectedPlaneFilledType == Renrano.Type.PlaneFilledType.Grid;
				}
				if (result)
				{
					if (_parent.DataCore == null)
					{
						return false;
					}
					ReadValue();
				}
				return result;
			}

			protected override void _fixValue()
			{
				if (!isLoading)
				{
					writeValueFunc.Invoke(_parent.DataCore, readControlFunc.Invoke());
				}
			}

			/// <summary>
			/// After loading, hides the row if the fill type is not Grid, then enables or disables
			/// the input from readOnlyFunc when one was given; without it the input's enabled state
			/// is left alone.
			/// </summary>
			protected override void _readValue()
			{
				T content = readValueFunc.Invoke(_parent.DataCore);
				isLoading = true;
				setControlFunc.Invoke(content);
				isLoading = false;
				Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox editPlaneFilledTypeComboBox = relativeRow.CreateInputElement() as Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox;
				if (editPlaneFilledTypeComboBox != null && editPlaneFilledTypeComboBox.SelectedPlaneFilledType != Renrano.Type.PlaneFilledType.Grid)
				{
					IsVisible = false;
				}
				if (readOnlyFunc != null)
				{
					bool isReadOnly = readOnlyFunc.Invoke(_parent.DataCore);
					_input.IsEnabled = !isReadOnly;
				}
			}
		}

		public partial class PatternTypeRowInfo<T> : PCBModeProperty.TypeRowInfo<T> where T : class
		{
			/// <summary>
			/// Row shown only while the related fill type combo box selects Pattern; loading uses
			/// the inherited TypeRowInfo read, and writing uses this class's own delegate.
			/// </summary>
			private Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo relativeRow;

			private System.Action<T> setControlFunc;

			private System.Func<T> readControlFunc;

			private System.Func<Renrano.Interface.Manager.IPCBDataCore, bool> readOnlyCheck;

			private System.Func<Renrano.Interface.Manager.IPCBDataCore, T> readValueFunc;

			private System.Action<Renrano.Interface.Manager.IPCBDataCore, T> writeValueFunc;

			private string rowName;

			private System.Numerics.BigInteger enableItemBit;

			private bool isLoading;

			/// <summary>
			/// As with the grid row, the base is given a null write delegate, and the fill type
			/// selection drives IsVisible from construction onward.
			/// </summary>
			public PatternTypeRowInfo(PCBPropertyControl parent, Renrano.UI.Window.Property.Control.PCBRow.AbstractTempRowInfo relative, System.Windows.UIElement input, System.Func<T> readControlFunc, System.Action<T> setControlFunc, string name, System.Numerics.BigInteger enableItemBit, System.Func<Renrano.Interface.Manager.IPCBDataCore, bool> readOnlyFunc, System.Func<Renrano.Interface.Manager.IPCBDataCore, T> readFunc, System.Action<Renrano.Interface.Manager.IPCBDataCore, T> setFunc) : base(parent, input, readControlFunc, setControlFunc, name, enableItemBit, readFunc, null)
			{
				relativeRow = relative;
				rowName = name;
				_input = input;
				this.setControlFunc = setControlFunc;
				this.readControlFunc = readControlFunc;
				readOnlyCheck = readOnlyFunc;
				this.enableItemBit = enableItemBit;
				readValueFunc = readFunc;
				writeValueFunc = setFunc;
				CreateRowDefinition();
				Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox editPlaneFilledTypeComboBox = relativeRow.CreateInputElement() as Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox;
				if (editPlaneFilledTypeComboBox != null)
				{
					editPlaneFilledTypeComboBox.SelectedPlaneFilledTypeChanged += delegate
					{
						IsVisible = IsVisibleFunc();
					};
				}
				IsVisible = IsVisibleFunc();
			}

			/// <summary>
			/// Same rule as the grid row but for Pattern: keeps IsVisible when the related element
			/// is not the fill combo, reloads the value when visible, and hides the row when
			/// DataCore is null.
			/// </summary>
			private bool IsVisibleFunc()
			{
				bool result;
				Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox editPlaneFilledTypeComboBox = relativeRow.CreateInputElement() as Renrano.UserControlLibrary.EditPlaneFilledTypeComboBox;
				if (editPlaneFilledTypeComboBox == null)
				{
					result = IsVisible;
				}
				else
				{
					result = editPlaneFilledTypeComboBox.SelectedPlaneFilledType == Renrano.Type.PlaneFilledType.Pattern;
				}
				if (result)
				{
					if (_parent.DataCore == null)
					{
						return false;
					}
					ReadValue();
				}
				return result;
			}

			/// <summary>
			/// Writes the control's current value through this class's own write delegate, since
			/// the base was given none.
			/// </summary>
			protected override void _fixValue()
			{
				if (!isLoading)
				{
					writeValueFunc.Invoke(_parent.DataCore, readControlFunc.Invoke());
				}
			}
		}
	}
}
