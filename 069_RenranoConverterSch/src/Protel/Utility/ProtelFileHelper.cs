/*
 * Holds the shared state used while parsed Protel sheets are turned into project pages, along with
 * static helpers for net-name text, bus pin ranges, pin library paths and sheet frames.
 * ProtelFileHelper is reached through Instance, or through a fresh instance opened by
 * CreateSection_ProtelFileHelperInstance. CreateSchematicFile walks the sheets. For each page it
 * resets Libraries, Frame and the grid sizes before ToObjects runs and reads them back afterwards,
 * so anything the conversion records through this helper lands on that page. Libraries gathers the
 * libraries of the current page and AllLibraries those of the whole run. StringHelper and
 * FrameHelper hold no fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Interface.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Header = Renrano.Data.IO.Parts.Header;
using Project = Renrano.Data.Project;
using Frame = Renrano.Data.Frame;
using Library = Renrano.Data.Library;

namespace Renrano.Converter.Sch.Protel.Utility
{
    public class ProtelFileHelper
    {
        /// <summary>
        /// Replaces the shared instance with a new, empty helper and opens a _state_instance
        /// section for it. The caller owns the returned IDisposable. Because _instance is set
        /// first, Instance already returns the new helper when it is passed in.
        /// </summary>
        public static IDisposable CreateSection_ProtelFileHelperInstance()
        {
            _instance = new ProtelFileHelper();
            return _state_instance.CreateSection_Change(Instance);
        }
        /// <summary>
        /// Creates a helper lazily on first read. After CreateSection_ProtelFileHelperInstance
        /// swaps in a fresh one, every reader sees the new state instead, with empty collections
        /// and a reset counter.
        /// </summary>
        public static ProtelFileHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ProtelFileHelper();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The current cell name starts as null and is kept in a StateCondition section rather than
        /// a plain field. Callers open it with CreateSection_CurrentCellName and read it with
        /// GetState_CurrentCellName.
        /// </summary>
        private StateCondition<String> _state_currentCellName = new StateCondition<string>(null);
        public IDisposable CreateSection_CurrentCellName(String cellName)
        {
            return _state_currentCellName.CreateSection_Change(cellName);
        }
        public String GetState_CurrentCellName()
        {
            return _state_currentCellName.State;
        }

        private static StateCondition<ProtelFileHelper> _state_instance = new StateCondition<ProtelFileHelper>(null);

        public Frame Frame;

        public Project Project;

        private bool _useElectricSymbol;

        public string SystemFont;

        public UInt32 JunctionColor;

        /// <summary>
        /// Holds the libraries referenced by the page being converted. CreateSchematicFile clears
        /// it before each page and merges its entries into Project.Libraries afterwards.
        /// </summary>
        public HashSet<ProjectHasLibrary> Libraries;

        /// <summary>
        /// The constructor is private, so instances come only from Instance or
        /// CreateSection_ProtelFileHelperInstance. Every collection starts empty, the
        /// electric-symbol flag starts on, and SystemFont starts empty until GetFont replaces it
        /// with a registered key.
        /// </summary>
        private ProtelFileHelper()
        {
            Project = new Project();
            Libraries = new HashSet<ProjectHasLibrary>();
            AllLibraries = new HashSet<ProjectHasLibrary>();
            NetDataList = new HashSet<NetData>();
            _fonts = new Dictionary<string, FontData>();
            EmbedData = new Dictionary<string, byte[]>();
            _noSOLDAFENPoints = new HashSet<PointData>();
            _useElectricSymbol = true;
            SystemFont = string.Empty;
            JunctionColor = 0;
            SnapGridSize = 0;
            VisibleGridSize = 0;
        }
        private static ProtelFileHelper _instance = null;

        public void SetUseElectricSymbol(bool isUse)
        {
            _useElectricSymbol = isUse;
        }
        public bool GetUseElectricSymbol()
        {
            return _useElectricSymbol;
        }
        /// <summary>
        /// Holds the libraries seen during the whole CreateSchematicFile run, across all pages. A
        /// library found on one page is therefore handed back on later pages instead of being
        /// created again.
        /// </summary>
        public HashSet<ProjectHasLibrary> AllLibraries;
        /// <summary>
        /// Looks for a library whose InstanceID and Reference both match. On a hit, it also
        /// registers that library for the current page. On a miss, it creates an empty library
        /// carrying the id, fills any necessary library attribute it lacks with an empty string,
        /// and adds it to both sets. The same id with a different reference never counts as a hit.
        /// </summary>
        public ProjectHasLibrary GetLibrary(string id, string reference)
        {
            foreach (var lib in AllLibraries)
            {
                if (((AbstractData)lib.Library).InstanceID == id)
                {
                    if (lib.Library.Reference == reference)
                    {
                        if (!Libraries.Contains(lib))
                        {
                            Libraries.Add(lib);
                        }
                        return lib;
                    }
                }
            }
            ProjectHasLibrary newLib = new ProjectHasLibrary() { Library = new Library(string.Empty, true, false) };
            ((AbstractData)newLib.Library).InstanceID = id;

            //作っといたほうが後々楽
            foreach (String type in Renrano.Type.DefinitionedAttribute.NecessaryAttributesForLibrary)
            {
                if (newLib.Library.GetLibraryHasAttribute(type) == null)
                {
                    newLib.Library.SetLibraryHasAttribute(type, String.Empty);
                }
            }
            Libraries.Add(newLib);
            AllLibraries.Add(newLib);

            return newLib;
        }

        public HashSet<NetData> NetDataList;

        /// <summary>
        /// These are grid sizes in the page's own units. CreateSchematicFile seeds them from each
        /// new page and writes them back after ToObjects, so a value set during conversion replaces
        /// the page's value.
        /// </summary>
        public long SnapGridSize;
        public long VisibleGridSize;

        public Dictionary<string, byte[]> EmbedData;

        private Dictionary<String, FontData> _fonts;
        /// <summary>
        /// A null or empty key is ignored, and a repeated key replaces the font stored earlier.
        /// </summary>
        public void SetFont(String key, FontData font)
        {
            if (String.IsNullOrEmpty(key))
            {
                return;
            }
            _fonts[key] = font;
        }
        /// <summary>
        /// An empty or unknown key falls back to SystemFont. If SystemFont is not registered, it is
        /// permanently changed to the first key the dictionary enumerates. With no fonts
        /// registered, First throws InvalidOperationException, so at least one SetFont call has to
        /// come before this.
        /// </summary>
        public FontData GetFont(String key)
        {
            if (String.IsNullOrEmpty(key) || !(_fonts.ContainsKey(key)))
            {
                if (!_fonts.ContainsKey(SystemFont))
                {
                    SystemFont = _fonts.First().Key;
                }
                return _fonts[SystemFont];
            }
            return _fonts[key];
        }

        private HashSet<PointData> _noSOLDAFENPoints;
        public void SetNoSOLDAFENPoint(PointData point)
        {
            _noSOLDAFENPoints.Add(point);
        }
        /// <summary>
        /// Scans every stored point with PointEquals instead of using the set's own lookup. A point
        /// therefore counts as registered whenever PointEquals matches it, and the cost grows with
        /// each point added.
        /// </summary>
        public bool IsNoSOLDAFENPoint(PointData point)
        {
            foreach (PointData p in _noSOLDAFENPoints)
            {
                if (p.PointEquals(point))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Discards the current Project, along with any libraries CreateSchematicFile had merged
        /// into it, and builds a new one whose header comes from bone.
        /// </summary>
        public Project SetProject(ProjectBone bone)
        {
            Project = new Project();
            Project.SetHeader(bone, null);
            return Project;
        }

        public const string OriginalAttributeName = "Original";
        public const string OriginalAttributeText = "Altium";
        /// <summary>
        /// Works in two passes. The first collects each sheet's SheetData and device block names
        /// and builds the device block tree. The second creates a page for every remaining sheet
        /// that has parsed data, fills it from ToObjects inside a FailedMessageList page section,
        /// and merges that page's libraries into the project. Device files are created last, once
        /// per created page.
        /// </summary>
        public HashSet<IDataCore> CreateSchematicFile(IProjectManager projectManager, Dictionary<string, ProtelFileReader_pcf> sheetDictionary)
        {
            HashSet<IDataCore> returnList = new HashSet<IDataCore>();
            Dictionary<string, SheetData> sheetData = new Dictionary<string, SheetData>();
            HashSet<String> deviceNames = new HashSet<string>();
            AllLibraries.Clear();
            Dictionary<string, Dictionary<string, List<DeviceBlockData>>> dict = new Dictionary<string, Dictionary<string, List<DeviceBlockData>>>();
            ProtelFileHelper tmpInstance = this;
            // The project junction color is copied in before conversion and written back at the
            // end, so a color set during ToObjects replaces the project's color.
            uint tmpColor = projectManager.SchematicEnvironment.Colors.JunctionColor;
            tmpInstance.JunctionColor = tmpColor;
            // Sheets whose ParsecData does not cast to a non-null SheetData are left out of both
            // the tree and the device name set.
            foreach (var item in sheetDictionary.Keys)
            {
                var pcf = sheetDictionary[item];
                SheetData data = (SheetData)pcf.ParsecData;
                if (data != null)
                {
                    sheetData[item] = data;
                    if (!dict.ContainsKey(item))
                    {
                        dict[item] = new Dictionary<string, List<DeviceBlockData>>();
                    }
                    dict[item] = data.GetDeviceBlockNames();
                    foreach (var deviceName in dict[item].Keys)
                    {
                        deviceNames.Add(deviceName);
                    }
                }
            }
            // The tree is built from all sheets before any page is created, so every page
            // conversion runs after it.
            DeviceBlockHelper.Instance.CreateTree(dict, sheetData);
            foreach (var item in sheetDictionary.Keys)
            {
                var pcf = sheetDictionary[item];
                // A sheet whose key matches a device block name from any sheet gets no page of its
                // own. Example: if some sheet lists block "PWR", a sheet keyed "PWR" is skipped
                // here.
                if (pcf.ParsecData != null && !deviceNames.Contains(item))
                {
                    var newPageGuid = projectManager.AddSheetAs(null, item, true);
                    var newPage = projectManager.Sheet(newPageGuid);
                    if (newPage != null)
                    {
                        using (FailedMessageList.Instance.CreateSection_CurrentPage(newPage))
                        {
                            AbstractParsecData parsec = pcf.ParsecData;
                            // Per-page state is reset, so libraries and the frame from the
                            // previous page do not carry over into this one.
                            Libraries.Clear();
                            Frame = null;
                            SnapGridSize = newPage.SchematicEnvironment.Snap;
                            VisibleGridSize = newPage.SchematicEnvironment.Grid;
                            foreach (var f in parsec.ToObjects())
                            {
                                newPage.DataManager.Objects.Objects.Add(f);
                            }
                            newPage.SchematicEnvironment.Snap = SnapGridSize;
                            newPage.SchematicEnvironment.Grid = VisibleGridSize;
                            newPage.DataManager.Objects.Frame = Frame;
                            // Adds this page's libraries to the project, skipping any the project
                            // already holds.
                            foreach (var lib in Libraries)
                            {
                                if (!Project.Libraries.Contains(lib))
                                {
                                    Project.Libraries.Add(lib);
                                }
                            }
                            returnList.Add(newPage);
                        }
                    }
                }
            }
            projectManager.SchematicEnvironment.Colors.JunctionColor = JunctionColor;
            foreach (var i in returnList)
            {
                DeviceBlockHelper.Instance.CreateDeviceFile(i.DocumentName, projectManager, i);
            }
            return returnList;
        }
        public const string Sig_UnConnect = "Sig_UnConnect";
        private int _signUnConnectNumber = 0;
        /// <summary>
        /// The counter belongs to the instance. The first call on a helper returns Sig_UnConnect0,
        /// the next Sig_UnConnect1, and a fresh instance starts again at 0.
        /// </summary>
        public string GetSigUnConnectNumber()
        {
            return Sig_UnConnect + (_signUnConnectNumber++).ToString();
        }

        /// <summary>
        /// Orders by length first and uses string.Compare only for equal lengths. For example, "9"
        /// against "10" returns 1 - 2 = -1, so numbers without leading zeros sort in numeric order.
        /// </summary>
        public static int GetNumberStringComparison(string a, string b)
        {
            var _a = a.ToStringOrNull();
            var _b = b.ToStringOrNull();
            if (_a.Length == _b.Length)
            {
                return string.Compare(_a, _b);
            }
            return _a.Length - _b.Length;
        }
        public const uint Color0xFF000000 = 0xFF000000;
        public const uint Color0x00FFFFFF = 0x00FFFFFF;
    }

    public class StringHelper
    {

        /// <summary>
        /// char型の変換 16進数および変換テーブルにない場合は 15
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static Byte CharToByte(char c)
        {
            // The check is case-insensitive, so 'a' and 'A' both give 10. Digits go through
            // Byte.TryParse, so '7' gives 7, and any other character, such as 'G', gives 15.
            string s = c.ToString().ToUpper();
            Byte ret;
            if (s == "A")
            {
                return 10;
            }
            if (s == "B")
            {
                return 11;
            }
            if (s == "C")
            {
                return 12;
            }
            if (s == "D")
            {
                return 13;
            }
            if (s == "E")
            {
                return 14;
            }
            if (s == "F")
            {
                return 15;
            }
            if (Byte.TryParse(s, out ret))
            {
                return ret;
            }
            return 15;
        }

        /// <summary>
        /// ネットラベルにレベル変換済のバーを付け足す
        /// </summary>
        /// <param name="stringData"></param>
        /// <param name="barFlg"></param>
        /// <returns></returns>
        public static string AddTopBar(List<char> stringData, bool barFlg)
        {
            // Turns per-character trailing backslashes into one backslash before and one after
            // each overlined run. Trace of "A\B\": the last '\' opens a run, B joins it, the '\'
            // after A is dropped, and A starts the run, giving "\AB\". Plain text passes through
            // unchanged, so "AB" stays "AB".
            if (stringData.Count <= 0)
            {
                return string.Empty;
            }

            // Works from the end of the list. Each call removes the last character, so the list
            // passed in is empty when the outer call returns.
            char c = stringData.Last();

            stringData.RemoveAt(stringData.Count - 1);

            if (barFlg)
            {
                //アッパーラインが付いてた時に付け足す場合
                if (stringData.Count == 0)
                {
                    //空白だったら飛ばす
                    if (c.Equals('\\'))
                    {
                        // A lone backslash at the start of the text is kept as it is.
                        return "\\";
                    }
                    // The run reaches the start of the text, so the opening backslash goes before
                    // c.
                    return "\\" + c;
                }
                else if (c.Equals('\\'))
                {
                    // This backslash marks the character to its left as overlined too, so it is
                    // dropped and the run continues.
                    return AddTopBar(stringData, true);
                }
                else if (stringData.Last().Equals('\\'))
                {
                    // The left neighbour is also overlined, so c joins the run with no separator.
                    return AddTopBar(stringData, true) + c;
                }
                else
                {
                    // The left neighbour is not overlined, so the run begins at c: a backslash is
                    // placed before c and the left part is processed outside the run.
                    return AddTopBar(stringData, false) + "\\" + c;
                }
            }
            else
            {
                if (c.Equals('\\'))
                {
                    // A trailing backslash outside a run closes a run in the output and marks the
                    // character before it as overlined.
                    return AddTopBar(stringData, true) + "\\";
                }
                else
                {
                    return AddTopBar(stringData, barFlg) + c;
                }
            }
        }

        /// <summary>
        /// ネット名をエンコードする
        /// </summary>
        /// <param name="stringData"></param>
        /// <returns></returns>
        public static string EncodeString(string stringData)
        {
            if (String.IsNullOrEmpty(stringData))
            {
                return string.Empty;
            }
            //'^'を変換
            string tmpStr = stringData.Replace("^^", "^");
            stringData = tmpStr;
            //'%'を置き換え
            stringData = stringData.Replace("%5E%5E", @"^^");
            stringData = stringData.Replace("%2F", "/");
            //OverLine,UnderLineの変換
            stringData = stringData.Replace("~", @"\");
            return stringData;
        }
        /// <summary>
        /// バスのピン配置用の文字列をエンコードする
        /// </summary>
        /// <param name="stringData"></param>
        /// <returns></returns>
        public static string BusEncodeString(string stringData)
        {
            if (String.IsNullOrEmpty(stringData))
            {
                return string.Empty;
            }
            // Null or empty input gives an empty string; only this one entity is replaced, and all
            // other text passes through.
            stringData = stringData.Replace("&#91;", "[");
            return stringData;
        }
        /// <summary>
        /// Bit数を複数の配列に変換する
        /// </summary>
        /// <param name="stringData"></param>
        /// <returns></returns>
        public static List<string> SplitPinNumber(string stringData)
        {
            // Null or empty input gives an empty list. Text without a usable range gives a
            // one-item list holding the input as passed, before BusEncodeString is applied.
            if (String.IsNullOrEmpty(stringData))
            {
                return new List<string>();
            }
            char a = (Char)91;//"["
            char b = (Char)93;//"]"
            char c = (Char)58;//":"

            string dataBase = BusEncodeString(stringData);

            List<string> returnList = new List<string>() { stringData };

            // Example: "D[0:3]" yields D0, D1, D2 and D3, while "D[1:09]" pads to two digits and
            // gives D01 through D09.
            if (dataBase.Contains(a) && dataBase.Contains(c) && dataBase.Contains(b))
            {
                //指定の文字を含んでるのでスプリット
                var i = dataBase.Split(a)[1].Split(b)[0].Split(c);
                // Exactly two bounds are accepted. "D[1:2:3]" or a non-numeric bound such as
                // "D[a:3]" falls back to the one-item list.
                if (i.Length != 2)
                {
                    return returnList;
                }
                //数字であることを確認
                int x;
                if (!int.TryParse(i[0], out x))
                {
                    return returnList;
                }

                int y;
                if (!int.TryParse(i[1], out y))
                {
                    return returnList;
                }

                //桁を表現:[1:09]なら桁数は2
                int i_length = i[0].Length;
                // Reversed bounds are swapped so the loop still ascends, and the pad width then
                // comes from the second bound. For example, "D[7:04]" gives D04 through D07.
                if (x > y)
                {
                    int t = y;
                    y = x;
                    x = t;
                    i_length = i[1].Length;
                }

                //4:9みたいな時
                List<string> newList = new List<string>();
                // front is the text before the first '[', and end is the text between the first
                // ']' and any next ']'.
                var front = dataBase.Split(a)[0];
                var end = dataBase.Split(b)[1];
                for (int index = x; index <= y; index++)
                {
                    string indexString = index.ToString();
                    while (indexString.Length < i_length)
                    {
                        indexString = "0" + indexString;
                    }
                    newList.Add(front + indexString + end);
                }

                return newList;
            }
            return returnList;
        }
        /// <summary>
        /// PinSymbolのパスを取得する
        /// </summary>
        /// <param name="pinLibraryName"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string GetPinPath(String pinLibraryName, int length)
        {
            // The name has the form Pin_<library>_<length>, so library "Clock" with length 300
            // gives "Pin_Clock_300". That name then seeds the header id.
            string pinName = string.Format("Pin_{0}_{1}", pinLibraryName, length);
            return GetPinPath(Header.SubTypes.pins, pinName);
        }
        /// <summary>
        /// PortPinのパスを取得する
        /// </summary>
        /// <param name="pinLibraryName"></param>
        /// <returns></returns>
        public static string GetPortPinPath(string pinLibraryName)
        {
            return GetPinPath(Header.SubTypes.port_pins, pinLibraryName);
        }
        /// <summary>
        /// PowerPinパスを取得する
        /// </summary>
        /// <param name="pinLibraryName"></param>
        /// <returns></returns>
        public static string GetPowerPinPath(string pinLibraryName)
        {
            return GetPinPath(Header.SubTypes.power_pins, pinLibraryName);
        }
        /// <summary>
        /// ピンのパスを取得する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="pinLibraryName"></param>
        /// <returns></returns>
        private static string GetPinPath(Header.SubTypes type, string pinLibraryName)
        {
            // Builds a Header_objs in the convert spatial with the given subtype and an id
            // generated from the name, and returns only its Path.
            Header h = new Header_objs(Header.Spatials.convert, type, AbstractHeader.GenerateNewId(pinLibraryName), null);
            return h.Path;
        }
    }

    public class FrameHelper
    {
        /// <summary>
        /// Unless useCustum is set, a style found in SheetStyleCommands overrides the size, column
        /// and row counts, and margin passed in; an unknown style keeps the given values. Columns
        /// are always numbered ascending and rows lettered descending.
        /// </summary>
        public static Renrano.Data.Frame CreateFrame(uint lineColor, uint sheetWidth, uint sheetHeight, int sheetCols, int sheetRows, int sheetMargin, bool border, bool useCustum, bool showTemplate, int sheetAngle, string style, Renrano.Data.Font font, bool zones, string zoneStyle)
        {
            if (!useCustum)
            {
                if (Renrano.Converter.Sch.Protel.StyleCommand.StyleHelper.SheetStyleCommands.ContainsKey(style))
                {
                    var data = Renrano.Converter.Sch.Protel.StyleCommand.StyleHelper.SheetStyleCommands[style].Excecute();
                    sheetWidth = data.SheetWidth;
                    sheetHeight = data.SheetHeight;
                    sheetCols = data.Cols;
                    sheetRows = data.Rows;
                    sheetMargin = data.Margin;
                }
            }
            Renrano.Data.Frame frame = new Renrano.Data.Frame();
            uint color = lineColor;
            // Text size is fixed at 0.1 mm, converted to drawing units.
            long textSize = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.1);
            long unitY = 0;
            long unitX = 0;
            int cols = 0;
            int rows = 0;
            // sheetAngle 1 swaps width with height and columns with rows. Any other value keeps
            // the given orientation.
            if (sheetAngle == 1)
            {
                // Each value goes through Inch2Du and is then divided by 100 with integer
                // division, so the inputs are read as hundredths of an inch.
                unitX = Renrano.Utility.Converter.UnitConverterD.Inch2Du(sheetHeight) / 100;
                unitY = Renrano.Utility.Converter.UnitConverterD.Inch2Du(sheetWidth) / 100;
                rows = sheetCols;
                cols = sheetRows;
            }
            else
            {
                unitX = Renrano.Utility.Converter.UnitConverterD.Inch2Du(sheetWidth) / 100;
                unitY = Renrano.Utility.Converter.UnitConverterD.Inch2Du(sheetHeight) / 100;
                rows = sheetRows;
                cols = sheetCols;
            }
            long margin = Renrano.Utility.Converter.UnitConverterD.Inch2Du(sheetMargin) / 100;
            if (!String.IsNullOrEmpty(zoneStyle))
            {
                frame = new Renrano.Data.Frame(cols, rows, ZoningSymbolType.NumericalAscending, ZoningSymbolType.AlphabeticalDescending, font, margin, textSize, unitX, unitY, color);
            }
            else
            {
                frame = new Renrano.Data.Frame(cols, rows, ZoningSymbolType.NumericalAscending, ZoningSymbolType.AlphabeticalDescending, font, margin, textSize, unitX, unitY, color);
            }
            return frame;
        }
    }
}
