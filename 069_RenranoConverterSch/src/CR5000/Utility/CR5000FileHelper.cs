/*
 * Collects the tables built while a CR5000 schematic is read and later turns the registered pages
 * into project sheets. These tables hold per-cell port directions, power nets, off-page connector
 * nets, pages, instances, figure groups and device data. One shared helper is created with
 * CreateSection_CR5000FileHelperInstance and reached through Instance. During reading, the current
 * cell, library and port are set through the CreateSection_Current* sections, and the cell-scoped
 * add and get methods key their tables on that current cell name. CreateSchematicFile runs once
 * the tables are filled: it creates and fills sheets, then adds pins and rippers, then rewrites
 * library paths of pin objects to hash-based paths.
 */
using Renrano.Converter.Sch.CR5000.ConvertData;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Reference;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Header = Renrano.Data.IO.Parts.Header;
using Project = Renrano.Data.Project;
using Frame = Renrano.Data.Frame;

namespace Renrano.Converter.Sch.CR5000.Utility
{
    /// <summary>
    /// Holds both the conversion-wide tables and the scoped "current" values that the add, get and
    /// CreateSchematicFile methods read.
    /// </summary>
    public class CR5000FileHelper
    {
        public const string OriginalAttributeName = "Original";
        public ProjectHasLibrary ProjectHasLibrary;
        public Frame Frame;
        public string EDIFName { get; protected set; }
        public string ProjectName { get; protected set; }
        public string Path { get; protected set; }
        public Project Project;
        public HashSet<ProjectHasLibrary> Libraries;
        public Dictionary<string, Dictionary<string, string>> OffPageConnectorNetList;
        public Dictionary<string, Dictionary<string, string>> DevicePorts;
        public Dictionary<string, CellData> Cells;
        public Dictionary<string, FigureGroupData> FigureGroup;
        public Dictionary<string, ViewData> Views;
        public Dictionary<string, Dictionary<string, Dictionary<string, AbstractData>>> InstancePins;
        public Dictionary<string, LibraryData> LibraryList;
        public Dictionary<string, HashSet<string>> PlasedGateSymbolList;
        public Dictionary<string, Dictionary<string, HashSet<AbstractData>>> NetPins;
        public Dictionary<string, HashSet<Pair<AbstractData, bool, bool>>> RipperList;
        public Dictionary<long, Dictionary<long, HashSet<string>>> OffPagePinPoint;      //Y,X,Name
        /// <summary>
        /// Power net per port, keyed first by cell name and then by port name; filled by
        /// AddPowerNet and read by GetPowerNet.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> NetList;
        /// <summary>
        /// Port direction per port, keyed by cell name and then port name; filled by AddPortType
        /// and read by GetPortType.
        /// </summary>
        private Dictionary<string, Dictionary<string, PortIOType>> PortDirectionList;
        /// <summary>
        /// Pages keyed by cell name and then by a page name that AddPage keeps unique within the
        /// cell; CreateSchematicFile makes one sheet per entry.
        /// </summary>
        private Dictionary<string, Dictionary<string, PageData>> Pages;
        /// <summary>
        /// Cached result of GetPinNameFigure, or a value set directly by SetPinNameFigure.
        /// </summary>
        private FigureGroupData PinNameFigure;
        public Dictionary<string, Dictionary<string, AbstractData>> Instances;
        public Dictionary<string, DeviceData> DeviceInstances;
        public double PointZoom { get; protected set; }
        public long PointGridX { get; protected set; }
        public long PointGridY { get; protected set; }
        /// <summary>
        /// Every reference handed out by GetNewReference, so that later requests are made unique
        /// against all earlier ones.
        /// </summary>
        private HashSet<string> InitializedReferences;

        public const string Sig_UnConnect = "Sig_UnConnect";
        public const double Color0xFF000000 = 4.27819008E+09;

        /// <summary>
        /// Replaces the shared helper with a fresh one, so all tables start empty, and opens a
        /// section on the static state with it. The caller disposes the returned object to end the
        /// section.
        /// </summary>
        public static IDisposable CreateSection_CR5000FileHelperInstance()
        {
            _Instance = new CR5000FileHelper();
            return ___StateCondition_Instance.CreateSection_Change(Instance);
        }
        static CR5000FileHelper _Instance = null;
        /// <summary>
        /// When no helper has been created yet, each read builds a new helper that is not stored,
        /// so data added to it is not seen by later reads.
        /// </summary>
        public static CR5000FileHelper Instance { get { return _Instance ?? new CR5000FileHelper(); } }

        /// <summary>
        /// Private, so helpers come only from CreateSection_CR5000FileHelperInstance or the
        /// Instance fallback. It gives every table an empty collection, so callers never need null
        /// checks on them.
        /// </summary>
        private CR5000FileHelper()
        {
            NetList = new Dictionary<string, Dictionary<string, string>>();
            PortDirectionList = new Dictionary<string, Dictionary<string, PortIOType>>();
            Pages = new Dictionary<string, Dictionary<string, PageData>>();
            InitializedReferences = new HashSet<string>();
            PinNameFigure = null;
            Project = new Project();
            OffPageConnectorNetList = new Dictionary<string, Dictionary<string, string>>();
            PlasedGateSymbolList = new Dictionary<string, HashSet<string>>();
            DevicePorts = new Dictionary<string, Dictionary<string, string>>();
            Libraries = new HashSet<ProjectHasLibrary>();
            LibraryList = new Dictionary<string, LibraryData>();
            Cells = new Dictionary<string, CellData>();
            Views = new Dictionary<string, ViewData>();
            InstancePins = new Dictionary<string, Dictionary<string, Dictionary<string, AbstractData>>>();
            FigureGroup = new Dictionary<string, FigureGroupData>();
            NetPins = new Dictionary<string, Dictionary<string, HashSet<AbstractData>>>();
            RipperList = new Dictionary<string, HashSet<Pair<AbstractData, bool, bool>>>();
            OffPagePinPoint = new Dictionary<long, Dictionary<long, HashSet<string>>>();
            Instances = new Dictionary<string, Dictionary<string, AbstractData>>();
            DeviceInstances = new Dictionary<string, DeviceData>();
            ProjectHasLibrary = null;
            Frame = null;
            this.EDIFName = string.Empty;
            this.ProjectName = string.Empty;
        }
        //*********************************************************
        private static StateCondition<CR5000FileHelper> ___StateCondition_Instance = new StateCondition<CR5000FileHelper>(null);
        /// <summary>
        /// Scoped "current" values. Each CreateSection_Current* call changes one of them for as
        /// long as its returned IDisposable is alive, and the GetState_* methods read them.
        /// </summary>
        private StateCondition<LibraryData> StateCondition_LibraryData = new StateCondition<LibraryData>(null);
        private StateCondition<PortImplementationData> StateCondition_PortData = new StateCondition<PortImplementationData>(null);
        private StateCondition<string> StateCondition_CellName = new StateCondition<string>(null);
        public IDisposable CreateSection_CurrentLibraryData(LibraryData data)
        {
            return StateCondition_LibraryData.CreateSection_Change(data);
        }
        public IDisposable CreateSection_CurrentPortData(PortImplementationData data)
        {
            return StateCondition_PortData.CreateSection_Change(data);
        }
        public IDisposable CreateSection_CurrentCellName(string cellName)
        {
            return StateCondition_CellName.CreateSection_Change(cellName);
        }
        public LibraryData GetState_CurrentLibraryData() { return StateCondition_LibraryData.State; }
        public PortImplementationData GetState_CurrentPortData() { return StateCondition_PortData.State; }
        /// <summary>
        /// Returns an empty string rather than null when no cell section is open.
        /// </summary>
        public string GetState_CurrentCellName() { return StateCondition_CellName.State == null ? string.Empty : StateCondition_CellName.State; }
        /// <summary>
        /// Records a power net for a port of the current cell. It does nothing outside a cell
        /// section, and the first net stored for a port wins, so later duplicates are ignored.
        /// </summary>
        public void AddPowerNet(string portName, string net)
        {
            if (string.IsNullOrEmpty(StateCondition_CellName.State)) return;
            if (!NetList.ContainsKey(StateCondition_CellName.State)) NetList[StateCondition_CellName.State] = new Dictionary<string, string>();
            if (NetList[StateCondition_CellName.State].ContainsKey(portName)) return;
            NetList[StateCondition_CellName.State][portName] = net;
        }
        /// <summary>
        /// Same rules as AddPowerNet: it needs a current cell name, and the first direction
        /// recorded for a port is kept.
        /// </summary>
        public void AddPortType(string portName, PortIOType type)
        {
            if (string.IsNullOrEmpty(StateCondition_CellName.State)) return;
            if (!PortDirectionList.ContainsKey(StateCondition_CellName.State)) PortDirectionList[StateCondition_CellName.State] = new Dictionary<string, PortIOType>();
            if (PortDirectionList[StateCondition_CellName.State].ContainsKey(portName)) return;
            PortDirectionList[StateCondition_CellName.State][portName] = type;
        }
        /// <summary>
        /// Unlike the two methods above, the cell name is passed in rather than taken from the
        /// current section. A connector already mapped keeps its first net.
        /// </summary>
        public void AddOffPageConnector(string cellName, string connectorName, string netName)
        {
            if (!OffPageConnectorNetList.ContainsKey(cellName)) OffPageConnectorNetList[cellName] = new Dictionary<string, string>();
            if (OffPageConnectorNetList[cellName].ContainsKey(connectorName)) return;
            OffPageConnectorNetList[cellName][connectorName] = netName;
        }
        /// <summary>
        /// Registers a page under its cell and ignores a page object already stored for that cell.
        /// </summary>
        public void AddPage(string cellName, string pageName, PageData page)
        {
            if (!Pages.ContainsKey(cellName)) Pages[cellName] = new Dictionary<string, PageData>();
            if (Pages[cellName].ContainsValue(page)) return;

            // On a name clash, the loaded prefix string is prepended again and again until the key
            // is free. For example, a second "P1" becomes prefix+"P1", and a third becomes
            // prefix+prefix+"P1".
            while (Pages[cellName].ContainsKey(pageName))
                pageName = __RuntimeHelpers.LoadString(10252) + pageName;
            Pages[cellName][pageName] = page;
        }
        //*********************************************************
        public List<IDataCore> CreateSchematicFile(IProjectManager projectManager, IStatus status)
        {
            // The first pass creates and fills one sheet per page. The second pass, below, runs
            // only after every sheet exists and has its page objects.
            var answer = new List<IDataCore>();
            var cellPages = new List<Pair<string, string, string>>();
            var targetSheet = new HashSet<Pair<string, PageData, Interface.Manager.IDataCore>>();
            foreach (var cellName in Pages.Keys)
            {
                foreach (var pageName in Pages[cellName].Keys)
                {
                    // Each entry holds the combined "cell, separator, page" key used for sorting,
                    // plus the cell and page names used for lookup.
                    cellPages.Add(new Pair<string, string, string>(cellName + __RuntimeHelpers.LoadString(10254) + pageName, cellName, pageName));
                }
            }
            // Sorting by the combined key makes sheet creation follow cell name and then page
            // name, instead of dictionary order.
            cellPages.Sort(Pair<string, string, string>.ComparerAsType1());
            foreach (var d in cellPages)
            {
                var cellName = d.Type2;
                var pageName = d.Type3;
                // Pages.Count counts cells, not pages. With one cell holding pages P1 and P2, the
                // sheets are named just "P1" and "P2"; with two or more cells, each sheet name
                // carries its cell prefix.
                var id = projectManager.AddSheetAs(null, Pages.Count > 1 ? cellName + __RuntimeHelpers.LoadString(10254) + pageName : pageName, false);
                var sheet = projectManager.Sheet(id);
                if (sheet != null)
                {
                    using (Instance.CreateSection_CurrentCellName(cellName))
                    using (FailedMessageList.Instance.CreateSection_CurrentPage(sheet))
                    {
                        // Libraries is cleared per page, so that after the page's objects are
                        // produced only the libraries gathered for that page are added to the
                        // project.
                        Libraries.Clear();
                        foreach (var data in Pages[cellName][pageName].Status(status).ToObjects())
                            sheet.DataManager.Objects.Objects.Add(data);
                        sheet.DataManager.Objects.Frame = Frame;
                        Project.Libraries.AddRange(Libraries);
                        answer.Add(sheet);
                    }
                    targetSheet.Add(new Pair<string, PageData, Interface.Manager.IDataCore>(cellName, Pages[cellName][pageName], sheet));
                }
            }
            // Second pass over the created sheets, run with the same cell and page sections as in
            // the first pass.
            foreach (var d in targetSheet)
            {
                var pageData = d.Type2;
                var sheet = d.Type3;
                var DataDictionary = sheet.DataManager.Objects;
                using (Instance.CreateSection_CurrentCellName(d.Type1))
                using (FailedMessageList.Instance.CreateSection_CurrentPage(sheet))
                {
                    // Every device of this cell gets the current sheet's page name. When a cell
                    // has several pages, each later sheet overwrites the value set by an earlier
                    // one.
                    foreach (string name in DeviceInstances.Keys)
                    {
                        if (DeviceInstances[name].CellName == d.Type1)
                        {
                            DeviceInstances[name].DeviceSheetName = FailedMessageList.Instance.GetCurrentPageName();
                        }
                    }
                    foreach (var data in pageData.ToOffPagePins())
                        DataDictionary.Objects.Add(data);
                    foreach (var data in pageData.ToInPagePins())
                        DataDictionary.Objects.Add(data);
                    // Ripper entries are keyed by sheet document name, and only entries with both
                    // flags set are added to the sheet.
                    if (Instance.RipperList.ContainsKey(sheet.DocumentName))
                    {
                        foreach (var pin in Instance.RipperList[sheet.DocumentName])
                        {
                            if (pin.Type2 && pin.Type3)
                            {
                                DataDictionary.Add(pin.Type1);
                            }
                        }
                    }
                    // Runs last so that the pins, off-page pins and rippers just added also get
                    // their library paths.
                    SetLibrary3Selector(DataDictionary);
                }
            }
            return answer;
        }

        /// <summary>
        /// Returns an empty string when either name is null or not registered.
        /// </summary>
        public string GetOffPageNetName(string cell_name, string connector_name)
        {
            if (cell_name != null && connector_name != null && OffPageConnectorNetList.ContainsKey(cell_name) && OffPageConnectorNetList[cell_name].ContainsKey(connector_name))
                return OffPageConnectorNetList[cell_name][connector_name];
            return string.Empty;
        }

        /// <summary>
        /// Prefers a figure group whose lowercased name matches a loaded string. Otherwise it takes
        /// the first group of the shared helper and caches it. When there is no group at all, it
        /// returns a new empty FigureGroupData without caching it, so a later call searches again.
        /// </summary>
        public FigureGroupData GetPinNameFigure()
        {
            while (PinNameFigure == null)
            {
                foreach (var name in FigureGroup.Keys)
                {
                    var lower = name.ToLower();
                    if (lower == __RuntimeHelpers.LoadString(10248))
                        PinNameFigure = FigureGroup[name];
                }
                if (PinNameFigure == null)
                {
                    if (Instance.FigureGroup.Count > 0)
                        PinNameFigure = Instance.FigureGroup[Instance.FigureGroup.Keys.First()];
                    else
                        return new FigureGroupData();
                }

            }
            return PinNameFigure;
        }

        /// <summary>
        /// Looks up the direction recorded for the port in the current cell. It returns
        /// UndefinedPort outside a cell section or for unknown ports.
        /// </summary>
        public PortIOType GetPortType(string port_name)
        {
            if (StateCondition_CellName.State != null && port_name != null && PortDirectionList.ContainsKey(StateCondition_CellName.State) && PortDirectionList[StateCondition_CellName.State].ContainsKey(port_name))
                return PortDirectionList[StateCondition_CellName.State][port_name];
            return PortIOType.UndefinedPort;
        }

        /// <summary>
        /// Returns an empty string when there is no current cell or no net is recorded for the
        /// port.
        /// </summary>
        public string GetPowerNet(string port_name)
        {
            if (StateCondition_CellName.State != null && port_name != null && NetList.ContainsKey(StateCondition_CellName.State) && NetList[StateCondition_CellName.State].ContainsKey(port_name))
                return NetList[StateCondition_CellName.State][port_name];
            return string.Empty;
        }

        /// <summary>
        /// Asks a generator built over every reference handed out so far for a unique variant, then
        /// records the result so it is never returned again.
        /// </summary>
        public string GetNewReference(string reference)
        {
            reference = new UniqueReferenceGenerator(InitializedReferences).GetUniqueReference(reference);
            InitializedReferences.Add(reference);
            return reference;
        }

        public void SetEDIFName(string name)
        {
            this.EDIFName = name;
        }

        /// <summary>
        /// Replaces the project with a new one built from the bone's path and name, which drops any
        /// libraries already added to the old project.
        /// </summary>
        public Renrano.Data.Project SetProject(ProjectBone bone)
        {
            return this.Project = new Project() { FixPath = bone.Path, FixName = bone.Name }; ;
        }

        public void SetProjectName(string name)
        {
            this.ProjectName = name;
        }

        public void SetPinNameFigure(FigureGroupData data)
        {
            PinNameFigure = data;
        }

        /// <summary>
        /// PointZoom is the scale zoom divided by the scale size, times 1000. For example, a zoom
        /// of 10 with a size of 1 gives 10000.
        /// </summary>
        public void SetSetting(NumberDefinitionData ndData)
        {
            var zoom = ndData.Scale.Zoom;
            var size = ndData.Scale.Size;
            var gridMap = ndData.GridMap;
            PointZoom = zoom / size * 1000;
            PointGridX = gridMap.PointX;
            PointGridY = gridMap.PointY;
        }

        /// <summary>
        /// The loop body runs at most once and acts as a null check: it returns false for null and
        /// true otherwise.
        /// </summary>
        public static bool SetTextPinNoAttribute(AttributeText to, string fromText)
        {
            while (to != null)
            {
                // A PinNo-linked attribute gets the text as its linked value, and any other
                // attribute gets it as shared text. In both cases the unlinked value is also set.
                if (to.SharedAttribute == DefinitionedAttribute.PinNo.ToString())
                {
                    (to as Renrano.Data.Interface.ILinkedAttribute).Value = fromText;
                }
                else
                {
                    to.SharedText = fromText;
                }
                (to as Renrano.Data.Interface.IUnLinkedAttribute).Value = fromText;
                return true;
            }
            return false;
        }
        /// <summary>
        /// The three wrappers pick the header subtype for plain pins, port pins and power pins.
        /// </summary>
        private static string CreateHashFromCurrentLibraryData(AbstractData a)
        {
            return CreateHashFromCurrentLibraryData(a, Header.SubTypes.pins);
        }
        private static string CreateHashFromCurrentDeviceData(AbstractData a)
        {
            return CreateHashFromCurrentLibraryData(a, Header.SubTypes.port_pins);
        }
        private static string CreateHashFromCurrentBombData(AbstractData a)
        {
            return CreateHashFromCurrentLibraryData(a, Header.SubTypes.power_pins);
        }
        /// <summary>
        /// Hashes a copy of the object, so the original keeps its attribute texts and position.
        /// </summary>
        private static string CreateHashFromCurrentLibraryData(AbstractData a, Header.SubTypes subType)
        {
            var data = a.Clone(false);
            while (true)
            {
                // Attribute texts are removed before hashing, so objects that differ only in their
                // texts hash the same.
                var attributeTexts = data.SharedInnerObjects.AttributeTextIDs.ToArray();
                foreach (var at in attributeTexts)
                    data.SharedInnerObjects.Remove(at);
                data.Move(-data.SharedPointX, -data.SharedPointY);//hash化するときにこれがないと一致しない
                break;
            }

            // The hash is then wrapped in a convert header path of the given subtype, which
            // becomes the library path.
            return CreateHashFromCurrentLibraryData(subType, data.CreateHash().v2);
        }
        private static string CreateHashFromCurrentLibraryData(string a)
        {
            return CreateHashFromCurrentLibraryData(Header.SubTypes.port_pins, a);
        }
        private static string CreateHashFromCurrentBombData(string a)
        { 
            return CreateHashFromCurrentLibraryData(Header.SubTypes.power_pins, a);
        }
        /// <summary>
        /// Builds a convert-spatial header with an id generated from the string and returns its
        /// path. Equal strings and subtypes therefore map to the same path, as far as GenerateNewId
        /// is deterministic.
        /// </summary>
        private static string CreateHashFromCurrentLibraryData(Header.SubTypes subType, string a)
        {
            return new Header_objs(Header.Spatials.convert, subType, AbstractHeader.GenerateNewId(a), null).Path;
        }

        /// <summary>
        /// Plain pins always get a geometry hash.
        /// </summary>
        private static void SetLibrary3Selector(DataDictionary dataDictionary)
        {
            var ids = dataDictionary.AllPinIDs;
            foreach (var d in ids.Select((int id) => dataDictionary[id]))
            {
                d.SharedLibraryPath = CreateHashFromCurrentLibraryData(d);
            }
            var pids = dataDictionary.AllPortPinIDs;
            foreach (var d in pids.Select((int id) => dataDictionary[id]))
            {
                // Port pins and power pins use their library name when they have one, and fall
                // back to the geometry hash when it is empty.
                if (d.SharedLibraryName.IsEmpty())
                {
                    d.SharedLibraryPath = CreateHashFromCurrentDeviceData(d);
                }
                else
                {
                    d.SharedLibraryPath = CreateHashFromCurrentLibraryData(d.SharedLibraryName);
                }
            }
            var pwids = dataDictionary.AllPowerPinIDs;
            foreach (var d in pwids.Select((int id) => dataDictionary[id]))
            {
                if (d.SharedLibraryName.IsEmpty())
                {
                    d.SharedLibraryPath = CreateHashFromCurrentBombData(d);
                }
                else
                {
                    d.SharedLibraryPath = CreateHashFromCurrentBombData(d.SharedLibraryName);
                }
            }
        }
    }
}
