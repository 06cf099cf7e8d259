using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Windows;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.UI.Window.Property.Control.SchRow;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// A row of the schematic detail panel for the checkable objects (SchDetailProperty.ColorAndGeometryRows/.PinAndThicknessRows/.ConstructionAndTypeRows): the caller's input
    /// control, read and written through read_control/set_control. On reading, initialize sets the input up for the
    /// selection (unit, enabled state); a value all selected objects share is shown, a mixed one goes to clear (blank).
    /// FixValue/UpdateObject hand the control's value to write.
    /// </summary>
    public class CheckableItemRow<T> : AbstractObjectRowInfo
    {
        private readonly string _label;
        private readonly BigInteger _enableBits;
        private readonly Func<T> _readControl;
        private readonly Action<T> _setControl;
        private readonly Func<IDataCore, AbstractData, T> _readInput;
        private readonly Action<CheckableItemRow<T>, IDataCore, SelectedObjectDictionary, T> _write;
        private readonly Action<CheckableItemRow<T>, IDataCore, SelectedObjectDictionary> _initialize;
        private readonly Action<CheckableItemRow<T>, IDataCore, SelectedObjectDictionary> _clear;

        /// <param name="restore">sets the input up for the selection before each read (enabled state, unit).</param>
        /// <param name="initialize">blanks the input when the selected objects disagree.</param>
        public CheckableItemRow(SchPropertyControl parent, UIElement inputControl, Func<T> dataGetter, Action<T> dataSetter, string label,
            BigInteger objType, Func<IDataCore, AbstractData, T> get,
            Action<CheckableItemRow<T>, IDataCore, SelectedObjectDictionary, T> set,
            Action<CheckableItemRow<T>, IDataCore, SelectedObjectDictionary> restore,
            Action<CheckableItemRow<T>, IDataCore, SelectedObjectDictionary> initialize) : base(parent)
        {
            InputControl = inputControl;
            _readControl = dataGetter;
            _setControl = dataSetter;
            _label = label;
            _enableBits = objType;
            _readInput = get;
            _write = set;
            _initialize = restore;
            _clear = initialize;
        }

        public UIElement InputControl { get; }

        public override string Name => _label;

        protected override BigInteger EnableItemBit => _enableBits;

        public override UIElement CreateInputElement() => InputControl;

        public void UpdateObject() => FixValue();

        /// <summary>A typed value (group name box) is written when the box loses the focus.</summary>
        public void LostFocus(object sender, RoutedEventArgs e) => FixValue();

        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            _initialize?.Invoke(this, core, objs);
            var objects = objs.Objects.ToList();
            if (objects.Count == 0) return;
            T first = _readInput(core, objects[0]);
            if (objects.All(o => EqualityComparer<T>.Default.Equals(_readInput(core, o), first)))
                _setControl(first);
            else
                _clear?.Invoke(this, core, objs);
        }

        protected override void _fixValue()
        {
            if (!_parent.IsSameHashCode) return;
            var core = _parent.DataCore;
            _write(this, core, core?.TempDataManager?.SelectedObjects, _readControl());
        }
    }
}
