/*
 * Parses the CSV text of a bill of materials into records keyed by a compare key, so that two
 * revisions can be checked for changes. The constructor runs the whole import once and leaves the
 * result in BomRecords. The option chooses which columns are kept as attributes and which
 * attributes form each record's key. The reference column is read whether or not it is listed.
 * BomCompareKey gives the dictionary value equality on its string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.Project.DetailCommand.Revision
{
    public class RevisionSourceBomAnalyzer
    {
        public Dictionary<BomCompareKey, BomRecord> BomRecords;

        public RevisionSourceBomAnalyzer(string bom_data_ascii, RevisionSourceBomAnalyzerOption option)
        {
            BomRecords = ImportToBomRecords(bom_data_ascii, option);
        }


        /// <summary>
        /// Booファイルの中身から、変更検知に利用可能な情報のみ収集し、キーと値ペアに変換
        /// </summary>
        private Dictionary<BomCompareKey, BomRecord> ImportToBomRecords(string bom_data_ascii, RevisionSourceBomAnalyzerOption option)
        {
            // Null or empty text gives an empty dictionary instead of an error.
            if (bom_data_ascii == null || bom_data_ascii.IsEmpty())
                return new Dictionary<BomCompareKey, BomRecord>();

            var array = ConvertToBomRecordArray(bom_data_ascii, option);
            // Rows with equal compare keys collapse into one entry that holds the first such row
            // in file order, so of two rows with the same key only the earlier one's attributes
            // and reference survive.
            var grouped = array.GroupBy(i => i.CompareKey);
            return grouped.ToDictionary(i => i.Key, i => i.First());
        }

        private IEnumerable<BomRecord> ConvertToBomRecordArray(string ascii_str, RevisionSourceBomAnalyzerOption option)
        {
            var builder = Data.Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            builder.Import(ascii_str);
            var headers = builder.GetHeaders();
            var ret = new List<BomRecord>();

            // Option names go through ToViewName and then ConvertAttributeNameToExport, so they
            // can be matched against the CSV header text.
            var available_attributes = option.ExtractionAttributes.Select(i => DefinitionedAttribute.ConvertAttributeNameToExport(DefinitionedAttribute.ToViewName(i))).ToArray();

            // The first row of List is skipped because it is the header row already returned by
            // GetHeaders.
            foreach (var list in builder.List.Skip(1))
            {
                var params_ = new Dictionary<string, string>();
                // Stays empty when no header equals the reference column's view name.
                string reference = string.Empty;
                // Zip stops at the shorter sequence, so a row with fewer cells than headers just
                // lacks its trailing attributes, and a repeated header overwrites the earlier
                // value.
                foreach (var (key, value) in headers.Zip(list, (x, y) => (x, y)))
                {
                    if (key == Type.DefinitionedAttribute.Reference.ViewName)
                        reference = value;
                    if (available_attributes.Contains(key))
                        params_[key] = value;

                }

                ret.Add(new BomRecord(params_, option.UniqueKeyAttributes, reference));
            }

            return ret;
        }
    }

    public class BomCompareKey
    {
        private string Key;

        public BomCompareKey(string key)
        {
            Key = key;
        }

        /// <summary>
        /// Keys compare by ordinal string equality, and null or an object of another type is
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var y = obj as BomCompareKey;

            if (!(y is BomCompareKey x))
            {
                return false;
            }

            return Key == x.Key;
        }

        public override int GetHashCode()
        {
            return Key.GetHashCode();
        }

        public override string ToString()
        {
            return Key;
        }
    }

    public class RevisionSourceBomAnalyzerOption
    {
        public string[] ExtractionAttributes { get; private set; }
        public string[] UniqueKeyAttributes { get; private set; }

        public RevisionSourceBomAnalyzerOption(IEnumerable<string> extraction_attributes, IEnumerable<string> unique_key_attributes)
        {
            ExtractionAttributes = extraction_attributes.ToArray();
            UniqueKeyAttributes = unique_key_attributes.ToArray();
        }
    }
}
