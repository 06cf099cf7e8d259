/*
 * Holds the editable layer tree behind the light layer-setting dialog. It turns an
 * ICreateLayerStackArg into a tree and turns the tree back into one. The top-level nodes are kept
 * twice: in the bound Items collection, and as children of a hidden "System" root whose ParentNode
 * is null. Every structural change to a top-level node has to update both lists at the same index.
 * Commands on the nodes are wired in _subscribe_to_commands and lead to the add, rename, delete
 * and move helpers. Those helpers ask the user through dialogs and then move SelectedItem to a
 * sensible node.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using static Renrano.Data.PCB.LayerStack;
using Renrano.UserControlLibrary;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;
using Path = Renrano.Utility.IO.Path;

namespace Renrano.UI.Dialog.LayerSettingLight
{
    internal sealed class LayerSettingLightTreeListViewModel
        : AbstractReactivePropertyViewModel
    {
        private ReactiveCommand editDirectoryNameFinishCommand;

        private ReactiveProperty<ExplorerNode> selectedItem;

        private ReactiveCollection<ExplorerNode> items;

        /// <summary>
        /// Hidden root of the tree, rebuilt by every ResetItems call. Its null parent is how
        /// UpNode, DownNode and _delete_item recognise the top level. Its children must mirror
        /// Items.
        /// </summary>
        private ExplorerNode system_layer_lv1_ = null!;

        public ReactiveCommand EditDirectoryNameFinishCommand
        {
            get => editDirectoryNameFinishCommand;
            private set => editDirectoryNameFinishCommand = value;
        }

        public ReactiveProperty<ExplorerNode> SelectedItem
        {
            get => selectedItem;
            private set => selectedItem = value;
        }

        public ReactiveCollection<ExplorerNode> Items
        {
            get => items;
            private set => items = value;
        }

        /// <summary>
        /// ResetItems uses Items at this point, so the collection must already exist before the
        /// constructor body runs.
        /// </summary>
        internal LayerSettingLightTreeListViewModel(ICreateLayerStackArg arg)
        {
            ResetItems(arg);
        }

        /// <summary>
        /// Rebuilds the tree in a fixed order: Top, then one node per inner layer, then Bottom,
        /// then Other. Any group whose array is null is skipped. _add_system_lv1_item relies on
        /// Bottom and Other being the last two nodes.
        /// </summary>
        internal void ResetItems(ICreateLayerStackArg arg)
        {
            Items.Clear();
            // A new root replaces the old one, so nodes from an earlier call are not kept under
            // it.
            system_layer_lv1_ = new LayerSettingLightTreeItemSystemLv1("System", null);

            var tops = arg.TopCustomLayers;

            if (tops != null)
            {
                Items.Add(_create_system_item("Top", arg.TopCustomLayers));
            }

            if (arg.InnerLayers != null)
            {
                Items.AddRange(arg.InnerLayers.Select(inner => _create_custom_item(inner)));
            }

            if (arg.BottomCustomLayers != null)
            {
                Items.Add(_create_system_item("Bottom", arg.BottomCustomLayers!));
            }

            if (arg.OtherCustomLayers != null)
            {
                Items.Add(_create_system_item("Other", arg.OtherCustomLayers!));
            }

            // Copies the finished top-level list into the root, so the root's children match Items
            // in the same order.
            system_layer_lv1_.Items.AddRange(Items);
        }

        /// <summary>
        /// Builds a new ICreateLayerStackArg from the current tree. First throws if no top-level
        /// node is named Top, Bottom or Other.
        /// </summary>
        internal ICreateLayerStackArg Serialize()
        {
            var top = Items.First(item => item.Name.Value == "Top");
            var bottom = Items.First(item => item.Name.Value == "Bottom");
            var other = Items.First(item => item.Name.Value == "Other");
            var custom = Items.OfType<LayerSettingLightTreeItemCustomLv1>().ToArray();

            // Fixed layer numbers are assigned: each Top entry gets 1, each Bottom entry gets 255,
            // and each Other entry gets 0.
            var ret = new CreateLayerStackArg
            {
                TopCustomLayers = top.Items.Select(item => (ILayerSet)(new LayerSet() { LayerType = item.Name.Value, LayerNo = 1 })).ToArray(),
                BottomCustomLayers = bottom.Items.Select(item => (ILayerSet)(new LayerSet() { LayerType = item.Name.Value, LayerNo = 255 })).ToArray(),
                OtherCustomLayers = other.Items.Select(item => (ILayerSet)(new LayerSet() { LayerType = item.Name.Value, LayerNo = 0 })).ToArray(),
            };

            var inners = new List<IInnerLayerArg>();

            // Inner layers are numbered from 2 in tree order. For example, with Top, Custom1,
            // Custom2, Bottom, Other, Custom1's entries get 2 and Custom2's entries get 3.
            int layer_no = 2;

            foreach (var inner in custom)
            {
                var customlayerarg = new InnerLayerArg
                {
                    LayerName = inner.Name.Value,
                    CustomLayers = inner.Items.Select(item => (ILayerSet)(new LayerSet() { LayerType = item.Name.Value, LayerNo = layer_no })).ToArray(),
                };

                inners.Add(customlayerarg);

                layer_no++;
            }

            ret.InnerLayers = inners.ToArray();

            return ret;
        }

        internal void AddSystemLv1Item()
        {
            _add_system_lv1_item();
        }

        /// <summary>
        /// Deletes the last custom first-level node through _delete_item, which still asks the user
        /// to confirm. Does nothing if there are no custom nodes.
        /// </summary>
        internal void DeleteSystemLv1Item()
        {
            var item = Items.OfType<LayerSettingLightTreeItemCustomLv1>().LastOrDefault();
            if (item == null)
            {
                return;
            }

            _delete_item(item);
        }

        /// <summary>
        /// Makes the number of layers equal count, where Top and Bottom count as two. Example: with
        /// 3 custom nodes and count 4, delta is 4 - 5 = -1, so one node is removed from the end
        /// without asking. With count 7, delta is 2, so two nodes are added.
        /// </summary>
        internal void ChangeLayerCount(int count)
        {
            var system_lv1 = system_layer_lv1_.Items.OfType<LayerSettingLightTreeItemCustomLv1>().ToArray();

            var delta = count - (system_lv1.Length + 2);

            if (delta < 0)
            {
                // Custom nodes are removed from the last one backwards, from both the root and
                // Items, and the loop stops as soon as delta reaches zero.
                foreach (var item in Enumerable.Reverse(system_lv1))
                {
                    system_layer_lv1_.Items.Remove(item);
                    Items.Remove(item);

                    delta++;

                    if (delta >= 0)
                    {
                        return;
                    }
                }
            }
            else if (delta > 0)
            {
                for (int i = 0; i < delta; ++i)
                {
                    _add_system_lv1_item();
                }
            }
        }

        /// <summary>
        /// Turns on name editing for an editable selected node. Afterwards, any change of
        /// IsInEditMode to false runs EditDirectoryNameFinishCommand. Each call adds another
        /// subscription on that node.
        /// </summary>
        internal void ShiftEditMode()
        {
            if (SelectedItem.Value == null)
            {
                return;
            }

            if (SelectedItem.Value.IsEditable)
            {
                SelectedItem.Value.IsInEditMode.Value = true;

                // The flag is set to true before subscribing, so the current value pushed when the
                // subscription starts does not run the command.
                SelectedItem.Value.IsInEditMode.Subscribe(b => { if (!b) { EditDirectoryNameFinishCommand.Execute(); } });
            }
        }

        /// <summary>
        /// Moves the selection to the node given by GetUpNode. It never selects a node without a
        /// parent, so the hidden root cannot be selected.
        /// </summary>
        internal void UpNode()
        {
            if (SelectedItem.Value == null)
            {
                return;
            }

            var up = ((IBreadCrumbExplorerNode)SelectedItem.Value).GetUpNode() as ExplorerNode;

            if (up == null)
            {
                return;
            }

            if (((IBreadCrumbExplorerNode)up).ParentNode == null)
            {
                return;
            }

            SelectedItem.Value = up;
        }

        internal void DownNode()
        {
            if (SelectedItem.Value == null)
            {
                return;
            }

            var down = ((IBreadCrumbExplorerNode)SelectedItem.Value).GetDownNode() as ExplorerNode;

            if (down == null)
            {
                return;
            }

            if (((IBreadCrumbExplorerNode)down).ParentNode == null)
            {
                return;
            }

            SelectedItem.Value = down;
        }

        /// <summary>
        /// Expands or collapses the selected node. Nodes without children are left unchanged either
        /// way.
        /// </summary>
        internal void ExpandedNode(bool expand)
        {
            if (SelectedItem.Value == null)
            {
                return;
            }

            if (expand)
            {
                if (SelectedItem.Value.Items.Count == 0)
                {
                    return;
                }

                SelectedItem.Value.IsExpanded.Value = true;
            }
            else
            {
                if (SelectedItem.Value.Items.Count == 0)
                {
                    return;
                }

                SelectedItem.Value.IsExpanded.Value = false;
            }
        }

        internal void DeleteNode()
        {
            if (SelectedItem.Value == null)
            {
                return;
            }

            _delete_item(SelectedItem.Value!);
        }

        /// <summary>
        /// Adds a child under the selected node. _add_item returns at once when nothing is
        /// selected, so passing a null value here is harmless.
        /// </summary>
        internal void AddNode()
        {
            _add_item(SelectedItem.Value!);
        }

        internal bool IsEditNameMode()
        {
            if (SelectedItem.Value == null)
            {
                return false;
            }

            if (!SelectedItem.Value.IsInEditMode.Value)
            {
                return false;
            }

            return true;
        }

        internal void SetSelectedItem(ExplorerNode item)
        {
            SelectedItem.Value = item;
        }

        /// <summary>
        /// Shows a message and returns false when the name is empty, is not a valid file name, or
        /// is already used. Names are compared exactly, including case. Duplicates are checked
        /// among the siblings of the selected node, or among its children when case_add is true,
        /// which is the check used when adding.
        /// </summary>
        internal bool IsValidateName(string new_item_name, bool case_add = false)
        {
            if (new_item_name.IsEmpty())
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.LayerType_e02));
                return false;
            }
            else if (!Path.IsEnableFileName(new_item_name))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.LayerType_e02));
                return false;
            }

            var source = SelectedItem.Value!.GetAllSameLevelItems();

            if (case_add)
            {
                source = SelectedItem.Value!.GetAllChildItems();
            }

            foreach (var item in source)
            {
                if (item.Name.Value == new_item_name)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.NetDialog_e04).F(new_item_name));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds one fixed group node (Top, Bottom or Other) under the root. Each layer becomes a
        /// system or custom child depending on AbstractLayer.IsSystemLayerType, and every created
        /// node gets its commands wired.
        /// </summary>
        private ExplorerNode _create_system_item(string layer_name, ILayerSet[] layers)
        {
            var system_layer_lv1 = new LayerSettingLightTreeItemSystemLv1(layer_name, system_layer_lv1_);
            _subscribe_to_commands(system_layer_lv1);

            foreach (var lv1 in layers)
            {
                var layerset = lv1;

                ExplorerNode lv2 = null!;

                if (AbstractLayer.IsSystemLayerType(layerset.LayerType))
                {
                    lv2 = new LayerSettingLightTreeItemSystemLv2(layerset.LayerType, system_layer_lv1);
                }
                else
                {
                    lv2 = new LayerSettingLightTreeItemCustomLv2(layerset.LayerType, system_layer_lv1);
                }

                _subscribe_to_commands(lv2);

                system_layer_lv1.Items.Add(lv2);
            }

            return system_layer_lv1;
        }

        /// <summary>
        /// Builds one inner-layer node from an IInnerLayerArg, choosing each child's kind the same
        /// way as _create_system_item. It is used both when loading and when adding a new CustomN
        /// layer.
        /// </summary>
        private ExplorerNode _create_custom_item(IInnerLayerArg arg)
        {
            var custom_layer_lv1 = new LayerSettingLightTreeItemCustomLv1(arg.LayerName, system_layer_lv1_);
            _subscribe_to_commands(custom_layer_lv1);

            foreach (var custom_lv2 in arg.CustomLayers)
            {
                var layerset = custom_lv2;

                ExplorerNode lv2 = null!;

                if (AbstractLayer.IsSystemLayerType(layerset.LayerType))
                {
                    lv2 = new LayerSettingLightTreeItemSystemLv2(layerset.LayerType, custom_layer_lv1);
                }
                else
                {
                    lv2 = new LayerSettingLightTreeItemCustomLv2(layerset.LayerType, custom_layer_lv1);
                }

                _subscribe_to_commands(lv2);

                custom_layer_lv1.Items.Add(lv2);
            }

            return custom_layer_lv1;
        }

        /// <summary>
        /// Registering with _cd ties the command and properties to the view model's disposal.
        /// </summary>
        protected override void _create_command()
        {
            EditDirectoryNameFinishCommand = new ReactiveCommand().AddTo(_cd);
        }

        protected override void _create_property()
        {
            SelectedItem = new ReactiveProperty<ExplorerNode>().AddTo(_cd);
            Items = new ReactiveCollection<ExplorerNode>().AddTo(_cd);
        }

        /// <summary>
        /// Deletes an editable node after the user answers Yes. Afterwards it selects the sibling
        /// before the removed one, or the new first sibling when the first one was removed.
        /// Example: removing index 2 selects new index 1, and removing index 0 selects the node
        /// that moved into slot 0.
        /// </summary>
        private void _delete_item(ExplorerNode item)
        {
            if (!item.IsEditable)
            {
                return;
            }

            if (MessageDialog.Show(Renrano_.Message(LM.Message.LayerType_m01, item.Name.Value), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {
                return;
            }

            var parent = _find_parent(item);

            if (parent == null)
            {
                return;
            }

            int index = parent.Items.IndexOf(item);

            parent.Items.Remove(item);

            // When the parent is the hidden root, the node is top-level and also has to leave
            // Items to keep the two lists in step.
            if (((IBreadCrumbExplorerNode)parent).ParentNode == null)
            {
                Items.Remove(item);
            }

            if (index > 0)
            {
                index--;
            }

            // The selection is cleared first, so it stays null when the parent has no children
            // left.
            SelectedItem.Value = null!;

            if (parent.Items.Count > 0)
            {
                SelectedItem.Value = parent.Items[index];
            }
        }

        /// <summary>
        /// Adds a custom first-level node named with the lowest unused CustomN, counting from 1.
        /// HashSet.Add returns false for names already taken. The node is inserted just before the
        /// last two root children, which ResetItems leaves as Bottom and Other. Example: Top,
        /// Custom1, Bottom, Other gives lastIndex 3, so Custom2 is inserted at 2.
        /// </summary>
        private void _add_system_lv1_item()
        {
            var exists_name_items = system_layer_lv1_.Items.OfType<LayerSettingLightTreeItemCustomLv1>().Select(item => item.Name.Value).ToHashSet();

            for (int i = 1; ;i++)
            {
                var new_name = string.Format(@"Custom{0}", i);

                if (!exists_name_items.Add(new_name))
                {
                    continue;
                }

                var lastIndex = system_layer_lv1_.Items.Count - 1;

                var arg = InnerLayerArg.CreateDefaultInnerLayerArg(new_name, lastIndex);

                var lv1 = _create_custom_item(arg);

                system_layer_lv1_.Items.Insert(lastIndex - 1, lv1);
                // Inserted into Items at the same index so that Items keeps mirroring the root.
                Items.Insert(lastIndex - 1, lv1);

                break;
            }
        }

        /// <summary>
        /// Asks for a layer-type name, trims it, and validates it against the children of the
        /// selected node. On success it adds an editable custom child to parent and expands parent.
        /// </summary>
        private void _add_item(ExplorerNode parent)
        {
            if (SelectedItem.Value == null)
            {
                return;
            }

            ExplorerNode? add_item = null;

            string? input = string.Empty;

            using (var userInput = new InputDialog(Renrano_.Message(LM.Message.LayerType_m02), Renrano_.Message(LM.String.LayerType)))
            {
                userInput.Text = input;

                if (userInput.ShowDialog() != true)
                {
                    return;
                }

                input = userInput.Text.ToStringOrEmpty().Trim();

                if (!IsValidateName(input!, case_add: true))
                {
                    return;
                }

                add_item = new LayerSettingLightTreeItemCustomLv2(input!, parent);
                _subscribe_to_commands(add_item);
                parent.Items.Add(add_item);

                parent.IsExpanded.Value = true;
            }

            // Setting the selection to null and back makes the property publish again, because
            // ReactiveProperty normally skips values equal to the current one.
            var repeat_temp = SelectedItem.Value;

            SelectedItem.Value = null!;

            SelectedItem.Value = repeat_temp;
        }

        /// <summary>
        /// Only editable nodes enter edit mode. Committing the new name is left to the edit-mode
        /// handling.
        /// </summary>
        private void _rename_item(ExplorerNode item)
        {
            if (!item.IsEditable)
            {
                return;
            }

            item.IsInEditMode.Value = true;
        }

        /// <summary>
        /// Moves the node one slot earlier among its siblings by removing it and inserting it
        /// again, then selects it.
        /// </summary>
        private void _move_up(ExplorerNode item)
        {
            var parent = ((IBreadCrumbExplorerNode)item).ParentNode as ExplorerNode;

            if (parent == null)
            {
                return;
            }

            var index = parent.Items.IndexOf(item);
            parent.Items.Remove(item);
            parent.Items.Insert(index - 1, item);

            SelectedItem.Value = item;
        }

        /// <summary>
        /// Moves the node one slot later among its siblings, using the same remove-and-insert steps
        /// as _move_up.
        /// </summary>
        private void _move_down(ExplorerNode item)
        {
            var parent = ((IBreadCrumbExplorerNode)item).ParentNode as ExplorerNode;

            if (parent == null)
            {
                return;
            }

            var index = parent.Items.IndexOf(item);
            parent.Items.Remove(item);
            parent.Items.Insert(index + 1, item);

            SelectedItem.Value = item;
        }

        /// <summary>
        /// Returns the node whose direct Items contain child, or null if there is none. The
        /// subtrees under Items are searched first. The root is checked last and catches top-level
        /// nodes, whose parent is the root.
        /// </summary>
        private ExplorerNode _find_parent(ExplorerNode child)
        {
            // Loop through the items collection, checking if the item is a parent of the child
            foreach (var parent in Items)
            {
                var result = _find_parent_recursive(parent, child); // Use a recursive helper method
                if (result != null)
                {
                    return result;
                }
            }

            var result1 = _find_parent_recursive(system_layer_lv1_, child);

            if (result1 != null)
            {
                return result1;
            }

            return null!;
        }

        /// <summary>
        /// Depth-first search: it checks the direct children first, then each child's subtree in
        /// order.
        /// </summary>
        private ExplorerNode _find_parent_recursive(ExplorerNode parent, ExplorerNode child)
        {
            // Check if the Items property contains the child
            if (parent.Items.Contains(child))
            {
                return parent; // Return the parent of the child
            }
            else
            {
                // Loop through the Items collection, checking if any of them are the parent of the child
                foreach (var item in parent.Items)
                {
                    var result = _find_parent_recursive(item, child); // Call the method recursively
                    if (result != null)
                    {
                        return result; // Return the result if found
                    }
                }
            }
            return null!; // Return null if not found
        }

        /// <summary>
        /// Wires node commands by node kind. A system first-level node can only add children, and a
        /// system second-level node gets no commands. A custom first-level node can add, rename and
        /// delete. A custom second-level node can rename, delete and move up or down.
        /// </summary>
        private void _subscribe_to_commands(ExplorerNode item)
        {
            if (item is LayerSettingLightTreeItemSystemLv1 system_lv1)
            {
                system_lv1.AddCommand.Subscribe(_ => _add_item(system_lv1));
            }
            else if (item is LayerSettingLightTreeItemSystemLv2)
            {
                // do nothing.
            }
            else if (item is LayerSettingLightTreeItemCustomLv1 custom_lv1)
            {
                custom_lv1.AddCommand.Subscribe(_ => _add_item(custom_lv1));

                custom_lv1.RenameCommand.Subscribe(_ => _rename_item(custom_lv1));

                custom_lv1.DeleteCommand.Subscribe(_ => _delete_item(custom_lv1));
            }
            else if (item is LayerSettingLightTreeItemCustomLv2 custom_lv2)
            {
                custom_lv2.RenameCommand.Subscribe(_ => _rename_item(custom_lv2));

                custom_lv2.DeleteCommand.Subscribe(_ => _delete_item(custom_lv2));

                custom_lv2.MoveUpCommand.Subscribe(_ => _move_up(custom_lv2));

                custom_lv2.MoveDownCommand.Subscribe(_ => _move_down(custom_lv2));
            }
        }
    }
}
