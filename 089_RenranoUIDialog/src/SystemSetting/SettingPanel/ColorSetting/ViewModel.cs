/*
 * Builds the rows of a color settings panel from a list of color accessors, keeping only those
 * whose enable mask matches the owner's type bits. Each row copies its color or colors from the
 * SchematicEnvironment when it is built, edits them locally, writes them back through SetEditValue
 * and reloads them through GetValue. A row's property changes are re-raised on the panel view
 * model under the same property name.
 */
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.ColorSetting
{
    sealed class ViewModel : ViewModelBase
    {
        public const string SettingsProperty = "Settings";
        private NodeViewModelCollection _settings = new NodeViewModelCollection();
        public NodeViewModelCollection Settings
        {
            get { return _settings; }
            set
            {
                if (value.Equals(this._settings)) return;
                _settings = value;
                OnPropertyChanged();
            }
        }

        public const string NameProperty = "Name";
        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                if (value == _name) return;
                _name = value;
                this.OnPropertyChanged();
            }
        }

        private ColorSettingPanel _owner;
        private IRenranoWindow _parent;

        public ViewModel(ColorSettingPanel owner, IRenranoWindow parent, IEnumerable<ColorPropertyAccesseser> accessesers, string name)
        {
            _owner = owner;
            _parent = parent;
            Name = name;
            Refresh(accessesers);
        }

        public void Refresh(IEnumerable<ColorPropertyAccesseser> accessesers)
        {
            {
                // The list is filled in place, so it is emptied first; otherwise a second Refresh
                // would append duplicate rows.
                _settings.Clear();
            }
            // These are the type bits of the owner's current object, and each accessor's
            // EnableType is tested against them.
            BigInteger type = _owner._typeObject.ToBit();

            foreach (var accesseser in accessesers)
            {
                // Example: with type 0b0110, an accessor with EnableType 0b0001 gives 0 and is
                // skipped, while one with 0b0100 gives 0b0100 and is shown.
                if ((type & accesseser.EnableType) == 0) continue;

                if (accesseser.IsTwoColor)
                {
                    var vm = new TwoColorNodeViewModel(_owner._schematicEnv, accesseser);
                    // This forwards the row's notification under its own property name, so a
                    // Color1 edit also raises "Color1" on this view model.
                    vm.PropertyChanged += (sender, e) => OnPropertyChanged(e.PropertyName);
                    _settings.Add(vm);
                }
                else
                {
                    var vm = new SingleColorNodeViewModel(_owner._schematicEnv, accesseser);
                    vm.PropertyChanged += (sender, e) => OnPropertyChanged(e.PropertyName);
                    _settings.Add(vm);
                }
            }
            // Clear and Add change the existing collection without going through the Settings
            // setter, so the change is announced here explicitly.
            OnPropertyChanged(nameof(Settings));
        }
    }

    public class NodeViewModelCollection : ViewModelCollectionBase<NodeViewModel>
    {
    }

    public class NodeViewModel : ViewModelBase
    {
        protected ColorPropertyAccesseser _accesseser;

        public const string NameProperty = "Name";
        /// <summary>
        /// The name always comes from the accessor, and assignments are ignored.
        /// </summary>
        public string Name { get { return _accesseser.Name; } set { } }

        public const string Color1Property = "Color";
        private uint _color;
        public uint Color1
        {
            get { return _color; }
            set
            {
                if (value.Equals(this.Color1)) return;
                _color = value;
                this.OnPropertyChanged();
            }
        }

        public NodeViewModel(SchematicEnvironment env, ColorPropertyAccesseser accesseser)
        {
            _accesseser = accesseser;
            // This writes the field directly, so no notification fires while the row is being
            // built.
            _color = _accesseser.GetColorFunc1(env);
        }

        public virtual void SetEditValue(SchematicEnvironment env)
        {
            // The environment is left unchanged until this is called; edits live only in Color1
            // before then.
            _accesseser.SetColorFunc1(env, this.Color1);
        }

        public virtual void GetValue(SchematicEnvironment env)
        {
            // This assigns through the property, so a reloaded value that differs raises a change
            // notification.
            Color1 = _accesseser.GetColorFunc1(env);
        }
    }

    public class TwoColorNodeViewModel : NodeViewModel
    {
        public const string Color2Property = "Color2Property";
        /// <summary>
        /// The base class keeps its own private color field, so this field holds only the second
        /// color.
        /// </summary>
        private uint _color;
        public uint Color2
        {
            get { return _color; }
            set
            {
                if (value.Equals(this.Color2)) return;
                _color = value;
                this.OnPropertyChanged();
            }
        }

        public TwoColorNodeViewModel(SchematicEnvironment env, ColorPropertyAccesseser accesseser)
            : base(env, accesseser)
        {
            // The base constructor has already loaded the first color through GetColorFunc1.
            _color = _accesseser.GetColorFunc2(env);
        }

        public override void SetEditValue(SchematicEnvironment env)
        {
            base.SetEditValue(env);
            // The first color is written by the base call, then the second.
            _accesseser.SetColorFunc2(env, this.Color2);
        }

        public override void GetValue(SchematicEnvironment env)
        {
            base.GetValue(env);
            Color2 = _accesseser.GetColorFunc2(env);
        }
    }
}
