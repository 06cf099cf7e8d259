/*
 * Reads BOM attribute values in several shapes. A single value can be read by keyword, and a
 * column of values by variation attribute and index. Other columns come by BOM attribute, by
 * history or variation order offset and column, or by history entry. Variation header values are
 * read by keyword and index.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Soap.Interface
{
    public interface IBomAttributeProvider
    {
        //ここにCBomAttributeサービスの機能全てが入る
        //API使い回しのときに色んなクラスから参照できるようにするため


        /// <summary>
        /// Bomに含まれるバリエーションの数を返します。
        /// </summary>
        int VariationOrdersCount { get; }

        /// <summary>
        /// フリーキーワードの値が得られます。
        /// </summary>
        string GetAttributeValue(string keyword);

        IList<string> GetColumnVariationAttributeValues(string attribute_name, int index);

        IList<string> GetColumnBomAttributeValues(string attribute_name);

        IList<string> GetColumnHistoryValues(int offset_index, int column_index);

        IList<string> GetColumnVariationOrderValues(int offset_index, int column_index);

        IList<string> GetHistoryDirectValueAt(int data_index, int column_index);

        string GetVariationHeaderAttributeValueAt(string keyword, int index);

        /// <summary>
        /// Returns an IDisposable for the section, so callers can scope it with a using block.
        /// </summary>
        IDisposable CreateSection_ChangeGroupingAttributes(IEnumerable<string> attributes);
    }
}
