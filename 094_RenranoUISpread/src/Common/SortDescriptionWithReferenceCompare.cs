/*
 * Builds SpreadGrid sort descriptions for one column, each with its own
 * ReferenceCompareWithBinding comparer. Two constructors take the library's ListSortDirection
 * directly. The other two take the app's SortDirectionType, convert it through _to_sort_direction
 * and chain to those. The three-argument pair also sets IsCaseSensitive, while the two-argument
 * pair leaves it at whatever the base class holds.
 */
using System.Collections.Generic;

using Renrano.Type;

using GrapeCity.Windows.SpreadGrid;
using Renrano.UI.Dialog;

namespace Renrano.UI.Spread.Common
{
    //SpreadSortDescriptionを継承したSortDescriptionWithReferenceCompareクラスを定義
    class SortDescriptionWithReferenceCompare : SpreadSortDescription
    {
        //Constructorメソッドを定義
        //コンストラクタを呼び出し
        internal SortDescriptionWithReferenceCompare(int column_index, SortDirectionType direction) : this(column_index, _to_sort_direction(direction)) { }
        
        //Constructorメソッドを定義
        //引数を渡しつつインスタンスを生成
        internal SortDescriptionWithReferenceCompare(int column_index, System.ComponentModel.ListSortDirection direction)
        {
            //ColumnIndex、Direction、Comparerに値を渡す
            ColumnIndex = column_index;
            Direction = direction;
            // Each instance creates its own comparer object, so no comparer instance is shared
            // between sort descriptions built here.
            Comparer = new ReferenceCompareWithBinding();
        }

        //Constructorメソッドを定義
        //コンストラクタを呼び出し
        internal SortDescriptionWithReferenceCompare(int column_index, SortDirectionType direction, bool is_case_sensitive) : this(column_index, _to_sort_direction(direction), is_case_sensitive) { }

        //Constructorメソッドを定義
        //引数を渡しつつインスタンスを生成
        internal SortDescriptionWithReferenceCompare(int column_index, System.ComponentModel.ListSortDirection direction, bool is_case_sensitive)
        {
            //ColumnIndex、Direction、Comparer、IsCaseSensitiveに値を渡す
            ColumnIndex = column_index;
            Direction = direction;
            IsCaseSensitive = is_case_sensitive;
            // This is the same comparer type as in the two-argument overload, so case sensitivity
            // is the only thing that differs between the pairs.
            Comparer = new ReferenceCompareWithBinding();
        }

        /// <summary> ソート方向をListSortDirectionに変換する </summary>
        static System.ComponentModel.ListSortDirection _to_sort_direction(SortDirectionType type) { switch (type.ToBitType()) { case SortDirectionType.BitType.Ascending: return System.ComponentModel.ListSortDirection.Ascending; case SortDirectionType.BitType.Descending: return System.ComponentModel.ListSortDirection.Descending; default: return System.ComponentModel.ListSortDirection.Ascending; } }
    }
}
