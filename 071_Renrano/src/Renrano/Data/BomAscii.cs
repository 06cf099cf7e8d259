/*
 * Holds a bill of materials as CSV text plus named variation tables, and exports the standard
 * table as a grouped CSV file. Export parses the CSV text into BomRecord rows keyed by header and
 * hands them to BomGroupingEngine. It wraps each resulting group in a BomRecords list and writes
 * one output row per group. BomRecords builds each cell from its members: a count, a joined or
 * range-compressed reference list, or the first member's value. The CSV builder is used for both
 * reading and writing, so it is cleared between the two phases.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    /// <summary>
    /// ASCII形式部品表
    /// </summary>
    public class BomAscii : IRevisionRecordSourceAscii
    {
        #region Property

        /// <summary>
        /// 標準部品表
        /// </summary>
        public string StandardBomData { get; private set; }

        /// <summary>
        /// 異形部品表
        /// </summary>
        public Dictionary<string, VariationBom> VariationBoms { get; private set; }

        #endregion Property

        #region Constructor

        /// <summary>
        /// Variation tables are keyed by VariationName, and a later entry with the same name
        /// replaces an earlier one. A null sequence throws in the foreach.
        /// </summary>
        public BomAscii(
            string bom,
            IEnumerable<VariationBom> variation_boms)
        {
            this.StandardBomData = bom;
            this.VariationBoms = new Dictionary<string, VariationBom>();
            foreach (var world in variation_boms)
            {
                this.VariationBoms[world.VariationName] = world;
            }
        }

        #endregion Constructor
        #region Method

        /// <summary>
        /// Returns false when the option is not a BOM export option or when any step throws,
        /// including parsing and writing the file. Returns true only after the file has been
        /// exported to the option's ExportPath.
        /// </summary>
        public bool Export(IExportRecordSourceOption option)
        {
            var bom_option = option as ExportRecordSourceBomOption;
            if (bom_option == null)
                return false;

            try
            {
                var csv_builder = Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

                var bom_records = new List<BomRecord>();
                // If the import fails, no records are collected and only the header line is
                // written.
                if (csv_builder.Import(this.StandardBomData))
                {
                    var headers = csv_builder.GetHeaders();

                    // The first row is skipped as the header row, because the column names come
                    // from GetHeaders.
                    foreach (var record in csv_builder.List.Skip(1))
                    {
                        var data = new Dictionary<string, string>();

                        // Zip stops at the shorter of headers and fields, so extra fields are
                        // dropped and missing ones are absent from the dictionary. A repeated
                        // header name keeps its last value.
                        foreach (var (k, v) in Enumerable.Zip(headers, record, (key, value) => (key, value)))
                        {
                            data[k] = v;
                        }

                        var record1 = new BomRecord(data);
                        bom_records.Add(record1);
                    }
                }

                // Grouping is driven by the export attributes and the IsGrouping flag. Each group
                // becomes a BomRecords carrying the listing and no-mount counting flags used when
                // its cells are computed.
                var record_group = new BomGroupingEngine().Grouping(bom_records, bom_option.ExportAttributes, bom_option.IsGrouping, null)
                                                          .Select(query => new BomRecords(query.Select(target => target as BomRecord), bom_option.IsGroupingViewFormatListing, bom_option.IsCountNoMountLibrary))
                                                          .ToArray();

                // Clearing drops the imported rows so the same builder can hold the output.
                csv_builder.Clear();

                // Output columns are the view names of the export attributes, in option order, and
                // the same names serve as lookup keys for each group.
                var headers_ = bom_option.ExportAttributes.Select(definitioned_attribute => DefinitionedAttribute.ToViewName(definitioned_attribute.AttributeName)).ToList();
                foreach (var header in headers_)
                {
                    csv_builder.Write(header);
                }
                csv_builder.WriteLine();

                // The starting number is taken once, after the header line is written.
                var count = csv_builder.List.Count - 1;

                foreach (var group in record_group)
                {
                    foreach (var header in headers_)
                    {
                        // The item column is a running number, not a record value; each group gets
                        // the number after the previous group's.
                        if (header == DefinitionedAttribute.Item.ViewName)
                        {
                            csv_builder.Write(count.ToString());
                        }
                        else
                        {
                            // Other columns are resolved by BomRecords.GetValue, which chooses
                            // count, reference or first-row behavior.
                            csv_builder.Write(group.GetValue(header));
                        }
                    }
                    csv_builder.WriteLine();
                    count++;
                }

                csv_builder.ExportCSVFile(bom_option.ExportPath);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        #endregion Method

        #region BomRecord

        /// <summary>
        /// Adapts one CSV row, held as a header-to-value dictionary, to the grouping engine; it
        /// reports no library.
        /// </summary>
        public class BomRecord : IBomGroupingItem
        {
            #region Property
            ILibrary IBomGroupingItem.Library
            {
                get
                {
                    return null;
                }
            }
            string IBomGroupingItem.LibReference => this.Data.At(DefinitionedAttribute.Reference.ViewName) ?? string.Empty;
            /// <summary>
            /// A part counts as no-mount only when the NoMount column text equals "True", the
            /// string form of true. Any other text, or a missing column, means mounted.
            /// </summary>
            bool IBomGroupingItem.IsNoMount => this.Data.At(DefinitionedAttribute.NoMount.ViewName) == true.ToString();

            public Dictionary<string, string> Data { get; private set; }
            #endregion Property
            #region Constructor

            public BomRecord(Dictionary<string, string> data)
            {
                // A null dictionary is replaced by an empty one so lookups return empty strings
                // instead of throwing.
                this.Data = data ?? new Dictionary<string, string>();
            }

            #endregion Constructor
            #region Method
            /// <summary>
            /// The link cache is ignored; values come only from the row itself, and a missing key
            /// gives an empty string.
            /// </summary>
            string IBomGroupingItem.GetAttributeValue(string attribute_name, Dictionary<string, string> link_cache)
            {
                return this.Data.At(attribute_name) ?? string.Empty;
            }

            public string GetValue(string header)
            {
                return this.Data.TryGetValue(header, out var value) ? value : string.Empty;
            }

            public override string ToString()
            {
                return $"Data: {string.Join(", ", this.Data.Select(a => a.Key + "=" + a.Value))}";
            }
            #endregion Method
        }
        #endregion BomRecord
        #region BomRecords

        /// <summary>
        /// A group of rows that becomes one output line. The two flags fixed at construction decide
        /// how count and reference cells are built.
        /// </summary>
        public class BomRecords : List<BomRecord>
        {
            private const string ELISION_MARK = "-";
            private const string SEPARATE_MARK = ",";

            private bool _is_grouping_view_format_listing;
            private bool _is_count_no_mount_library;

            public BomRecords(IEnumerable<BomRecord> records, bool is_grouping_view_format_listing, bool is_count_no_mount_library)
            {
                if (records != null)
                {
                    this.AddRange(records);
                }
                this._is_grouping_view_format_listing = is_grouping_view_format_listing;
                this._is_count_no_mount_library = is_count_no_mount_library;
            }

            /// <summary>
            /// Only attributes mapping to the Count or Reference bit types are aggregated. Every
            /// other attribute, or a name that maps to no defined attribute, takes the first row's
            /// value, or empty for an empty group.
            /// </summary>
            public string GetValue(string attribute_name)
            {
                var definitioned_attribute = attribute_name.ToDefinitionedAttribute();
                switch (definitioned_attribute?.ToBitType())
                {
                    case DefinitionedAttribute.BitType.Count:
                        // With the no-mount counting flag every row counts. Otherwise only rows
                        // whose ExportBom column is "True" count, so a group of three rows with
                        // one excluded yields "2".
                        if (this._is_count_no_mount_library)
                        {
                            return this.Count.ToString();
                        }

                        return this.Where(a => a.GetValue(DefinitionedAttribute.ExportBom.ViewName).Equals(true.ToString()))
                                    .ToArray()
                                    .Length.ToString();
                    case DefinitionedAttribute.BitType.Reference:
                        var references = this.Select(a => a.GetValue(DefinitionedAttribute.Reference.ToString())).ToArray();
                        if (this._is_grouping_view_format_listing)
                        {
                            return this._get_reference_in_listing_format(references);
                        }
                        else
                        {
                            return this._get_references_in_grouping_format(references);
                        }
                    default:
                        return this.FirstOrDefault()?.GetValue(attribute_name) ?? string.Empty;
                }
            }

            /// <summary>
            /// Listing format joins the references with commas in group order, for example
            /// "R3,R1,R2".
            /// </summary>
            protected string _get_reference_in_listing_format(IEnumerable<string> references)
            {
                return string.Join(SEPARATE_MARK, references);
            }

            /// <summary>
            /// Grouping format sorts the references and collapses runs of consecutive numbers with
            /// the same header into ranges, for example R1,R2,R3,R5 becomes "R1-3,R5".
            /// </summary>
            protected string _get_references_in_grouping_format(IEnumerable<string> references)
            {
                var references_ = new List<Pair<string, string, int>>();

                foreach (var refs in references)
                {
                    // Splits a reference into its header and number. A number of -1 keeps the
                    // reference out of any range.
                    var header_and_number = StringConverter.Instance.GetReferenceHeaderAndNumber(refs);
                    references_.Add(Pair.New(refs, header_and_number.Type1, header_and_number.Type2));
                }

                // Sorting compares the full reference strings with ReferenceComparer, and only
                // neighbours after this sort can join a range.
                references_.Sort(Pair<string, string, int>.ComparerAsType1(ReferenceComparer.Instance));

                var groupingd_references = new List<string>();

                Pair<string, string, int> temp_refs = null;
                // Each entry is paired with the one after it. The check below treats a missing
                // successor (null) as the end of a run.
                foreach (var pair in references_.ZipAll(references_.Skip(1)))
                {
                    var value = pair.Type1;
                    var next_value = pair.Type2;

                    // NOTE: Check Continuous
                    if (value.Type3 != -1
                        && next_value != null
                        && value.Type2 == next_value.Type2
                        && value.Type3 == next_value.Type3 - 1)
                    {
                        // temp_refs remembers the first entry of the current run and keeps it
                        // until the run breaks.
                        temp_refs = temp_refs ?? value;
                        continue;
                    }

                    if (temp_refs != null)
                    {
                        // Trace for R1,R2,R3: R1 and R2 continue the run started at R1. At R3 the
                        // check fails, so "R1-3" is built from the run start's header and number
                        // and R3's number.
                        groupingd_references.Add("{0}{1}{2}{3}".F(temp_refs.Type2, temp_refs.Type3, ELISION_MARK, value.Type3));
                    }
                    else
                    {
                        // An entry outside any run keeps its original reference text. Duplicates
                        // such as R2,R2 are not consecutive, so both stay.
                        groupingd_references.Add(value.Type1);
                    }

                    // Reset so the next entry starts a fresh run.
                    temp_refs = null;
                }

                return string.Join(SEPARATE_MARK, groupingd_references.ToArray());
            }
        }
        #endregion BomRecords
        #region VariationBom

        /// <summary>
        /// ASCII形式異形部品表
        /// </summary>
        public class VariationBom
        {
            #region Property

            /// <summary>
            /// 異形設定名
            /// </summary>
            public string VariationName { get; private set; }

            /// <summary>
            /// 異形部品表ファイルパス
            /// </summary>
            public string BomData { get; private set; }

            #endregion Property

            #region Constructor

            /// <summary>
            /// Stores the variation name and its table text as given; nothing is parsed here.
            /// </summary>
            public VariationBom(string variation_name, string variation_bom)
            {
                this.VariationName = variation_name;
                this.BomData = variation_bom;
            }

            #endregion Constructor
        }
        #endregion VariationBom
    }
}
