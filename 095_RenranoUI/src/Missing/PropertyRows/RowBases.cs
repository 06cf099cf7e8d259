using System;
using System.Linq;
using System.Numerics;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.UI.Window.Property.Control.PCBRow
{
    /// <summary>
    /// A row of the board detail panel about the selected objects: shown when a selected object's kind is in
    /// EnableItemBit (and, when EnableEditTypeBit is set, the document's edit type is in it) and CustomVisibleFunc
    /// agrees; ReadValue fills it from the selection.
    /// </summary>
    public abstract class AbstractPCBObjectRowInfo : AbstractPCBRowInfo
    {
        public AbstractPCBObjectRowInfo(PCBPropertyControl parent) : base(parent) { }

        protected virtual BigInteger EnableEditTypeBit => BigInteger.Zero;

        public Func<PCBDetailCmdExecuteType, PCBSelectedObjectDictionary, bool> CustomVisibleFunc { get; set; }

        public virtual void SetControl(PCBDetailCmdExecuteType type, PCBSelectedObjectDictionary objs)
        {
            bool visible = objs != null && objs.Objects.Any(o => (EnableItemBit & o.ItemType.ToBit()) != 0);
            if (visible && EnableEditTypeBit != 0)
            {
                var edit_type = _parent.DataCore?.CommandManager?.EditType;
                visible = edit_type != null && (EnableEditTypeBit & edit_type.ToBit()) != 0;
            }
            if (visible && CustomVisibleFunc != null)
                visible = CustomVisibleFunc(type, objs);
            IsVisible = visible;
        }

        public void ReadValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
        {
            BeginRead();
            try { _readValue(core, objs); }
            finally { EndRead(); }
        }

        protected abstract void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs);

        /// <summary>
        /// True when the selection holds a locked library (a placed footprint whose library lock is on), whose values
        /// are not edited here; NoReadOnly keeps a row editable (the lock row itself).
        /// </summary>
        protected bool ReadOnlyLibraryInSheet(IPCBDataCore core, PCBSelectedObjectDictionary objs)
        {
            if (NoReadOnly || objs == null) return false;
            return objs.Objects.OfType<ILibrary>().Any(library => library.IsLibLocked);
        }
    }

    /// <summary>
    /// A row of the board mode panel about the settings of the current command (not the selection): shown when the
    /// document's edit type is in EnableEditModeBit, the command mode in EnableModeBit and CustomVisibleFunc agrees;
    /// ObservePropertyNames names the data-core properties whose change makes the panel read the row again.
    /// </summary>
    public abstract class AbstractTempRowInfo : AbstractPCBRowInfo
    {
        public AbstractTempRowInfo(PCBPropertyControl parent) : base(parent) { }

        public virtual BigInteger EnableEditModeBit { get; set; } = BigInteger.MinusOne;

        public Func<IPCBDataCore, bool> CustomVisibleFunc { get; set; }

        public string[] ObservePropertyNames { get; set; } = new string[0];

        public virtual void SetControl(EditType editMode, PCBDetailCmdExecuteType mode)
        {
            bool visible = editMode != null && mode != null
                && (EnableEditModeBit & editMode.ToBit()) != 0 && (EnableModeBit & mode.ToBit()) != 0;
            if (visible && CustomVisibleFunc != null)
                visible = _parent.DataCore != null && CustomVisibleFunc(_parent.DataCore);
            IsVisible = visible;
        }

        public void ReadValue()
        {
            BeginRead();
            try { _readValue(); }
            finally { EndRead(); }
        }

        protected abstract void _readValue();

        /// <summary>A setting the row shows changed outside the panel: the row reads it again when shown.</summary>
        public void NotifyChange()
        {
            if (IsVisible) ReadValue();
        }
    }
}

namespace Renrano.UI.Window.Property.Control.SchRow
{
    /// <summary>
    /// A row of the schematic detail panel about the selected objects: shown when the command mode is in
    /// EnableModeBit, a selected object's kind in EnableItemBit and CustomVisibleFunc agrees; ReadValue fills it
    /// from the selection.
    /// </summary>
    public abstract class AbstractObjectRowInfo : AbstractSchRowInfo
    {
        public AbstractObjectRowInfo(SchPropertyControl parent) : base(parent) { }

        public Func<ISchematicCommandManager, SelectedObjectDictionary, bool> CustomVisibleFunc { get; set; }

        public virtual void SetControl(ISchematicCommandManager command_manager, SelectedObjectDictionary objs)
        {
            bool visible = command_manager != null && objs != null
                && (EnableModeBit & command_manager.CurrentType.ToBit()) != 0
                && objs.Objects.Any(o => (EnableItemBit & o.ObjectType.ToBit()) != 0);
            if (visible && CustomVisibleFunc != null)
                visible = CustomVisibleFunc(command_manager, objs);
            IsVisible = visible;
        }

        public void ReadValue(IDataCore core, SelectedObjectDictionary objs)
        {
            BeginRead();
            try { _readValue(core, objs); }
            finally { EndRead(); }
        }

        protected abstract void _readValue(IDataCore core, SelectedObjectDictionary objs);
    }
}
