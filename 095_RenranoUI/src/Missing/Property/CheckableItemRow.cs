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
    /// A row of the schematic detail panel for the checkable objects (SchDetailProperty.2/.3/.4): the caller's input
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

        public CheckableItemRow(SchPropertyControl parent, UIElement input, Func<T> read_control, Action<T> set_control, string name,
            BigInteger enable_item_bit, Func<IDataCore, AbstractData, T> read_input,
            Action<CheckableItemRow<T>, IDataCore, SelectedObjectDictionary, T> write,
            Action<CheckableItemRow<T>, IDataCore, SelectedObjectDictionary> initialize,
            Action<CheckableItemRow<T>, IDataCore, SelectedObjectDictionary> clear) : base(parent)
        {
            InputControl = input;
            _readControl = read_control;
            _setControl = set_control;
            _label = name;
            _enableBits = enable_item_bit;
            _readInput = read_input;
            _write = write;
            _initialize = initialize;
            _clear = clear;
        }

        public UIElement InputControl { get; }

        public override string Name => _label;

        protected override BigInteger EnableItemBit => _enableBits;

        public override UIElement CreateInputElement() => InputControl;

        public void UpdateObject() => FixValue();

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
