using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Wpf;
using static Renrano.Data.VariationSetting;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model of the variation setting dialog (VariationSettingDialog) and the variation list it hands to
    /// EditVariationDialog; in no file of the first commit, written from their calls. It edits a copy of the project's
    /// variation setting: one row per placed part (its reference and part name), one column per variation, each cell the
    /// part's implementation status in that variation (mounted, not mounted, or an alternate part). OK writes the copy
    /// back into the project.
    /// </summary>
    public class VariationSettingDialogViewModel : ObservableObject, IDisposable
    {
        /// <summary>
        /// One grid column: the attribute or variation name shown in the header.
        /// </summary>
        public sealed class Column
        {
            public string Name { get; }
            public DataGridLength Width { get; }
            public string Tag { get; }

            public Column(string name, string tag = null)
            {
                Name = name;
                Width = DataGridLength.Auto;
                Tag = tag;
            }
        }

        /// <summary>
        /// One attribute of a variation (EditVariationDialog edits which attributes the variations carry).
        /// </summary>
        public sealed class VariationAttributeVm : ObservableObject
        {
            public string Name { get; }

            private string _value;
            public string Value { get { return _value; } set { _value = value; OnPropertyChanged(nameof(Value)); } }

            public VariationAttributeVm(string name) { Name = name; }
            public VariationAttributeVm(string name, string value) { Name = name; _value = value; }
        }

        /// <summary>
        /// The name of a variation and its attributes.
        /// </summary>
        public sealed class VariationNameVm : ObservableObject
        {
            private string _value;
            public string Value { get { return _value; } set { _value = value; OnPropertyChanged(nameof(Value)); } }

            private ObservableCollection<VariationAttributeVm> _attributes = new ObservableCollection<VariationAttributeVm>();
            public ObservableCollection<VariationAttributeVm> Attributes
            {
                get { return _attributes; }
                set { _attributes = value; OnPropertyChanged(nameof(Attributes)); }
            }

            /// <summary>
            /// A variation needs a name.
            /// </summary>
            public bool Validate() => !string.IsNullOrWhiteSpace(Value);
        }

        /// <summary>
        /// One variation as EditVariationDialog lists it.
        /// </summary>
        public sealed class VariationVm
        {
            public VariationNameVm Name { get; }

            /// <summary>
            /// The name the variation had when the list was made (null for a new one).
            /// </summary>
            public string OriginalName { get; }

            public VariationVm(VariationName name)
            {
                OriginalName = name.Value;
                Name = new VariationNameVm { Value = name.Value };
                Name.Attributes = new ObservableCollection<VariationAttributeVm>(name.Attributes.Select(a => new VariationAttributeVm(a.Name, a.Value)));
            }
        }

        /// <summary>
        /// One cell: a part's implementation in one variation.
        /// </summary>
        public sealed class CellVm : ObservableObject
        {
            internal Implementation Implementation { get; private set; }

            public string Text
            {
                get
                {
                    if (Implementation == null) return ImplementationStatus.Mount.ToString();
                    var status = Implementation.GetImplementationStatus();
                    return status == ImplementationStatus.Alternate ? status + " " + Implementation.Value : status.ToString();
                }
            }

            internal CellVm(Implementation implementation) { Implementation = implementation; }

            internal void Update(Implementation implementation)
            {
                Implementation = implementation;
                OnPropertyChanged(nameof(Text));
            }
        }

        /// <summary>
        /// One row: a placed part with its cells, one per variation column.
        /// </summary>
        public sealed class LibraryVm : ObservableObject
        {
            private readonly VariationSettingDialogViewModel _owner;
            private readonly string[] _values;

            public string InstanceID { get; }
            public string Reference { get; }
            internal string SheetPath { get; }
            internal int SymbolID { get; }

            public ObservableCollection<CellVm> Variations { get; } = new ObservableCollection<CellVm>();

            public string this[int index] => index >= 0 && index < _values.Length ? _values[index] : string.Empty;

            internal LibraryVm(VariationSettingDialogViewModel owner, Symbol symbol, IDataCoreInfo sheet)
            {
                _owner = owner;
                InstanceID = symbol.ParentLibrary?.InstanceID;
                Reference = symbol.Reference;
                SheetPath = sheet.DocumentPath;
                SymbolID = symbol.ID;
                _values = new[] { Reference, symbol.ParentLibrary?.Name ?? string.Empty };
                foreach (var column in owner.VariationColumns)
                {
                    Variations.Add(new CellVm(owner._setting.GetVariationState(column.Name, InstanceID)));
                }
            }

            public void SetImplementationStatus(string variation_name, ImplementationStatus status)
            {
                _set(variation_name, new Implementation { Status = status.ToString() });
            }

            public void SetAlternateLibrary(string variation_name, Renrano.Data.Web.Library library)
            {
                _set(variation_name, new Implementation
                {
                    Status = ImplementationStatus.Alternate.ToString(),
                    Value = library.Name,
                    AlternatePath = library.Path,
                });
            }

            /// <summary>
            /// Asks for the alternate part in the parts library; null when nothing is chosen.
            /// </summary>
            public static Renrano.Data.Web.Library SelectAlternateLibrary()
            {
                using (var dialog = new SelectPartsDialog(Renrano.Data.IO.Parts.Header.SubTypes.libraries))
                {
                    if (dialog.ShowDialog() != true) return null;
                    return dialog.ObjectHeaders.OfType<Renrano.Data.Web.Library>().FirstOrDefault();
                }
            }

            private void _set(string variation_name, Implementation implementation)
            {
                int index = _owner.VariationColumns.FindIndex(c => c.Name == variation_name);
                if (index < 0 || InstanceID == null) return;
                var library = _owner._setting.GetVariationLibrary(InstanceID);
                if (library == null)
                {
                    library = new VariationLibrary { LibraryKey = new VariationLibraryKey(InstanceID), Reference = Reference };
                    _owner._setting.Libraries.Add(library);
                }
                var variation = library.Variations.FirstOrDefault(v => v.Name?.Value == variation_name);
                if (variation == null)
                {
                    variation = new Variation { Name = _owner._setting.VariationNames.First(n => n.Value == variation_name) };
                    library.Variations.Add(variation);
                }
                variation.ImplementValue = implementation;
                Variations[index].Update(implementation);
            }
        }

        private readonly IProjectManager _project;
        private readonly Messenger _messenger;
        private VariationSetting _setting;

        public List<Column> AttributeColumns { get; } = new List<Column>();
        public List<Column> VariationColumns { get; } = new List<Column>();

        public ObservableCollection<LibraryVm> Libraries { get; } = new ObservableCollection<LibraryVm>();

        private LibraryVm _selected_library;
        public LibraryVm SelectedLibrary
        {
            get { return _selected_library; }
            set { _selected_library = value; OnPropertyChanged(nameof(SelectedLibrary)); }
        }

        private RelayCommand _ok_command, _cancel_command, _edit_variation_command, _include_command, _exclude_command, _alternate_command, _add_variation_command;

        public RelayCommand OkCommand => _ok_command ?? (_ok_command = new RelayCommand(() =>
        {
            _project.ProjectEnvironment.VariationSetting = _setting;
            _messenger.Send(new MessageBase(this, VariationSettingDialog.ctlOk));
        }));

        public RelayCommand CancelCommand => _cancel_command ?? (_cancel_command = new RelayCommand(() =>
            _messenger.Send(new MessageBase(this, VariationSettingDialog.ctlCancel))));

        /// <summary>
        /// Renames the variations and sets their attributes through EditVariationDialog.
        /// </summary>
        public RelayCommand EditVariationCommand => _edit_variation_command ?? (_edit_variation_command = new RelayCommand(() =>
        {
            var list = _setting.VariationNames.Select(n => new VariationVm(n)).ToList();
            using (var dialog = new EditVariationDialog(list))
            {
                if (dialog.ShowDialog() != true) return;
            }
            foreach (var vm in list)
            {
                var name = _setting.VariationNames.First(n => n.Value == vm.OriginalName);
                // The parts' states are kept under the variation's name: they follow a rename.
                foreach (var variation in _setting.Libraries.SelectMany(l => l.Variations).Where(v => v.Name != null && v.Name != name && v.Name.Value == vm.OriginalName))
                {
                    variation.Name.Value = vm.Name.Value;
                }
                name.Value = vm.Name.Value;
                name.Attributes.Clear();
                foreach (var attr in vm.Name.Attributes) name.Attributes.Add(new VariationAttribute(attr.Name, attr.Value));
            }
            UpdateView();
        }));

        /// <summary>
        /// Adds the variations named in AddVariationDialog, each with the attributes the variations already carry.
        /// </summary>
        public RelayCommand AddVariationCommand => _add_variation_command ?? (_add_variation_command = new RelayCommand(() =>
        {
            using (var dialog = new AddVariationDialog())
            {
                if (dialog.ShowDialog() != true) return;
                var keys = _setting.GetVariationAttributeKeys().ToArray();
                foreach (var value in dialog.VariationNames)
                {
                    if (string.IsNullOrEmpty(value) || ContainsVariationColumns(value)) continue;
                    var name = new VariationName { Value = value };
                    foreach (var key in keys) name.Attributes.Add(new VariationAttribute(key));
                    _setting.VariationNames.Add(name);
                }
            }
            UpdateView();
        }));

        public RelayCommand IncludeOutputCommand => _include_command ?? (_include_command = new RelayCommand(() =>
            _messenger.Send(new MessageBase(this, VariationSettingDialog.ctlSetImplementationStatusIncludeOutput))));

        public RelayCommand ExcludeOutputCommand => _exclude_command ?? (_exclude_command = new RelayCommand(() =>
            _messenger.Send(new MessageBase(this, VariationSettingDialog.ctlSetImplementationStatusExcludeOutput))));

        public RelayCommand AlternateLibraryCommand => _alternate_command ?? (_alternate_command = new RelayCommand(() =>
            _messenger.Send(new MessageBase(this, VariationSettingDialog.ctlSetAlternateLibrary))));

        public VariationSettingDialogViewModel(IProjectManager project, Messenger messenger)
        {
            _project = project;
            _messenger = messenger;
            Refresh();
        }

        /// <summary>
        /// Takes a fresh copy of the project's variation setting and rebuilds the grid (edits not written back are dropped).
        /// </summary>
        public void Refresh()
        {
            _setting = _project.ProjectEnvironment.VariationSetting.Clone();
            UpdateView();
        }

        /// <summary>
        /// Rebuilds the columns and rows from the copy being edited (parts placed or removed meanwhile show up).
        /// </summary>
        public void UpdateView()
        {
            AttributeColumns.Clear();
            AttributeColumns.Add(new Column("Reference"));
            AttributeColumns.Add(new Column("Name"));
            VariationColumns.Clear();
            VariationColumns.AddRange(_setting.VariationNames.Select(n => new Column(n.Value)));

            Libraries.Clear();
            var seen = new HashSet<string>();
            foreach (var sheet in _project.Sheets())
            {
                foreach (int id in sheet.DataManager.Objects.SymbolIDs)
                {
                    var symbol = sheet.DataManager.Objects[id] as Symbol;
                    if (symbol?.ParentLibrary == null) continue;
                    // Gates of one part share its library instance: one row per part.
                    if (!seen.Add(symbol.ParentLibrary.InstanceID)) continue;
                    Libraries.Add(new LibraryVm(this, symbol, sheet));
                }
            }
            _messenger.Send(new MessageBase(this, VariationSettingDialog.ctlChangeProperty));
        }

        public bool ContainsVariationColumns(string name) => VariationColumns.Any(c => c.Name == name);

        /// <summary>
        /// Shows the selected part on its sheet.
        /// </summary>
        public void Pan()
        {
            if (SelectedLibrary == null) return;
            _project.Pan(SelectedLibrary.SheetPath, SelectedLibrary.SymbolID);
        }

        public void Dispose()
        {
            Libraries.Clear();
            _setting = null;
        }
    }
}
