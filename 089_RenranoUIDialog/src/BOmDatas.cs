/*
 * Builds a list of BOM rows from the symbols of the loaded project and writes them out as CSV. The
 * constructor picks symbols either from all loaded libraries or from one named variation, filtered
 * by option flags. It collects file headers for each symbol and its parent footprints and passes
 * them to Data.IO.Parts.CachedDbAt_Touch. It then groups the symbol pairs with BomGroupingEngine
 * and adds one SchBOMData row per group. The GetCalcData overloads may copy and sort the rows by
 * one to three attributes, then hand them to one shared writer that emits a header line of visible
 * view names and one line per row.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Header = Renrano.Data.IO.Parts.Header;





namespace Renrano.UI.Dialog
{
    [FactoryProductClass(FactoryProductType.Unknown)]
    public class BOMDatas : ObservableCollection<BOMData>, IBOMDatas, IFactoryProduct
    {
        #region コンストラクタ

        /// <summary>
        /// The same link_cache dictionary instance is handed to every row created during
        /// initialization.
        /// </summary>
        public BOMDatas(IProjectManager project, IBomDataOption option, Dictionary<string, string> link_cache)
        {
            this._initialize(project, option, link_cache);
        }

        #endregion

        #region パブリック関数・プロパティ

        /// <summary>
        /// Rows are written in collection order, which is the order of the groups returned by
        /// BomGroupingEngine.
        /// </summary>
        public CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, bool exclude_header)
        {
            return this._get_calc_data_from_sorted_bom_datas(headers, this, exclude_header);
        }

        public CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, bool exclude_header)
        {
            //遅延実行による影響を受けないように全要素を反復して実体化する
            List<BOMData> enumerates = this.ToList();

            // A single key is still wrapped in an array, so the same MultiComparer serves the
            // one-, two- and three-key overloads.
            MultiComparer<BOMData> sort1 = MultiComparer<BOMData>.Instance(new[] {
                new BomListSort(sort_attribute_1, direction_type_1) });
            // List.Sort is not stable, so rows the comparer treats as equal may not keep their
            // collection order. The collection itself is left unsorted.
            enumerates.Sort(sort1);

            return this._get_calc_data_from_sorted_bom_datas(headers, enumerates, exclude_header);
        }

        public CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, 
            string sort_attribute_1, SortDirectionType direction_type_1, 
            string sort_attribute_2, SortDirectionType direction_type_2, bool exclude_header)
        {
            //遅延実行による影響を受けないように全要素を反復して実体化する
            List<BOMData> enumerates = this.ToList();

            // The keys are handed to the comparer in argument order, first key first.
            MultiComparer<BOMData> sort1 = MultiComparer<BOMData>.Instance(new[] {
                new BomListSort(sort_attribute_1, direction_type_1),
                new BomListSort(sort_attribute_2, direction_type_2) });
            enumerates.Sort(sort1);

            return this._get_calc_data_from_sorted_bom_datas(headers, enumerates, exclude_header);
        }

        public CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers,
            string sort_attribute_1, SortDirectionType direction_type_1,
            string sort_attribute_2, SortDirectionType direction_type_2,
            string sort_attribute_3, SortDirectionType direction_type_3, bool exclude_header)
        {
            //遅延実行による影響を受けないように全要素を反復して実体化する
            List<BOMData> enumerates = this.ToList();

            MultiComparer<BOMData> sort1 = MultiComparer<BOMData>.Instance(new[] {
                new BomListSort(sort_attribute_1, direction_type_1),
                new BomListSort(sort_attribute_2, direction_type_2),
                new BomListSort(sort_attribute_3, direction_type_3) });
            enumerates.Sort(sort1);

            return this._get_calc_data_from_sorted_bom_datas(headers, enumerates, exclude_header);
        }

        #endregion

        #region プライベート関数・プロパティ

        #region ヘルパ関数

        /// <summary>
        /// Every row built during initialization is a SchBOMData.
        /// </summary>
        private BOMData _create_bom_data(IBomDataOption option,
            IEnumerable<LibraryDataPare> librarys, Dictionary<string, string> link_cache)
        {
            return new SchBOMData(option, librarys, link_cache);
        }

        #endregion

        #region イニシャライズ

        private void _initialize(IProjectManager project, IBomDataOption option, Dictionary<string, string> link_cache)
        {
            // This makes the method rebuild the rows instead of appending to them; when called
            // from the constructor, the collection is already empty.
            this.Clear();

            //グループ化する属性
            //関連したアトリビュートも含んで構成される
            var group_attribute_headers = option.AttributeHeader;

            IEnumerable<LibraryDataPare> librarys;

            //現行版は現在のloadされているプロジェクトの全てのライブラリをロードする
            if (option.VariationName.IsEmpty() ||
                option.VariationName == System.Renrano_.Message(System.LM.String.BomDefaultVariationName))
            {
                // An empty name or the localized default variation name takes this branch; any
                // other name is looked up in the project's variation setting.
                librarys = _enable_librarys(project, option);        //現在インスト済み
            }

            //BOM出力バリエーションのときは該当バリエーションの全部品をロードする
            else
            {
                librarys = _enable_librarys_variation(project, option);
            }

            var headers = new List<Header>();
            foreach (var library in librarys)
            {
                // Only entries whose Library.Value is a Data.Symbol contribute headers; other
                // entries are skipped here but still reach grouping below.
                if (!(library.Library.Value is Data.Symbol symbol)) continue;
                // When Header.Create returns null for the symbol, its footprints are not examined
                // either, even if a parent library exists.
                var symbol_header = Header.Create(symbol.Path);
                if (!(symbol_header is null))
                {
                    headers.Add(symbol_header);

                    if (!(symbol.ParentLibrary is null))
                    {
                        var footprint_header = Header.Create(symbol.ParentLibrary.Path);
                        if (!(footprint_header is null)) headers.Add(footprint_header);

                        var top_path = symbol.ParentLibrary.TopFootprints.GetActivePath();
                        // A null active path is replaced by an empty string before Header.Create,
                        // and a null header is simply not added.
                        var top_footprint_header = Header.Create(top_path is null ? string.Empty : (string)top_path);
                        if (!(top_footprint_header is null)) headers.Add(top_footprint_header);

                        var bottom_path = symbol.ParentLibrary.BottomFootprints.GetActivePath();
                        var bottom_footprint_header = Header.Create(bottom_path is null ? string.Empty : (string)bottom_path);
                        if (!(bottom_footprint_header is null)) headers.Add(bottom_footprint_header);
                    }
                }
            }
            // All collected headers go to this call once, after the loop. They are in per-symbol
            // order: symbol, footprint, top footprint, bottom footprint.
            Data.IO.Parts.CachedDbAt_Touch(headers);

            // ToArray runs the grouping once before any row is added.
            var groupings_array = new BomGroupingEngine().Grouping(
                librarys,
                group_attribute_headers,
                option.IsGroupingSameAttribute).ToArray();
            foreach (var groupings in groupings_array)
            {
                // Each group's elements are cast with as, so an element that is not a
                // LibraryDataPare becomes null in the sequence given to the row.
                this.Add(this._create_bom_data(
                    option,
                    groupings.Select(e => e as LibraryDataPare),
                    link_cache));
            }
        }

        private IEnumerable<LibraryDataPare> _enable_librarys(IProjectManager project, IBomDataOption option)
        {
            var librarys = new List<LibraryDataPare>();
            var manager = project.GetNetLibraryCalculator();
            // The flag is cleared and the cache built before GetAllSymbols, so BOM filtering
            // happens in the loop below instead of in the manager.
            manager.FillterExportBom = false;
            manager.MakeCacheLibrary(INetCalculatorHasGOD.MergeDeviceBlocks);
            // The foreach cast throws InvalidCastException if the manager yields a non-Data.Symbol
            // item.
            foreach (Data.Symbol symbol in manager.GetAllSymbols())
            {
                // Example: when IsExportNoMountLibrary is false, a symbol with IsExportBom false
                // is skipped. When UseOutputBom is true, a symbol with IsOutputBom false is
                // skipped in either case.
                if (option.IsExportNoMountLibrary == false && symbol.IsExportBom == false) continue;
                if (option.UseOutputBom && !symbol.IsOutputBom) continue;
                librarys.Add(new LibraryDataPare(
                    ((AbstractData)symbol).BelongDataCore as IDataCore,
                    new BomDataLibrary(symbol)));
            }
            return librarys;
        }

        private IEnumerable<LibraryDataPare> _enable_librarys_variation(IProjectManager project, IBomDataOption option)
        {
            var variation_setting = project.ProjectEnvironment.VariationSetting;

            var librarys = new List<LibraryDataPare>();
            //フラグ指定無しでもメモリにロードされているので一部のオプションを使わずに取得する
            var manager = project.GetNetLibraryCalculator();
            manager.FillterExportBom = false;
            manager.MakeCacheLibrary(INetCalculatorHasGOD.MergeDeviceBlocks);
            foreach (Data.Symbol symbol in manager.GetAllSymbols())
            {
                // The reference is read before any alternate is substituted, so the alternate row
                // keeps the original designator.
                var design_reference_name = symbol.Reference;

                bool is_no_mount = false;    //バリエーション除外指定の場合+
                // A symbol without a parent library passes a null instance id to the lookup.
                var implementation = variation_setting.GetVariationState(
                    option.VariationName, symbol.ParentLibrary?.InstanceID);
                if (!(implementation is null))
                {
                    // is_no_mount becomes true only for a variation component that has a state
                    // reporting no-mount; every other symbol counts as mounted.
                    if (symbol.IsVariationComponent) is_no_mount = implementation.IsNoMount();
                }

                // No-mount symbols are kept only when the option asks for them; unlike the default
                // path, IsExportBom is not consulted here.
                if (option.IsExportNoMountLibrary == false && is_no_mount == true) continue;
                if (option.UseOutputBom)
                {
                    if (!symbol.IsOutputBom) continue;
                }

                if (!(implementation is null))
                {
                    // For an alternate, the row uses the alternate symbol's data but the data core
                    // of the original symbol, and carries the original no-mount flag.
                    if (implementation.GetImplementationStatus() == VariationSetting.ImplementationStatus.Alternate)
                    {
                        //代替部品シンボルを取得する
                        Data.Symbol alternate = implementation.GetAlternateSymbol();
                        if (alternate is null)
                        {
                            // One missing alternate aborts the whole construction; the message is
                            // prefixed with the designator.
                            throw new System.Exception(
                                $"{design_reference_name}{System.Renrano_.Message(System.LM.Message.BomAlernateSymbolNull)}");
                        }
                        // This assigns Reference on the symbol object returned by
                        // GetAlternateSymbol itself.
                        alternate.Reference = design_reference_name;

                        librarys.Add(new LibraryDataPare(
                            ((AbstractData)symbol).BelongDataCore as IDataCore,
                            new BomDataLibrary(alternate, is_no_mount)));
                        continue;
                    }
                }
                librarys.Add(new LibraryDataPare(
                    ((AbstractData)symbol).BelongDataCore as IDataCore,
                    new BomDataLibrary(symbol, is_no_mount)));
            }
            return librarys;
        }

        #endregion

        #region 出力

        private CSVBuilder _get_calc_data_from_sorted_bom_datas(
            IList<BomSettingAttributeHeader> headers, IEnumerable<BOMData> sorted_bom_datas, bool exclude_header)
        {
            CSVBuilder csv_builder = CSVSettingConfig.CreateCSVBuilder();

            var list = new List<KeyValuePair<string, string>>();
            // Hidden headers are dropped here, so they appear neither in the header line nor in
            // any data line. Each pair keeps the attribute name as its key and the view name as
            // its value.
            for (int i = 0; i < headers.Count(); ++i)
            {
                var is_visibled = headers[i].IsVisible;
                if (!is_visibled) continue;

                list.Add(new KeyValuePair<string, string>(
                    headers[i].AttributeName,
                    DefinitionedAttribute.ToViewName(headers[i].AttributeName)));
            }
            // exclude_header omits only the title line; the data columns stay the same.
            if (!exclude_header)
            {
                foreach (var pare in list)
                {
                    csv_builder.Write(pare.Value);
                }
                csv_builder.NewLine();
            }

            // The counter spans all rows. For three rows the item column reads 1, 2, 3. If two
            // visible columns share that view name, the counter advances once per column.
            int index = 1;  //順は1始まり

            foreach (var bom_data in sorted_bom_datas)
            {
                foreach (var pare in list)
                {
                    // The item column is matched by view name, not by attribute name, so its value
                    // comes from the counter and not from the row.
                    if (pare.Value == DefinitionedAttribute.Item.ViewName)
                    {
                        csv_builder.Write($"{index++}");
                    }
                    else
                    {
                        // Every other column is filled by looking up the attribute name on the
                        // row.
                        csv_builder.Write(bom_data.GetBomDataValue(pare.Key));
                    }
                }
                csv_builder.NewLine();
            }

            // The builder is returned as it is, after the newline of the last row.
            return csv_builder;
        }

        #endregion

        #endregion
    }
}
