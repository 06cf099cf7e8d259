/*
 * Wraps one editable layer of a physical layer so the PCB layer settings tree can bind to it. It
 * exposes the layer type, shape name and check/enable state, and it handles four menu commands:
 * delete, rename, move up and move down. Initialize creates the commands and registers class
 * bindings on MenuItem, and those bindings route into CommandBinding_Executed, which dispatches by
 * command name. Edits act on the owning PhysicalLayerViewModel's AllLayers collection and then
 * raise a pseudo-property change such as "Delete" or "MoveTop", which the parent re-raises on
 * itself. IsChecked and IsEnable push their combined value down to every inner layer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Wpf;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Resources;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
    public class LayerViewModel : BindWrapper<EditableLayer>, ILayerTypeViewModel
    {
        #region CommandId

		/// <summary>
		/// Set only in Initialize, so they are null until the constructor has run.
		/// </summary>
		public RoutedUICommand DELETELAYER { get; private set; }
        public RoutedUICommand RENAME { get; private set; }
        public RoutedUICommand MOVETOTOP { get; private set; }
        public RoutedUICommand MOVETOBOTTOM { get; private set; }

        /// <summary>
        /// CommandBinding_Executed compares the command's Name against these, so each must match
        /// the name passed when the command is created in Initialize.
        /// </summary>
        private const string DELETELAYER_NAME = "DeleteLayer";
        private const string RENAME_NAME = "Rename";
        private const string MOVETOTOP_NAME = "MoveToTop";
        private const string MOVETOBOTTOM_NAME = "MoveToBottom";

        #endregion

        static LayerViewModel()
        {
        }
        //This function register Command.
        protected void Initialize()
        {
			// Delete and rename use CommandBinding_CanExecute, which looks only at the layer type.
			// The execute lambda ignores its sender and args and passes this instance and the
			// command on.
			new RoutedUICommand[] {
			DELETELAYER =new RoutedUICommand(LM.GetResource(LM.String.DeleteLayer), DELETELAYER_NAME, typeof(LayerViewModel)),
			RENAME = new RoutedUICommand(LM.GetResource(LM.Menus.RenameMenu), RENAME_NAME, typeof(LayerViewModel))
            }.ToList().ForEach(cmd =>
            {
                CommandManager.RegisterClassCommandBinding(typeof(System.Windows.Controls.MenuItem),
                    new CommandBinding(cmd, (sender, e) => CommandBinding_Executed(this, cmd), CommandBinding_CanExecute));
            });

            // The move commands use CommandBinding_CanExecuteMove, which also checks the layer's
            // position in the parent list.
            new RoutedUICommand[] {
			MOVETOTOP =new RoutedUICommand(LM.GetResource(LM.Menus.MoveToTopMenu), MOVETOTOP_NAME, typeof(LayerViewModel)),
			MOVETOBOTTOM = new RoutedUICommand(LM.GetResource(LM.Menus.MoveToBottomMenu), MOVETOBOTTOM_NAME, typeof(LayerViewModel))
            }.ToList().ForEach(cmd =>
            {
                CommandManager.RegisterClassCommandBinding(typeof(System.Windows.Controls.MenuItem),
                    new CommandBinding(cmd, (sender, e) => CommandBinding_Executed(this, cmd), CommandBinding_CanExecuteMove));
            });
        }

        /// <summary>
        /// A name that matches none of the four constants does nothing; sender is only passed on to
        /// DoRename.
        /// </summary>
        public void CommandBinding_Executed(object sender, RoutedUICommand cmd)
        {
            string name = cmd.Name;

			if (name == DELETELAYER_NAME)
			{
				DoDelete();
			}
			else if (name == RENAME_NAME)
			{
				DoRename(sender);
			}
            else if (name == MOVETOTOP_NAME)
            {
                DoMoveToTop();
            }
            else if (name == MOVETOBOTTOM_NAME)
            {
                DoMoveToBottom();
            }
        }

        /// <summary>
        /// Removal happens only after three guards: a system layer type shows a warning, a missing
        /// Panel returns silently, and a layer type listed in Panel.CannotDeleteLayers under this
        /// physical layer's No shows a warning. On success the "Delete" notification goes out after
        /// removal, so listeners already see the shortened AllLayers.
        /// </summary>
        public void DoDelete()
        {
            if (AbstractLayer.IsSystemLayerType(this.LayerType))
            {
                MessageDialog.Show(LM.GetResource(LM.Message.NoCurrentLayer), MessageDialog_CaptionType.Warning);
                return;
            }

            if (this.Parent.Panel == null)
            {
                return;
            }

            if (this.Parent.Panel.CannotDeleteLayers.ContainsKey(this.No) &&
                this.Parent.Panel.CannotDeleteLayers[this.No].Contains(this.LayerType))
            {
                MessageDialog.Show(LM.GetResource(LM.Message.CannotDeleteResistLayer), MessageDialog_CaptionType.Warning);
                return;
            }

            Parent.AllLayers.Remove(this);

            this.RaisePropertyChanged("Delete");
        }

        public void DoRename(object sender)
        {
        }

        /// <summary>
        /// Returns true only when every check passes: the new name is not a system layer type, the
        /// old name is not protected for this physical layer, and no other layer in the parent has
        /// LayerType equal to the new name. It assigns no name itself; it only raises "Rename". All
        /// comparisons use string ==, so they are ordinal and case-sensitive.
        /// </summary>
        public bool DoRenameEx(string oldName, string name)
        {
            if (AbstractLayer.IsSystemLayerType(name))
            {
                var result = MessageDialog.Show(LM.GetResource(LM.Message.DuplicateLayerName), MessageDialog_CaptionType.Warning);
                return false;
            }

            // Unlike DoDelete, a null Panel does not stop the rename; it only skips the
            // protected-name check.
            if (this.Parent.Panel != null && this.Parent.Panel.CannotDeleteLayers.ContainsKey(this.No) &&
                this.Parent.Panel.CannotDeleteLayers[this.No].Contains(oldName))
            {
                MessageDialog.Show(LM.GetResource(LM.Message.CannotRenameResistLayer), MessageDialog_CaptionType.Warning);
                return false;
            }

            foreach (var item in Parent.AllLayers)
            {
                // Skipping this instance means renaming a layer to its own current LayerType is
                // not reported as a duplicate.
                if (this != item && name == item.LayerType)
                {
                    MessageDialog.Show(LM.GetResource(LM.Message.LM_Message_560), MessageDialog_CaptionType.Warning);
                    return false;
                }
            }

            this.RaisePropertyChanged("Rename");

            return true;
        }

        /// <summary>
        /// Moves the layer one position toward the start of AllLayers, not straight to the top. For
        /// example, index 2 becomes Move(2, 1). At index 0, or when the layer is not in the list
        /// (-1), nothing happens.
        /// </summary>
        public void DoMoveToTop()
        {
            var index = Parent.AllLayers.IndexOf(this);
            if (index > 0)
            {
                Parent.AllLayers.Move(index, --index);
                this.RaisePropertyChanged("MoveTop");
            }
        }
        /// <summary>
        /// Moves the layer one position toward the end. For example, index 1 of 3 becomes Move(1,
        /// 2). At the last index, index + 1 equals Count and nothing happens.
        /// </summary>
        public void DoMoveToBottom()
        {
            var index = Parent.AllLayers.IndexOf(this);
            if (index + 1 < Parent.AllLayers.Count)
            {
                Parent.AllLayers.Move(index, ++index);
                this.RaisePropertyChanged("MoveBottom");
            }
        }

        /// <summary>
        /// Delete and rename are offered only for layers whose type is not a system layer type.
        /// </summary>
        public void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
			if (AbstractLayer.IsSystemLayerType(this.LayerType))
			{
                e.CanExecute = false;
			}
			else
			{
                e.CanExecute = true;
			}
        }
        /// <summary>
        /// e.CanExecute is only ever set to true on the allowed path and otherwise stays as the
        /// event arrived (false by default in WPF). So move-top is enabled only for a non-system
        /// layer that is not first. Any other command routed here is treated as move-bottom and is
        /// enabled only for a non-system layer that is not last.
        /// </summary>
        public void CommandBinding_CanExecuteMove(object sender, CanExecuteRoutedEventArgs e)
        {
            var command = e.Command;
            if (command == MOVETOTOP)
            {
                if (AbstractLayer.IsSystemLayerType(this.LayerType))
                {
                    e.CanExecute = false;
                }
                else
                {
                    if (Parent.AllLayers.IndexOf(this) > 0)
                    {
                        e.CanExecute = true;
                    }
                }
            }
            else
            {
                if (AbstractLayer.IsSystemLayerType(this.LayerType))
                {
                    e.CanExecute = false;
                }
                else
                {
                    if (Parent.AllLayers.IndexOf(this) != Parent.AllLayers.Count - 1)
                    {
                        e.CanExecute = true;
                    }
                }
            }
        }

        public override string ToString()
        {
            return $"LayerViewModel { No }:{ LayerType }";
        }

        #region Constructor
        /// <summary>
        /// Parent must be assigned before anything reads No, because No reads it from the parent.
        /// InnerLayers starts empty.
        /// </summary>
        public LayerViewModel(PhysicalLayerViewModel parent, EditableLayer wrapped_obj) : base(wrapped_obj)
        {
            this.Parent = parent;

            Initialize();
            InnerLayers = new ObservableCollection<IInnerLayerViewModel>();
        }
        #endregion

        public PhysicalLayerViewModel Parent { get; private set; }

        #region Bind Property

        public ObservableCollection<IInnerLayerViewModel> InnerLayers { get; private set; }

        /// <summary>
        /// The number of the owning physical layer, not of this layer.
        /// </summary>
        public int No
        {
            get { return this.Parent.SafetyGet<int>("No"); }
        }
        public string LayerType
        {
            get { return SafetyGet<string>("LayerType"); }
        }

        private bool _IsChecked;
        /// <summary>
        /// The setter always raises and propagates, even when the value is unchanged. Each inner
        /// layer gets IsChecked &amp;&amp; IsEnable; for example, checked but disabled gives inner
        /// layers IsEnable = false.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return this._IsChecked;
            }
            set
            {
                this._IsChecked = value;

                RaisePropertyChanged("IsChecked");
                foreach (IInnerLayerViewModel item in InnerLayers)
                {
                    item.IsEnable = IsChecked && IsEnable;
                }
            }
        }

        AbstractData _pad;
        /// <summary>
        /// Setting a new pad moves the subscription from the old pad to the new one, so any
        /// property change on the current pad re-raises "Pad".
        /// </summary>
        public AbstractData Pad
        {
            get { return _pad; }
            set
            {
                if (null != _pad)
                    _pad.PropertyChanged -= _padPropertyChangedHandler;

                // Keeping the delegate in a field lets the same instance be removed when the pad
                // is replaced.
                _padPropertyChangedHandler = _pad_propertychanged;
                _pad = value;
                _pad.PropertyChanged += _padPropertyChangedHandler;

                RaisePropertyChanged("Pad");
            }
        }

        PropertyChangedEventHandler _padPropertyChangedHandler;

        void _pad_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("Pad");
        }


        #region ShapeName
        public const string SHAPE_NAME_PROPERTY = "ShapeName";

        string _shape_name;
        /// <summary>
        /// The getter derives the text from the pad and the parent's CurrentUnit and returns empty
        /// without a pad. The backing field only serves the setter's change check.
        /// </summary>
        public string ShapeName
        {
            get
            {
                if (null == _pad) return string.Empty;
                return _pad.ViewName(Parent.CurrentUnit);
            }
            set
            {
                if (value == _shape_name) return;
                this._shape_name = value;
                this.RaisePropertyChanged(SHAPE_NAME_PROPERTY);
            }
        }
        #endregion
        public const string IS_ENABLE_PROPERTY = "IsEnable";

        bool _is_enable;
        /// <summary>
        /// An unchanged value is ignored. Otherwise each inner layer gets IsChecked &amp;&amp;
        /// IsEnable, the same rule IsChecked uses.
        /// </summary>
        public bool IsEnable
        {
            get
            {
                return this._is_enable;
            }
            set
            {
                if (value == _is_enable) return;
                this._is_enable = value;

                RaisePropertyChanged(IS_ENABLE_PROPERTY);
                foreach (IInnerLayerViewModel item in InnerLayers)
                {
                    item.IsEnable = IsChecked && IsEnable;
                }
            }
        }

        /// <summary>
        /// Checks the wrapped layer's SharedName rather than LayerType.
        /// </summary>
        public bool CanRename
        {
            get
            {
                return !AbstractLayer.IsSystemLayerType(WrappedObj.SharedName);
            }
        }

        /// <summary>
        /// Explicit interface member that returns the same InnerLayers collection typed as
        /// IEnumerable.
        /// </summary>
        IEnumerable<IInnerLayerViewModel> ILayerTypeViewModel.InnerLayers
        {
            get
            {
                return _inner_layers();
            }
        }

        IEnumerable<IInnerLayerViewModel> _inner_layers()
        {
            return InnerLayers;
        }
        #endregion
    }
}
