/*
 * Defines a fixed registry of export formats, each a single subclass instance that carries a name,
 * a description, a one-bit BigInteger mask, a BitType, a category, a scope, a CpmExportFileType
 * string and a validity flag. The static constructor builds every instance once, then indexes them
 * by ToString() text and by bit. Lookups through GetType, Dictionary or BigIntDictionary depend on
 * that constructor, which the runtime runs before the type's first use. GetItems filters the valid
 * instances by category and scope sets. GetDescriptions lists the description of every registered
 * instance, valid or not.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Numerics;
using System.Linq;
using Renrano.Resources;

namespace Renrano.Type
{
    public abstract class ExportFileType : QType, IExportFileTypeFilterItemProvider, ICategoryItem, ICpmExportFileTypeProvider
    {
        /// <summary>
        /// BitType ordinals run from 0 to 40, and each subclass passes 1 shifted left by its own
        /// ordinal as its bit, so PcbGerbr (ordinal 19) gets 1 &lt;&lt; 19 = 524288. Inserting a
        /// member in the middle would move later ordinals away from the hard-coded shift counts
        /// below.
        /// </summary>
        public enum BitType
        {
            SchNetList = 0,
            SchLTspiceNetList,
            SchBom,
            SchTemplateBom,
            SchExcelBom,
            SchOnlineChipOneBom ,
            SchOnlineDigikeyBom,
            SchOnlineRsBom,
            SchOnlineMouserBom,
            SchOnlineCoreStaffBom,
            SchDRCResults,
            SchSOLDAFENResults,
            SchFRCResults,
            SchDxfDwg,
            SchPrintPDF,
            PcbNetList,
            PcbReverseNetList,
            PcbOdb,
            PcbIPC2581B,
            PcbGerbr,
            PcbNCDrill,
            PcbNCDrillChartPrint,
            PcbRenranoDesign,
            PcbPartCoodinate,
            PcbPartPlaceInfo,
            PcbBom,
            PcbTemplateBom,
            PcbOnlineChipOneBom,
            PcbOnlineDigikeyBom,
            PcbOnlineRsBom,
            PcbOnlineMouserBom,
            PcbOnlineCoreStaffBom,
            PcbDRCResults,
            PcbMRCResults,
            PcbFRCResults,
            PcbDxfDwg,
            PcbDSN,
            PcbIDF,
            PcbStep ,
            PcbPrintPDF,
            SchExcelDiff,
            /// <summary>
            /// __END_OF_ENUM takes ordinal 41, the count of real members, and has no matching
            /// instance or bit.
            /// </summary>
            __END_OF_ENUM
        }

        /// <summary>
        /// There is one shared instance per format, filled in by the static constructor.
        /// Reassigning a field later would not change Dictionary or BigIntDictionary, which keep
        /// the instances built there.
        /// </summary>
        public static ExportFileType SchNetList;
        public static ExportFileType SchLTspiceNetList;
        public static ExportFileType SchBom;
        public static ExportFileType SchTemplateBom;
        public static ExportFileType SchExcelBom;
        public static ExportFileType SchOnlineChipOneBom;
        public static ExportFileType SchOnlineDigikeyBom;
        public static ExportFileType SchOnlineRsBom;
        public static ExportFileType SchOnlineMouserBom;
        public static ExportFileType SchOnlineCoreStaffBom;
        public static ExportFileType SchDRCResults;
        public static ExportFileType SchSOLDAFENResults;
        public static ExportFileType SchFRCResults;
        public static ExportFileType SchDxfDwg;
        public static ExportFileType SchPrintPDF;
        public static ExportFileType PcbNetList;
        public static ExportFileType PcbReverseNetList;
        public static ExportFileType PcbOdb;
        public static ExportFileType PcbIPC2581B;
        public static ExportFileType PcbGerbr;
        public static ExportFileType PcbNCDrill;
        public static ExportFileType PcbNCDrillChartPrint;
        public static ExportFileType PcbRenranoDesign;
        public static ExportFileType PcbPartCoodinate;
        public static ExportFileType PcbPartPlaceInfo;
        public static ExportFileType PcbBom;
        public static ExportFileType PcbTemplateBom;
        public static ExportFileType PcbOnlineChipOneBom;
        public static ExportFileType PcbOnlineDigikeyBom;
        public static ExportFileType PcbOnlineRsBom;
        public static ExportFileType PcbOnlineMouserBom;
        public static ExportFileType PcbOnlineCoreStaffBom;
        public static ExportFileType PcbDRCResults;
        public static ExportFileType PcbMRCResults;
        public static ExportFileType PcbFRCResults;
        public static ExportFileType PcbDxfDwg;
        public static ExportFileType PcbDSN;
        public static ExportFileType PcbIDF;
        public static ExportFileType PcbStep;
        public static ExportFileType PcbPrintPDF;
        public static ExportFileType SchExcelDiff;

        /// <summary>
        /// Both backing dictionaries stay null until the static constructor assigns them as its
        /// last steps.
        /// </summary>
        private static Dictionary<string, ExportFileType> dictionary = null;
        private static Dictionary<BigInteger, ExportFileType> bigIntDictionary = null;
        /// <summary>
        /// Keyed by each instance's ToString() text; GetType, GetDescriptions and GetItems all read
        /// through it.
        /// </summary>
        public static Dictionary<string, ExportFileType> Dictionary
        {
            get { return dictionary;}
            private set { dictionary = value; }
        }
        /// <summary>
        /// Keyed by the single-bit mask, so only an exact one-bit value finds an entry. For example
        /// 1 &lt;&lt; 2 = 4 returns SchBom, while a combined mask such as 1 | 4 = 5 is not a key
        /// and the indexer throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<BigInteger, ExportFileType> BigIntDictionary
        {
            get { return bigIntDictionary; }
            private set { bigIntDictionary = value; }
        }

        /// <summary>
        /// Every subclass instance is created before the array is built, because the array copies
        /// the field values and would otherwise hold nulls. ToDictionary throws on a duplicate key,
        /// so two instances with the same ToString() text or the same bit would make type
        /// initialization fail.
        /// </summary>
        static ExportFileType()
        {
            SchNetList = new SchNetListExport();
            SchLTspiceNetList = new SchLTspiceNetListExport();
            SchBom = new SchBomExport();
            SchTemplateBom = new SchTemplateBomExport();
            SchExcelBom = new SchExcelBomExport();
            SchOnlineChipOneBom = new SchOnlineChipOneBomExport();
            SchOnlineDigikeyBom = new SchOnlineDigikeyBomExport();
            SchOnlineRsBom = new SchOnlineRsBomExport();
            SchOnlineMouserBom = new SchOnlineMouserBomExport();
            SchOnlineCoreStaffBom = new SchOnlineCoreStaffBomExport();
            SchDRCResults = new SchDRCResultsExport();
            SchSOLDAFENResults = new SchSOLDAFENResultsExport();
            SchFRCResults = new SchFRCResultsExport();
            SchDxfDwg = new SchDxfDwgExport();
            SchPrintPDF = new SchPrintPDFExport();
            PcbNetList = new PcbNetListExport();
            PcbReverseNetList = new PcbReverseNetListExport();
            PcbOdb = new PcbOdbExport();
            PcbIPC2581B = new PcbIPC2581BExport();
            PcbGerbr = new PcbGerbrExport();
            PcbNCDrill = new PcbNCDrillExport();
            PcbNCDrillChartPrint = new PcbNCDrillChartPrintExport();
            PcbRenranoDesign = new PcbRenranoDesignExport();
            PcbPartCoodinate = new PcbPartCoodinateExport();
            PcbPartPlaceInfo = new PcbPartPlaceInfoExport();
            PcbBom = new PcbBomExport();
            PcbTemplateBom = new PcbTemplateBomExport();
            PcbOnlineChipOneBom = new PcbOnlineChipOneBomExport();
            PcbOnlineDigikeyBom = new PcbOnlineDigikeyBomExport();
            PcbOnlineRsBom = new PcbOnlineRsBomExport();
            PcbOnlineMouserBom = new PcbOnlineMouserBomExport();
            PcbOnlineCoreStaffBom = new PcbOnlineCoreStaffBomExport();
            PcbDRCResults = new PcbDRCResultsExport();
            PcbMRCResults = new PcbMRCResultsExport();
            PcbFRCResults = new PcbFRCResultsExport();
            PcbDxfDwg = new PcbDxfDwgExport();
            PcbDSN = new PcbDSNExport();
            PcbIDF = new PcbIDFExport();
            PcbStep = new PcbStepExport();
            PcbPrintPDF = new PcbPrintPDFExport();
            SchExcelDiff = new SchExcelDiffExport();

            // The array lists all 41 instances. An instance left out here stays reachable through
            // its field, but not through either dictionary or GetItems.
            var all = new[]
            {
                SchNetList, SchLTspiceNetList, SchBom, SchTemplateBom, SchExcelBom,
                SchOnlineChipOneBom, SchOnlineDigikeyBom, SchOnlineRsBom, SchOnlineMouserBom, SchOnlineCoreStaffBom,
                SchDRCResults, SchSOLDAFENResults, SchFRCResults, SchDxfDwg, SchPrintPDF,
                PcbNetList, PcbReverseNetList, PcbOdb, PcbIPC2581B, PcbGerbr,
                PcbNCDrill, PcbNCDrillChartPrint, PcbRenranoDesign, PcbPartCoodinate, PcbPartPlaceInfo,
                PcbBom, PcbTemplateBom, PcbOnlineChipOneBom, PcbOnlineDigikeyBom, PcbOnlineRsBom,
                PcbOnlineMouserBom, PcbOnlineCoreStaffBom, PcbDRCResults, PcbMRCResults, PcbFRCResults,
                PcbDxfDwg, PcbDSN, PcbIDF, PcbStep, PcbPrintPDF,
                SchExcelDiff
            };

            // Keying by ToString() means the string passed to GetType must equal whatever ToString
            // returns for the wanted instance.
            Dictionary = all.ToDictionary(item => item.ToString());
            // ToBit values are all distinct here because each subclass shifts by a different
            // count, from 0 to 40.
            BigIntDictionary = all.ToDictionary(item => item.ToBit());
        }

        /// <summary>
        /// This is the one-bit mask returned by ToBit. BigInteger holds every shift used here, up
        /// to 1 &lt;&lt; 40, as a positive value with no int or long width to reason about.
        /// </summary>
        protected BigInteger _bit;
        /// <summary>
        /// Set once by the constructor. In every subclass here its ordinal equals the shift count
        /// used for _bit.
        /// </summary>
        protected BitType _bitType;

        /// <summary>
        /// Only the nested subclasses below call this constructor. Name and description go to the
        /// base QType constructor, and the bit and BitType are stored unchanged.
        /// </summary>
        protected ExportFileType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        } 

        /// <summary>
        /// Defaults to true. Subclasses override it with false to keep the format out of GetItems,
        /// but the format still stays in both dictionaries and in GetDescriptions.
        /// </summary>
        public virtual bool IsValid => true;

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// Name repeats the description text, and Level is the fixed value 2 for every format.
        /// </summary>
        public string Name => ToDescription();
        public int Level => 2;

        /// <summary>
        /// Each subclass returns its own EmbeddedStringTable string here.
        /// </summary>
        public abstract string CpmExportFileType { get; }

        /// <summary>
        /// Looks the key up in Dictionary, which is keyed by ToString() text. An unknown key throws
        /// KeyNotFoundException, and a null key throws ArgumentNullException.
        /// </summary>
        public static ExportFileType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Returns a fresh ObservableCollection on each call, with one description per registered
        /// instance, including those whose IsValid is false, in the dictionary's enumeration order.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        public abstract ExportFileTypeCategory Category { get; }
        public abstract ExportFileTypeScope Scope { get; }
        /// <summary>
        /// A null or empty argument means no filtering on that axis, so GetItems(null, null)
        /// returns the 23 instances whose IsValid is true, out of 41 registered.
        /// </summary>
        public static IEnumerable<ExportFileType> GetItems(IEnumerable<ExportFileTypeCategory> categories, IEnumerable<ExportFileTypeScope> scopes)
        {
            bool hasCategories = categories != null && categories.Any();
            bool hasScopes = scopes != null && scopes.Any();

            // The sets give constant-time Contains checks. Each is built only when its filter has
            // members, and the loop reads it only under the matching has-flag, so a null set is
            // never touched.
            HashSet<ExportFileTypeCategory> categorySet = hasCategories ? new HashSet<ExportFileTypeCategory>(categories) : null;
            HashSet<ExportFileTypeScope> scopeSet = hasScopes ? new HashSet<ExportFileTypeScope>(scopes) : null;

            var result = new List<ExportFileType>();

            // Worked example: categories {Bom} with no scopes yields SchBom, SchTemplateBom,
            // SchExcelBom, PcbBom, PcbTemplateBom and SchExcelDiff. Adding scopes {Schematics}
            // drops the two PCB entries and leaves four. Order follows Dictionary.Values.
            foreach (var item in Dictionary.Values.Where(a => a.IsValid == true))
            {
                // An item with a null Category or Scope is dropped only when that filter is
                // active; without a filter it passes.
                if (hasCategories && (item.Category == null || !categorySet.Contains(item.Category)))  continue;
                if (hasScopes     && (item.Scope    == null || !scopeSet.Contains(item.Scope)))         continue;

                result.Add(item);
            }

            // The result is a new list, empty when nothing matches, so callers can change it
            // without touching the registry.
            return result;
        }

        private class SchNetListExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 0 = 1, the lowest bit. Valid through the default IsValid, so GetItems
            /// returns it under Netlist with Schematics scope.
            /// </summary>
            public SchNetListExport() : base(EmbeddedStringTable.Lookup(35702), EmbeddedStringTable.Lookup(35689), new BigInteger(1L) << 0, BitType.SchNetList) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Netlist;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(35603);
        }

        private class SchLTspiceNetListExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 1 = 2. Filed under Simulation, but IsValid is false, so GetItems
            /// never returns it.
            /// </summary>
            public SchLTspiceNetListExport() : base(EmbeddedStringTable.Lookup(35645), EmbeddedStringTable.Lookup(35631), new BigInteger(1L) << 1, BitType.SchLTspiceNetList) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Simulation;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(35784);
            public override bool IsValid => false;
        }

        private class SchBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 2 = 4. Bom category, Schematics scope, valid by default.
            /// </summary>
            public SchBomExport() : base(EmbeddedStringTable.Lookup(35835), EmbeddedStringTable.Lookup(35826), new BigInteger(1L) << 2, BitType.SchBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Bom;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(35736);
        }

        private class SchTemplateBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 3 = 8. Its explicit IsValid of true matches the default, so it
            /// behaves like SchBomExport in GetItems.
            /// </summary>
            public SchTemplateBomExport() : base(EmbeddedStringTable.Lookup(35727), EmbeddedStringTable.Lookup(35774), new BigInteger(1L) << 3, BitType.SchTemplateBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Bom;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(35420);
            public override bool IsValid => true;
        }

        private class SchExcelBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 4 = 16. Valid by default, the third Schematics entry in the Bom
            /// category.
            /// </summary>
            public SchExcelBomExport() : base(EmbeddedStringTable.Lookup(35403), EmbeddedStringTable.Lookup(35455), new BigInteger(1L) << 4, BitType.SchExcelBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Bom;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(35426);
        }

        private class SchOnlineChipOneBomExport : ExportFileType
        {
            /// <summary>
            /// Bits 1 &lt;&lt; 5 through 1 &lt;&lt; 9 (32 to 512) belong to this class and the next
            /// four ECSite exports. All have Schematics scope and IsValid false, so asking for
            /// ECSite with Schematics scope gives an empty GetItems result.
            /// </summary>
            public SchOnlineChipOneBomExport() : base(EmbeddedStringTable.Lookup(35342), EmbeddedStringTable.Lookup(35386), new BigInteger(1L) << 5, BitType.SchOnlineChipOneBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(35541);
            public override bool IsValid => false;
        }

        private class SchOnlineDigikeyBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 6 = 64. Same shape as the previous class, and also hidden from
            /// GetItems.
            /// </summary>
            public SchOnlineDigikeyBomExport() : base(EmbeddedStringTable.Lookup(35577), EmbeddedStringTable.Lookup(35557), new BigInteger(1L) << 6, BitType.SchOnlineDigikeyBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(35456);
            public override bool IsValid => false;
        }

        private class SchOnlineRsBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 7 = 128. Hidden from GetItems by IsValid false.
            /// </summary>
            public SchOnlineRsBomExport() : base(EmbeddedStringTable.Lookup(35492), EmbeddedStringTable.Lookup(34139), new BigInteger(1L) << 7, BitType.SchOnlineRsBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34169);
            public override bool IsValid => false;
        }

        private class SchOnlineMouserBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 8 = 256. Hidden from GetItems by IsValid false.
            /// </summary>
            public SchOnlineMouserBomExport() : base(EmbeddedStringTable.Lookup(34144), EmbeddedStringTable.Lookup(34067), new BigInteger(1L) << 8, BitType.SchOnlineMouserBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34093);
            public override bool IsValid => false;
        }

        private class SchOnlineCoreStaffBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 9 = 512, the last Schematics ECSite bit.
            /// </summary>
            public SchOnlineCoreStaffBomExport() : base(EmbeddedStringTable.Lookup(34256), EmbeddedStringTable.Lookup(34302), new BigInteger(1L) << 9, BitType.SchOnlineCoreStaffBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34203);
            public override bool IsValid => false;
        }

        private class SchDRCResultsExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 10 = 1024. This class, the next two and the three PCB RuleResults
            /// exports all have IsValid false, so a RuleResults category filter never yields items.
            /// </summary>
            public SchDRCResultsExport() : base(EmbeddedStringTable.Lookup(34233), EmbeddedStringTable.Lookup(34223), new BigInteger(1L) << 10, BitType.SchDRCResults) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.RuleResults;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33868);
            public override bool IsValid => false;
        }

        private class SchSOLDAFENResultsExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 11 = 2048. RuleResults category, hidden by IsValid false.
            /// </summary>
            public SchSOLDAFENResultsExport() : base(EmbeddedStringTable.Lookup(33859), EmbeddedStringTable.Lookup(33905), new BigInteger(1L) << 11, BitType.SchSOLDAFENResults) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.RuleResults;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33814);
            public override bool IsValid => false;
        }

        private class SchFRCResultsExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 12 = 4096, the last of the three Schematics RuleResults exports.
            /// </summary>
            public SchFRCResultsExport() : base(EmbeddedStringTable.Lookup(33797), EmbeddedStringTable.Lookup(33851), new BigInteger(1L) << 12, BitType.SchFRCResults) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.RuleResults;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34008);
            public override bool IsValid => false;
        }

        private class SchDxfDwgExport : ExportFileType
        {
            public SchDxfDwgExport() : base(EmbeddedStringTable.Lookup(33999), EmbeddedStringTable.Lookup(33985), new BigInteger(1L) << 13, BitType.SchDxfDwg) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.DrawingOutput;
            /// <summary>
            /// Scope is SCH, not Schematics as in the other schematic exports. A scope filter of
            /// {Schematics} alone skips this one, so SCH must be in the set to get it; its bit is 1
            /// &lt;&lt; 13 = 8192.
            /// </summary>
            public override ExportFileTypeScope Scope => ExportFileTypeScope.SCH;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34026);
            public override bool IsValid => true;
        }

        private class SchPrintPDFExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 14 = 16384, the last schematic bit before the PCB run that starts at
            /// 1 &lt;&lt; 15.
            /// </summary>
            public SchPrintPDFExport() : base(EmbeddedStringTable.Lookup(33949), EmbeddedStringTable.Lookup(33937), new BigInteger(1L) << 14, BitType.SchPrintPDF) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.DrawingOutput;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33972);
        }

        private class PcbNetListExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 15 = 32768 opens the PCB block, which runs through 1 &lt;&lt; 39.
            /// Both PCB netlist exports share the Netlist category with SchNetList.
            /// </summary>
            public PcbNetListExport() : base(EmbeddedStringTable.Lookup(33963), EmbeddedStringTable.Lookup(34654), new BigInteger(1L) << 15, BitType.PcbNetList) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Netlist;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34624);
        }

        private class PcbReverseNetListExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 16 = 65536. Valid by default, Netlist category with PCB scope.
            /// </summary>
            public PcbReverseNetListExport() : base(EmbeddedStringTable.Lookup(34676), EmbeddedStringTable.Lookup(34662), new BigInteger(1L) << 16, BitType.PcbReverseNetList) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Netlist;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34567);
        }

        private class PcbOdbExport : ExportFileType
        {
            public PcbOdbExport() : base(EmbeddedStringTable.Lookup(34610), EmbeddedStringTable.Lookup(34601), new BigInteger(1L) << 17, BitType.PcbOdb) { }
            /// <summary>
            /// Bit 1 &lt;&lt; 17 = 131072. Filed under Simulation rather than Manufacturing, so a
            /// Manufacturing filter does not return it.
            /// </summary>
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Simulation;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34775);
        }

        private class PcbIPC2581BExport : ExportFileType
        {
            public PcbIPC2581BExport() : base(EmbeddedStringTable.Lookup(34767), EmbeddedStringTable.Lookup(34755), new BigInteger(1L) << 18, BitType.PcbIPC2581B) { }
            /// <summary>
            /// Bit 1 &lt;&lt; 18 = 262144. Also in the Simulation category, valid by default.
            /// </summary>
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Simulation;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34790);
        }

        private class PcbGerbrExport : ExportFileType
        {
            public PcbGerbrExport() : base(EmbeddedStringTable.Lookup(34718), EmbeddedStringTable.Lookup(34711), new BigInteger(1L) << 19, BitType.PcbGerbr) { }
            /// <summary>
            /// Bit 1 &lt;&lt; 19 = 524288. Manufacturing category, together with the two drill
            /// exports and the part coordinate and part placement exports.
            /// </summary>
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Manufacturing;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34751);
        }

        private class PcbNCDrillExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 20 = 1048576. Manufacturing category, valid by default.
            /// </summary>
            public PcbNCDrillExport() : base(EmbeddedStringTable.Lookup(34738), EmbeddedStringTable.Lookup(34725), new BigInteger(1L) << 20, BitType.PcbNCDrill) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Manufacturing;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34383);
        }

        private class PcbNCDrillChartPrintExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 21 = 2097152. Manufacturing category, valid by default.
            /// </summary>
            public PcbNCDrillChartPrintExport() : base(EmbeddedStringTable.Lookup(34374), EmbeddedStringTable.Lookup(34419), new BigInteger(1L) << 21, BitType.PcbNCDrillChartPrint) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Manufacturing;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34319);
        }

        private class PcbRenranoDesignExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 22 = 4194304. Explicitly valid, Simulation category with PCB scope.
            /// </summary>
            public PcbRenranoDesignExport() : base(EmbeddedStringTable.Lookup(34364), EmbeddedStringTable.Lookup(34350), new BigInteger(1L) << 22, BitType.PcbRenranoDesign) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Simulation;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34511);
            public override bool IsValid => true;
        }

        private class PcbPartCoodinateExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 23 = 8388608. Manufacturing category, valid by default.
            /// </summary>
            public PcbPartCoodinateExport() : base(EmbeddedStringTable.Lookup(34498), EmbeddedStringTable.Lookup(34547), new BigInteger(1L) << 23, BitType.PcbPartCoodinate) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Manufacturing;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(34451);
        }

        private class PcbPartPlaceInfoExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 24 = 16777216, the last of the five Manufacturing exports.
            /// </summary>
            public PcbPartPlaceInfoExport() : base(EmbeddedStringTable.Lookup(34494), EmbeddedStringTable.Lookup(34479), new BigInteger(1L) << 24, BitType.PcbPartPlaceInfo) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Manufacturing;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33103);
        }

        private class PcbBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 25 = 33554432. PCB counterpart of SchBomExport, Bom category, valid
            /// by default.
            /// </summary>
            public PcbBomExport() : base(EmbeddedStringTable.Lookup(33149), EmbeddedStringTable.Lookup(33140), new BigInteger(1L) << 25, BitType.PcbBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Bom;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33122);
        }

        private class PcbTemplateBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 26 = 67108864. Its explicit IsValid of true equals the default.
            /// </summary>
            public PcbTemplateBomExport() : base(EmbeddedStringTable.Lookup(33050), EmbeddedStringTable.Lookup(33033), new BigInteger(1L) << 26, BitType.PcbTemplateBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Bom;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33071);
            public override bool IsValid => true;
        }

        private class PcbOnlineChipOneBomExport : ExportFileType
        {
            /// <summary>
            /// Bits 1 &lt;&lt; 27 to 1 &lt;&lt; 31 go to this class and the next four PCB ECSite
            /// exports, all with IsValid false, so ECSite never appears in GetItems for either
            /// scope.
            /// </summary>
            public PcbOnlineChipOneBomExport() : base(EmbeddedStringTable.Lookup(33247), EmbeddedStringTable.Lookup(33227), new BigInteger(1L) << 27, BitType.PcbOnlineChipOneBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33254);
            public override bool IsValid => false;
        }

        private class PcbOnlineDigikeyBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 28 = 268435456. Hidden from GetItems by IsValid false.
            /// </summary>
            public PcbOnlineDigikeyBomExport() : base(EmbeddedStringTable.Lookup(33171), EmbeddedStringTable.Lookup(33215), new BigInteger(1L) << 28, BitType.PcbOnlineDigikeyBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(32858);
            public override bool IsValid => false;
        }

        private class PcbOnlineRsBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 29 = 536870912. Hidden from GetItems by IsValid false.
            /// </summary>
            public PcbOnlineRsBomExport() : base(EmbeddedStringTable.Lookup(32839), EmbeddedStringTable.Lookup(32886), new BigInteger(1L) << 29, BitType.PcbOnlineRsBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(32788);
            public override bool IsValid => false;
        }

        private class PcbOnlineMouserBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 30 = 1073741824. Hidden from GetItems by IsValid false.
            /// </summary>
            public PcbOnlineMouserBomExport() : base(EmbeddedStringTable.Lookup(32772), EmbeddedStringTable.Lookup(32823), new BigInteger(1L) << 30, BitType.PcbOnlineMouserBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(32977);
            public override bool IsValid => false;
        }

        private class PcbOnlineCoreStaffBomExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 31 = 2147483648, beyond int.MaxValue. The BigInteger mask holds it as
            /// a positive value, where the same shift on an int would give a negative number.
            /// </summary>
            public PcbOnlineCoreStaffBomExport() : base(EmbeddedStringTable.Lookup(33021), EmbeddedStringTable.Lookup(33003), new BigInteger(1L) << 31, BitType.PcbOnlineCoreStaffBom) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ECSite;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(32896);
            public override bool IsValid => false;
        }

        private class PcbDRCResultsExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 32 = 4294967296, the first bit beyond 32 bits. RuleResults category,
            /// invalid.
            /// </summary>
            public PcbDRCResultsExport() : base(EmbeddedStringTable.Lookup(32943), EmbeddedStringTable.Lookup(33629), new BigInteger(1L) << 32, BitType.PcbDRCResults) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.RuleResults;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33602);
            public override bool IsValid => false;
        }

        private class PcbMRCResultsExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 33 = 8589934592. RuleResults category, hidden by IsValid false.
            /// </summary>
            public PcbMRCResultsExport() : base(EmbeddedStringTable.Lookup(33658), EmbeddedStringTable.Lookup(33640), new BigInteger(1L) << 33, BitType.PcbMRCResults) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.RuleResults;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33549);
            public override bool IsValid => false;
        }

        private class PcbFRCResultsExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 34 = 17179869184, the last RuleResults export, also invalid.
            /// </summary>
            public PcbFRCResultsExport() : base(EmbeddedStringTable.Lookup(33541), EmbeddedStringTable.Lookup(33595), new BigInteger(1L) << 34, BitType.PcbFRCResults) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.RuleResults;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33752);
            public override bool IsValid => false;
        }

        private class PcbDxfDwgExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 35 = 34359738368. DrawingOutput category with PCB scope, valid by
            /// default.
            /// </summary>
            public PcbDxfDwgExport() : base(EmbeddedStringTable.Lookup(33744), EmbeddedStringTable.Lookup(33738), new BigInteger(1L) << 35, BitType.PcbDxfDwg) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.DrawingOutput;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33779);
        }

        private class PcbDSNExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 36 = 68719476736. Simulation category with IsValid false, the only
            /// invalid PCB export outside ECSite and RuleResults.
            /// </summary>
            public PcbDSNExport() : base(EmbeddedStringTable.Lookup(33766), EmbeddedStringTable.Lookup(33693), new BigInteger(1L) << 36, BitType.PcbDSN) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Simulation;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33675);
            public override bool IsValid => false;
        }

        private class PcbIDFExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 37 = 137438953472. ThreeD category, which only this class and
            /// PcbStepExport use.
            /// </summary>
            public PcbIDFExport() : base(EmbeddedStringTable.Lookup(33667), EmbeddedStringTable.Lookup(33722), new BigInteger(1L) << 37, BitType.PcbIDF) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ThreeD;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33696);
        }

        private class PcbStepExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 38 = 274877906944. ThreeD category, valid by default.
            /// </summary>
            public PcbStepExport() : base(EmbeddedStringTable.Lookup(33368), EmbeddedStringTable.Lookup(33360), new BigInteger(1L) << 38, BitType.PcbStep) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.ThreeD;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33407);
        }

        private class PcbPrintPDFExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 39 = 549755813888, the last bit of the PCB block.
            /// </summary>
            public PcbPrintPDFExport() : base(EmbeddedStringTable.Lookup(33392), EmbeddedStringTable.Lookup(33380), new BigInteger(1L) << 39, BitType.PcbPrintPDF) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.DrawingOutput;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.PCB;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33295);
        }

        private class SchExcelDiffExport : ExportFileType
        {
            /// <summary>
            /// Bit 1 &lt;&lt; 40 = 1099511627776. A Schematics Bom export placed at the end of both
            /// BitType and the array, so schematic bits are not one contiguous range; it is valid
            /// by default.
            /// </summary>
            public SchExcelDiffExport() : base(EmbeddedStringTable.Lookup(33287), EmbeddedStringTable.Lookup(33332), new BigInteger(1L) << 40, BitType.SchExcelDiff) { }
            public override ExportFileTypeCategory Category => ExportFileTypeCategory.Bom;
            public override ExportFileTypeScope Scope => ExportFileTypeScope.Schematics;
            public override string CpmExportFileType => EmbeddedStringTable.Lookup(33496);
        }
    }
}
