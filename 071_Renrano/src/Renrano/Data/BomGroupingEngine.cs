/*
 * Groups BOM items into lines. Items are first bucketed by source, using their library reference
 * joined with the instance ID of the library, symbol or footprint they come from. With grouping
 * on, the first item of each bucket yields a key built from the values of the visible header
 * attributes. That key can be rewritten by custom_key_generator, and buckets with equal keys are
 * merged. With grouping off, each bucket is returned as its own line.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class BomGroupingEngine
    {
        /// <summary>
        /// Bom生成でのGrouping
        /// </summary>
        /// <param name="librarys">Groupingする回路図ライブラリ群</param>
        /// <param name="target_attributes">対象の属性ヘッダ</param>
        /// <param name="is_grouping">Groupingするかどうか</param>
        /// <returns>Groupingされたリスト</returns>
        public IEnumerable<List<Interface.IBomGroupingItem>> Grouping(IEnumerable<Interface.IBomGroupingItem> librarys, IEnumerable<BomSettingAttributeHeader> target_attributes, bool is_grouping,
            Func<Interface.IBomGroupingItem, string, string> custom_key_generator = null)//custom_key_generator => この値をデフォルトで作ったkeyに使ってほしい場合の生成関数 引数→1.回路図アイテム　2.属性群から作られたKey値 戻り値→作成した値
        {
            //元都部品番地が同じものごとにグループ分けされた回路図ライブラリ群が入っているDictionary
            var src_librarys = GroupingBySourceReferences(librarys);
            // Keys are used in the loop below without first being inserted; buckets with matching
            // keys add into the same list and become one BOM line.
            var container = new Renrano.Utility.Collection.SafetyNewDictionary<string, List<Interface.IBomGroupingItem>>();
            // Only the first item of each source bucket is read, so its attribute values decide
            // the line for the whole bucket. Example: buckets "R1,5" and "R2,9" whose first items
            // both give the key "10k,False" end up in one list. One dictionary instance is handed
            // to GetAttributeValue for every bucket.
            if (is_grouping)
            {
                //これもってればGroupingできる属性
                var grouping_attribute_names = GetGroupingAttributes(target_attributes);
                //key名→属性値が入ってる辞書
                var dic = new Dictionary<string, string>();
                //先ほど分けたグループを順に取り出す。
                foreach (var group in src_librarys.Values)
                {
                    //グループの最初の回路図ライブラリ
                    var library = group.First();
                    //grouping可能な属性の値をつなげてkeyの値を作る。
                    var key_base = GetGroupingKey(grouping_attribute_names, dic, library);
                    //カスタム関数を指定していた場合
                    var key = custom_key_generator != null ? custom_key_generator(library, key_base) : key_base;
                    //最初に取り出したグループをコンテナのそのkeyの保管場所に加える
                    container[key].AddRange(group);
                }
            }
            else
                container = new Renrano.Utility.Collection.SafetyNewDictionary<string, List<Interface.IBomGroupingItem>>(src_librarys);//グリューピングしない場合だけ、全てにkeyを付けてばらばらにしてるからここでは手をふれない

            // Each value list is one BOM line; with grouping off these are the source buckets
            // unchanged.
            return container.Values;
        }
        #region Private System
        /// <summary>
        /// Key example: LibReference "R1" with a Library of instance ID 5 gives "R1,5". A Symbol
        /// uses its library's instance ID when it has a parent library and its own ID otherwise. A
        /// FootPrint uses LibraryInstanceID. A null or other Library leaves just "R1". Items are
        /// appended in input order.
        /// </summary>
        private Dictionary<string, List<Interface.IBomGroupingItem>> GroupingBySourceReferences(IEnumerable<Interface.IBomGroupingItem> _librarys)
        {
            Dictionary<string, List<Interface.IBomGroupingItem>> _source_library_container =
                new Dictionary<string, List<Interface.IBomGroupingItem>>();

            foreach (Interface.IBomGroupingItem _library in _librarys)
            {
                #region グループ分けKey設定

                string _source_library_ref = _library.LibReference;

                if (_library.Library != null)
                {
                    var library = _library.Library;
                    if (library is Library LIB)
                    {
                        _source_library_ref += "," + LIB.InstanceID;
                    }
                    else if (library is Symbol SYM)
                    {
                        if (SYM.ParentLibrary != null)
                        {
                            _source_library_ref += "," + SYM.LibraryInstanceID;
                        }
                        else
                        {
                            _source_library_ref += "," + SYM.InstanceID;
                        }

                    }
                    else if (library is PCB.FootPrint FP)
                    {
                        _source_library_ref += "," + FP.LibraryInstanceID;
                    }
                }

                #endregion

                if (!_source_library_container.ContainsKey(_source_library_ref))
                    _source_library_container.Add(_source_library_ref, new List<Interface.IBomGroupingItem>());

                _source_library_container[_source_library_ref].Add(_library);
            }

            return _source_library_container;
        }

        /// <summary>
        /// Skips hidden headers plus Reference and Quantity, so these never split lines. The
        /// remaining names are converted to their export form and kept in header order, and that
        /// order fixes the order of parts in the key.
        /// </summary>
        private List<string> GetGroupingAttributes(IEnumerable<BomSettingAttributeHeader> _attribute_name_list)
        {
            List<string> _res = new List<string>();
            foreach (var item in _attribute_name_list)
            {
                if (!item.IsVisible) continue;
                if (item.AttributeName == Type.DefinitionedAttribute.Reference.ToString()) continue;
                if (item.AttributeName == Type.DefinitionedAttribute.Quantity.ToString()) continue;

                string name = Type.DefinitionedAttribute.ConvertAttributeNameToExport(item.AttributeName);

                _res.Add(name);
            }
            return _res;
        }

        /// <summary>
        /// 属性名から属性値を引いてキーを作る
        /// </summary>
        private string GetGroupingKey(List<string> _grouping_attribute_names, Dictionary<string, string> _attribute_dic, Interface.IBomGroupingItem _library)
        {
            List<string> _key = new List<string>();
            foreach (var _attribute_name in _grouping_attribute_names)
            {
                string _attribute_value = string.Empty;

                // Attributes in the ignore list always contribute "*", so their values never
                // separate two items.
                if (Enumerable.Contains(Type.DefinitionedAttribute.BomGroupingIgnoreAttributes, _attribute_name))
                {
                    _attribute_value = "*";
                }
                else if (_attribute_name == Type.DefinitionedAttribute.NoMount.ToString())
                {
                    // NoMount comes from the item's flag, giving "True" or "False" instead of a
                    // stored attribute value.
                    _attribute_value = _library.IsNoMount.ToString();
                }
                else
                {
                    _attribute_value = _library.GetAttributeValue(_attribute_name, _attribute_dic);
                }
                _key.Add(_attribute_value);
            }

            // Example: names Value and NoMount, with value "10k" on a mounted part, give
            // "10k,False".
            return string.Join(",", _key.ToArray());
        }
        #endregion
    }
}
