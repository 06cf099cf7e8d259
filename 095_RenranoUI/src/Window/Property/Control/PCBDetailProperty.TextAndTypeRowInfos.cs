/*
 * Builds the rows of a PCB property panel. Each row creates or receives its WPF input once, reads
 * the value of every selected object through a reader delegate, and shows that value only when all
 * objects agree, leaving it blank or default otherwise. Edits go back through a writer delegate,
 * and only while `_parent.IsSameHashCode` is true. Text and tolerance rows bind two-way to their
 * own `Text` property and commit on lost focus. Thickness rows commit on `FixedValueChanged`, and
 * type rows use a supplied control with get/set delegates. The dimension-align and grid rows watch
 * another row's combo box to switch their enabled or visible state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Renrano.Interface.Manager;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UI.Window.Property.Control.PCBRow;

namespace Renrano.UI.Window.Property.Control
{
	public partial class PCBDetailProperty : PCBPropertyControl
	{
		private partial class PlainTextRowInfo : AbstractPCBObjectRowInfo
		{
			public override System.Windows.UIElement CreateInputElement()
			{
				// The box and its binding are made only on the first call, so later calls return
				// the same instance.
				if (InputBox == null)
				{
					InputBox = new TextBoxEx();
					InputBox.SetBinding(TextBox.TextProperty, GetTextBind());
				}
				return InputBox;
			}

			protected Binding GetTextBind()
			{
				// Binds to this row object with TwoWay and LostFocus, so a typed value reaches the
				// `Text` setter only when the box loses focus.
				return new Binding(StringResources.LookupString(3557))
				{
					UpdateSourceTrigger = UpdateSourceTrigger.LostFocus,
					Mode = BindingMode.TwoWay,
					Source = this
				};
			}

			public string Text
			{
				get { return cachedText; }
				set
				{
					// An unchanged value stops here, so only a real change passes on through
					// `FixValue`.
					if (value == cachedText)
						return;

					cachedText = value;
					FixValue();
				}
			}

			protected override void _fixValue()
			{
				// `displayText` holds the last value shown or written, so a value that is already
				// on screen is not written again.
				if (displayText == Text)
					return;

				// A null `Text` is never written, and nothing is written unless
				// `_parent.IsSameHashCode` is true.
				if (_parent.IsSameHashCode && Text != null)
					textWriter(_parent.DataCore, Text);

				displayText = Text;
			}

			protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
			{
				// The box is unlocked first so a lock from an earlier selection does not carry
				// over. An empty selection returns here and leaves the box editable and unchanged.
				InputBox.IsReadOnly = false;
				if (objs.Keys.Count == 0)
					return;

				var first = readTextFunc(core, objs[objs.Keys.First()]);
				var value = first;
				var isReadOnly = false;
				// The via-stack rule applies only to the row whose name matches this resource
				// string.
				var checkViaStack = Name == LM.GetResource((LM.String)600);
				foreach (var pcbData in objs.Objects)
				{
					// The row becomes read-only if any selected object meets one of three
					// conditions: it is a via stack in a selection of more than one key in the
					// named row, it has a read-only shared attribute, or its parent footprint is
					// UCR/CCM and the attribute is not editable.
					if (checkViaStack && pcbData.ItemType == PCBItemType.ViaStack && objs.Keys.Count > 1)
						isReadOnly = true;

					if (DefinitionedAttribute.IsReadOnlyAttribute(pcbData.SharedAttribute))
					{
						isReadOnly = true;
					}
					else
					{
						var footPrint = pcbData.ParentData as FootPrint;
						if (footPrint != null && !Parts.IsEditableAttribute(pcbData.SharedAttribute) && footPrint.IsUcrOrCcm)
							isReadOnly = true;
					}

					// If any object's text differs from the first object's, the shown value
					// becomes an empty string. For example, "A", "A" and "B" give "".
					if (first != readTextFunc(core, pcbData))
						value = string.Empty;
				}
				// `displayText` is set before `Text`, so the `FixValue` triggered by the setter
				// finds them equal and writes nothing back during a read.
				displayText = value;
				Text = value;
				// `UpdateTarget` pushes the new `Text` into the box, because the binding only
				// sends box changes to the source on lost focus.
				InputBox.GetBindingExpression(TextBox.TextProperty).UpdateTarget();

				// The lock is applied after the box is refreshed.
				if (isReadOnly)
					InputBox.IsReadOnly = true;
			}

			protected override BigInteger EnableItemBit
			{
				get { return enableBit; }
			}

			public override string Name
			{
				get { return rowName; }
			}
		}

		/// <summary>
		/// Display-only text row: `_fixValue` is empty, so nothing the row shows is ever written
		/// back.
		/// </summary>
		private class ReadOnlyTextRowInfo : AbstractPCBObjectRowInfo
		{
			protected TextBoxEx InputBox;
			private Func<IPCBDataCore, AbstractData, string> textReader;
			private string rowName;
			private BigInteger enableBits;
			/// <summary>
			/// The tag is applied only when the box is created, so `HasTag` must be set before the
			/// first `CreateInputElement` call.
			/// </summary>
			public bool HasTag;

			public ReadOnlyTextRowInfo(PCBDetailProperty parent, string name, BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, string> readFunc) : base(parent)
			{
				rowName = name;
				enableBits = enableItemBit;
				textReader = readFunc;
			}

			public override System.Windows.UIElement CreateInputElement()
			{
				if (InputBox == null)
				{
					InputBox = new TextBoxEx()
					{
						VerticalAlignment = VerticalAlignment.Center,
						IsReadOnly = true
					};
					if (HasTag)
						Renrano.UserControlLibrary.Helper.SetTag(InputBox, StringResources.LookupString(3552));
				}
				return InputBox;
			}

			protected override void _fixValue()
			{
			}

			protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
			{
				// An empty selection leaves whatever text the box already had.
				if (objs.Keys.Count == 0)
					return;

				var first = textReader(core, objs[objs.Keys.First()]);
				foreach (var pcbData in objs.Objects)
				{
					// On the first mismatch the box is cleared and the loop stops. Otherwise the
					// box shows the common value.
					if (first != textReader(core, pcbData))
					{
						InputBox.Text = string.Empty;
						return;
					}
				}
				InputBox.Text = first;
			}

			protected override BigInteger EnableItemBit
			{
				get { return enableBits; }
			}

			public override string Name
			{
				get { return rowName; }
			}
		}

		/// <summary>
		/// Works the same way as `PlainTextRowInfo`, but uses an `EditToleranceTextBox` and keeps
		/// the written or shown value in `lastValue`.
		/// </summary>
		private class ToleranceRowInfo : AbstractPCBObjectRowInfo
		{
			protected EditToleranceTextBox InputBox;
			private Func<IPCBDataCore, AbstractData, string> textReader;
			private Action<IPCBDataCore, string> textWriter;
			private string rowName;
			private BigInteger enableBits;
			private string lastValue;
			/// <summary>
			/// Matches the name of the `Text` property below.
			/// </summary>
			public const string TextPropertyName = "Text";
			private string text;

			public ToleranceRowInfo(PCBPropertyControl parent, string name, BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, string> readFunc, Action<IPCBDataCore, string> setFunc) : base(parent)
			{
				rowName = name;
				enableBits = enableItemBit;
				textReader = readFunc;
				textWriter = setFunc;
			}

			public override System.Windows.UIElement CreateInputElement()
			{
				if (InputBox == null)
				{
					InputBox = new EditToleranceTextBox();
					InputBox.SetBinding(TextBox.TextProperty, GetTextBind());
				}
				return InputBox;
			}

			protected Binding GetTextBind()
			{
				return new Binding(StringResources.LookupString(3535))
				{
					UpdateSourceTrigger = UpdateSourceTrigger.LostFocus,
					Mode = BindingMode.TwoWay,
					Source = this
				};
			}

			public string Text
			{
				get { return text; }
				set
				{
					if (value == text)
						return;

					text = value;
					FixValue();
				}
			}

			protected override void _fixValue()
			{
				// Skips the write when `Text` equals the value last read or written.
				if (lastValue == Text)
					return;

				// Writes only non-null text, and only while `_parent.IsSameHashCode` is true.
				if (_parent.IsSameHashCode && Text != null)
					textWriter(_parent.DataCore, Text);

				lastValue = Text;
			}

			protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
			{
				// Unlocks first. An empty selection then returns with the box editable.
				InputBox.IsReadOnly = false;
				if (objs.Keys.Count == 0)
					return;

				var first = textReader(core, objs[objs.Keys.First()]);
				var value = first;
				var isReadOnly = false;
				var checkViaStack = Name == LM.GetResource((LM.String)600);
				foreach (var pcbData in objs.Objects)
				{
					if (checkViaStack && pcbData.ItemType == PCBItemType.ViaStack && objs.Keys.Count > 1)
						isReadOnly = true;

					if (DefinitionedAttribute.IsReadOnlyAttribute(pcbData.SharedAttribute))
					{
						isReadOnly = true;
					}
					else
					{
						var footPrint = pcbData.ParentData as FootPrint;
						if (footPrint != null && !Parts.IsEditableAttribute(pcbData.SharedAttribute) && footPrint.IsUcrOrCcm)
							isReadOnly = true;
					}

					// Differing values make the shown value an empty string, using the same rule
					// as the plain text row.
					if (first != textReader(core, pcbData))
						value = string.Empty;
				}
				// `lastValue` is set before `Text` so the setter's `FixValue` does not write the
				// value that was just read.
				lastValue = value;
				Text = value;
				// Refreshes the box from `Text`. The binding only sends box edits to the source on
				// lost focus.
				InputBox.GetBindingExpression(TextBox.TextProperty).UpdateTarget();

				if (isReadOnly)
					InputBox.IsReadOnly = true;
			}

			protected override BigInteger EnableItemBit
			{
				get { return enableBits; }
			}

			public override string Name
			{
				get { return rowName; }
			}
		}

		/// <summary>
		/// Numeric row backed by `EditThicknessComboBox`. It reads and writes `long` values. An
		/// optional `readOnlyCheck` disables the combo box instead of making it read-only.
		/// </summary>
		public class ThicknessRowInfo : AbstractPCBObjectRowInfo
		{
			protected EditThicknessComboBox _input;
			private Func<IPCBDataCore, AbstractData, long> valueReader;
			private Action<IPCBDataCore, long> valueWriter;
			private Func<IEnumerable<AbstractData>, bool> readOnlyCheck;
			private string rowName;
			private BigInteger enableBits;
			private long minValue;
			public ThicknessRowInfo(PCBPropertyControl parent, string name, BigInteger enableItemBit, long minvalue, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long> setFunc) : base(parent)
			{
				rowName = name;
				enableBits = enableItemBit;
				minValue = minvalue;

				valueReader = readFunc;
				valueWriter = setFunc;
			}
			/// <summary>
			/// Same as the constructor above, and also stores a check that receives all selected
			/// objects and returns true to disable the input.
			/// </summary>
			public ThicknessRowInfo(PCBPropertyControl parent, string name, BigInteger enableItemBit, long minvalue, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long> setFunc, Func<IEnumerable<AbstractData>, bool> readonlyFunc) : base(parent)
			{
				rowName = name;
				enableBits = enableItemBit;
				minValue = minvalue;

				valueReader = readFunc;
				valueWriter = setFunc;
				readOnlyCheck = readonlyFunc;
			}

			public override System.Windows.UIElement CreateInputElement()
			{
				if (_input == null)
				{
					// `MinValue` is copied in only when the combo box is created.
					_input = new EditThicknessComboBox()
					{
						MinValue = minValue
					};
					_input.SetBinding(EditThicknessComboBox.CurrentUnitProperty, GetUnitBind());
					// Every fixed-value change in the combo box goes straight to `FixValue`, with
					// no guard for an equal value like the text rows have.
					_input.FixedValueChanged += (o, e) => FixValue();
				}
				return _input;
			}

			protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
			{
				// Mixed values set IsBlank and return before FixedValue is set; the read-only
				// check still runs for them.
				_input.IsReadOnly = false;
				if (objs.Keys.Count == 0)
					return;

				var first = valueReader(core, objs[objs.Keys.First()]);
				foreach (var pcbData in objs.Objects)
				{
					if (first != valueReader(core, pcbData))
					{
						_input.IsBlank = true;
						if (readOnlyCheck != null)
							_input.IsEnabled = !readOnlyCheck(objs.Objects);
						return;
					}

				}
				// Reached only when every object matches the first one.
				_input.FixedValue = first;
				if (readOnlyCheck != null)
				{
					// A true result from `readOnlyCheck` disables the combo box. Without a check,
					// `IsEnabled` is left as it was.
					var enable = readOnlyCheck(objs.Objects);
					_input.IsEnabled = enable == false;
				}

			}

			protected override void _fixValue()
			{
				// Writes the combo box's `FixedValue`, cast to `long`, only while
				// `_parent.IsSameHashCode` is true.
				if (_parent.IsSameHashCode == false)
					return;

				valueWriter(_parent.DataCore, (long)_input.FixedValue);
			}

			protected override BigInteger EnableItemBit
			{
				get { return enableBits; }
			}

			public override string Name
			{
				get { return rowName; }
			}
		}
		/// <summary>
		/// Generic row for any supplied control. The control is read and written through
		/// `controlReader` and `controlWriter`, and the data through `valueReader` and
		/// `valueWriter`.
		/// </summary>
		public class TypeRowInfo<T> : AbstractPCBObjectRowInfo where T : class
		{
			protected UIElement _input;
			private Action<T> controlWriter;
			private Func<T> controlReader;
			private Func<IEnumerable<AbstractData>, bool> readOnlyCheck;
			private Func<IPCBDataCore, AbstractData, T> valueReader;
			private Action<IPCBDataCore, T> valueWriter;

			private string rowName;
			private BigInteger enableBits;
			private BigInteger editTypeBits;
			/// <summary>
			/// Full constructor. It takes an edit-type bit mask, and optionally a check whose true
			/// result disables the control.
			/// </summary>
			public TypeRowInfo(PCBPropertyControl parent, UIElement input, Func<T> readControlFunc, Action<T> setControlFunc, string name, BigInteger enableItemBit, BigInteger enableEditTypeBit,
				Func<IPCBDataCore, AbstractData, T> readFunc, Action<IPCBDataCore, T> setFunc, Func<IEnumerable<AbstractData>, bool> readonlyFunc = null) : base(parent)
			{
				rowName = name;
				_input = input;
				controlWriter = setControlFunc;
				controlReader = readControlFunc;
				readOnlyCheck = readonlyFunc;
				enableBits = enableItemBit;
				editTypeBits = enableEditTypeBit;

				valueReader = readFunc;
				valueWriter = setFunc;
			}
			/// <summary>
			/// The short form sets `editTypeBits` to zero and leaves `readOnlyCheck` null.
			/// </summary>
			public TypeRowInfo(PCBPropertyControl parent, UIElement input, Func<T> readControlFunc, Action<T> setControlFunc, string name, BigInteger enableItemBit,
				Func<IPCBDataCore, AbstractData, T> readFunc, Action<IPCBDataCore, T> setFunc) : base(parent)
			{
				rowName = name;
				_input = input;
				controlWriter = setControlFunc;
				controlReader = readControlFunc;
				enableBits = enableItemBit;
				editTypeBits = (BigInteger)0;

				valueReader = readFunc;
				valueWriter = setFunc;
			}

			public override System.Windows.UIElement CreateInputElement()
			{
				// The control comes from the caller and is returned as it is.
				return _input;
			}

			protected override void _fixValue()
			{
				if (_parent.IsSameHashCode == false)
					return;

				// Passes the control's current value to `valueWriter` only while
				// `_parent.IsSameHashCode` is true.
				valueWriter(_parent.DataCore, controlReader());
			}
			protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
			{
				if (objs.Keys.Count == 0)
					return;

				// A net-name combo box is refilled with sorted net names on every read, so it
				// reflects the current data.
				if (_input is EditNetNameComboBox input)
				{
					var nets = (core.DataManager.Objects as DataDictionary).NetNames.OrderBy(n => n);
					input.Initalize(nets);
				}

				if (_input is EditAssignPadNumberComboBox padInput)
				{
					// Outside footprint editing, the pad-number row is hidden when the selection
					// contains a `DynamicCopper` with no parent. This method only ever sets
					// `IsVisible` to false.
					if (core.EditType != EditType.FootPrint)
					{
						if (objs.Objects.OfType<DynamicCopper>().Where(o => o.ParentData == null).Any())
							IsVisible = false;
					}
					// The pad list is loaded only while the row is visible.
					if (IsVisible)
						padInput.Initalize((core.DataManager.Objects as DataDictionary).Objects.OfType<PadStack>());
				}

				var first = valueReader(core, objs[objs.Keys.First()]);
				// Values are compared by their `ToString()` text. For example, two distinct
				// objects that print the same string count as equal.
				var firststr = first.ToString();
				foreach (var pcbData in objs.Objects)
				{
					var second = valueReader(core, pcbData).ToString();
					if (firststr != second)
					{
						// On a mismatch the control gets `default(T)`, which is null here because
						// `T` is a class, and the method returns before `readOnlyCheck` runs.
						controlWriter(default(T));
						return;
					}

				}
				controlWriter(first);

				// A true result from `readOnlyCheck` disables the control. This runs only when all
				// values match.
				if (readOnlyCheck != null)
				{
					var enable = readOnlyCheck(objs.Objects);
					_input.IsEnabled = enable == false;
				}
			}

			protected override BigInteger EnableItemBit
			{
				get { return enableBits; }
			}
			protected override BigInteger EnableEditTypeBit
			{
				get { return editTypeBits; }
			}
			public override string Name
			{
				get { return rowName; }
			}
		}

		/// <summary>
		/// Type row whose enabled state follows the angle-type combo box of `relativeRow`.
		/// </summary>
		public class DimensionTextAlignTypeRowInfo<T> : TypeRowInfo<T> where T : class
		{
			AbstractPCBObjectRowInfo relativeRow;
			private Action<T> controlWriter;
			private Func<T> controlReader;
			private Func<IPCBDataCore, AbstractData, T> valueReader;
			private Action<IPCBDataCore, T> valueWriter;

			private string rowName;
			private BigInteger enableBits;
			public DimensionTextAlignTypeRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, UIElement input, Func<T> readControlFunc, Action<T> setControlFunc, string name, BigInteger enableItemBit,
				Func<IPCBDataCore, AbstractData, T> readFunc, Action<IPCBDataCore, T> setFunc) : base(parent, input, readControlFunc, setControlFunc, name, enableItemBit, readFunc, setFunc)
			{
				relativeRow = relative;
				rowName = name;
				_input = input;
				controlWriter = setControlFunc;
				controlReader = readControlFunc;
				enableBits = enableItemBit;

				valueReader = readFunc;
				valueWriter = setFunc;
				// The row definition is created first, because the enabled-state logic below may
				// read values straight away.
				CreateRowDefinition();

				// 現状繋がっているのは複数の角度を指定できるテキストだけなので、テキスト専用の処理となっているが、
				// AbstractPCBObjectRowInfoにRelative情報を紐づけることで、ほかの表示にも対応可能かもしれない
				if (relativeRow.CreateInputElement() is EditDimensionTextAngleTypeComboBox dimensionTextAngle)
				{
					// Each change of angle type recomputes `IsEnabled`.
					dimensionTextAngle.SelectedDimensionTextAngleTypeChanged += (o, e) =>
						{
							IsEnabled = _is_enabled_func();
						};
				}

				IsEnabled = _is_enabled_func();
			}

			private bool _is_enabled_func()
			{
				// The row is enabled only while the related combo box shows `AngleDimension`. If
				// the related input is not that combo box, the current `IsEnabled` is kept.
				var isEnabled = (relativeRow.CreateInputElement() is EditDimensionTextAngleTypeComboBox dimensionTextAngle) ?
					dimensionTextAngle.SelectedDimensionTextAngleType == DimensionTextAngleType.AngleDimension : IsEnabled;
				if (isEnabled)
				{
					// When enabled, the row reloads the selected objects from `TempDataManager`.
					// With no `DataCore`, the row is disabled.
					if (_parent.DataCore != null)
						ReadValue(_parent.DataCore, _parent.DataCore.TempDataManager.SelectedObjects);
					else
						isEnabled = false;
				}
				return isEnabled;
			}

			protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
			{
				if (objs.Keys.Count == 0)
					return;

				var first = valueReader(core, objs[objs.Keys.First()]);
				foreach (var pcbData in objs.Objects)
				{
					// Because `T` is constrained only to `class`, `!=` here compares references,
					// not the `ToString()` text that the base class compares. No read-only check
					// runs.
					if (first != valueReader(core, pcbData))
					{
						controlWriter(default(T));
						return;
					}
				}
				controlWriter(first);
			}
		}


		/// <summary>
		/// Type row whose visibility follows the plane-filled-type combo box of `relativeRow`. Its
		/// writer also receives the related row's title check box state.
		/// </summary>
		public class GridTypeRowInfo<T> : TypeRowInfo<T> where T : class
		{
			AbstractPCBObjectRowInfo relativeRow;
			private Action<T> controlWriter;
			private Func<T> controlReader;
			private Func<IEnumerable<AbstractData>, bool> readOnlyCheck;
			private Func<IPCBDataCore, AbstractData, T> valueReader;
			private Action<IPCBDataCore, T, bool> valueWriter;

			private string rowName;
			private BigInteger enableBits;
			/// <summary>
			/// The base class gets a null writer, because this class writes through its own
			/// three-argument `valueWriter` in `_fixValue`.
			/// </summary>
			public GridTypeRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, UIElement input, Func<T> readControlFunc, Action<T> setControlFunc, string name, BigInteger enableItemBit,
				Func<IPCBDataCore, AbstractData, T> readFunc, Action<IPCBDataCore, T, bool> setFunc, Func<IEnumerable<AbstractData>, bool> readonlyFunc) : base(parent, input, readControlFunc, setControlFunc, name, enableItemBit, readFunc, null)
			{
				relativeRow = relative;
				rowName = name;
				_input = input;
				controlWriter = setControlFunc;
				controlReader = readControlFunc;
				enableBits = enableItemBit;

				valueReader = readFunc;
				valueWriter = setFunc;
				readOnlyCheck = readonlyFunc;
				CreateRowDefinition();

				if (relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox planeFilled)
				{
					planeFilled.SelectedPlaneFilledTypeChanged += (o, e) =>
					{
						// Each change of fill type recomputes visibility.
						IsVisible = IsVisibleFunc();
					};
				}

				IsVisible = IsVisibleFunc();
			}

			private bool IsVisibleFunc()
			{
				// The row is visible only while the related combo box shows `Grid`. If the related
				// input is not that combo box, the current `IsVisible` is kept.
				var isVisible = (relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox planeFilled) ? planeFilled.SelectedPlaneFilledType == PlaneFilledType.Grid : IsVisible;
				if (isVisible)
				{
					// Without a `DataCore` the row is hidden. Otherwise it reloads the selected
					// objects before returning.
					if (_parent.DataCore == null)
						return false;
					ReadValue(_parent.DataCore, _parent.DataCore.TempDataManager.SelectedObjects);
				}
				return isVisible;
			}

			protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
			{
				if (objs.Keys.Count == 0)
					return;

				var first = valueReader(core, objs[objs.Keys.First()]);
				foreach (var pcbData in objs.Objects)
				{
					// Any checked object with a `Pattern` fill hides the row. Objects after a
					// mismatch are not checked, because the loop returns early.
					if (pcbData.SharedPlaneFilledType == PlaneFilledType.Pattern)
						IsVisible = false;
					if (first != valueReader(core, pcbData))
					{
						controlWriter(default(T));
						return;
					}
				}
				controlWriter(first);

				if (readOnlyCheck != null)
				{
					var enable = readOnlyCheck(objs.Objects);
					// A true result from `readOnlyCheck` disables the control. This is reached
					// only when all values match.
					_input.IsEnabled = enable == false;
				}
			}
			protected override void _fixValue()
			{
				if (_parent.IsSameHashCode == false)
					return;

				// The flag is the related row's `TitleCheckBox` state. It is false when the title
				// is not a `TitleCheckBox` or when `IsChecked` is null.
				valueWriter(_parent.DataCore, controlReader(), (relativeRow.CreateTitleElement() as TitleCheckBox)?.IsChecked ?? false);
			}
		}
	}
}
