/*
 * Backs the layer-move panel of the PCB editor. It holds the target layer, the layer type and the
 * copy choice, decides which of those inputs the current selection allows, and issues the
 * layer-move command. The data core it reads is set in the constructor and replaced by
 * CreateProperty when the property window switches frames. The panel calls SetIsEnable and
 * GetSelectedItemType together, and both read the current selection from that data core, so the
 * enable flags and the layer filter describe the same selection.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
    public class LayerMovePanelViewModel : MementoBase
    {
        /// <summary>
        /// Each constant equals the nameof string that its property passes to Set.
        /// </summary>
        public const string LayerPropertyName = "Layer";
        public const string LayerTypePropertyName = "LayerType";
        public const string IsLayerEnabledPropertyName = "IsLayerEnabled";
        public const string IsLayerTypeEnabledPropertyName = "IsLayerTypeEnabled";
        public const string IsCopyPropertyName = "IsCopy";
        public const string IsCopyEnabledPropertyName = "IsCopyEnabled";
        public const string LayerStackPropertyName = "LayerStack";

        /// <summary>
        /// Defaults to layer 1 of type "Board" until the user picks otherwise.
        /// </summary>
        int _layer = 1;
        string _layerType = "Board";
        public int Layer
        {
            get => _layer;
            set => Set(nameof(Layer), ref _layer, value);
        }

        public string LayerType
        {
            get => _layerType;
            set => Set(nameof(LayerType), ref _layerType, value);
        }

        bool _layerEnabled = false;
        public bool IsLayerEnabled
        {
            get => _layerEnabled;
            set => Set(nameof(IsLayerEnabled), ref _layerEnabled, value);
        }

        bool _layerTypeEnabled = false;
        public bool IsLayerTypeEnabled
        {
            get => _layerTypeEnabled;
            set => Set(nameof(IsLayerTypeEnabled), ref _layerTypeEnabled, value);
        }

        bool _isCopy = false;
        public bool IsCopy
        {
            get => _isCopy;
            set => Set(nameof(IsCopy), ref _isCopy, value);
        }

        bool _isCopyEnabled = false;
        public bool IsCopyEnabled
        {
            get => _isCopyEnabled;
            set => Set(nameof(IsCopyEnabled), ref _isCopyEnabled, value);
        }

        LayerStack _layerStack;
        public LayerStack LayerStack
        {
            get => _layerStack;
            set => Set(nameof(LayerStack), ref _layerStack, value);
        }

        private IPCBDataCore _window;

        public LayerMovePanelViewModel(IPCBDataCore window)
        {
            _window = window;
            // The layer stack is read only here; CreateProperty swaps the data core but does not
            // reload it.
            LayerStack = _window.Environment.LayerSetting;
        }

        #region Save and Load
        /// <summary>
        /// Adds nothing to the base cache, so the layer and copy choices are not written to it.
        /// </summary>
        public override Cache SaveUI()
        {
            return base.SaveUI();
        }

        public override Cache LoadUI()
        {
            return base.LoadUI();
        }
        #endregion

        public void DoMove()
        {
            // An empty selection shows a warning and issues no command.
            if (_window.TempDataManager.SelectedObjects.Keys.Count == 0)
            {
                MessageDialog.Show(LM.GetResource(LM.Message.MessageDialog_Relativemove_nosel), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return;
            }

            // Copy is requested only when IsCopy is checked and copying is currently allowed, so
            // an IsCopy left over from an earlier selection is ignored once IsCopyEnabled is
            // false.
            _window.CommandManager.Commands.LayerMove.Exucecute(Layer, LayerType, (IsCopyEnabled && IsCopy));
        }

        public bool OnCanMove()
        {
            return true;
        }

        public void CreateProperty(IRenranoWindow frame)
        {
            // A null frame leaves _window null; SetIsEnable then returns early and
            // GetSelectedItemType returns an empty set.
            _window = frame?.CurrentPCBDataCore;
        }

        public void SetIsEnable()
        {
            try
            {
                if (_window == null) return;
                // In Normal or Route command modes the method returns before touching the flags,
                // so they keep their previous values.
                switch (_window.CommandManager.CurrentType.ToBitType())
                {
                    case PCBDetailCmdExecuteType.BitType.Normal:
                    case PCBDetailCmdExecuteType.BitType.Route:
                        return;
                    default:
                        break;
                }


                // All three flags start enabled, so an empty selection enables every input. Each
                // selected item can only clear flags and never sets them back.
                bool tl = true, layer = true, copy = true;

                foreach (var item in _window.TempDataManager.SelectedObjects.Objects)
                {
                    // Example: a CopperLine alone clears only the layer-type flag; adding a Via to
                    // the selection clears all three.
                    switch (item.ItemTypeBit)
                    {
                        case PCBItemType.BitType.CopperArc:
                        case PCBItemType.BitType.CopperArea:
                        case PCBItemType.BitType.CopperLine:
                        case PCBItemType.BitType.CopperPad:
                        case PCBItemType.BitType.CopperPolygon:
                        case PCBItemType.BitType.CopperRectangle:
                        case PCBItemType.BitType.CopperText:
                            tl = false;
                            break;
                        case PCBItemType.BitType.Fill:
                        case PCBItemType.BitType.Shape:
                        case PCBItemType.BitType.Via:
                        case PCBItemType.BitType.NonCopperArc:
                        case PCBItemType.BitType.NonCopperLine:
                            layer = false;
                            tl = false;
                            copy = false;
                            break;
                        default:
                            break;
                    }
                    // Copying is also cleared by any item that CopySelectedObjectsCommand rejects,
                    // whatever its type.
                    if (CopySelectedObjectsCommand.IsCanCopy(_window, item) == false) copy = false;
                }
                // The flags are assigned only after the loop, so an exception raised inside it is
                // swallowed by the catch and leaves all three unchanged.
                IsLayerEnabled = layer;
                IsLayerTypeEnabled = tl;
                IsCopyEnabled = copy;
            }
            catch { }
        }

        public IEnumerable<PCBItemType> GetSelectedItemType()
        {
            // The set removes duplicates, so ten selected items of one type yield a single entry.
            var types = new HashSet<PCBItemType>();
            if (_window != null)
            {
                types.UnionWith(_window.TempDataManager.SelectedObjects.Objects.Select(obj => obj.ItemType));
            }
            return types;
        }
    }
}
