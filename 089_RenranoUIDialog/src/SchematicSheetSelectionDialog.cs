/*
 * Builds the checkable tree for a sheet selection dialog. Each non-device sheet in the project
 * becomes a root node, and the device blocks of each core add child nodes for their devices,
 * recursively and sorted by reference. The current core is then found in the tree, checked and
 * disabled so it cannot be unchecked. SelectedDataCores walks every node under each root and
 * yields the cores of checked nodes.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Collection;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

#nullable enable

namespace Renrano.UI.Dialog
{
    /// <inheritdoc cref="ISchematicSheetSelectionDialog"/>
    public class SchematicSheetSelectionDialog : AnySelectionDialog, ISchematicSheetSelectionDialog
    {
        /// <summary>
        /// Recursive: each device block's device core is converted the same way, so devices used
        /// inside devices form deeper levels. A null core gives null, and that block is left out.
        /// </summary>
        private static AnySelectionNode? system2vm(IDataCore? core)
        {
            if (core is null) { return null; }
            var vm = new AnySelectionNode() { Name = core.DocumentName, SevenColors = core, IsChecked = false, IsEnabled = true };

            #region 接続部品ツリー

            if (core.DataManager.Objects.DeviceBlockIDs.Count > 0)
            {
                var dic = new Dictionary<string, AnySelectionNode>();
                foreach (var id in core.DataManager.Objects.DeviceBlockIDs)
                {
                    if ((core.DataManager.Objects[id] as DeviceBlock) is var block &&
                        system2vm(core.Devices[block!.DeviceID]) is { } d)
                    {
                        // Nodes are keyed by Reference, so if two blocks share a reference, only
                        // the last one's node is kept.
                        dic[block.Reference] = d;
                    }
                }

                var keys = dic.Keys.ToList();
                // Keys are sorted with ReferenceComparer before adding, so children appear in
                // reference order rather than in block ID order.
                keys.Sort(ReferenceComparer.Instance);
                foreach (var key in keys)
                {
                    vm.Items.Add(dic[key]);
                }
            }
            #endregion

            return vm;
        }

        /// <summary>
        /// Depth-first search. A matching node is checked and disabled, and its children are not
        /// searched further.
        /// </summary>
        private static void SetCurrentSheet(ObservableCollection<TreeViewItemModel> nodes, IDataCore? core)
        {
            if (core is null) { return; }

            foreach (AnySelectionNode node in nodes)
            {
                if (ReferenceEquals(node.SevenColors, core))
                {
                    node.IsChecked = true;
                    node.IsEnabled = false;
                }
                else if (node.Items.Count > 0)
                {
                    SetCurrentSheet(node.Items, core);
                }
            }
        }

        /// <inheritdoc cref="SchematicSheetSelectionDialog"/>
        /// <param name="project">選択対象を取得するプロジェクト</param>
        /// <param name="core">カレントコア</param>
        public SchematicSheetSelectionDialog(IProjectManager project, IDataCore? core)
        {
            if (project is null) { throw new ArgumentNullException(nameof(project)); }

            foreach (var child in project.Sheets)
            {
                // Device cores are skipped at the top level, so they appear only as children under
                // the sheets that use them.
                if (child is IDeviceDataCore) { continue; }
                if (system2vm(child) is { } d) { _vm.Nodes.Add(d); }
            }

            if (core is not null)
            {
                foreach (var node in _vm.Nodes)
                {
                    if (node.SevenColors == core)
                    {
                        node.IsChecked = true;
                        node.IsEnabled = false;
                    }
                    // Unlike SetCurrentSheet, this searches a root's children even when the root
                    // itself matched.
                    SetCurrentSheet(node.Items, core);
                }
            }
        }

        public IEnumerable<IDataCore> SelectedDataCores()
        {
            foreach (var root in _vm.Nodes)
            {
                foreach (var node in root.GetAllObjects().OfType<AnySelectionNode>())
                {
                    // IsChecked is nullable, and only true counts, so nodes whose IsChecked is
                    // null are not returned.
                    if (node.IsChecked == true && node.SevenColors is IDataCore core)
                    {
                        yield return core;
                    }
                }
            }
        }

        /// <summary>
        /// The explicit interface implementation reads and writes the base dialog's result.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
