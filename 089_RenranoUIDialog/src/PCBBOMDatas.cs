/*
 * Builds a bill-of-materials list from the footprints of a board and its panels, and writes it out
 * as CSV. The constructor clears and fills the collection once. It picks plain or variation-aware
 * footprint collection from the option's variation name, groups the collected library pairs with
 * BomGroupingEngine, and adds one BOMData per group. The GetCalcData overloads sort a copy of the
 * entries by up to three attribute and direction keys. They pass the copy to a shared writer,
 * which emits the visible headers and one row per entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    [FactoryProductClass(FactoryProductType.Normal)]
    public class PCBBOMDatas : System.Collections.ObjectModel.ObservableCollection<BOMData>, IPCBBOMDatas
    {

        /// <summary>
        /// Entries are built from the board's state at construction; nothing shown here refreshes
        /// them afterwards.
        /// </summary>
        public PCBBOMDatas(IPCBDataCore pcb, IBomDataOption option)
        {
            _initialize(pcb, option);
        }
        /// <summary>
        /// Writes the entries in their current collection order without sorting.
        /// </summary>
        public CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, bool exclude_header)
        {
            return _get_calc_data_from_sorted_bom_datas(headers, this, exclude_header);
        }

        public CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, bool exclude_header)
        {
            // Sorting a copied list keeps the observable collection's own order unchanged and
            // raises no change notifications.
            var bom_data = this.ToList();
            // The keys are handed to MultiComparer in argument order.
            MultiComparer<BOMData> comparer = MultiComparer<BOMData>.Instance(new[] { new BomListSort(sort_attribute_1, direction_type_1) });
            // List.Sort is not stable, so entries that compare equal on every key may come out in
            // any relative order.
            bom_data.Sort(comparer);

            return _get_calc_data_from_sorted_bom_datas(headers, bom_data, exclude_header);
        }

        public CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, string sort_attribute_2, SortDirectionType direction_type_2, bool exclude_header)
        {
            var bom_data = this.ToList();
            MultiComparer<BOMData> comparer = MultiComparer<BOMData>.Instance(new[] { new BomListSort(sort_attribute_1, direction_type_1), new BomListSort(sort_attribute_2, direction_type_2) });
            bom_data.Sort(comparer);

            return _get_calc_data_from_sorted_bom_datas(headers, bom_data, exclude_header);
        }

        public CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, string sort_attribute_2, SortDirectionType direction_type_2, string sort_attribute_3, SortDirectionType direction_type_3, bool exclude_header)
        {
            var bom_data = this.ToList();
            MultiComparer<BOMData> comparer = MultiComparer<BOMData>.Instance(new[] { new BomListSort(sort_attribute_1, direction_type_1), new BomListSort(sort_attribute_2, direction_type_2), new BomListSort(sort_attribute_3, direction_type_3) });
            bom_data.Sort(comparer);

            return _get_calc_data_from_sorted_bom_datas(headers, bom_data, exclude_header);
        }

        private BOMData _create_bom_data(IBomDataOption option, IEnumerable<LibraryDataPare> librarys) =>
            new PcbBOMData(option, librarys);

        private void _initialize(IPCBDataCore pcb, IBomDataOption option)
        {
            // Clearing first guarantees the collection holds only the groups built in this call.
            this.Clear();

            IEnumerable<LibraryDataPare> enable_librarys;
            // An empty name or one equal to the localized default-variation text takes the
            // non-variation path, so a variation named exactly like that text is treated as the
            // default.
            if (option.VariationName.IsEmpty() || option.VariationName == Renrano_.Message(LM.String.BomDefaultVariationName))
                enable_librarys = _enable_librarys(pcb, option);
            else
                enable_librarys = _enable_librarys_variation(pcb, option);

            BomGroupingEngine engine = new BomGroupingEngine();
            // The groups are materialized into an array before any Add, so grouping finishes
            // before change notifications start.
            var bom_data = engine.Grouping(enable_librarys, option.AttributeHeader, option.IsGroupingSameAttribute).ToArray();
            foreach (var items in bom_data)
                Add(_create_bom_data(option, items.Select(a => a as LibraryDataPare)));
        }

        /// <summary>
        /// Walks every symbol of every data core returned for the panel and keeps only FootPrint
        /// objects.
        /// </summary>
        private IEnumerable<LibraryDataPare> _enable_librarys(IPCBDataCore pcb, IBomDataOption option)
        {
            List<LibraryDataPare> enable_librarys = new List<LibraryDataPare>();

            //全回路面を再びなめて、BOMデータクラスに要求されているライブラリだけをenable_librarysに追加していく
            foreach (var pair in ((IGetablePanelIncludeObjects)pcb).GetPanelIncludeObjects(new GetIncludeObjectsType[1]))
            {
                var data_core = pair.Type2;
                foreach (var id in data_core.DataManager.Objects.SymbolIDs)
                {
                    if (data_core.DataManager.Objects[id] is FootPrint foot_print)
                    {
                        // With IsExportNoMountLibrary false, a footprint whose IsExportBom is
                        // false is skipped. With UseOutputBom true, only footprints marked
                        // IsOutputBom pass.
                        if (!option.IsExportNoMountLibrary && !foot_print.IsExportBom) continue;
                        if (option.UseOutputBom && !foot_print.IsOutputBom) continue;
                        // The pair's Type1 is stored beside the data core so each entry keeps the
                        // panel-side object it came from.
                        enable_librarys.Add(new LibraryDataPare(data_core as IPCBDataCore, new BomDataLibrary(foot_print), pair.Type1));
                    }
                }
            }
            return enable_librarys;
        }

        private IEnumerable<LibraryDataPare> _enable_librarys_variation(IPCBDataCore pcb, IBomDataOption option)
        {
            // The variation state is looked up per footprint, by variation name and library
            // instance ID, inside the loop below.
            var var_setting = pcb.ParentProject.ProjectEnvironment.VariationSetting;

            List<LibraryDataPare> enable_librarys = new List<LibraryDataPare>();

            //バリエーション情報がついてもそれが有効かどうかはパネルごと、もっというと回路面ごとに違うことがある（あるバリアントのパネルにはA回路面は存在しているが、別のパネルにはA回路面が存在していないなど）
            //そのため、回路面ごとにループを回しメインのバリエーションIDを使って情報を取ってくる
            foreach (var pair in ((IGetablePanelIncludeObjects)pcb).GetPanelIncludeObjects(new GetIncludeObjectsType[1]))
            {
                var data_core = pair.Type2;
                foreach (var id in data_core.DataManager.Objects.SymbolIDs)
                {
                    if (data_core.DataManager.Objects[id] is FootPrint foot_print)
                    {
                        string ref_des = foot_print.Reference;

                        // The mount exclusion defaults to the footprint's own flag and is replaced
                        // by the variation state when one exists. For example, IsExportBom true
                        // with a no-mount state gives exclude_bom true.
                        var exclude_bom = !foot_print.IsExportBom;
                        var variation_state = var_setting.GetVariationState(option.VariationName, foot_print.LibraryInstanceID);
                        if (variation_state != null)
                            exclude_bom = variation_state.IsNoMount();

                        //存在そのものを取り扱うか
                        if (!option.IsExportNoMountLibrary && exclude_bom) continue;
                        
                        //部品表に使用するにチェックが入っているライブラリしか取り扱わない
                        if (option.UseOutputBom)
                        {
                            if (!foot_print.IsOutputBom) continue;
                        }

                        // An Alternate state substitutes the variation's alternate symbol for the
                        // footprint while keeping the footprint's reference designator.
                        if (variation_state != null && variation_state.GetImplementationStatus() == VariationSetting.ImplementationStatus.Alternate)
                        {
                            var alternate_symbol = variation_state.GetAlternateSymbol();
                            // A missing alternate symbol aborts the whole build with an exception
                            // naming the designator.
                            if (alternate_symbol == null)
                                throw new Exception($"{ref_des}{Renrano_.Message(LM.Message.BomAlernateSymbolNull)}");
                            
                            alternate_symbol.Reference = ref_des;
                            // Unlike the plain path, the exclusion flag is passed into
                            // BomDataLibrary for both the alternate and the normal case.
                            enable_librarys.Add(new LibraryDataPare(data_core as IPCBDataCore, new BomDataLibrary(alternate_symbol, exclude_bom), pair.Type1));
                        }
                        else
                            enable_librarys.Add(new LibraryDataPare(data_core as IPCBDataCore, new BomDataLibrary(foot_print, exclude_bom), pair.Type1));
                    }
                }
            }
            return enable_librarys;
        }

        /// <summary>
        /// 指定された形式で値を取得します
        /// </summary>
        /// <param name="headers"></param>
        /// <param name="sorted_bom_datas"></param>
        /// <param name="exclude_header"></param>
        /// <returns></returns>
        private CSVBuilder _get_calc_data_from_sorted_bom_datas(IList<BomSettingAttributeHeader> headers, IEnumerable<BOMData> sorted_bom_datas, bool exclude_header)
        {
            // The builder is created from the CSV settings configuration, so delimiter behaviour
            // comes from there.
            CSVBuilder csv = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

            //ヘッダー項目と表示文字列のペア
            List<KeyValuePair<string, string>> header_to_view = new List<KeyValuePair<string, string>>();

            // Only visible headers become columns, in header order, each paired with its attribute
            // name and display name.
            for (int i = 0; i < headers.Count(); i++)
            {
                if (headers[i].IsVisible)
                    header_to_view.Add(new KeyValuePair<string, string>(headers[i].AttributeName, DefinitionedAttribute.ToViewName(headers[i].AttributeName)));
            }

            //ヘッダーの表示
            if (!exclude_header)
            {
                foreach (var pair in header_to_view)
                    csv.Write(pair.Value);
                csv.NewLine();
            }

            //表示する値を取得
            int no = 1;
            foreach (var bom_data in sorted_bom_datas)
            {
                foreach (var pair in header_to_view)
                {
                    // The column whose display name matches the Item attribute gets a running
                    // number starting at 1 and increasing by one per written row. For example, the
                    // third entry gets "3" whatever its data holds.
                    if (pair.Value == DefinitionedAttribute.Item.ViewName)
                        csv.Write(no++.ToString());
                    else
                        csv.Write(bom_data.GetBomDataValue(pair.Key));
                }
                // Each entry ends its own CSV line, including when no header is visible.
                csv.NewLine();
            }
            return csv;
        }
    }
}
