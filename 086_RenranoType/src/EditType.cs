using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// 機能種類
    /// </summary>
    public abstract class EditType
    {
        /// <summary>
        /// 保存用　IDで管理
        /// </summary>
        public enum BitType
        {
            /// <summary>
            /// Saved as this member's numeric value, which is its position: StartPage is 0 and
            /// Panel is 25. Add new kinds at the end so saved IDs keep their meaning.
            /// </summary>
            StartPage,
            Frame,
            Pin,
            PowerPin,
            PortPin,
            Library,
            Symbol,
            Schematic,
            SingleSchematic,
            DeviceBlock,
            Project,
            Web,
            Bom,
            NoneEdit,
            CustomPad,
            PadStack,
            FootPrint,
            PCB,
            Solid,
            PcbSolid,
            IdfPcbSolid,
            IPCFootPrint,
            PCBBOM,
            Gerber,
            Drill,
            Panel,
            // Kinds that the design data code names; no entry carries them.
            Bank,
            Bit1,
            Bit16,
            Bit8,
            BitEditor,
            Board,
            Part,
            ProjectNode,
            SVG,
            TabPlacementRead,
            Text,
            UseFrame,
            UseSheet,
            bit,
            drawcell,
            drawpart,
            AddLineWeight,
            BypassCapacitor,
            ChangeColor,
            ChangeRectSize,
            ChangeRectSizePending,
            Port,
            Rotate,
            SubLineWeight,
            // Kinds that the schematic commands (064) name; no entry carries them.
            Device,
            NoteText,
            SymbolBus,
            SymbolPattern,
            // Names the PCB commands (062) use.
            DRAG,
            MOVE,
            // Kinds that the main frame commands (061) name; no entry carries them.
            OhmSymbol,
            Label,
            EllipseProbe,
            Packaging,
            DrillGuidPatternView,
            ArtWork3D,
            DataSymbol,
            // Kinds that the design application's limit observer (087) names; no entry carries them.
            BLOCK_DIAGRAM,
            FLOW_CHART,
            SPREAD_SHEET,
            // Document kinds that 089's place-library and place-footprint search panels give their search.
            All,
            FootprintSearchInCell,
            // Named by the check-box batch edit dialog of 089 (a library's footprint editing); no entry carries it.
            LibraryFoot,
            // Named by 095's open-panels window (editor documents it places parts into); no entry carries them.
            Editor_AssemblySymbol,
            Editor_AssemblyFootPrint,
            // Named by 089's CCM parts explorer (the documents it places parts into); no entry carries it.
            FootPrintText,
            // Named by 089's library cache dialog (a document kind it places cached parts into); no entry carries it.
            Line,
            // The other version's names of the frame, power pin and port pin editors (064's save of a new part).
            Outline = Frame,
            PowerDevice = PowerPin,
            PinText = PortPin
        }

        /// <summary>
        /// 機能形式の名前・説明
        /// </summary>
        private string _name, _description;

        /// <summary>
        /// 機能形式ビット
        /// </summary>
        protected BigInteger _bit;

        /// <summary>
        /// 機能形式の保存用
        /// </summary>
        protected BitType _bitType;

        /// <summary>
        /// スタートページ
        /// </summary>
        public static EditType StartPage = new StartPageKind();

        /// <summary>
        /// フレーム
        /// </summary>
        public static EditType Frame = new FrameKind();

        /// <summary>
        /// ピン
        /// </summary>
        public static EditType Pin = new PinKind();

        /// <summary>
        /// 電源ピン
        /// </summary>
        public static EditType PowerPin = new PowerPinKind();

        /// <summary>
        /// 接続ピン
        /// </summary>
        public static EditType PortPin = new PortPinKind();

        /// <summary>
        /// ライブラリ
        /// </summary>
        public static EditType Library = new LibraryKind();

        /// <summary>
        /// シンボル
        /// </summary>
        public static EditType Symbol = new SymbolKind();

        /// <summary>
        /// 回路図
        /// </summary>
        public static EditType Schematic = new SchematicKind();

        /// <summary>
        /// キャラクタ
        /// </summary>
        public static EditType SingleSchematic = new SingleSchematicKind();

        /// <summary>
        /// デバイスブロック
        /// </summary>
        public static EditType DeviceBlock = new DeviceBlockKind();

        /// <summary>
        /// プロジェクト
        /// </summary>
        public static EditType Project = new ProjectKind();

        /// <summary>
        /// ウェブブック
        /// </summary>
        public static EditType Web = new WebKind();

        /// <summary>
        /// BOM
        /// </summary>
        public static EditType Bom = new BomKind();

        /// <summary>
        /// データファイルなどその他
        /// </summary>
        public static EditType NoneEdit = new NoneEditKind();


        /// <summary>
        /// カスタムパッド
        /// </summary>
        public static EditType CustomPad = new CustomPadKind();

        /// <summary>
        /// パッドスタック
        /// </summary>
        public static EditType  PadStack = new PadStackKind();

        /// <summary>
        /// フットプリント
        /// </summary>
        public static EditType  FootPrint = new FootPrintKind();

        /// <summary>
        /// 基板
        /// </summary>
        public static EditType  PCB = new PcbKind();

        /// <summary>
        /// 形状
        /// </summary>
        public static EditType  Solid = new SolidKind();


        /// <summary>
        /// 部品形状
        /// </summary>
        public static EditType  PcbSolid = new PcbSolidKind();

        /// <summary>
        /// IDF部品形状
        /// </summary>
        public static EditType IdfSolid = new IdfSolidKind();

        /// <summary>
        /// IPCフットプリント
        /// </summary>
        public static EditType IPCFootPrint = new IpcFootPrintKind();

        /// <summary>
        /// より詳細な部品表
        /// </summary>
        public static EditType PCBBOM = new PcbBomKind();


        /// <summary>
        /// ガーバー
        /// </summary>
        public static EditType  Gerber = new GerberKind();

        /// <summary>
        /// ドリル
        /// </summary>
        public static EditType  Drill = new DrillKind();


        /// <summary>
        /// パネル
        /// </summary>
        public static EditType  Panel = new PanelKind();

        /// <summary>
        /// 名前ディクショナリ
        /// </summary>
        public static Dictionary<string, EditType> Dictionary { get; private set; }


        /// <summary>
        /// 機能形式
        /// </summary>
        /// <param name="name">名前</param>
        /// <param name="description">説明</param>
        protected EditType(string name, string description)
        {
            _name = name;
            _description = description;
            // Each kind sets its own bit in its constructor body, which runs after this one. A
            // kind that sets nothing keeps bit 0.
            _bit = 0;
        }
        


        /// <summary>
        /// All static field initializers above run, in textual order, before this body, so every
        /// kind already exists here. Kind constructors run earlier, while Dictionary is still null,
        /// so they must not look anything up through it.
        /// </summary>
        static EditType()
        {
            // Only kinds in this array can be reached by name. Keys come from ToString, so every
            // name must be unique and not null; otherwise ToDictionary throws and the type fails
            // to initialize. Unlike LineType and ElectricType, there is no lookup by bit here.
            Dictionary = new EditType[] { StartPage, Frame, Pin, PowerPin, PortPin, Library, Symbol, Schematic, SingleSchematic,
            DeviceBlock, Project, Web, Bom, NoneEdit, CustomPad, PadStack, FootPrint, PCB, Solid, PcbSolid, IdfSolid,
            IPCFootPrint, PCBBOM, Gerber, Drill, Panel }.ToDictionary(a => a.ToString());
        }

        /// <summary>
        /// 名前を取得
        /// </summary>
        /// <returns>名前</returns>
        public override string ToString()
        {
            // This name is the Dictionary key, so GetType(x.ToString()) returns x for every listed
            // kind.
            return _name;
        }
        /// <summary>
        /// 説明を取得
        /// </summary>
        /// <returns>説明</returns>
        public string ToDescription()
        {
            // The stored description is not returned as is; it goes through LM.GetTypeResource on
            // every call.
            return LM.GetTypeResource(_description);
        }

        /// <summary>
        /// ビットを取得
        /// </summary>
        /// <returns>ビット</returns>
        public BigInteger ToBit()
        {
            // Every kind's bit has exactly one bit set, so bits of several kinds can be ORed into
            // a mask and tested with AND. For example, Pin | PowerPin = 4 | 8 = 12.
            return _bit;
        }

        /// <summary>
        /// ビットタイプ
        /// </summary>
        /// <returns>ビットタイプ</returns>
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// 型を取得
        /// </summary>
        /// <param name="type">型の文字</param>
        /// <returns>型</returns>
        public static EditType GetType(string type)
        {
            // Throws KeyNotFoundException for a name not in the table and ArgumentNullException
            // for null.
            return Dictionary[type];
        }
        /// <summary>
        /// 説明を取得
        /// </summary>
        /// <returns>説明リスト</returns>
        public static ObservableCollection<string> GetDescriptions()
        {
            // A new collection is built on every call, so editing it leaves the catalogue
            // unchanged.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        /// <summary>
        /// スタートページ
        /// </summary>
        private class StartPageKind : EditType
        {
            public StartPageKind() : base(EmbeddedStringTable.Lookup(2440), EmbeddedStringTable.Lookup(2434))
            {
                // The shift is done in int before the result becomes a BigInteger. This holds up
                // to 1 << 30; 1 << 31 is negative and 1 << 32 wraps back to 1. A kind past
                // position 30 therefore cannot get a distinct positive bit from an int shift.
                _bit = 1 << 0;
                _bitType = BitType.StartPage;
            }
        }

        
        /// <summary>
        /// フレーム
        /// </summary>
        private class FrameKind : EditType
        {
            public FrameKind() : base(EmbeddedStringTable.Lookup(2477), EmbeddedStringTable.Lookup(2475))
            {
                _bit = 1 << 1;
                _bitType = BitType.Frame;
            }
        }

        /// <summary>
        /// ピン
        /// </summary>
        private class PinKind : EditType
        {
            public PinKind() : base(EmbeddedStringTable.Lookup(2138), EmbeddedStringTable.Lookup(2134))
            {
                // Pin is BitType position 2 and gets bit 1 << 2 = 4. Every kind pairs its position
                // with its bit this way.
                _bit = 1 << 2;
                _bitType = BitType.Pin;
            }
        }

        /// <summary>
        /// 電源ピン
        /// </summary>
        private class PowerPinKind : EditType
        {
            public PowerPinKind() : base(EmbeddedStringTable.Lookup(2123), EmbeddedStringTable.Lookup(2172))
            {
                _bit = 1 << 3;
                _bitType = BitType.PowerPin;
            }
        }
        
        /// <summary>
        /// 接続ピン
        /// </summary>
        private class PortPinKind : EditType
        {
            public PortPinKind() : base(EmbeddedStringTable.Lookup(2158), EmbeddedStringTable.Lookup(2150))
            {
                _bit = 1 << 4;
                _bitType = BitType.PortPin;
            }
        }

        /// <summary>
        /// ライブラリ
        /// </summary>
        private class LibraryKind : EditType
        {
            public LibraryKind() : base(EmbeddedStringTable.Lookup(2071), EmbeddedStringTable.Lookup(2063))
            {
                _bit = 1 << 5;
                _bitType = BitType.Library;
            }
        }

        /// <summary>
        /// シンボル
        /// </summary>
        private class SymbolKind : EditType
        {
            public SymbolKind() : base(EmbeddedStringTable.Lookup(2104), EmbeddedStringTable.Lookup(2103))
            {
                _bit = 1 << 6;
                _bitType = BitType.Symbol;
            }
        }

        /// <summary>
        /// 回路図
        /// </summary>
        private class SchematicKind : EditType
        {
            public SchematicKind() : base(EmbeddedStringTable.Lookup(2087), EmbeddedStringTable.Lookup(2265))
            {
                _bit = 1 << 7;
                _bitType = BitType.Schematic;
            }
        }

        /// <summary>
        /// キャラクタ
        /// </summary>
        private class SingleSchematicKind : EditType
        {
            public SingleSchematicKind() : base(EmbeddedStringTable.Lookup(2244), EmbeddedStringTable.Lookup(2292))
            {
                _bit = 1 << 8;
                _bitType = BitType.SingleSchematic;
            }
        }

        /// <summary>
        /// デバイスブロック
        /// </summary>
        private class DeviceBlockKind : EditType
        {
            public DeviceBlockKind() : base(EmbeddedStringTable.Lookup(2205), EmbeddedStringTable.Lookup(2193))
            {
                _bit = 1 << 9;
                _bitType = BitType.DeviceBlock;
            }
        }

        /// <summary>
        /// プロジェクト
        /// </summary>
        private class ProjectKind : EditType
        {
            public ProjectKind() : base(EmbeddedStringTable.Lookup(2238), EmbeddedStringTable.Lookup(2230))
            {
                _bit = 1 << 10;
                _bitType = BitType.Project;
            }
        }

        /// <summary>
        /// ウェブブック
        /// </summary>
        private class WebKind : EditType
        {
            public WebKind() : base(EmbeddedStringTable.Lookup(2215), EmbeddedStringTable.Lookup(2211))
            {
                _bit = 1 << 11;
                _bitType = BitType.Web;
            }
        }

        /// <summary>
        /// BOM
        /// </summary>
        private class BomKind : EditType
        {
            public BomKind() : base(EmbeddedStringTable.Lookup(2896), EmbeddedStringTable.Lookup(2892))
            {
                _bit = 1 << 12;
                _bitType = BitType.Bom;
            }
        }
        /// <summary>
        /// データファイルなどその他
        /// </summary>
        private class NoneEditKind : EditType
        {
            public NoneEditKind() : base(EmbeddedStringTable.Lookup(2881), EmbeddedStringTable.Lookup(2938))
            {
                _bit = 1 << 13;
                _bitType = BitType.NoneEdit;
            }
        }

        /// <summary>
        /// カスタムパッド
        /// </summary>
        private class CustomPadKind : EditType
        {
            public CustomPadKind() : base(EmbeddedStringTable.Lookup(2916), EmbeddedStringTable.Lookup(2846))
            {
                _bit = 1 << 14;
                _bitType = BitType.CustomPad;
            }
        }

        /// <summary>
        /// パッドスタック
        /// </summary>
        private class PadStackKind : EditType
        {
            public PadStackKind() : base(EmbeddedStringTable.Lookup(2825), EmbeddedStringTable.Lookup(2818))
            {
                _bit = 1 << 15;
                _bitType = BitType.PadStack;
            }
        }
        /// <summary>
        /// フットプリント
        /// </summary>
        private class FootPrintKind : EditType
        {
            public FootPrintKind() : base(EmbeddedStringTable.Lookup(2860), EmbeddedStringTable.Lookup(2854))
            {
                _bit = 1 << 16;
                _bitType = BitType.FootPrint;
            }
        }

        /// <summary>
        /// 基板
        /// </summary>
        private class PcbKind : EditType
        {
            public PcbKind() : base(EmbeddedStringTable.Lookup(3025), EmbeddedStringTable.Lookup(3021))
            {
                _bit = 1 << 17;
                _bitType = BitType.PCB;
            }
        }

        /// <summary>
        /// 形状
        /// </summary>
        private class SolidKind : EditType
        {
            public SolidKind() : base(EmbeddedStringTable.Lookup(3010), EmbeddedStringTable.Lookup(3064))
            {
                _bit = 1 << 18;
                _bitType = BitType.Solid;
            }
        }


        /// <summary>
        /// 部品形状
        /// </summary>
        private class PcbSolidKind : EditType
        {
            public PcbSolidKind() : base(EmbeddedStringTable.Lookup(3055), EmbeddedStringTable.Lookup(3040))
            {
                _bit = 1 << 19;
                _bitType = BitType.PcbSolid;
            }
        }

        /// <summary>
        /// IDFソリッド
        /// </summary>
        private class IdfSolidKind : EditType
        {
            public IdfSolidKind() : base(EmbeddedStringTable.Lookup(2962), EmbeddedStringTable.Lookup(2955))
            {
                _bit = 1 << 20;
                // This kind is saved as BitType.IdfPcbSolid, although its field is named IdfSolid.
                // Searching for either name alone misses the other.
                _bitType = BitType.IdfPcbSolid;
            }
        }

        /// <summary>
        /// IPCフットプリント
        /// </summary>
        private class IpcFootPrintKind : EditType
        {
            public IpcFootPrintKind() : base(EmbeddedStringTable.Lookup(2997), EmbeddedStringTable.Lookup(2986))
            {
                _bit = 1 << 21;
                _bitType = BitType.IPCFootPrint;
            }
        }

        /// <summary>
        /// より詳細な部品表
        /// </summary>
        private class PcbBomKind : EditType
        {
            public PcbBomKind() : base(EmbeddedStringTable.Lookup(2640), EmbeddedStringTable.Lookup(2639))
            {
                _bit = 1 << 22;
                _bitType = BitType.PCBBOM;
            }
        }


        /// <summary>
        /// ガーバー
        /// </summary>
        private class GerberKind : EditType
        {
            public GerberKind() : base(EmbeddedStringTable.Lookup(2687), EmbeddedStringTable.Lookup(2678))
            {
                _bit = 1 << 23;
                _bitType = BitType.Gerber;
            }
        }

        /// <summary>
        /// ドリル
        /// </summary>
        private class DrillKind : EditType
        {
            public DrillKind() : base(EmbeddedStringTable.Lookup(2662), EmbeddedStringTable.Lookup(2588))
            {
                _bit = 1 << 24;
                _bitType = BitType.Drill;
            }
        }


        /// <summary>
        /// パネル
        /// </summary>
        private class PanelKind : EditType
        {
            public PanelKind() : base(EmbeddedStringTable.Lookup(2579), EmbeddedStringTable.Lookup(2569))
            {
                _bit = 1 << 25;
                // Panel is position 25, the highest here, so its bit is 1 << 25 = 33554432.
                _bitType = BitType.Panel;
            }
        }
    }
}
