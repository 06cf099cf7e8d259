/*
 * Builds a minimal board data core that the export tests can pass where an IPCBDataCoreInfo is
 * expected. The constructor wires the object store, environment and net map together. Clearance,
 * stacked-via and design-rule maps are made lazily on first use. Members the export does not reach
 * throw NotSupportedException.
 */
using System;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Type;

namespace Renrano.Converter.Aurora.Tests
{
    /// <summary>
    /// The design application (087, WPF) owns the data core of an open board and hands it to the export
    /// (ExportJaltarixDesign). This one holds what its constructor sets up (history, data manager, PCB environment, maps);
    /// what the export doesn't reach is left unsupported.
    /// </summary>
    internal sealed class BoardCore : IPCBDataCoreInfo
    {
        /// <summary>
        /// DataManager must exist before the high-performance collection is applied to it. NetMap
        /// takes this core as it is being built. BelongDataCore is set last, which links the object
        /// collection back to this core.
        /// </summary>
        public BoardCore(string name)
        {
            DoucmentName = name;
            DataManager = new PCBObjects();
            Renrano.Data.PCB.DataDictionary.UseHightPerformanceCollection(DataManager);
            Environment = new PCBEnvironment();
            NetMap = new NetMap(this);
            DataManager.Objects.BelongDataCore = this;
        }

        public event EventHandler IsDirtyChanged;
        /// <summary>
        /// Shadow and PCBID each get a new GUID per instance, so two cores never share either
        /// value.
        /// </summary>
        public string Shadow { get; } = Guid.NewGuid().ToString();
        /// <summary>
        /// Saved clears IsDirty without raising IsDirtyChanged. Only SourceChanged raises that
        /// event.
        /// </summary>
        public void Saved() => IsDirty = false;
        public void SourceChanged() => IsDirtyChanged?.Invoke(this, EventArgs.Empty);
        public bool IsContainsAlternateDrill() => false;
        public IProjectManagerData ParentProject { get; set; }
        public NetMap NetMap { get; }
        /// <summary>
        /// ??= creates the map on first access and returns that same instance after, which applies
        /// to all three lazy maps.
        /// </summary>
        public ClearanceMap ClearanceMap => _clearance ??= new ClearanceMap(this);
        private ClearanceMap _clearance;
        public StackViaMap StackViaMap => _stack_via ??= new StackViaMap(this);
        private StackViaMap _stack_via;
        public History History { get; } = new History();
        public string DocumentPath { get; set; }
        public string DoucmentName { get; set; }
        public string PCBID { get; } = Guid.NewGuid().ToString();
        public string SelectedVisibleLayer { get; set; }
        public PCBObjects DataManager { get; set; }
        public void Rename(string path) => DoucmentName = path;
        public PCBTempDataManager TempDataManager => null;
        public PCBEnvironment Environment { get; }
        public DesignRuleMap DesignRuleMap => _rules ??= new DesignRuleMap(this);
        private DesignRuleMap _rules;
        public Renrano.Type.EditType EditType => Renrano.Type.EditType.PCB;
        public Renrano.Type.PCBDetailCmdExecuteType DetailType => null;
        /// <summary>
        /// Catetaker and History are the same object.
        /// </summary>
        public ICatetaker<string> Catetaker => History;
        public bool IsDirty { get; set; }
        /// <summary>
        /// An unknown id gives null instead of a lookup exception.
        /// </summary>
        public Renrano.Data.PCB.AbstractData GetData(int id) => DataManager.Objects.AllObjectsContainsKey(id) ? DataManager.Objects[id] : null;
        public PointL GetCursorPoint() => new PointL();

        /// <summary>
        /// Every member from here on throws NotSupportedException.
        /// </summary>
        public IPCBDataCoreInfo CloneExceptDataObjects() => throw new NotSupportedException();
        public void InitializeAsInnerPanelObjects() => throw new NotSupportedException();
        public IDisposable CreateSection_SheetMultiEntryCommand() => throw new NotSupportedException();
        public CommandResponse Send(string command) => throw new NotSupportedException();
        public CommandResponse Send(string command, object[] args) => throw new NotSupportedException();
        public IPCBDataCoreInfo Clone(bool refreshID) => throw new NotSupportedException();
        public IPCBDataCoreInfo Clone(bool refreshID, IFilterablePcbAbstractData filter) => throw new NotSupportedException();
    }
}
