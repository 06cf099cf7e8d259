/*
 * Two minimal implementations of the data-core interfaces let the tests hold a schematic sheet or
 * a PCB board without the editor. Each constructor wires up its own data manager and History, and
 * the board core also creates its environment and net map. Both the data manager and the net map
 * are bound back to the core that owns them. Members the tests never reach throw
 * NotSupportedException, so using one fails at once instead of running on made-up values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using AbstractData = Renrano.Data.AbstractData;
using DataDictionary = Renrano.Data.DataDictionary;
using Renrano.Utility;
using Renrano.Utility.Type;

namespace Renrano.Core.Tests
{
    /// <summary>
    /// The design application (087, WPF) owns the data cores that hold a sheet or a board while it is edited. These two
    /// take their place with what their constructors set up (a history, the data manager bound to the core, the PCB
    /// environment and maps); what the tested jobs don't reach is left unsupported.
    /// </summary>
    internal sealed class SheetCore : IDataCoreInfo
    {
        /// <summary>
        /// The DataManager is constructed with this core as its argument, which is why it is set in
        /// the constructor: a property initializer cannot refer to this.
        /// </summary>
        public SheetCore(string name)
        {
            DocumentName = name;
            DataManager = new DataManager(this);
        }

        public event EventHandler IsDirtyChanged;
        /// <summary>
        /// Each instance gets a new GUID string, fixed for its lifetime.
        /// </summary>
        public string Shadow { get; } = Guid.NewGuid().ToString();
        /// <summary>
        /// Saved only clears IsDirty and raises no event, while SourceChanged raises IsDirtyChanged
        /// without touching IsDirty, and does nothing if no handler is attached.
        /// </summary>
        public void Saved() => IsDirty = false;
        public void SourceChanged() => IsDirtyChanged?.Invoke(this, EventArgs.Empty);
        public string DocumentPath { get; set; }
        public string DocumentName { get; set; }
        public DataManager DataManager { get; set; }
        /// <summary>
        /// There is no temporary data manager, so callers reading this get null.
        /// </summary>
        public TempDataManager TempDataManager => null;
        public IProjectManagerData ParentProject { get; set; }
        public Renrano.Type.EditType EditType => Renrano.Type.EditType.Schematic;
        public long SnapStep => 0;
        /// <summary>
        /// Catetaker and History are the same object, so changes recorded through either land on
        /// one undo stack.
        /// </summary>
        public ICatetaker<string> Catetaker => History;
        public bool IsDirty { get; set; }
        public History History { get; } = new History();
        /// <summary>
        /// The environment is read from the DataManager on every access, not cached here.
        /// </summary>
        public SchematicEnvironment SchematicEnvironment => DataManager.Environments;
        public IEnumerable<Pair<string, DataDictionary, IEnumerable<ProjectHasLibrary>>> GetAllDeviceBlockDictionaries
            => Enumerable.Empty<Pair<string, DataDictionary, IEnumerable<ProjectHasLibrary>>>();
        public IEnumerable<string> AllDeviceIDs => Enumerable.Empty<string>();
        /// <summary>
        /// The sheet is its own only core. GetSubDeviceCores returns it only when includeMyself is
        /// true and otherwise returns an empty array.
        /// </summary>
        public IEnumerable<IDataCoreInfo> SheetAndDeviceCores => new[] { this };
        public void Rename(string path) => DocumentName = path;
        /// <summary>
        /// The lookup is by obj.ID, so a null obj throws NullReferenceException.
        /// </summary>
        public bool ContainsObject(AbstractData obj) => DataManager.AllObjectsContainsKey(obj.ID);
        public IEnumerable<IDataCoreInfo> GetSubDeviceCores(bool includeMyself) => includeMyself ? new[] { this } : new IDataCoreInfo[0];

        /// <summary>
        /// From here on every member throws NotSupportedException, except GetSheetIndex, which
        /// always answers 0.
        /// </summary>
        public string GetUniqeNetName(IEnumerable<string> ignore_net_names = null) => throw new NotSupportedException();
        public CommandResponse Send(string command) => throw new NotSupportedException();
        public CommandResponse Send(string command, object[] args) => throw new NotSupportedException();
        public IDeviceBlockDataCoreInfo GetDevice(string device_id) => throw new NotSupportedException();
        public object test(string option = null) => throw new NotSupportedException();
        public void Convert(Renrano.Data.Web.ProjectNode.SchematicFileIdentifier_Model fromVer) => throw new NotSupportedException();
        public int GetSheetIndex() => 0;
        public Dictionary<AbstractData, Pair<List<Bus>, HashSet<string>>> GetBusRuleGroup() => throw new NotSupportedException();
        public void CorrectNetNameDuplicates() => throw new NotSupportedException();
    }

    internal sealed class BoardCore : IPCBDataCoreInfo
    {
        /// <summary>
        /// Order matters here. The PCB objects are created and switched to the high-performance
        /// collection before anything else uses them. NetMap is given this core, and last the
        /// objects are tied back to the core through BelongDataCore. DoucmentName holds the given
        /// name.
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
        public string Shadow { get; } = Guid.NewGuid().ToString();
        public void Saved() => IsDirty = false;
        public void SourceChanged() => IsDirtyChanged?.Invoke(this, EventArgs.Empty);
        public bool IsContainsAlternateDrill() => false;
        public IProjectManagerData ParentProject { get; set; }
        public NetMap NetMap { get; }
        /// <summary>
        /// ClearanceMap, StackViaMap and DesignRuleMap are each created on first read, bound to
        /// this core, and reused afterwards, because ??= assigns the backing field only while it is
        /// null.
        /// </summary>
        public ClearanceMap ClearanceMap => _clearance ??= new ClearanceMap(this);
        private ClearanceMap _clearance;
        public StackViaMap StackViaMap => _stack_via ??= new StackViaMap(this);
        private StackViaMap _stack_via;
        public History History { get; } = new History();
        public string DocumentPath { get; set; }
        public string DoucmentName { get; set; }
        /// <summary>
        /// A new GUID string per board, unchanged afterwards.
        /// </summary>
        public string PCBID { get; } = Guid.NewGuid().ToString();
        public string SelectedVisibleLayer { get; set; }
        public PCBObjects DataManager { get; set; }
        public void Rename(string path) => DoucmentName = path;
        public PCBTempDataManager TempDataManager => null;
        public PCBEnvironment Environment { get; }
        public DesignRuleMap DesignRuleMap => _rules ??= new DesignRuleMap(this);
        private DesignRuleMap _rules;
        public Renrano.Type.EditType EditType => Renrano.Type.EditType.PCB;
        /// <summary>
        /// DetailType is always null.
        /// </summary>
        public Renrano.Type.PCBDetailCmdExecuteType DetailType => null;
        public ICatetaker<string> Catetaker => History;
        public bool IsDirty { get; set; }
        /// <summary>
        /// The id is checked before indexing, so an unknown id yields null instead of whatever the
        /// indexer does for a missing key.
        /// </summary>
        public Renrano.Data.PCB.AbstractData GetData(int id) => DataManager.Objects.AllObjectsContainsKey(id) ? DataManager.Objects[id] : null;
        /// <summary>
        /// Always a newly constructed PointL; no cursor is tracked.
        /// </summary>
        public PointL GetCursorPoint() => new PointL();

        /// <summary>
        /// The members below throw NotSupportedException.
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
