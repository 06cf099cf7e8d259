/*
 * Converts a library XML document into parts saved through a parts IO object, which is then
 * written to one output file; it also builds or reuses SQLite catalogs that back the ID
 * generators. MakeQCOM first stores the document's provider and unit in fields that the conversion
 * helpers read. It then sets up the catalogs and converts symbols, components and footprints in
 * that order, saving each into a temporary import directory. Items the catalogs reject are skipped
 * and returned as (message, name) pairs. MakeXml serializes a document built from IDs back to XML,
 * and GetLibraryProviderName scans a file for markers that identify its source.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using Parts = Renrano.Data.IO.Parts;
using PartsExportCompressIO = Renrano.Data.IO.PartsExportCompressIO;
using IOFootPrint = Renrano.Data.PCB.IOFootPrint;
using WebDirectory = Renrano.Data.Web.Directory;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// QCOMファイルの作成
    /// 
    /// catalog DB作成
    ///     catalog DB：Symbol、PCB、Componentにテーブル分け
    /// 
    /// </summary>
    public partial class ULConverter : IDisposable
    {

        #region Const
        /// <summary>
        /// ルート要素名：UL
        /// </summary>
        public const string ROOT_ELEMENT_UL = "ul_xml_library";
        /// <summary>
        /// ルート要素名：Q
        /// </summary>
        public const string ROOT_ELEMENT_Q = "renrano_library";
        /// <summary>
        /// 作成者名：東芝
        /// </summary>
        public const string CREATOR_NAME_TOSHIBA = "Toshiba Electronic Devices and Storage";
        /// <summary>
        /// 作成者名：Renrano
        /// </summary>
        public const string CREATOR_NAME_Q = "Renrano";
        #endregion

        #region Field
        /// <summary>
        /// 単位
        /// </summary>
        private ULUnits unit;
        /// <summary>
        /// 提供元
        /// </summary>
        private LibraryProviders provider;
        /// <summary>
        /// Symbolピンの基本形、参照する為保持
        /// </summary>
        private Pin symPin, symPin1031;
        /// <summary>
        /// Componentピンの基本形、参照する為保持
        /// </summary>
        private Pin compPin, compPin1031;
        /// <summary>
        /// PCBピンの基本形、参照する為保持
        /// </summary>
        private Pin pcbPad;
        /// <summary>
        /// Symbol用IDGen
        /// </summary>
        private QMongoIDGen symbolIDGen;
        /// <summary>
        /// Component用IDGen
        /// </summary>
        private QMongoIDGen componentIDGen;
        /// <summary>
        /// PCB用IDGen
        /// </summary>
        private QMongoIDGen footPrintIDGen;
        /// <summary>
        /// 属性管理
        /// </summary>
        private QAttributes attributes;
        /// <summary>
        /// ID生成器
        /// </summary>
        private QIDGen qidGen;
        /// <summary>
        /// ピン名管理クラス、整数値はピン番号、文字列はピン名称
        /// </summary>
        private SafetyDictionary<string, Pair<int, string, bool>> symbolPinMapping;
        /// <summary>
        /// Per-footprint pin state: MakeQCOM resets it to 1, 0 and 0 before converting each
        /// footprint, so values from one footprint do not leak into the next.
        /// </summary>
        private int pinNumber;
        private int pinIndex;
        private long pinOffset;
        #endregion

        #region Attribute
        /// <summary>
        /// 係数乗算
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private long ToDU(double value)
        {
            // The result depends on the unit field, which MakeQCOM sets from the document setting
            // before any conversion. A call made before MakeQCOM uses the enum's default value.
            return ULConverter_Utility.UL2DU(unit, value);
        }

        /// <summary>
        /// 角度
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private long ToAngle(double value)
        {
            // Unlike ToDU, the angle conversion does not depend on the document unit.
            return ULConverter_Utility.UL2DU_angle(value);
        }

        /// <summary>
        /// ULの角度やAlignを、Qcが可能なものへ変更
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private Align ToAlign(string value)
        {
            // Pure delegation; the mapping from the UL string to an Align value lives in
            // ULConverter_Utility.
            return ULConverter_Utility.UL2Align(value);
        }

        /// <summary>
        /// 提供元の都合により、サンドイッチ
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private long RoundDown(long value)
        {
            // Files produced by RenranoConvert are rounded at 4 digits and all other providers at
            // 2. For example, the same value passes digits=4 for a RenranoConvert library but
            // digits=2 for an UltraLibrarian one. provider is only meaningful after MakeQCOM has
            // read the document.
            int digits = this.provider == LibraryProviders.RenranoConvert ? 4 : 2;
            return ULConverter_Utility.RoundDown(value, digits);
        }
        #endregion

        #region ULConverter
        /// <summary>
        /// 初期化子
        /// </summary>
        public ULConverter()
        {
            // Each template pin is the first Pin in an embedded clipboard resource; FirstOrDefault
            // leaves the field null when the resource holds no Pin.
            var symC = (SCHClipboard)SerializableObject.DeserializeXml(Properties.Resources.SYM_Pin_CLB);
            this.symPin = symC.SelectedObjects.OfType<Pin>().FirstOrDefault();

            var symC_1031 = (SCHClipboard)SerializableObject.DeserializeXml(Properties.Resources.SYM_Pin_CLB_1031);
            this.symPin1031 = symC_1031.SelectedObjects.OfType<Pin>().FirstOrDefault();

            var compC = (SCHClipboard)SerializableObject.DeserializeXml(Properties.Resources.COMP_PIN_CLB);
            this.compPin = compC.SelectedObjects.OfType<Pin>().FirstOrDefault();

            var compC_1031 = (SCHClipboard)SerializableObject.DeserializeXml(Properties.Resources.COMP_PIN_CLB_1031);
            this.compPin1031 = compC_1031.SelectedObjects.OfType<Pin>().FirstOrDefault();

            // The PCB pad template is also read from a schematic clipboard resource and kept as a
            // Pin.
            var pcbC = (SCHClipboard)SerializableObject.DeserializeXml(Properties.Resources.PCB_FT_PAD_CLB);
            this.pcbPad = pcbC.SelectedObjects.OfType<Pin>().FirstOrDefault();

            // These generators are not backed by a catalog; SetupCatalogDB replaces each one with
            // a catalog-backed generator when its database file exists or is rebuilt.
            this.componentIDGen = new QMongoIDGen();
            this.symbolIDGen = new QMongoIDGen();
            this.footPrintIDGen = new QMongoIDGen();
            this.attributes = new QAttributes();
        }

        #region IDisposable
        /// <summary>
        /// Explicit implementation, so it runs only through an IDisposable reference or a using
        /// block. It only drops the generator and attribute references; the template pins and
        /// provider/unit fields remain.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.symbolIDGen = null;
            this.componentIDGen = null;
            this.footPrintIDGen = null;
            this.attributes = null;
        }
        #endregion
        /// <summary>
        /// QCOMへ変換
        /// </summary>
        /// <param name="xml_file"></param>
        /// <param name="output_qcom_file"></param>
        /// <param name="output_path"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public List<Pair<string, string>> MakeQCOM(string xml_file, string output_qcom_file, string output_path, int limit = int.MaxValue)
        {
            // Validation happens before the document is read, so a missing input file, missing
            // output directory or blank output name fails before anything is written.
            if (!File.Exists(xml_file)) throw new Exception(string.Format("The file that could not be found like {0}", xml_file));
            if (!Directory.Exists(output_path)) throw new Exception(string.Format("The directory that could not be found like {0}", output_path));
            if (string.IsNullOrWhiteSpace(output_qcom_file)) throw new ArgumentNullException("Invalid file name");

            // A null result, which means the XML could not be read, is turned into an exception
            // rather than producing an empty output.
            var doc = ULXmlDocument.Create(xml_file);
            if (doc == null) throw new Exception("Xml file could not be read");

            var output = new List<Pair<string, string>>();
            // The parts IO is installed as the default IO for the duration of this block, so the
            // Save calls and Parts.DefaultIO below all work against this one io object.
            using (var progress = ProgressNavigator.CreateNavigator(null))
            using (var io = PartsExportCompressIO.CreateNew())
            using (Parts.CreateSection_ChangeDefaultIO(io))
            {
                // provider and unit must be set before SetupCatalogDB and the Convert calls,
                // because QIDGen, ToDU and RoundDown read them.
                this.provider = doc.LibraryProvider;
                this.unit = doc.Setting.Unit;

                // The catalogs are prepared before the conversion loops because each loop asks the
                // ID generators for a property and an ID per item. Rebuilding the PCB catalog can
                // also rename duplicate footprint pin names in doc, which the footprint loop then
                // sees.
                SetupCatalogDB(output_path, doc);
                SetupMongoFiles(output_path, doc);

                io.Setup();

                // The io is set up and saved to the temporary import directory before any part is
                // converted; every part header below points its SharedDirectory there.
                io.Save(WebDirectory.TemporaryImportDirectory, null, null);


                using (var sql = Parts.DefaultIO.CreateSQLite())
                {
                    var lines = new List<string>();
                    // Shared counter for the limit check, reset before each of the three loops. It
                    // is incremented before the check, so with limit = 3 items 1 to 3 are handled
                    // and the fourth breaks the loop. Skipped items also count toward the limit,
                    // and limit = 0 processes nothing.
                    var s_i = 0;
                    using (var subNav = progress.CreateSubNavigator(0.3, doc.Symbols.Count))
                        foreach (var _sym in doc.Symbols)
                        {
                            using (var iter_subNav = subNav.IncStepCreateSubNavigator(1))
                            {
                                if (limit < ++s_i) break;

                                // Symbols that the catalog marks without Type3 are not converted;
                                // their name is reported with a read-failure message instead.
                                if (!this.symbolIDGen.GetProperty(_sym.Name).Type3)
                                {
                                    output.Add(new Pair<string, string>(Renrano_.Message(LM.String.CannotReadSymbol), _sym.Name));
                                    continue;
                                }

                                lines.Clear();
                                var sym = Convert(_sym);
                                // Pin lengths, the sandwich step and the two label fitting steps
                                // run only for providers other than RenranoConvert, in this order.
                                if (this.provider != LibraryProviders.RenranoConvert)
                                {
                                    SetPinLengths(sym);
                                    Sandwich(sym);
                                    FitPinLabel(sym);
                                    FitPinLabelOrientation(sym);
                                }

                                // The ID comes from the symbol catalog by name. Header_objs then
                                // turns it into the storage path and ID that are written into the
                                // header before Save.
                                var iD = this.symbolIDGen.GetID(sym.Name, true);
                                var path_ol = new Parts.Header_objs(Parts.Header.Spatials.convert, Parts.Header.SubTypes.symbols, iD, null);

                                sym.Header.SharedDirectory = WebDirectory.TemporaryImportDirectory;
                                sym.Header.Path = path_ol.Path;
                                sym.Header.Name = sym.Name;
                                sym.Header.ID = path_ol.ID;

                                sym.Save();
                            }
                        }

                    s_i = 0;
                    using (var subNav = progress.CreateSubNavigator(0.7, doc.Components.Count))
                        foreach (var _comp in doc.Components)
                        {
                            using (var iter_subNav = subNav.IncStepCreateSubNavigator(1))
                            {
                                // Same limit rule as the symbol loop, counted separately from
                                // zero.
                                if (limit < ++s_i) break;

                                if (!this.componentIDGen.GetProperty(_comp.Name).Type3)
                                {
                                    output.Add(new Pair<string, string>(Renrano_.Message(LM.Message.Mes_CQ_Convert_FailedToReadPart), _comp.Name));
                                    continue;
                                }

                                // Components are converted with the whole document, which they may
                                // need for references to symbols or footprints.
                                var comp = Convert(doc, _comp);
                                var iD = this.componentIDGen.GetID(comp.Name, true);
                                var path_ol = new Parts.Header_objs(Parts.Header.Spatials.convert, Parts.Header.SubTypes.libraries, iD, null);

                                comp.Header.SharedDirectory = WebDirectory.TemporaryImportDirectory;
                                comp.Header.Path = path_ol.Path;
                                comp.Header.Name = comp.Name;
                                comp.Header.ID = path_ol.ID;


                                comp.Save();
                            }
                        }

                    // Layer setup runs after symbols and components and before footprints are
                    // converted.
                    SetupLayer(doc);

                    s_i = 0;
                    using (var subNav = progress.CreateSubNavigator(1, doc.FootPrints.Count))
                        foreach (var _ft in doc.FootPrints)
                        {
                            using (var iter_subNav = subNav.IncStepCreateSubNavigator(1))
                            {
                                // The pin counters are reset before the limit check, so they are
                                // reset even for the iteration that then breaks.
                                this.pinNumber = 1;
                                this.pinIndex = 0;
                                this.pinOffset = 0;

                                if (limit < ++s_i) break;

                                if (!this.footPrintIDGen.GetProperty(_ft.Name).Type3)
                                {
                                    output.Add(new Pair<string, string>(Renrano_.Message(LM.String.CannotReadFootPrint), _ft.Name));
                                    continue;
                                }

                                // The converted footprint is wrapped in an IOFootPrint, which
                                // carries the header and environment; the footprint itself has no
                                // header here.
                                var ft = Convert(doc, _ft);

                                var ioFtPrint = new IOFootPrint();
                                var iD = this.footPrintIDGen.GetID(ft.Name, true);
                                var path_o = new Parts.Header_objs(Parts.Header.Spatials.convert, Parts.Header.SubTypes.foot_prints, iD, null);

                                ioFtPrint.Header.SharedDirectory = WebDirectory.TemporaryImportDirectory;
                                ioFtPrint.Header.Name = ft.Name;
                                ioFtPrint.Header.ID = path_o.ID;
                                ioFtPrint.Header.Path = path_o.Path;

                                ioFtPrint.FootPrint = ft;
                                // A RenranoConvert document that has layer styles uses the
                                // parameterless environment. Every other case, including a
                                // RenranoConvert file without layer styles, builds the environment
                                // from the converted footprint.
                                if (this.provider == LibraryProviders.RenranoConvert && doc.LayerStyles.Any())
                                    ioFtPrint.Environment = this.CreateEnvironment();
                                else
                                    ioFtPrint.Environment = CreateEnvironment(ft);
                                ioFtPrint.Save();
                            }
                        }
                }

                // The archive is written while the io is still installed and undisposed, after all
                // three loops have saved their parts.
                io.Save(output_qcom_file);
            }
            // Only failures are listed: each pair holds a message and the name of the symbol,
            // component or footprint that was skipped.
            return output;
        }
        #endregion

        #region MakeXml
        /// <summary>
        /// Xmlファイルを作成
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="path"></param>
        public void MakeXml(List<string> ids, string path)
        {
            try
            {
                using (var progress = ProgressNavigator.CreateNavigator(null))
                {
                    // The document is built from the given IDs rather than read from a file.
                    var document = ULXmlDocument.Create(ids);
                    if (document == null) throw new Exception("Failed to generate document");

                    // Half the progress is reported once the document exists; the writer below
                    // fills the rest through a sub-navigator.
                    progress.CurrentStep = 0.5;

                    // Indenting with a single space and writing UTF-8 fixes the layout of the
                    // output file.
                    var setting = new XmlWriterSettings()
                    {
                        Indent = true,
                        IndentChars = " ",
                        Encoding = Encoding.UTF8
                    };

                    using (var subProgress = progress.CreateSubNavigator(1, total: 100))
                    using (var writer = XmlWriter.Create(path, setting))
                    {
                        // The literal matches ROOT_ELEMENT_Q.
                        writer.WriteStartElement("renrano_library");
                        // Fallback version, used in debug builds and when no entry assembly is
                        // available, for example under a host that loads this library without an
                        // entry assembly.
                        var appVersion = new Version("10.0.5");

                        if (!ApplicationPath.IS_DEBUG)
                        {
                            var assm = Assembly.GetEntryAssembly();
                            appVersion = assm != null ? assm.GetName().Version : appVersion;
                        }

                        // GetLibraryProviderName reads this element back. A Creator_Name of
                        // "Renrano" is recognised there as RenranoConvert, as long as no Name
                        // attribute is present.
                        writer.WriteStartElement("Information");
                        writer.WriteAttributeString("Creator_Name", "", document.Creator.Name);
                        writer.WriteAttributeString("Version_Major", "", appVersion.Major.ToString());
                        writer.WriteAttributeString("Version_Minor", "", appVersion.Minor.ToString());
                        writer.WriteAttributeString("Version_Build", "", appVersion.Build.ToString());
                        writer.WriteEndElement();

                        // Sections are written in a fixed order: layer styles, text styles, pad
                        // styles, footprints, symbols, then components. Each progress step is set
                        // after its section.
                        foreach (var layer in document.LayerStyles)
                            layer.Serialize(writer);

                        subProgress.CurrentStep = 0.1;

                        foreach (var text in document.TextStyles)
                            text.Serialize(writer);

                        subProgress.CurrentStep = 0.2;

                        foreach (var pad in document.PadStyles)
                            pad.Serialize(writer);

                        subProgress.CurrentStep = 0.4;

                        foreach (var ft in document.FootPrints)
                            ft.Serialize(writer);

                        subProgress.CurrentStep = 0.6;

                        foreach (var sym in document.Symbols)
                            sym.Serialize(writer);

                        subProgress.CurrentStep = 0.8;

                        foreach (var comp in document.Components)
                            comp.Serialize(writer);

                        subProgress.CurrentStep = 0.9;

                        // Closes the root element opened before Information, so every section sits
                        // inside it.
                        writer.WriteEndElement();  // renrano_library

                        writer.Flush();
                    }
                }

            }
            catch (Exception)
            {
                // Every failure, including the null-document case above, surfaces with the same
                // message, and the original exception is not attached.
                throw new Exception("Failed to generate document");
            }
        }
        #endregion

        #region GetLibraryProviderName
        /// <summary>
        /// 取得先の判定
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public LibraryProviders GetLibraryProviderName(string path)
        {
            if (!File.Exists(path)) throw new Exception(string.Format("The file that could not be found like {0}", path));

            var result = LibraryProviders.Unknown;
            // FileShare.ReadWrite lets the file be read even while another process has it open for
            // writing. The reader streams the whole file rather than loading it.
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = XmlReader.Create(fs))
            {
                // The scan does not stop at the first marker; it runs to the end, so the last
                // matching element wins. For example, CreatorAccountsID1 followed later by
                // SymbolUID yields SamacSys.
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            switch (reader.LocalName)
                            {
                                case "CreatorAccountsID1":
                                    result = LibraryProviders.UltraLibrarian;
                                    // Inside the switch, continue moves straight to the next
                                    // reader.Read() call.
                                    continue;

                                case "SymbolUID":
                                    result = LibraryProviders.SamacSys;
                                    continue;

                                case "Information":
                                    // The Name attribute takes precedence. Only when Name is
                                    // absent is Creator_Name compared, so an element with an
                                    // unrecognised Name is ignored even if its Creator_Name would
                                    // match.
                                    switch (reader.GetAttribute("Name") ?? reader.GetAttribute("Creator_Name"))
                                    {
                                        case CREATOR_NAME_TOSHIBA:
                                            result = LibraryProviders.Toshiba_Electronic_Devices_and_Storage;
                                            continue;

                                        // Same text as CREATOR_NAME_Q, which is what MakeXml-style
                                        // output carries.
                                        case "Renrano":
                                            result = LibraryProviders.RenranoConvert;
                                            continue;

                                        default:
                                            continue;
                                    }

                                default:
                                    continue;

                            }

                        default:
                            continue;

                    }
                }
            }

            // Unknown is returned when no marker element is present, including for an empty or
            // non-library XML file.
            return result;
        }
        #endregion

        #region SQLファイルを作成
        /// <summary>
        /// SQLファイルを作成
        /// </summary>
        /// <param name="path"></param>
        /// <param name="doc"></param>
        private void SetupCatalogDB(string path, ULXmlDocument doc)
        {
            // The catalog paths are formed by plain string concatenation. For example, path
            // "C:\out" gives "C:\out\catalog\Symbol.db".
            var partsDir = new DirectoryInfo(path);

            string symDBpath = $"{partsDir?.ToString()}{@"\catalog\Symbol.db"}";
            string ftDBpath = $"{partsDir?.ToString()}{@"\catalog\PCB.db"}";
            string compDBpath = $"{partsDir?.ToString()}{@"\catalog\Component.db"}";

            // If any one of the three catalogs exists, none is rebuilt; each existing catalog backs
            // its ID generator, and the constructor's generator stays for a missing one. Delete
            // all three to force a rebuild.
            if (File.Exists(symDBpath) || File.Exists(ftDBpath) || File.Exists(compDBpath))
            {
                if (File.Exists(symDBpath)) this.symbolIDGen = new QMongoIDGen(symDBpath);
                if (File.Exists(ftDBpath)) this.footPrintIDGen = new QMongoIDGen(ftDBpath);
                if (File.Exists(compDBpath)) this.componentIDGen = new QMongoIDGen(compDBpath);
                return;
            }

            // final_ft collects symbol names in SetupSymbolDBScheme and prop collects footprint
            // names in SetupFootPrintDBScheme. Both go on to SetupComponentDBScheme together with
            // the still-empty final_sym.
            var final_sym = new HashSet<string>();
            var final_ft = new HashSet<string>();

            var prop = new HashSet<string>();
            // exea stays empty on this path, so every symbol row gets original = true.
            var exea = new HashSet<string>();

            // qidGen is assigned here and used by the scheme methods; it is disposed when this
            // block ends.
            using (this.qidGen = new QIDGen(this.provider))
            {
                SetupSymbolDBScheme(doc, symDBpath, final_ft, exea);
                SetupFootPrintDBScheme(doc, ftDBpath, prop);
                // The component scheme runs last because it is given both the symbol and PCB
                // database paths and the name sets filled by the two earlier calls.
                SetupComponentDBScheme(doc, symDBpath, ftDBpath, compDBpath, final_sym, final_ft, prop);

                // The generators are recreated only after all three databases are written, so they
                // read complete catalogs.
                this.symbolIDGen = new QMongoIDGen(symDBpath);
                this.footPrintIDGen = new QMongoIDGen(ftDBpath);
                this.componentIDGen = new QMongoIDGen(compDBpath);
            }
        }

        /// <summary>
        /// symbol.dbを作成
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="symDBpath"></param>
        /// <param name="final_ft"></param>
        /// <param name="exea"></param>
        private void SetupSymbolDBScheme(ULXmlDocument doc, string symDBpath, HashSet<string> final_ft, HashSet<string> exea)
        {
            // The connection string pieces are concatenated with no separator; each piece ends
            // with a semicolon, so the keys stay delimited.
            var commands = new List<string>
            {
                string.Format("    Data Source={0};\r\n", symDBpath),
                "    Version=3;\r\n",
                "     Pooling=TRUE;\r\n"
            };

            using (var conn = new SQLiteConnection(string.Join(string.Empty, commands), true))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // Both tables are dropped outside the transaction, so a later failure leaves
                    // them dropped. If the document has no symbols, the create statement below
                    // never runs and the file ends with no tables.
                    cmd.CommandText = "drop table if exists pins;\r\ndrop table if exists symbols;";
                    cmd.ExecuteNonQuery();
                }
                // All inserts share one transaction. If an exception occurs before Commit,
                // disposing the transaction rolls back the inserted rows.
                using (var trans = conn.BeginTransaction())
                {
                    foreach (ULXmlNode_SCHSymbol symbolNode in doc.Symbols)
                    {
                        // Exact-name duplicates are skipped here. Names that differ only in case,
                        // such as "ABC" and "abc", both pass this set; the NOCASE primary key with
                        // on conflict do nothing then keeps only the first.
                        if (!final_ft.Add(symbolNode.Name))
                        {
                            continue;
                        }

                        string name = symbolNode.Name;
                        string qid = qidGen.GetSymbolQID(name);
                        // Counts only the direct children that are symbol pins.
                        int numSymbol = symbolNode.Childs.OfType<ULXmlNode_SCHSymPin>().Count();
                        var originalImageFlg = !exea.Contains(name);

                        using (var cmd2 = conn.CreateCommand())
                        {
                            // The create statements run with every insert but take effect once
                            // because of if not exists. The pins table is created here, but no pin
                            // rows are inserted by this method.
                            cmd2.CommandText = "create table if not exists symbols(name VARCHAR(128) COLLATE NOCASE NOT NULL PRIMARY KEY,qid CHAR(33) NOT NULL, num_sym_pin INT NOT NULL, original BOOLEAN NOT NULL) WITHOUT ROWID;\r\ncreate table if not exists pins(name VARCHAR(128) COLLATE NOCASE NOT NULL,qid CHAR(33) NOT NULL,num INT NOT NULL,x INT NOT NULL,y INT NOT NULL,length INT NOT NULL,angle REAL NOT NULL,orientation INT NOT NULL,electric INT NOT NULL,label_size INT NOT NULL,label_offset INT NOT NULL,label_display BOOLEAN NOT NULL,obj_order INT NOT NULL,sym_name VARCHAR(256) COLLATE NOCASE NOT NULL,pkg_pin_name VARCHAR(256) COLLATE NOCASE,PRIMARY KEY(sym_name,qid)) WITHOUT ROWID;\r\ninsert into symbols(name,qid,num_sym_pin,original)values(@name,@qid,@num_sym_pin,@original)on conflict(name)do nothing;";
                            cmd2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = DbType.String,
                                Value = name,
                                ParameterName = "name"
                            });
                            cmd2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = DbType.String,
                                Value = qid,
                                ParameterName = "qid"
                            });
                            cmd2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = DbType.Int32,
                                Value = numSymbol,
                                ParameterName = "num_sym_pin"
                            });
                            cmd2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = DbType.Boolean,
                                Value = originalImageFlg,
                                ParameterName = "original"
                            });

                            cmd2.ExecuteNonQuery();
                        }
                    }

                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// PCB.dbを作成
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="ftDBpath"></param>
        /// <param name="final_ft"></param>
        private void SetupFootPrintDBScheme(ULXmlDocument doc, string ftDBpath, HashSet<string> final_ft)
        {
            var connectionStringParts = new List<string>
            {
                string.Format("    Data Source={0};\r\n", ftDBpath),
                "    Version=3;\r\n",
                "     Pooling=TRUE;\r\n"
            };

            using (var conn = new SQLiteConnection(string.Join(string.Empty, connectionStringParts), true))
            {
                conn.Open();
                using (var cmd2 = conn.CreateCommand())
                {
                    // Drops and recreates just like the symbol catalog: with no footprints, no
                    // tables exist afterwards.
                    cmd2.CommandText = "drop table if exists pins;\r\ndrop table if exists footprints;";
                    cmd2.ExecuteNonQuery();
                }
                using (var transaction = conn.BeginTransaction())
                {
                    foreach (ULXmlNode_PCBFootPrint footPrintNode in doc.FootPrints)
                    {
                        // The parameter is named final_ft, but the caller passes its prop set, so
                        // this set holds footprint names only.
                        if (!final_ft.Add(footPrintNode.Name))
                        {
                            continue;
                        }

                        string name = footPrintNode.Name;
                        string qid = qidGen.GetFootprintQID(name);
                        // Counts direct pin children, including those with empty names.
                        int pinCount = footPrintNode.Childs.OfType<ULXmlNode_PCBPin>().Count();
                        // polarity ends true only when every pin has a non-empty name; one unnamed
                        // pin makes it false, and a footprint with no pins stays true.
                        bool poly = true;
                        var dictionary = new Dictionary<string, List<string>>();
                        foreach (ULXmlNode_PCBPin pin in footPrintNode.Childs.OfType<ULXmlNode_PCBPin>())
                        {
                            if (!String_.IsEmpty(pin.Name))
                            {
                                // A repeated pin name is rewritten on the document node itself,
                                // using a resource format with the name and the number of earlier
                                // occurrences. For example, three pins named GND keep the first
                                // name and reformat the second with count 1 and the third with
                                // count 2. Conversion later in MakeQCOM sees the rewritten names,
                                // but only when the catalog was rebuilt.
                                if (dictionary.ContainsKey(pin.Name))
                                {
                                    string nam = String_.F(Resource_.rUL_[745], pin.Name, dictionary[pin.Name].Count);
                                    dictionary[pin.Name].Add(pin.Number);
                                    pin.Name = nam;
                                }
                                else
                                {
                                    dictionary[pin.Name] = new List<string>
                                    {
                                        pin.Number
                                    };
                                }
                            }
                            else
                            {
                                poly = false;
                            }
                        }

                        using (var cmd = conn.CreateCommand())
                        {
                            // The pins table declares both a primary key and a unique constraint
                            // on (pkg_name, number). As with symbols, a name differing only in
                            // case from an earlier footprint is not inserted.
                            cmd.CommandText = "create table if not exists footprints(name VARCHAR(128) COLLATE NOCASE NOT NULL PRIMARY KEY,qid CHAR(33) NOT NULL,num_pkg_pin INT NOT NULL,polarity BOOLEAN NOT NULL) WITHOUT ROWID;\r\ncreate table if not exists pins(name VARCHAR(128) COLLATE NOCASE NOT NULL,number VARCHAR(16) COLLATE NOCASE NOT NULL,padstyle_qid CHAR(33) NOT NULL,angle REAL NOT NULL,x INT NOT NULL,y INT NOT NULL,unconnected_line_offset INT NOT NULL,thermal_relief INT NOT NULL,resist INT NOT NULL,obj_order INT NOT NULL,pkg_name VARCHAR(128) COLLATE NOCASE NOT NULL,footprint_qid CHAR(33) NOT NULL,PRIMARY KEY(pkg_name,number),UNIQUE(pkg_name,number))WITHOUT ROWID;\r\ninsert into footprints(name,qid,num_pkg_pin,polarity)values(@name,@qid,@num_pkg_pin,@polarity)on conflict(name)do nothing;";
                            cmd.Parameters.Add(new SQLiteParameter
                            {
                                DbType = DbType.String,
                                Value = name,
                                ParameterName = "name"
                            });
                            cmd.Parameters.Add(new SQLiteParameter
                            {
                                DbType = DbType.String,
                                Value = qid,
                                ParameterName = "qid"
                            });
                            cmd.Parameters.Add(new SQLiteParameter
                            {
                                DbType = DbType.Int32,
                                Value = pinCount,
                                ParameterName = "num_pkg_pin"
                            });
                            cmd.Parameters.Add(new SQLiteParameter
                            {
                                DbType = DbType.Boolean,
                                Value = poly,
                                ParameterName = "polarity"
                            });
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // One commit for all footprints; rows become visible only if every insert
                    // succeeds.
                    transaction.Commit();
                }
            }
        }

        #endregion
    }
}
