/*
 * Implements IBomAttributeProvider with generated data instead of a real source. The constructor
 * fills a random number of variation orders and history entries. Each query then derives its
 * strings from those lists, from fixed counts, or from the requested name with a column-name
 * keyword removed.
 */
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.Interface
{
    public class BomAttributeProviderMock : IBomAttributeProvider
    {
        private readonly List<string> _histories = new List<string>();
        private readonly List<Variation> _orders = new List<Variation>();

        private class Variation
        {
            public List<string> ValueStrings { get; set; } = new List<string>();
        }

        public BomAttributeProviderMock()
        {
            // Variation
            var r2 = new Random();
            // Random.Next excludes its upper bound, giving 10 to 199 variations, each holding 1 to
            // 29 values "0", "1" and so on.
            var variationCount = r2.Next(10, 200);
            for (var i = 0; i < variationCount; ++i)
            {
                var values = new Variation();
                var j2Max = r2.Next(1, 30);
                for (var j = 0; j < j2Max; ++j)
                {
                    values.ValueStrings.Add(j.ToString());
                }
                _orders.Add(values);
            }

            // Histories
            var size = r2.Next(10, 200);
            for (var i = 0; i < size; ++i)
            {
                // Six-digit numbers from 100000 to 999998; duplicates are possible.
                var history = r2.Next(100000, 999999);
                _histories.Add(history.ToString());
            }
        }

        public int BomCount
        {
            // Fixed count, independent of the generated lists; GetColumnBomAttributeValues returns
            // this many entries.
            get { return 101; }
        }

        public int HistoriesCount
        {
            get { return _histories.Count; }
        }

        public int VariationOrdersCount
        {
            get { return _orders.Count; }
        }

        public string GetAttributeValue(string keyword)
        {
            var results = keyword.Replace(Constant.Keyword.StandardAttributeBomColumnName, string.Empty);
            return results;
        }

        public IList<string> GetColumnVariationAttributeValues(string attribute_name, int index)
        {
            List<string> result = new List<string>();

            // An index outside _orders throws from the list indexer; the result repeats the
            // stripped name once per value of that variation.
            for (var i = 0; i < _orders[index].ValueStrings.Count; i ++)
            {
                result.Add(attribute_name.Replace(Constant.Keyword.StandardAttributeVariationOrderColumnName,string.Empty));
            }

            return result;
        }

        public IList<string> GetColumnBomAttributeValues(string attribute_name)
        {
            var results = new List<string>();
            for (var i = 0; i < BomCount; ++i)
            {
                results.Add(attribute_name.Replace(Constant.Keyword.StandardAttributeBomColumnName, string.Empty));
            }
            return results;
        }

        public IList<string> GetColumnHistoryValues(int offset_index, int column_index)
        {
            var results = new List<string>();
            // データがない場合
            if (offset_index >= _histories.Count)
            {
                results.Add(string.Empty);
                return results;
            }
            // One entry per history from offset_index on, e.g. "482913_2" for column 2.
            foreach (var value in _histories.Skip(offset_index))
            {
                results.Add(value + "_" + column_index);
            }

            return results;
        }

        public IList<string> GetColumnVariationOrderValues(int offset_index, int column_index)
        {
            var results = new List<string>();
            if (offset_index >= _orders.Count)
            {
                results.Add(string.Empty);
                return results;
            }
            // Values are consecutive numbers starting at column_index, one per order from the
            // offset: with 50 orders, offset 45 and column 3 the result is "3" to "7".
            var skipOrders = _orders.Skip(offset_index);
            for (var i = 0; i < skipOrders.Count(); ++i)
            {
                results.Add((column_index + i).ToString());
            }

            return results;
        }

        public IList<string> GetHistoryDirectValueAt(int data_index, int column_index)
        {
            var results = new List<string>();
            // Always returns data_index entries: with 10 histories and data_index 12, ten tagged
            // values followed by two empty strings; zero or a negative index yields an empty list.
            for (var i = 0; i < data_index; ++i)
            {
                if (i < _histories.Count)
                {
                    // Each entry reads its own history row, tagged with the column.
                    results.Add(_histories[i] + "_D_" + column_index);
                }
                else
                {
                    results.Add(string.Empty);
                }
            }
            return results;
        }

        public int GetVariationAttributeValueCount(int index)
        {
            return _orders[index].ValueStrings.Count;
        }

        public string GetVariationHeaderAttributeValueAt(string keyword, int index)
        {
            return keyword.Replace(Constant.Keyword.StandardAttributeVariationOrderColumnName, string.Empty);
        }

        /// <summary>
        /// The attributes are ignored; the returned section is given an empty callback.
        /// </summary>
        public IDisposable CreateSection_ChangeGroupingAttributes(IEnumerable<string> attributes)
        {
            return new CallbackSection(() =>
            {});
        }
    }
}
