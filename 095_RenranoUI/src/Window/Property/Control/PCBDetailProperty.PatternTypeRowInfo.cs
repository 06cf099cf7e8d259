/*
 * Provides a property row for PCB objects that is shown only while a related row's plane-fill
 * combo box selects Pattern, and that reads and writes its value through caller-supplied
 * delegates. The constructor stores the delegates, builds the row, subscribes to the combo box's
 * selection change and sets initial visibility. Becoming visible triggers a fresh read of the
 * selected objects, and writing back also passes the related row's title check box state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Windows;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using UserControlLibrary = Renrano.UserControlLibrary;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.UI.Window.Property.Control.PCBRow;

namespace Renrano.UI.Window.Property.Control
{
	/// <summary>
	/// その他のPCB構成部品のプロパティコントロールを定義するクラスです。
	/// </summary>
	public partial class PCBDetailProperty : PCBPropertyControl
	{
		public class PatternTypeRowInfo<T>: PCBDetailProperty.TypeRowInfo<T> where T : class
		{
			PCBRow.AbstractPCBObjectRowInfo RelativeRow;

			private Action<T> SetControlAction;
			private Func<T> ReadControlFunc;

			Func<IPCBDataCore, AbstractData, T> ReadDataFunc;

			Action<IPCBDataCore, T, bool> SetDataAction;

			Func<IEnumerable<AbstractData>, bool> ReadOnlyFunc;

			string ElementName;

			BigInteger EnableItemBit2;

			/// <summary>
			/// The base receives no write delegate; writes go through SetDataAction in _fixValue
			/// instead.
			/// </summary>
			public PatternTypeRowInfo(PCBPropertyControl parent, PCBRow.AbstractPCBObjectRowInfo relative, UIElement input, Func<T> readControlFunc, Action<T> setControlFunc, string name, BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, T> readFunc, Action<IPCBDataCore, T, bool> setFunc, Func<IEnumerable<AbstractData>, bool> readonlyFunc) : base(parent, input, readControlFunc, setControlFunc, name, enableItemBit, readFunc, null)
			{
				this.RelativeRow = relative;
				this.ElementName = name;
				this._input = input;
				this.SetControlAction = setControlFunc;
				this.ReadControlFunc = readControlFunc;
				this.EnableItemBit2 = enableItemBit;
				this.ReadDataFunc = readFunc;
				this.SetDataAction = setFunc;
				this.ReadOnlyFunc = readonlyFunc;

				this.CreateRowDefinition();

				// Visibility follows the selection only when the related row's input is an
				// EditPlaneFilledTypeComboBox.
				if (this.RelativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox typeComboBox)
				{
					typeComboBox.SelectedPlaneFilledTypeChanged += (a, b) =>
					{
						this.IsVisible = this.IsVisibleFunc();
					};
				}

				this.IsVisible = this.IsVisibleFunc();
			}

			private bool IsVisibleFunc()
			{
				var typeComboBox = this.RelativeRow.CreateInputElement() as EditPlaneFilledTypeComboBox;
				// Without that combo box, the current visibility is kept unchanged.
				bool result = typeComboBox != null ? typeComboBox.SelectedPlaneFilledType == PlaneFilledType.Pattern : this.IsVisible;

				// Without a DataCore the row is hidden even when Pattern is selected.
				if (result)
				{
					//結果が変わる可能性があるので、再度読み出し
					if (this._parent.DataCore != null)
						ReadValue(this._parent.DataCore, this._parent.DataCore.TempDataManager.SelectedObjects);
					else
						return false;
				}
				return result;
			}

			protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
			{
				if (objs.Keys.Count == 0)
					return;

				// The first key's object supplies the reference value that every selected object
				// is compared against.
				var value = ReadDataFunc(core, objs[objs.Keys.First()]);

				foreach (var obj in objs.Objects)
				{
					// Any selected object using Grid hides the row.
					if (obj.SharedPlaneFilledType == PlaneFilledType.Grid)
						this.IsVisible = false;

					// Values are compared by equality, so any differing value clears the field
					// to null.
					if (!object.Equals(value, ReadDataFunc(core, obj)))
					{
						// For example, two objects with different values leave the control at
						// default(T), and the read-only check below is skipped.
						this.SetControlAction(default(T));
						return;
					}
				}

				this.SetControlAction(value);

				if (this.ReadOnlyFunc != null)
				{
					var result = this.ReadOnlyFunc(objs.Objects);

					this._input.IsEnabled = !result;
				}
			}

			protected override void _fixValue()
			{
				// Nothing is written unless the parent reports IsSameHashCode.
				if (!this._parent.IsSameHashCode)
					return;

				var isChecked = false;
				// The flag stays false unless the title is a TitleCheckBox whose IsChecked is
				// non-null.
				if (this.RelativeRow.CreateTitleElement() is TitleCheckBox ic)
				{
					isChecked = ic?.IsChecked ?? isChecked;
				}

				this.SetDataAction(this._parent.DataCore, this.ReadControlFunc(), isChecked);
			}
		}
	}
}
