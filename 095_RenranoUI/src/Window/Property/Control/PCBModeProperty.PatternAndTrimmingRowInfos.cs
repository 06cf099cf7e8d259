/*
 * Two nested row types for the PCB property panel each take their visibility from another row's
 * combo box. The pattern row rereads its value and hides itself unless the related plane-filled
 * combo has Pattern selected. The trimming row is shown only while the related trimming-target
 * combo has Object selected, and it rereads its value whenever that selection changes.
 */
using Renrano.Command.PCB;
using Renrano.Command.Project;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility;



namespace Renrano.UI.Window.Property.Control
{
	/// <summary>
	/// PCBModeProperty.xaml の相互作用ロジック
	/// </summary>
	public partial class PCBModeProperty : PCBPropertyControl
	{
		public partial class PatternTypeRowInfo<T> : TypeRowInfo<T>where T:class
		{
            protected override void _readValue()
            {
				var planeFilledTypeRead = readValueFunc(_parent.DataCore);
				// The isLoading flag is true only while the control is filled from the data core.
				isLoading = true;
				setControlFunc(planeFilledTypeRead);
				isLoading = false;
				if (relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox com)
				{
					// This method can only hide the row; nothing here sets IsVisible back to true.
					if(com.SelectedPlaneFilledType!=PlaneFilledType.Pattern)
					{
						IsVisible = false;
					}
				}
				if (readOnlyCheck is not null)
				{
					var planeFilledType = readOnlyCheck(_parent.DataCore);
					// When the read-only check returns true for the current data core, the input
					// is disabled.
					_input.IsEnabled = !planeFilledType;
				}
			}
			

        }
		public class TrimmingRowInfo<T>:TypeRowInfo<T> where T :class
		{
			AbstractTempRowInfo relativeRowInfo;
			public TrimmingRowInfo(PCBPropertyControl parent, AbstractTempRowInfo relative,UIElement input, Func<T> read_control_func, Action<T> set_control_func, string name, System.Numerics.BigInteger enable_item_bit, Func<IPCBDataCore, T> read_func, Action<IPCBDataCore, T> set_func) : base(parent,input, read_control_func, set_control_func, name, enable_item_bit, read_func, set_func)
			{
				relativeRowInfo = relative;
				CreateRowDefinition();
				if (relativeRowInfo.CreateInputElement() is EditSelectTrimmingTargetComboBox relative_combo)
				{
					relative_combo.SelectedSelectTrimmingTargetType.PropertyChanged += (a, b) =>
					{
						// Each change of the target selection recomputes visibility, and the value
						// is reread only if the row ends up visible.
						IsVisible = _is_visible_func();
						if (IsVisible)
						{
							_readValue();
						}
					};
				}

				IsVisible = _is_visible_func();
			}
			bool _is_visible_func()
			{
				// If the related element is not the trimming-target combo box, the current
				// visibility is returned unchanged.
				var ret = IsVisible;
				if (relativeRowInfo.CreateInputElement() is EditSelectTrimmingTargetComboBox com)
				{
					ret = com.SelectedSelectTrimmingTargetType.Value == SelectTrimmingTargetType.Object;
				}
				return ret;
			}

        }
    }
}
