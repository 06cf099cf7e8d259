/*
 * Builds an editable matrix of physical layer rows against layer type columns from an
 * ICreateLayerStackArg, and turns the edited matrix back into a new layer stack argument. The
 * constructor gathers each distinct type name from the top, bottom, inner and other custom layer
 * lists and makes one column per name. It then adds rows in the order top, each inner layer,
 * bottom and other, marking a cell visible where the source listed that type for that row.
 * GetEditedLayerSets reads the rows back by name, gives each a layer number and emits one layer
 * set per visible cell. Both collections come from _create_property and must exist before
 * BuildInitialMatrix runs.
 */
using Prism.Commands;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using Renrano.UI.Dialog.LayerSettingMatrix;

namespace Renrano.UI.Dialog
{
    public class LayerSettingMatrixDialogViewModel : UserControlLibrary.AbstractReactivePropertyViewModel
    {
        //========================================
        // Field
        //========================================
        private readonly ICreateLayerStackArg _arg;

        //========================================
        // Property
        //========================================
        public ReactiveCollection<PhysicalLayerViewModel> PhysicalLayers { get; private set; }

        /// <summary>
        /// Matrix columns; every row built in BuildInitialMatrix holds one cell per item here.
        /// </summary>
        public ReactiveCollection<LayerTypeViewModel> LayerTypes { get; private set; }

        public ReactiveCommand AddInnerLayerCommand { get; private set; }

        public ReactiveCommand AddLayerTypeCommand { get; private set; }

        public ReactiveCommand<object> RenameRowCommand { get; private set; }

        public ReactiveCommand<object> RenameColumnCommand { get; private set; }

        public ReactiveCommand OKCommand { get; private set; }

        public ReactiveCommand CancelCommand { get; private set; }

        /// <summary>
        /// Starts null and can only be set from inside this class.
        /// </summary>
        public bool? DialogResult { get; private set; } = null;

        //========================================
        // Construction
        //========================================
        public LayerSettingMatrixDialogViewModel(ICreateLayerStackArg arg)
        {
            // The argument is dereferenced at once in BuildInitialMatrix, so it must not be null;
            // its individual lists may be null and are then skipped.
            _arg = arg;
            BuildInitialMatrix();
        }

        //========================================
        // Method
        //========================================
        private void BuildInitialMatrix()
        {
            // ① システム & カスタムレイヤー名を集める
            var layerTypeSet = new HashSet<string>();

            // The set drops repeated names, so a type listed in several rows yields one column;
            // names come from _to_layer_name, e.g. type 'X' with an empty inner type gives just
            // 'X'.
            if (_arg.TopCustomLayers != null)
            {
                foreach (ILayerSet ls in _arg.TopCustomLayers)
                    layerTypeSet.Add(_to_layer_name(ls.LayerType, ls.InnerLayerType));
            }
            if (_arg.BottomCustomLayers != null)
            {
                foreach (ILayerSet ls in _arg.BottomCustomLayers)
                    layerTypeSet.Add(_to_layer_name(ls.LayerType, ls.InnerLayerType));
            }
            if (_arg.InnerLayers != null)
            {
                foreach (var a in _arg.InnerLayers)
                {
                    // A null CustomLayers list on an inner layer counts as empty instead of
                    // throwing.
                    foreach (ILayerSet ls in a.CustomLayers ?? Array.Empty<ILayerSet>())
                        layerTypeSet.Add(_to_layer_name(ls.LayerType, ls.InnerLayerType));
                }
            }
            if (_arg.OtherCustomLayers != null)
            {
                foreach (ILayerSet ls in _arg.OtherCustomLayers)
                    layerTypeSet.Add(_to_layer_name(ls.LayerType, ls.InnerLayerType));
            }

            // ② LayerTypes 生成（ViewModel 化）
            foreach (string lt in layerTypeSet)
                LayerTypes.Add(new LayerTypeViewModel(lt, Data.PCB.AbstractLayer.IsSystemLayerType(lt)));

            // ③ TOP ROW
            var topRow = new PhysicalLayerViewModel(StringTable.GetString(60959), true);
            // Every row gets a hidden cell for every column before visibility is applied, which
            // lets _to_layer_set index Cells by any column without a missing key.
            foreach (LayerTypeViewModel lt in LayerTypes)
            {
                topRow.Cells[lt] = new LayerSettingCell(false);
                // Cells and Cells2 point at the same cell object, one keyed by the column view
                // model and one by its name, so a change through either is seen by both.
                topRow.Cells2[lt.LayerName] = topRow.Cells[lt];
            }
            if (_arg.TopCustomLayers != null)
            {
                foreach (ILayerSet t in _arg.TopCustomLayers)
                {
                    // Rebuilds the same name that went into the set, so a column is found for each
                    // entry; a type listed twice just sets the flag twice.
                    LayerTypeViewModel vm = LayerTypes.FirstOrDefault(c => c.LayerName == _to_layer_name(t.LayerType, t.InnerLayerType));
                    if (vm != null) topRow.Cells[vm].IsVisible = true;
                }
            }
            // Row order decides inner numbering in GetEditedLayerSets, which numbers the rows
            // matching none of the fixed names in sequence.
            PhysicalLayers.Add(topRow);

            // ④ INNER  行
            if (_arg.InnerLayers != null)
            {
                foreach (var inner in _arg.InnerLayers)
                {
                    var row = new PhysicalLayerViewModel(inner.LayerName, false);
                    foreach (LayerTypeViewModel lt in LayerTypes)
                    {
                        row.Cells[lt] = new LayerSettingCell(false);
                        row.Cells2[lt.LayerName] = row.Cells[lt];
                    }
                    // Inner rows keep the source order of InnerLayers and take their name from the
                    // source layer name.
                    foreach (ILayerSet t in inner.CustomLayers ?? Array.Empty<ILayerSet>())
                    {
                        LayerTypeViewModel vm = LayerTypes.FirstOrDefault(
                            c => c.LayerName == _to_layer_name(t.LayerType, t.InnerLayerType));
                        if (vm != null) row.Cells[vm].IsVisible = true;
                    }
                    PhysicalLayers.Add(row);
                }
            }

            // ⑤ BOTTOM ROW
            var bottomRow = new PhysicalLayerViewModel(StringTable.GetString(60955), true);
            foreach (LayerTypeViewModel lt in LayerTypes)
            {
                bottomRow.Cells[lt] = new LayerSettingCell(false);
                bottomRow.Cells2[lt.LayerName] = bottomRow.Cells[lt];
            }
            if (_arg.BottomCustomLayers != null)
            {
                foreach (ILayerSet t in _arg.BottomCustomLayers)
                {
                    LayerTypeViewModel vm = LayerTypes.FirstOrDefault(c => c.LayerName == _to_layer_name(t.LayerType, t.InnerLayerType));
                    if (vm != null) bottomRow.Cells[vm].IsVisible = true;
                }
            }
            PhysicalLayers.Add(bottomRow);

            // ⑥ OTHER ROW（位置固定：常に最後）
            var otherRow = new PhysicalLayerViewModel(StringTable.GetString(60946), true);
            foreach (LayerTypeViewModel lt in LayerTypes)
            {
                otherRow.Cells[lt] = new LayerSettingCell(false);
                otherRow.Cells2[lt.LayerName] = otherRow.Cells[lt];
            }
            if (_arg.OtherCustomLayers != null)
            {
                foreach (ILayerSet t in _arg.OtherCustomLayers)
                {
                    LayerTypeViewModel vm = LayerTypes.FirstOrDefault(c => c.LayerName == _to_layer_name(t.LayerType, t.InnerLayerType));
                    if (vm != null) otherRow.Cells[vm].IsVisible = true;
                }
            }
            PhysicalLayers.Add(otherRow);
        }

        /// <summary>
        /// Opens the input dialog with the current name formatted into its message and returns the
        /// typed text, or null when ShowDialog returns false or null.
        /// </summary>
        private string ShowNameInputDialog(string prompt, string defaultValue)
        {
            var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateInputDialog(
                System.Renrano_.Message(LM.Message.TheNameToBeRenamed).F(defaultValue), System.Renrano_.Message(LM.String.__Layer___name), true);

            if (dialog.ShowDialog() ?? false)
                return dialog.Text;

            return null; // Cancelled
        }

        /// <summary>
        /// Rows are recognised by comparing LayerName with StringTable strings: top gets layer
        /// number 1, bottom 255, other 0, and every remaining row is treated as inner and numbered
        /// from 1 in row order. For rows top, A, B, bottom, other, A gets 1 and B gets 2.
        /// </summary>
        public ICreateLayerStackArg GetEditedLayerSets()
        {
            //----------------------------------------
            // 1.必要なViewからレイヤ名・レイヤ番号を抽出
            //----------------------------------------
            var arg = new Data.PCB.LayerStack.CreateLayerStackArg();
            (PhysicalLayerViewModel pln, int layerNo) top_info = default, bottom_info = default, other_info = default;

            var inner_info = new List<(PhysicalLayerViewModel pln, int layerNo)>();
            int count = 0;
            foreach (PhysicalLayerViewModel pln in PhysicalLayers)
            {
                string name = pln.LayerName;
                if (name == StringTable.GetString(60972))
                {
                    top_info = (pln, 1);
                }
                else if (name == StringTable.GetString(60968))
                {
                    bottom_info = (pln, 255);
                }
                else if (name == StringTable.GetString(60963))
                {
                    other_info = (pln, 0);
                }
                else
                {
                    // count advances only for inner rows, so their numbers run 1, 2, 3 wherever
                    // the fixed rows sit.
                    inner_info.Add((pln, count + 1));
                    count++;
                }
            }

            // Each result holds only that row's visible cells, in column order.
            arg.TopCustomLayers = _to_layer_set(top_info.pln, top_info.layerNo);
            arg.BottomCustomLayers = _to_layer_set(bottom_info.pln, bottom_info.layerNo);
            arg.OtherCustomLayers = _to_layer_set(other_info.pln, other_info.layerNo);

            var inner = new List<Data.PCB.LayerStack.InnerLayerArg>();

            foreach ((PhysicalLayerViewModel pln, int layerNo) in inner_info)
            {
                var i = new Data.PCB.LayerStack.InnerLayerArg { LayerName = pln.LayerName, CustomLayers = _to_layer_set(pln, layerNo) };
                inner.Add(i);
            }
            // Inner results are stored in the same order as the inner rows.
            arg.InnerLayers = inner.ToArray();

            return arg;
        }

        /// <summary>
        /// Joins type and inner type with a StringTable separator; an empty inner type returns the
        /// type unchanged, so plain names carry no trailing separator.
        /// </summary>
        private string _to_layer_name(string layer_type, string inner_layer_type)
        {
            if (inner_layer_type.IsEmpty())
                return layer_type;

            return layer_type + StringTable.GetString(60989) + inner_layer_type;
        }

        /// <summary>
        /// Reverses _to_layer_name: when the name contains the StringTable marker it is split on
        /// '.', so a passing name 'A.B' yields ('A', 'B') and anything after a second '.' is
        /// dropped; otherwise the whole name is the type and the inner type is empty.
        /// </summary>
        private (string layer_type, string inner_layer_type) _to_layer_and_inner(string layer_type)
        {
            if (layer_type.Contains(StringTable.GetString(60987)))
            {
                string[] s = layer_type.Split('.');
                return (s[0], s[1]);
            }

            return (layer_type, string.Empty);
        }

        /// <summary>
        /// Walks the columns in LayerTypes order and emits a Data.PCB.LayerSet for each visible
        /// cell of the row, all with the same layer_number; a row with no visible cells yields an
        /// empty array, not null.
        /// </summary>
        private ILayerSet[] _to_layer_set(PhysicalLayerViewModel row, int layer_number)
        {
            var ret = new List<ILayerSet>();
            foreach (LayerTypeViewModel ltype in LayerTypes)
            {
                if (!row.Cells[ltype].IsVisible)
                    continue;

                (string layer_type, string inner_layer_type) = _to_layer_and_inner(ltype.LayerName);

                ret.Add(new Data.PCB.LayerSet
                {
                    LayerNo = layer_number,
                    LayerType = layer_type,
                    InnerLayerType = inner_layer_type
                });
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Both collections are added to _cd so they are disposed together with the view model's
        /// other subscriptions.
        /// </summary>
        protected override void _create_property()
        {
            PhysicalLayers = new ReactiveCollection<PhysicalLayerViewModel>().AddTo(_cd);
            LayerTypes = new ReactiveCollection<LayerTypeViewModel>().AddTo(_cd);
        }

        /// <summary>
        /// Creates the six commands, each added to _cd so it is disposed with the view model.
        /// </summary>
        protected override void _create_command()
        {
            AddInnerLayerCommand = new ReactiveCommand().AddTo(_cd);
            AddLayerTypeCommand = new ReactiveCommand().AddTo(_cd);
            RenameRowCommand = new ReactiveCommand().AddTo(_cd);
            RenameColumnCommand = new ReactiveCommand().AddTo(_cd);
            OKCommand = new ReactiveCommand().AddTo(_cd);
            CancelCommand = new ReactiveCommand().AddTo(_cd);
        }

        /// <summary>
        /// Private argument types whose properties can only be set from inside their own classes.
        /// </summary>
        private class LayerStackWithSettingArg : ICreateLayerStackWithSettingArg
        {
            public ILayerSetWithSetting[] TopCustomLayers { get; private set; }

            public ILayerSetWithSetting[] BottomCustomLayers { get; private set; }

            public ILayerSetWithSetting[] OtherCustomLayers { get; private set; }

            public IInnerLayerWithSettingArg[] InnerLayers { get; private set; }
        }

        private class InnerLayerWithSettingArg : IInnerLayerWithSettingArg
        {
            public string LayerName { get; private set; }

            public ILayerSetWithSetting[] CustomLayers { get; private set; }
        }

        /// <summary>
        /// Plain property bag for ILayerSetWithSetting; it holds values only and raises no change
        /// notification.
        /// </summary>
        private class VisibleLayerSetEntry : ILayerSetWithSetting
        {
            public bool IsVisible { get; set; }

            public bool IsSystemLayer { get; set; }

            public int LayerNo { get; set; }

            public string LayerType { get; set; }

            public string InnerLayerType { get; set; }
        }

        private class LayerSetWithSettingRecord : ILayerSetWithSetting
        {
            public int LayerNo { get; set; }

            public string LayerType { get; set; }

            public string InnerLayerType { get; set; }

            public bool IsVisible { get; set; }

            public bool IsSystemLayer { get; set; }
        }
    }
}
