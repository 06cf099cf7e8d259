/*
 * A view-model node for one entry in a tree of PCB layers shown in a dialog, holding display state
 * (name, color, fill type, eye and lock flags) and the child nodes in InnerLayers. Each node wraps
 * an AbstractLayerTraits object that Replace installs and rebuilds the subtree from; UpdateSource,
 * UpdateTarget and CheckUpdated hand the node to that traits object. Every property change is
 * forwarded to the shared PCBLayerControlViewModel root, and eye-highlight, color and fill changes
 * also ask the root to push its source. Context-menu commands are turned into messages sent
 * through the root's Messenger. ExportLayerKey carries either an int or a string key, readable as
 * either through implicit conversions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.ViewModels
{
    public class Layer : ObservableObject
    {
        /// <summary>
        /// The root must be non-null, because every property change calls into it. _traits stays
        /// null until Replace runs, so Traits, UpdateSource, UpdateTarget, CheckUpdated,
        /// AddLayerType, CheckDeleteableLayerType and ToString depend on Replace being called
        /// first.
        /// </summary>
        public Layer(PCBLayerControlViewModel root)
        {
            _root = root;
            // Each construction registers class-level command bindings on MenuItem whose handlers
            // capture this instance.
            _initialize_command();
        }

        public const string InnerLayersPropertyName = nameof(InnerLayers);
        private ObservableCollection<Layer> _innerLayers = new ObservableCollection<Layer>();

        public ObservableCollection<Layer> InnerLayers
        {
            get => _innerLayers;
            set => Set(InnerLayersPropertyName, ref _innerLayers, value);
        }

        /// <summary>
        /// Copies the three tuple components in order into the data-layer key.
        /// </summary>
        public Renrano.Data.PCB.ExportLayerShowLayerKey ToShowLayerKey()
            => new Renrano.Data.PCB.ExportLayerShowLayerKey(ExportLayerKey.Item1, ExportLayerKey.Item2, ExportLayerKey.Item3);

        public const string NamePropertyName = nameof(Name);
        private string _name;

        public string Name
        {
            get => _name;
            set => Set(NamePropertyName, ref _name, value);
        }

        /// <summary>
        /// In a default tuple all three items are null; the ExportLayerKey conversions turn a null
        /// into -1 or an empty string.
        /// </summary>
        public (ExportLayerKey, ExportLayerKey, ExportLayerKey) ExportLayerKey { get; set; }

        /// <summary>
        /// Matches the rule that _command_binding_can_execute applies to the rename command.
        /// </summary>
        public bool CanRename => !IsSystem;

        public const string IsSelectedPropertyIsSelected = nameof(IsSelected);
        private bool _isSelected;

        public bool IsSelected
        {
            get => _isSelected;
            set => Set(IsSelectedPropertyIsSelected, ref _isSelected, value);
        }

        public const string StatePropertyName = nameof(State);
        private string _state = Strings.Empty;

        public string State
        {
            get => _state;
            set => Set(StatePropertyName, ref _state, value);
        }

        public const string ColorPropertyName = nameof(Color);
        private System.Windows.Media.Color _color = System.Windows.Media.Colors.Transparent;

        public System.Windows.Media.Color Color
        {
            get => _color;
            set => Set(ColorPropertyName, ref _color, value);
        }

        public const string FilledTypePropertyName = nameof(FilledType);
        private Renrano.Type.FilledType _filledType = Renrano.Type.FilledType.Fill;

        public Renrano.Type.FilledType FilledType
        {
            get => _filledType;
            set => Set(FilledTypePropertyName, ref _filledType, value);
        }

        public const string EyePropertyName = nameof(Eye);
        private bool _eye = true;
        public bool Eye
        {
            get => _eye;
            set => Set(EyePropertyName, ref _eye, value);
        }

        public const string EyeHilightPropertyName = nameof(EyeHilight);
        private bool _eyeHilight = true;

        public bool EyeHilight
        {
            get => _eyeHilight;
            set => Set(EyeHilightPropertyName, ref _eyeHilight, value);
        }

        public const string LockPropertyName = nameof(Lock);
        private bool _lock;
        public bool Lock
        {
            get => _lock;
            set => Set(LockPropertyName, ref _lock, value);
        }

        public const string UseEyePropertyName = nameof(UseEye);
        private bool _useEye;
        public bool UseEye
        {
            get => _useEye;
            set => Set(UseEyePropertyName, ref _useEye, value);
        }

        public const string UseColorPropertyName = nameof(UseColor);
        private bool _useColor;
        public bool UseColor
        {
            get => _useColor;
            set => Set(UseColorPropertyName, ref _useColor, value);
        }

        public const string UseFilledTypePropertyName = nameof(UseFilledType);
        private bool _useFilledType;
        public bool UseFilledType
        {
            get => _useFilledType;
            set => Set(UseFilledTypePropertyName, ref _useFilledType, value);
        }

        public const string UseLockPropertyName = nameof(UseLock);
        private bool _useLock;
        public bool UseLock
        {
            get => _useLock;
            set => Set(UseLockPropertyName, ref _useLock, value);
        }

        public const string IsSystemPropertyName = nameof(IsSystem);
        /// <summary>
        /// Starts true, so a fresh node counts as a system layer (no delete, rename or move) until
        /// something sets it false.
        /// </summary>
        private bool _isSystem = true;
        public bool IsSystem
        {
            get => _isSystem;
            set => Set(IsSystemPropertyName, ref _isSystem, value);
        }

        protected PCBLayerControlViewModel _root;
        protected AbstractLayerTraits _traits;
        public AbstractLayerTraits Traits => _traits;

        public string EyeVisibleCheckBox_GroupName => _root.EyeVisibleCheckBox_GroupName;
        public string LockVisibleCheckBox_GroupName => _root.LockVisibleCheckBox_GroupName;

        /// <summary>
        /// These three calls pass this node to the installed traits object and throw if Replace has
        /// not run yet.
        /// </summary>
        public void UpdateSource() => _traits.UpdateSource(this);
        public void UpdateTarget() => _traits.UpdateTarget(this);
        public bool CheckUpdated() => _traits.CheckUpdated(this);

        /// <summary>
        /// Every change is reported to the root as well as to this node's own listeners. A change
        /// to EyeHilight sets the EyeHilight of each descendant to this node's Eye &amp;&amp;
        /// EyeHilight. For example, Eye false and EyeHilight true push false down the tree. A
        /// change to Eye alone does not touch the children. Each child's setter raises its own
        /// notification, so the cascade also restarts from every child.
        /// </summary>
        protected override void RaisePropertyChanged(string property_name)
        {
            base.RaisePropertyChanged(property_name);
            _root.OnPropertyChanged(property_name);
            if (property_name == EyeHilightPropertyName)
            {
                foreach (var inner_layer in AllInnerLayers().Type2s())
                {
                    inner_layer.EyeHilight = Eye && EyeHilight;
                }
            }
            // Only EyeHilight, Color and FilledType trigger root.UpdateSource(false), and not
            // while the root reports IsSetting.
            if (property_name != EyeHilightPropertyName && property_name != ColorPropertyName && property_name != FilledTypePropertyName) return;
            if (_root.IsSetting) return;
            _root.UpdateSource(false);
        }

        /// <summary>
        /// Walks the subtree depth-first in pre-order and lazily yields a (parent, child) pair for
        /// every edge. If A holds B and B holds C, calling it on A yields (A,B) and then (B,C).
        /// </summary>
        public IEnumerable<Pair<Layer, Layer>> AllInnerLayers()
        {
            foreach (var layer_of_second in InnerLayers)
            {
                yield return Pair.New(this, layer_of_second);
                foreach (var pair_of_third in layer_of_second.AllInnerLayers())
                {
                    yield return pair_of_third;
                }
            }
        }

        public RoutedUICommand ADDLAYER { get; private set; }
        public RoutedUICommand DELETELAYER { get; private set; }
        public RoutedUICommand RENAME { get; private set; }
        public RoutedUICommand MOVETOTOP { get; private set; }
        public RoutedUICommand MOVETOBOTTOM { get; private set; }
        private const string CMD_ADDLAYER = "AddLayer";
        private const string CMD_DELETELAYER = "DeleteLayer";
        private const string CMD_RENAME = "Rename";
        private const string CMD_MOVETOTOP = "MoveToTop";
        private const string CMD_MOVETOBOTTOM = "MoveToBottom";
        /// <summary>
        /// The three groups register bindings the same way. ADDLAYER is owned by
        /// PhysicalLayerForPCBLayarSettingPanel and the other commands by Layer. The executed
        /// handler ignores the routed sender and acts on the captured node.
        /// </summary>
        private void _initialize_command()
        {
            new RoutedUICommand[]
            {
                ADDLAYER = new RoutedUICommand(System.LM.GetResource(System.LM.String._32_Add_Layers), CMD_ADDLAYER, typeof(PhysicalLayerForPCBLayarSettingPanel))
            }.ToList().ForEach(cmd =>
            {
                CommandManager.RegisterClassCommandBinding(typeof(MenuItem), new CommandBinding(cmd,
                    new ExecutedRoutedEventHandler((sender, e) => _command_binding_execute(this, cmd)),
                    new CanExecuteRoutedEventHandler(_command_binding_can_execute)));
            });
            new RoutedUICommand[]
            {
                DELETELAYER = new RoutedUICommand(System.LM.GetResource(System.LM.String._233_DeleteLayer), CMD_DELETELAYER, typeof(Layer)),
                RENAME = new RoutedUICommand(System.LM.GetResource(System.LM.Menus.LayerParamCtl_ContextMenu_Rename), CMD_RENAME, typeof(Layer))
            }.ToList().ForEach(cmd =>
            {
                CommandManager.RegisterClassCommandBinding(typeof(MenuItem), new CommandBinding(cmd,
                    new ExecutedRoutedEventHandler((sender, e) => _command_binding_execute(this, cmd)),
                    new CanExecuteRoutedEventHandler(_command_binding_can_execute)));
            });
            new RoutedUICommand[]
            {
                MOVETOTOP = new RoutedUICommand(System.LM.GetResource(System.LM.Menus.LayerParamCtl_ContextMenu_MoveToOnTop), CMD_MOVETOTOP, typeof(Layer)),
                MOVETOBOTTOM = new RoutedUICommand(System.LM.GetResource(System.LM.Menus.LayerParamCtl_ContextMenu_MoveToBottom), CMD_MOVETOBOTTOM, typeof(Layer))
            }.ToList().ForEach(cmd =>
            {
                CommandManager.RegisterClassCommandBinding(typeof(MenuItem), new CommandBinding(cmd,
                    new ExecutedRoutedEventHandler((sender, e) => _command_binding_execute(this, cmd)),
                    new CanExecuteRoutedEventHandler(_command_binding_can_execute)));
            });
        }
        /// <summary>
        /// Maps the command name to a message carrying this node and sends it through the root's
        /// Messenger. An unrecognised name sends nothing.
        /// </summary>
        private void _command_binding_execute(object sender, RoutedUICommand cmd)
        {
            switch (cmd.Name)
            {
                case CMD_ADDLAYER: _root.Messenger.Send(new MessageBase(this, Constants.MessageValue.ADD_LAYER)); break;
                case CMD_DELETELAYER: _root.Messenger.Send(new MessageBase(this, Constants.MessageValue.DELETE_LAYER)); break;
                case CMD_RENAME: _root.Messenger.Send(new MessageBase(this, Constants.MessageValue.RENAME_LAYER)); break;
                case CMD_MOVETOTOP: _root.Messenger.Send(new MessageBase(this, Constants.MessageValue.MOVETOTOP_LAYER)); break;
                case CMD_MOVETOBOTTOM: _root.Messenger.Send(new MessageBase(this, Constants.MessageValue.MOVETOBOTTOM_LAYER)); break;
            }
            return;
        }
        /// <summary>
        /// Adding is always allowed. Delete and rename are allowed only for non-system nodes. For
        /// the move commands, a system node returns early and leaves CanExecute at its default of
        /// false.
        /// </summary>
        private void _command_binding_can_execute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(e.Command is RoutedUICommand cmd)) return;
            switch (cmd.Name)
            {
                case CMD_ADDLAYER: e.CanExecute = true; return;
                case CMD_DELETELAYER: e.CanExecute = !IsSystem; return;
                case CMD_RENAME: e.CanExecute = !IsSystem; return;
                case CMD_MOVETOTOP: if (IsSystem) return; e.CanExecute = true; return;
                case CMD_MOVETOBOTTOM: if (IsSystem) return; e.CanExecute = true; return;
            }
        }

        /// <summary>
        /// ObservableCollection.Move raises a single move notification in place of a remove
        /// followed by an add.
        /// </summary>
        private void _move_layer_type(int old_index, int new_index)
        {
            InnerLayers.Move(old_index, new_index);
        }

        /// <summary>
        /// Reconciles an existing node list with a sequence of traits. While old nodes remain, each
        /// one is reused and given the next traits object. After that, new nodes are appended. With
        /// 2 nodes and 3 traits, two nodes are reused and one is added. With 4 nodes and 2 traits,
        /// the surplus of 2 is counted and a fresh collection holding the first 2 is returned. Null
        /// traits yield an empty new collection.
        /// </summary>
        internal static ObservableCollection<Layer> Replace(PCBLayerControlViewModel root, ObservableCollection<Layer> layers, IEnumerable<AbstractLayerTraits> other_traits)
        {
            int removed_layer = 0;
            using (var enumerator = layers.GetEnumerator())
            {
                // Once overed is set, MoveNext is never called again. Adding to a collection that
                // is still being enumerated would make the next MoveNext throw.
                bool overed = false;
                if (other_traits != null)
                {
                    foreach (var layer in other_traits)
                    {
                        if ((!overed) && enumerator.MoveNext()) enumerator.Current.Replace(layer);
                        else
                        {
                            overed = true;
                            var new_layer = new Layer(root);
                            new_layer.Replace(layer);
                            layers.Add(new_layer);
                        }
                    }
                }
                // Counts the old nodes left over when there are fewer traits than nodes.
                while (!overed && enumerator.MoveNext())
                {
                    removed_layer++;
                }
            }
            // When nodes are trimmed, a new collection instance is returned instead of the same
            // one, so callers must store the return value.
            if (removed_layer > 0)
            {
                var new_layers = new ObservableCollection<Layer>();
                for (int i = 0; i < layers.Count - removed_layer; i++)
                {
                    new_layers.Add(layers.At(i));
                }
                layers = new_layers;
            }
            return layers;
        }

        /// <summary>
        /// _traits is assigned before the children are rebuilt and before UpdateTarget, so both see
        /// the new traits. Assigning InnerLayers raises a change notification through the root, but
        /// not one that triggers UpdateSource.
        /// </summary>
        public virtual void Replace(AbstractLayerTraits traits)
        {
            _traits = traits;
            InnerLayers = Replace(_root, InnerLayers, traits.InnerTraits);
            UpdateTarget();
        }

        /// <summary>
        /// Warns and stops for a name that is reserved for system layers. A name already used by a
        /// direct child's traits is silently ignored. Otherwise a custom layer with this name is
        /// wrapped in electric-layer traits that take this node's Traits as the second argument,
        /// and the new node is appended at the end.
        /// </summary>
        public void AddLayerType(string name)
        {
            if (Data.PCB.AbstractLayer.IsSystemLayerTypeOrSystemLayerViewName(name))
            {
                MessageDialog.Show(System.LM.GetResource(System.LM.Message._73_of_PHY_Layer_Name_isn_t_use_it), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return;
            }
            foreach (var layer in InnerLayers)
            {
                if (layer.Traits.Name == name) return;
            }
            var new_layer = new ElectricLayerTraits(new Data.PCB.CustomLayer() { Name = name }, Traits);
            var new_layer_type = new Layer(_root);
            new_layer_type.Replace(new_layer);
            InnerLayers.Add(new_layer_type);
        }
        /// <summary>
        /// ObservableCollection.Remove leaves the list unchanged if the node is not a direct child.
        /// </summary>
        public void DeleteLayerType(Layer layer)
        {
            InnerLayers.Remove(layer);
        }
        /// <summary>
        /// Moves the node one slot toward the start, for example from index 3 to 2. The first node,
        /// and a node that is not found (IndexOf gives -1), stay where they are.
        /// </summary>
        public void MoveTopLayerType(Layer layer)
        {
            var index = InnerLayers.IndexOf(layer);
            if (index <= 0) return;
            _move_layer_type(index, index - 1);
        }

        /// <summary>
        /// Moves the node one slot toward the end. With Count 5, a node at index 4 gives 5 &gt;= 5
        /// and stays put.
        /// </summary>
        public void MoveBottomLayerType(Layer layer)
        {
            var index = InnerLayers.IndexOf(layer);
            if (index + 1 >= InnerLayers.Count) return;
            _move_layer_type(index, index + 1);
        }

        /// <summary>
        /// Returns false after a warning when the traits name is a system layer name, or when the
        /// set stored under key no contains that name. Otherwise returns true. A missing key means
        /// nothing is protected for that number.
        /// </summary>
        public bool CheckDeleteableLayerType(Dictionary<int, HashSet<string>> undeletable_layers, int no)
        {
            if (Data.PCB.AbstractLayer.IsSystemLayerTypeOrSystemLayerViewName(Traits.Name))
            {
                var result = MessageDialog.Show(System.LM.GetResource(System.LM.Message._82_UnableToDeleteElectronicLayer), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                return false;
            }
            if (undeletable_layers.ContainsKey(no))
            {
                if (undeletable_layers[no].Contains(Traits.Name))
                {
                    MessageDialog.Show(System.LM.GetResource(System.LM.Message._79_ThisLayerIsUsedAndCannotBeDeleted), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The output depends on _traits.SharedNo, so the traits must be installed first.
        /// </summary>
        public override string ToString() => string.Format(Strings.LAYER_FORMAT, Name, IsSystem, _traits.SharedNo);
    }

    /// <summary>
    /// Each constructor fills only one of the two fields. Converting to int gives -1 for a null key
    /// or a string-built key, and converting to string gives an empty string for a null key or an
    /// int-built key. For example, new ExportLayerKey(5) reads as 5 and as an empty string.
    /// </summary>
    public class ExportLayerKey
    {
        private int? _key;
        private string _name;
        public ExportLayerKey(int key)
        {
            _key = key;
        }
        public ExportLayerKey(string key)
        {
            _name = key;
        }
        public static implicit operator int(ExportLayerKey key) => key?._key ?? -1;
        public static implicit operator string(ExportLayerKey key) => key?._name ?? string.Empty;
    }
}
