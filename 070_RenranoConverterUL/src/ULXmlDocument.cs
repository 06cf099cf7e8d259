/*
 * Builds an in-memory library document of layer, text and pad styles, footprints, symbols and
 * components, either by parsing an XML library file or from part IDs in the local parts database.
 * The path-based Create streams the file with XmlReader, hands each recognised element to its node
 * type's Create, then skips that element's subtree. The ID-based Create runs fixed steps in order:
 * it adds base text styles, loads each library while collecting symbol and footprint paths, loads
 * those symbols and footprints, and finally adds the pad stacks that were deduplicated along the
 * way. The At…Name lookups and FindComponentFrFootPrintName then search the filled lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.QID;
using Renrano.Data.Spice;
using Renrano.Data.Extension;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Data;
using Renrano.Interface.UserControlLibrary;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Utility.Converter;
using System.Xml;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.Converter.UL
{
    public class ULXmlDocument
    {
        public static IPCBPreviewImagePanelEx PCBPreviewImage = null;

        public string XmlVersion { get; set; }
        public string XmlEncoding { get; set; }
        /// <summary>
        /// Set by the path-based Create from a root element name or from the creator name; the
        /// ID-based Create never sets it, so there it keeps the default Unknown.
        /// </summary>
        public ULConverter.LibraryProviders LibraryProvider { get; set; }

        public ULXmlNode_Creator Creator { get; set; }
        public ULXmlNode_Setting Setting { get; set; }
        public List<ULXmlNode_LayerStyle> LayerStyles { get; set; }
        public List<ULXmlNode_TextStyle> TextStyles { get; set; }
        public List<ULXmlNode_PCBPadStyle> PadStyles { get; set; }
        public List<ULXmlNode_PCBFootPrint> FootPrints { get; set; }
        public List<ULXmlNode_SCHSymbol> Symbols { get; set; }
        public List<ULXmlNode_SCHComponent> Components { get; set; }

        /// <summary>
        /// A linear scan that returns the first entry whose Name matches under StringCompare with
        /// the flag true, so a later duplicate name is never returned; it gives null when nothing
        /// matches and needs LayerStyles to have been filled by Create. The other At…Name methods
        /// below work the same way on their own lists.
        /// </summary>
        public ULXmlNode_LayerStyle AtLayerStyleName(string p)
        {
            foreach (var o in LayerStyles)
            {
                if (o.Name.StringCompare(p, true))
                {
                    return o;
                }
            }
            return null;
        }

        public ULXmlNode_TextStyle AtTextStyleName(string p)
        {
            foreach (var o in TextStyles)
            {
                if (o.Name.StringCompare(p, true))
                {
                    return o;
                }
            }
            return null;
        }

        public ULXmlNode_PCBPadStyle AtPadStyleName(string p)
        {
            foreach (var o in PadStyles)
            {
                if (o.Name.StringCompare(p, true))
                {
                    return o;
                }
            }
            return null;
        }

        public ULXmlNode_PCBFootPrint AtFootPrintName(string p)
        {
            foreach (var o in FootPrints)
            {
                if (o.Name.StringCompare(p, true))
                {
                    return o;
                }
            }
            return null;
        }

        public ULXmlNode_SCHSymbol AtSymbolName(string p)
        {
            foreach (var o in Symbols)
            {
                if (o.Name.StringCompare(p, true))
                {
                    return o;
                }
            }
            return null;
        }

        public ULXmlNode_SCHComponent AtComponentName(string p)
        {
            foreach (var o in Components)
            {
                if (o.Name.StringCompare(p, true))
                {
                    return o;
                }
            }
            return null;
        }

        /// <summary>
        /// Primary footprints take priority over alternates. For example, if component A has
        /// FootPrint "X" and component B lists "X" only as an alternate, just A is returned, and B
        /// is returned only when no component has "X" as its primary.
        /// </summary>
        public IEnumerable<ULXmlNode_SCHComponent> FindComponentFrFootPrintName(string p)
        {
            var rtn = new List<ULXmlNode_SCHComponent>();
            foreach (var o in Components)
            {
                if (o.FootPrint.StringCompare(p, true))
                {
                    rtn.Add(o);
                    continue;
                }
            }
            // Fallback pass over alternate footprint children; the Contains check keeps a
            // component listing the same alternate twice from being added twice.
            if (rtn.Count == 0)
            {
                foreach (var o in Components)
                {
                    foreach (var j in o.Childs.OfType<ULXmlNode_SCHComponent_AltFootPrint>())
                    {
                        if (j.Name.StringCompare(p, true) && !rtn.Contains(o))
                        {
                            rtn.Add(o);
                        }
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// Returns null for a missing file and throws on any element it does not recognise.
        /// FileShare.ReadWrite lets the file be opened even while another process holds it open for
        /// writing.
        /// </summary>
        public static ULXmlDocument Create(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            var rtn = new ULXmlDocument
            {
                Creator = new ULXmlNode_Creator(),
                Setting = new ULXmlNode_Setting(),
                LayerStyles = new List<ULXmlNode_LayerStyle>(),
                TextStyles = new List<ULXmlNode_TextStyle>(),
                PadStyles = new List<ULXmlNode_PCBPadStyle>(),
                FootPrints = new List<ULXmlNode_PCBFootPrint>(),
                Symbols = new List<ULXmlNode_SCHSymbol>(),
                Components = new List<ULXmlNode_SCHComponent>()
            };
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var xr = XmlReader.Create(fs))
            {
                var read = true;
                // After xr.Skip() the reader already sits on the node following the skipped
                // element, so read is set to false to test EOF instead of calling Read, which
                // would otherwise step past that node unprocessed.
                while (read ? xr.Read() : !xr.EOF)
                {
                    read = true;
                    switch (xr.NodeType)
                    {
                        // XmlReader exposes the declaration's version and encoding as attributes
                        // of this node.
                        case XmlNodeType.XmlDeclaration:
                            {
                                rtn.XmlVersion = xr.GetAttribute("version");
                                rtn.XmlEncoding = xr.GetAttribute("encoding");
                            }
                            continue;
                        // Only element nodes are dispatched; whitespace, comments and end tags
                        // fall through the switch and the loop reads on.
                        case XmlNodeType.Element:
                            {
                                switch (xr.LocalName)
                                {
                                    // The two provider root elements are not skipped, so read
                                    // stays true and the reader descends into their children,
                                    // which are then handled as top-level elements.
                                    case "UltraLibrarian":
                                        {
                                            rtn.LibraryProvider = ULConverter.LibraryProviders.UltraLibrarian;
                                        }
                                        continue;
                                    case "SamacSys":
                                        {
                                            rtn.LibraryProvider = ULConverter.LibraryProviders.SamacSys;
                                        }
                                        continue;
                                    case "Creator":
                                        {
                                            // The creator node is read from the current element's
                                            // position before Skip moves past it; the provider is
                                            // then chosen from the creator name.
                                            rtn.Creator = ULXmlNode_Creator.Create(xr);
                                            xr.Skip();
                                            read = false;
                                            // A creator name matching neither case leaves the
                                            // provider as set by the root element, or Unknown if
                                            // no root element matched.
                                            switch (rtn.Creator.Name)
                                            {
                                                case "Akira Sumiya, DENSO CORPORATION":
                                                    {
                                                        rtn.LibraryProvider = ULConverter.LibraryProviders.Toshiba_Electronic_Devices_and_Storage;
                                                    }
                                                    continue;
                                                // The ID-based Create writes this same creator name
                                                // into the documents it builds.
                                                case "Renrano":
                                                    {
                                                        rtn.LibraryProvider = ULConverter.LibraryProviders.RenranoConvert;
                                                    }
                                                    continue;
                                            }
                                        }
                                        continue;
                                    // Each case accepts both spellings of the element name that
                                    // the file may use.
                                    case "Setting":
                                    case "setting":
                                        {
                                            rtn.Setting = ULXmlNode_Setting.Create(xr);
                                            xr.Skip();
                                            read = false;
                                        }
                                        continue;
                                    case "LayerStyle":
                                    case "LAYER":
                                        {
                                            rtn.LayerStyles.Add(ULXmlNode_LayerStyle.Create(xr).Required());
                                            xr.Skip();
                                            read = false;
                                        }
                                        continue;
                                    case "TextStyle":
                                        {
                                            rtn.TextStyles.Add(ULXmlNode_TextStyle.Create(xr).Required());
                                            xr.Skip();
                                            read = false;
                                        }
                                        continue;
                                    case "PadStyle":
                                    case "padstyle":
                                        {
                                            rtn.PadStyles.Add(ULXmlNode_PCBPadStyle.Create(xr).Required());
                                            xr.Skip();
                                            read = false;
                                        }
                                        continue;
                                    case "FootPrint":
                                    case "footprint":
                                        {
                                            rtn.FootPrints.Add(ULXmlNode_PCBFootPrint.Create(xr).Required());
                                            xr.Skip();
                                            read = false;
                                        }
                                        continue;
                                    case "Symbol":
                                    case "SchSymbol":
                                        {
                                            rtn.Symbols.Add(ULXmlNode_SCHSymbol.Create(xr).Required());
                                            xr.Skip();
                                            read = false;
                                        }
                                        continue;
                                    case "Component":
                                        {
                                            rtn.Components.Add(ULXmlNode_SCHComponent.Create(xr).Required());
                                            xr.Skip();
                                            read = false;
                                        }
                                        continue;
                                }
                                // Any element not listed above, at the top level or directly under
                                // a provider root, stops parsing with an exception, because
                                // everything below a handled element has been skipped.
                                throw new Exception("xml component node does not exist.");
                            }
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// Returns null for an empty list; Any throws ArgumentNullException on a null list. Setting
        /// is left null here, unlike the path-based Create.
        /// </summary>
        public static ULXmlDocument Create(List<string> ids)
        {
            if (!ids.Any())
            {
                return null;
            }
            var rtn = new ULXmlDocument
            {
                Creator = new ULXmlNode_Creator()
                {
                    Name = "Renrano",
                    Major = "1",
                    Minor = "0",
                    Revision = "0",
                },
                LayerStyles = new List<ULXmlNode_LayerStyle>(),
                TextStyles = new List<ULXmlNode_TextStyle>(),
                PadStyles = new List<ULXmlNode_PCBPadStyle>(),
                FootPrints = new List<ULXmlNode_PCBFootPrint>(),
                Symbols = new List<ULXmlNode_SCHSymbol>(),
                Components = new List<ULXmlNode_SCHComponent>()
            };
            // ruleNames holds the text style names already added, so LoadPads adds no second style
            // with the same name. The two path sets make a symbol or footprint shared by several
            // libraries load once, and padstacks keys each pad stack by its hash so identical
            // stacks from different footprints give one pad style.
            var ruleNames = new HashSet<string>();
            var schSymPathes = new HashSet<string>();
            var pcbPathes = new HashSet<string>();
            var padstacks = new Dictionary<string, PadStack>();
            var pcbPreviewImage = Renrano.Interface.RenranoModule.UserControlLibrary.CreatePCBPreviewImagePanelEx();
            // The read-only database connection stays open while all the loading steps below run.
            using (var io = Renrano.Data.IO.Parts.QdbLocalIO.CreateReadonlySQLite())
            {
                var root = rtn;
                // The order is required: base style names must be in ruleNames before LoadPads
                // checks them, and LoadLibraryFromIDs fills the path sets that LoadSymbols and
                // LoadPads read.
                Set_BaseStyles(root, ruleNames);
                LoadLibraryFromIDs(ids, rtn, schSymPathes, pcbPathes);
                LoadSymbols(rtn, schSymPathes);
                LoadPads(rtn, pcbPathes, ruleNames, padstacks, pcbPreviewImage);
                // Pad styles are added only after every footprint is loaded, so each distinct
                // stack is added exactly once.
                foreach (var ps in padstacks.Values)
                {
                    rtn.PadStyles.Add(ULXmlNode_PCBPadStyle.Create(ps).Required());
                }
            }
            // The preview panel is disposed only after every footprint has been passed through it.
            pcbPreviewImage.Dispose();
            return rtn;
        }

        /// <summary>
        /// Adds two text styles, with arguments in the order name, height, line thickness and
        /// width, each converted from millimetres with Mm2Du: "NOT ON IT" at 1.2 × 0.2 × 1.2 mm and
        /// "DESIG" at 0.5 × 0 × 0.5 mm. It also records both names in the set so footprint texts
        /// cannot redefine them.
        /// </summary>
        private static void Set_BaseStyles(ULXmlDocument p, HashSet<string> x)
        {
            var notonit = "NOT ON IT";
            var height = UnitConverterD.Mm2Du(1.2);
            var thickness = UnitConverterD.Mm2Du(0.2);
            p.TextStyles.Add(ULXmlNode_TextStyle.Create(notonit, height, thickness, UnitConverterD.Mm2Du(1.2)).Required());
            x.Add("NOT ON IT");
            var desig = "DESIG";
            p.TextStyles.Add(ULXmlNode_TextStyle.Create(desig, UnitConverterD.Mm2Du(0.5), UnitConverterD.Mm2Du(0d), UnitConverterD.Mm2Du(0.5)).Required());
            x.Add("DESIG");
        }

        /// <summary>
        /// For each ID it loads the Library, adds it as a component, and collects its gate symbol
        /// paths and top assigned footprint paths. Because y and pcbs are sets, two libraries using
        /// the same symbol path yield one entry and one later load.
        /// </summary>
        private static void LoadLibraryFromIDs(List<string> p, ULXmlDocument x, HashSet<string> y, HashSet<string> pcbs)
        {
            foreach (var s in p)
            {
                var oSqlite = Renrano.Data.IO.Parts.DefaultIO;
                var key = new ObjectKey(s);
                if (key is null)
                {
                    throw new Exception("Load sqlite id failed.");
                }
                // The load goes through the default IO, not the read-only connection opened by the
                // caller.
                var o = oSqlite.LoadObjectIncludingForce<Library>(key);
                x.Components.Add(ULXmlNode_SCHComponent.Create(o).Required());
                foreach (var sg in o.SymbolGroups)
                {
                    foreach (var gate in sg.Gates)
                    {
                        y.Add(gate.SymbolPath);
                    }
                }
                foreach (var fp in o.TopFootprints.AssignedFootprints)
                {
                    pcbs.Add((string)fp.Path);
                }
            }
        }

        /// <summary>
        /// Symbols that fail to load, or that load without a Header, are skipped without an error,
        /// so the document can hold fewer symbols than there are collected paths.
        /// </summary>
        private static void LoadSymbols(ULXmlDocument p, HashSet<string> x)
        {
            foreach (var s in x)
            {
                var o = Renrano.Data.IO.Parts.LoadObjectIncludingForce<Symbol>(s);
                if (o?.Header is null)
                {
                    continue;
                }
                p.Symbols.Add(ULXmlNode_SCHSymbol.Create(o).Required());
            }
        }

        /// <summary>
        /// Each footprint is loaded into the preview panel's data and refreshed, and the FootPrint
        /// read back from the panel is what gets converted. Its pad stacks are deduplicated by hash
        /// into z, and its texts are turned into text styles keyed by name in y.
        /// </summary>
        private static void LoadPads(ULXmlDocument p, HashSet<string> x, HashSet<string> y, Dictionary<string, PadStack> z, IPCBPreviewImagePanelEx pcbPreviewImage)
        {
            foreach (var s in x)
            {
                var o = Renrano.Data.IO.Parts.LoadObjectIncludingForce<IOFootPrint>(s);
                if (o?.FootPrint is null)
                {
                    continue;
                }
                // A fresh empty dictionary per footprint makes FirstOrDefault below return this
                // footprint and not one left from an earlier pass.
                pcbPreviewImage.DataManager.SetNewEmptyDataDictionary();
                pcbPreviewImage.GetPreviewEnvironment(o.Environment);
                pcbPreviewImage.DataManager.DataDictionary.Add(o.FootPrint);
                pcbPreviewImage.Refresh();
                // The cast gives null when the first entry is not a FootPrint, and that footprint
                // is then skipped like a failed load.
                var fp = pcbPreviewImage.DataManager.DataDictionary.FootPrints.FirstOrDefault() as FootPrint;
                if (fp is null)
                {
                    continue;
                }
                p.FootPrints.Add(ULXmlNode_PCBFootPrint.Create(fp).Required());
                foreach (var ps in fp.SharedInnerObjects.ObjectTypeObjects(PCBItemType.PadStack).OfType<PadStack>())
                {
                    // The first pad stack seen for a hash is kept and later ones with the same
                    // hash are ignored, so the stored stack may come from an earlier footprint.
                    var hash = ps.CreateHash().SortKey;
                    if (z.ContainsKey(hash))
                    {
                        continue;
                    }
                    z.Add(hash, ps);
                }
                foreach (var a in fp.SharedInnerObjects.Objects)
                {
                    if (a is Text txt)
                    {
                        // Texts with the same converted style name share one style, and the first
                        // text seen fixes its height, thickness and width. For example, a second
                        // text with the same name but a larger size adds nothing.
                        var ultext = ULConverter_Utility.TextStyle2UL(txt);
                        if (y.Contains(ultext))
                        {
                            continue;
                        }
                        p.TextStyles.Add(ULXmlNode_TextStyle.Create(ultext, txt.SharedTextSizeY, txt.SharedLineThickness, txt.SharedTextSizeX).Required());
                        y.Add(ultext);
                    }
                }
            }
        }
    }
}
