/*
 * Compares two project models file by file and records whether each file differs, matches, or
 * exists on one side only, then applies the side chosen for each entry to a fix model. Diff drives
 * the flow: _diff_model builds the items from the department's LeftModel and RightModel, comparing
 * the settings file, then schematics, then board and panel files. UpdateFixModel passes those
 * items with RightModel to _update_fix_model, which gives fresh IDs where needed, calls Update and
 * converts the items to data. Results are written back into the shared department object, which
 * Diff also reads its input from.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
    sealed class CpmProjectDiffer
    {
        /// <summary>
        /// Shared object that supplies both models to compare and receives the diff data and the
        /// fix model.
        /// </summary>
        ICpmDiffProjectInfo department;
        internal CpmProjectDiffer(ICpmDiffProjectInfo cpm_diff_project_info)
        {
            department = cpm_diff_project_info;
        }

        /// <summary>
        /// The right model doubles as the fix model, so the chosen changes are applied onto it.
        /// </summary>
        internal void Diff()
        {
            var data = this._diff_model(department.LeftModel, department.RightModel);
            this.UpdateFixModel(department.RightModel, data);
        }

        /// <summary>
        /// Stores whatever _update_fix_model returns, including an empty array when it fails or has
        /// nothing to keep.
        /// </summary>
        internal void UpdateFixModel(SchemaModelToDto fix_model, IEnumerable<CpmProjectDiffItem> diff_items)
        {
            var restored_data = this._update_fix_model(fix_model, diff_items);

            department.CpmProjectDiffItemDatum = restored_data;
            // FixModel is set from department.RightModel, not from the fix_model argument.
            department.FixModel = department.RightModel;
        }

        /// <summary>
        /// Returns an empty list when either model is null; otherwise items come out in a fixed
        /// order: settings file, schematics, then board and panel files.
        /// </summary>
        IEnumerable<CpmProjectDiffItem> _diff_model(SchemaModelToDto left_item, SchemaModelToDto right_item)
        {
            List<CpmProjectDiffItem> output_items = new List<CpmProjectDiffItem>();

            if (left_item != null && right_item != null)
            {
                //プロジェクトデータの差分比較
                var left_project_data = left_item.SettingFileModel;
                var right_project_data = right_item.SettingFileModel;

                // Always adds exactly one item for the settings file, even when one side is null.
                _compare_single_diff(left_project_data, right_project_data, output_items);

                //回路図
                var left_sch_sorted = _get_models(left_item.SchFileModels, left_item.ProjectFileModel.GetFileNamesWithOutExtensions());
                var right_sch_sorted = _get_models(right_item.SchFileModels, right_item.ProjectFileModel.GetFileNamesWithOutExtensions());

                _compare_multi_diff(left_sch_sorted, right_sch_sorted, output_items);

                //基板ファイル
                var left_pcb = _get_models(left_item.PcbFileModels.OfType<IDifferentiableModel>().Concat(left_item.PanelFileModels), left_item.ProjectFileModel.GetFileNamesWithOutExtensions());
                var right_pcb = _get_models(right_item.PcbFileModels.OfType<IDifferentiableModel>().Concat(right_item.PanelFileModels), right_item.ProjectFileModel.GetFileNamesWithOutExtensions());

                _compare_multi_diff(left_pcb, right_pcb, output_items);
            }

            return output_items;
        }

        /// <summary>
        /// Returns the diff items as data after applying them to fix_model; a null fix model, no
        /// kept file models, or any exception gives an empty array.
        /// </summary>
        ICpmProjectDiffItemData[] _update_fix_model(SchemaModelToDto fix_model, IEnumerable<CpmProjectDiffItem> diff_items)
        {
            try
            {
                if (fix_model == null) return new ICpmProjectDiffItemData[] { };

                // Deferred query over the items whose chosen model is not null; each later
                // enumeration calls GetUseModel again.
                var select_diff_list = diff_items.Select(a => a.GetUseModel()).Where(a => a.Item1 != null);

                // Only schematic, board and panel models count as kept files, so a settings-file
                // choice alone ends at the empty-list check below.
                var keep_list = select_diff_list.Select(a => a.Item1).OfType<SchemaSchematicFileModel>().OfType<IDifferentiableModel>()
                    .Concat<IDifferentiableModel>(select_diff_list.Select(a => a.Item1).OfType<SchemaPcbFileModel>())
                    .Concat<IDifferentiableModel>(select_diff_list.Select(a => a.Item1).OfType<SchemaPanelFileModel>())
                    .ToArray();

                if (keep_list.Length == 0) return new ICpmProjectDiffItemData[] { };
                // Lookups by KeyID into the fix model; when IDs repeat, the last model with that
                // ID wins.
                var _schematics_dict = fix_model.SchFileModels.GroupBy(a => a.KeyID).ToDictionary(grp => grp.Key, grp => grp.Last());
                var _pcb_dict = fix_model.PcbFileModels.GroupBy(a => a.KeyID).ToDictionary(grp => grp.Key, grp => grp.Last());
                var _panel_dict = fix_model.PanelFileModels.GroupBy(a => a.KeyID).ToDictionary(grp => grp.Key, grp => grp.Last());

                foreach (var data in keep_list)
                {
                    var sch = _schematics_dict.At(data.KeyID);
                    var pcb = _pcb_dict.At(data.KeyID);
                    var panel = _panel_dict.At(data.KeyID);

                    // A kept model whose KeyID is absent from all three lookups keeps its header
                    // ID. The null checks treat a null result from At as no match.
                    if (sch == null && pcb == null && panel == null) continue;

                    // A match with the same KeyName counts as the same file, so its ID is left
                    // alone.
                    if (sch != null && sch.KeyName == data.KeyName) continue;

                    if (pcb != null && pcb.KeyName == data.KeyName) continue;

                    if (panel != null && panel.KeyName == data.KeyName) continue;

                    // Reaching here means the KeyID belongs to a fix-model file with another name,
                    // so the kept model gets a new header ID before Update.
                    if (data is SchemaSchematicFileModel keep_sch)
                        keep_sch.Header.ID = AbstractHeader.GenerateNewId();

                    if (data is SchemaPcbFileModel keep_pcb)
                        keep_pcb.Header.ID = AbstractHeader.GenerateNewId();

                    if (data is SchemaPanelFileModel keep_panel)
                        keep_panel.Header.ID = AbstractHeader.GenerateNewId();
                }

                // Passes every non-null chosen pair, not just the re-IDed file models.
                fix_model.Update(select_diff_list.ToArray());

                // Converts every diff item, including those whose chosen model was null.
                return diff_items.Select(a => a.ToData()).ToArray();
            }
            catch
            {
                // Any exception from the steps above is swallowed and reported as an empty result.
                return new ICpmProjectDiffItemData[] { };
            }
        }

        /// <summary>
        /// Picks, for each name in order, the first model with that KeyName not already taken.
        /// Example: names [A, B, A] over models [A1, A2, B1] give [A1, B1, A2]; names with no free
        /// model are skipped.
        /// </summary>
        IDifferentiableModel[] _get_models(IEnumerable<IDifferentiableModel> models, IEnumerable<string> names)
        {
            var dict = new HashSet<IDifferentiableModel>();
            var output = new List<IDifferentiableModel>();

            foreach (var name in names)
            {
                var model = models.Where(a => a.KeyName == name && !dict.Contains(a)).FirstOrDefault();
                if (model == null) continue;
                output.Add(model);
                dict.Add(model);
            }

            return output.ToArray();
        }

        /// <summary>
        /// Builds one item for a pair that may have either side null; if both are null, an item
        /// with only default values is still added.
        /// </summary>
        void _compare_single_diff(IDifferentiableModel left, IDifferentiableModel right, List<CpmProjectDiffItem> output)
        {
            var model = new CpmProjectDiffItem();
            if (left != null)
            {
                model.LeftUpdatedAt.Value = left.UpdatedAt.ToString();
            }
            if (right != null)
            {
                model.RightUpdatedAt.Value = right.UpdatedAt.ToString();
            }

            if (left != null && right != null)
            {

                model.LeftItem = left;
                model.LeftName.Value = left.KeyName;

                model.RightItem = right;
                model.RightName.Value = right.KeyName;

                // Equal GetMD5 results mean NotDiff; either way the default action is Keep.
                if (left.GetMD5() != right.GetMD5())
                {
                    model.DiffType.Value = CpmFileDiffType.Diff;
                    model.DiffActionType.Value = CpmFileDiffActionType.Keep;
                }
                else
                {
                    model.DiffType.Value = CpmFileDiffType.NotDiff;
                    model.DiffActionType.Value = CpmFileDiffActionType.Keep;
                }
            }
            else if (left != null)
            {
                // A file found only on the left defaults to AddLeft, unlike every other case,
                // which defaults to Keep.
                model.DiffType.Value = CpmFileDiffType.LeftOnly;
                model.DiffActionType.Value = CpmFileDiffActionType.AddLeft;

                model.LeftItem = left;
                model.LeftName.Value = left.KeyName;
            }
            else if (right != null)
            {
                model.DiffType.Value = CpmFileDiffType.RightOnly;
                model.DiffActionType.Value = CpmFileDiffActionType.Keep;

                model.RightItem = right;
                model.RightName.Value = right.KeyName;
            }

            // Called after all fields are set so the item can refresh from them.
            model.UpdateItems();

            output.Add(model);
        }

        /// <summary>
        /// Merges both key lists into one display order, then emits one item per key. When keys
        /// repeat within a list, the last model with that key is the one compared.
        /// </summary>
        void _compare_multi_diff(IDifferentiableModel[] left_list, IDifferentiableModel[] right_list, List<CpmProjectDiffItem> output)
        {
            Dictionary<IDifferentialbeModelKey, IDifferentiableModel> left_dict = left_list.GroupBy(m => m.Key).ToDictionary(g => g.Key, g => g.Last());

            Dictionary<IDifferentialbeModelKey, IDifferentiableModel> right_dict = right_list.GroupBy(m => m.Key).ToDictionary(g => g.Key, g => g.Last());

            // key_lst holds the left keys and key_lst_rank the right keys; the loop walks the
            // right order and inserts left keys where they fit.
            List<IDifferentialbeModelKey> key_lst = left_list.Select(x => x.Key).ToList();
            List<IDifferentialbeModelKey> key_lst_rank = right_list.Select(x => x.Key).ToList();

            List<IDifferentialbeModelKey> merged = new List<IDifferentialbeModelKey>();
            HashSet<IDifferentialbeModelKey> mergedSet = new HashSet<IDifferentialbeModelKey>();

            int pos = 0;
            for (int i = 0; i < key_lst_rank.Count; i++)
            {
                IDifferentialbeModelKey left = key_lst_rank[i];

                // For a key present on both sides, left keys before it that are not yet merged are
                // added first. Example: left [A, X, C], right [A, C] gives [A, X, C]. If the key
                // lies before pos, the scan runs to the end and adds every remaining left key
                // first.
                if (key_lst.Contains(left))
                {
                    while (pos < key_lst.Count)
                    {
                        IDifferentialbeModelKey right = key_lst[pos];
                        pos++;
                        if (Equals(right, left)) break;
                        if (!mergedSet.Contains(right))
                        {
                            merged.Add(right);
                            mergedSet.Add(right);
                        }
                    }
                }

                // mergedSet stops a key already placed from the left scan being added twice.
                if (!mergedSet.Contains(left))
                {
                    merged.Add(left);
                    mergedSet.Add(left);
                }
            }

            // Left keys after the last shared key go at the end.
            while (pos < key_lst.Count)
            {
                IDifferentialbeModelKey right = key_lst[pos];
                if (!mergedSet.Contains(right))
                {
                    merged.Add(right);
                    mergedSet.Add(right);
                }
                pos++;
            }

            foreach (var key in merged)
            {
                // Both lookups always run because the test uses the non-short-circuit &; the first
                // branch is taken only if both succeed.
                CpmProjectDiffItem model = new CpmProjectDiffItem();

                //左辺、右辺両方ある場合
                if (left_dict.TryGetValue(key, out IDifferentiableModel left) & right_dict.TryGetValue(key, out IDifferentiableModel right))
                {
                    model.LeftUpdatedAt.Value = left.UpdatedAt.ToString();
                    model.RightUpdatedAt.Value = right.UpdatedAt.ToString();

                    model.LeftItem = left;
                    model.LeftName.Value = key.KeyName;

                    model.RightItem = right;
                    model.RightName.Value = key.KeyName;

                    if (left.GetMD5() != right.GetMD5())
                    {
                        model.DiffType.Value = CpmFileDiffType.Diff;
                        model.DiffActionType.Value = CpmFileDiffActionType.Keep;
                    }
                    else
                    {
                        model.DiffType.Value = CpmFileDiffType.NotDiff;
                        model.DiffActionType.Value = CpmFileDiffActionType.Keep;
                    }
                }else if (right_dict.TryGetValue(key, out IDifferentiableModel right_only))
                {
                    // Each merged key comes from one of the lists, so when both lookups fail, one
                    // of these one-sided branches applies.
                    model.RightUpdatedAt.Value = right_only.UpdatedAt.ToString();
                    model.DiffType.Value = CpmFileDiffType.RightOnly;
                    model.DiffActionType.Value = CpmFileDiffActionType.Keep;

                    model.RightItem = right_only;
                    model.RightName.Value = key.KeyName;
                }else if (left_dict.TryGetValue(key, out IDifferentiableModel left_only))
                {
                    // Same left-only rule as the single comparison: LeftOnly with action AddLeft.
                    model.LeftUpdatedAt.Value = left_only.UpdatedAt.ToString();
                    model.DiffType.Value = CpmFileDiffType.LeftOnly;
                    model.DiffActionType.Value = CpmFileDiffActionType.AddLeft;
                    model.LeftItem = left_only;
                    model.LeftName.Value = key.KeyName;
                }

                model.UpdateItems();

                output.Add(model);
            }
        }
    }
}
