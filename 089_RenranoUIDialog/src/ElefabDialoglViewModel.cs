/*
 * Backs a dialog that edits one project's manufacturing-order setting. It turns each setting
 * property into an ElefabSettingItem row in one of two lists, ManufacturingNodes and BomNodes, and
 * lets the user edit, import, export or auto-fill those rows before they are copied back into the
 * setting on save. Rows are matched to setting properties, to LinkItems properties and to imported
 * lines by the row's Name, which LoadSetting takes from the setting property through NameOf. The
 * constructor must run LoadSetting before _filtered_param, because the filter reads rows by fixed
 * position. SaveSetting writes nothing unless IsDirty is set, and LinkElefab or
 * LinkElefabSimplified turn the rows into a quote URI through ElefabManager, optionally with a
 * generated BOM file.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Data;
using static Renrano.Data.ElefabManager;

namespace Renrano.UI.Dialog
{
    [FactoryProductClass(FactoryProductType.Managed)]
    public class ElefabDialoglViewModel : ObservableObject, IElefabDialoglViewModel
    {
        /// <summary>
        /// Returns the member name of a lambda, so () =&gt; _setting.sizeX gives "sizeX". The cast
        /// requires the lambda body to be a plain field or property access; any other body shape
        /// makes the cast throw InvalidCastException. Row names built with it equal the setting's
        /// property names, which SaveSetting's reflection loop relies on.
        /// </summary>
        private static string NameOf<T>(Expression<Func<T>> e) => ((MemberExpression)e.Body).Member.Name;

        /// <summary>
        /// Each *PropertyName constant holds the same text as the property it is named for, so code
        /// comparing PropertyChangedEventArgs.PropertyName can use the constant instead of a
        /// literal.
        /// </summary>
        public const string ManufacturingNodesPropertyName = "ManufacturingNodes";
        /// <summary>
        /// Rows for the manufacturing options, built in LoadSetting in a fixed order.
        /// _filtered_param reads index 2 as the layer row and index 3 as the pattern-surface row,
        /// so inserting or reordering rows ahead of them changes which rows drive the filter and
        /// which rows receive it.
        /// </summary>
        private ObservableCollection<ElefabSettingItem> _managfacturingNodes = new ObservableCollection<ElefabSettingItem>();
        public ObservableCollection<ElefabSettingItem> ManufacturingNodes
        {
            get => _managfacturingNodes;
            set => Set(() => ManufacturingNodes, ref _managfacturingNodes, value);
        }

        public const string BomNodesPropertyName = "BomNodes";
        /// <summary>
        /// Rows for the three BOM attribute choices. Unlike ManufacturingNodes, these rows keep
        /// their selection as text in ValueStr, not as an index in Value.
        /// </summary>
        private ObservableCollection<ElefabSettingItem> _bomNodes = new ObservableCollection<ElefabSettingItem>();
        public ObservableCollection<ElefabSettingItem> BomNodes
        {
            get => _bomNodes;
            set => Set(() => BomNodes, ref _bomNodes, value);
        }

        public const string isServiceArtworkPropertyName = "isServiceArtwork";
        /// <summary>
        /// _isServiceArtwork, _isServicePcb and _isServiceAssy are copied from the setting in
        /// LoadSetting and back in SaveSetting. In the link parameters they become bool.ToString()
        /// text, "True" or "False".
        /// </summary>
        private bool _isServiceArtwork;
        public bool isServiceArtwork
        {
            get { return _isServiceArtwork; }
            set { Set(() => isServiceArtwork, ref _isServiceArtwork, value); }
        }

        public const string isServicePcbPropertyName = "isServicePcb";
        private bool _isServicePcb;
        public bool isServicePcb
        {
            get { return _isServicePcb; }
            set { Set(() => isServicePcb, ref _isServicePcb, value); }
        }

        public const string isServiceAssyPropertyName = "isServiceAssy";
        private bool _isServiceAssy;
        public bool isServiceAssy
        {
            get { return _isServiceAssy; }
            set { Set(() => isServiceAssy, ref _isServiceAssy, value); }
        }

        public const string IsUploadBomPropertyName = "IsUploadBom";
        /// <summary>
        /// Starts true, but LoadSetting overwrites it from the setting. _make_param clears it when
        /// the board has two or more panels, and that stops LinkElefab from building a BOM file.
        /// </summary>
        private bool _isUploadBom = true;
        public bool IsUploadBom
        {
            get { return _isUploadBom; }
            set { Set(() => IsUploadBom, ref _isUploadBom, value); }
        }

        public const string TitlePropertyName = "Title";
        /// <summary>
        /// Entered title. ExtractSch, ExtractPcb and _make_param fall back to the project name when
        /// it is empty, and the first two store the trimmed or fallback text back into this
        /// property.
        /// </summary>
        private string _title = string.Empty;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        public const string UriPropertyName = "Uri";
        /// <summary>
        /// Receives the quote URI built by LinkElefab or LinkElefabSimplified; no other method in
        /// this class sets it.
        /// </summary>
        private string _uri = string.Empty;
        public string Uri
        {
            get { return _uri; }
            set { Set(() => Uri, ref _uri, value); }
        }

        public const string IsDirtyPropertyName = "IsDirty";
        /// <summary>
        /// Acts as the save gate: while it is false, SaveSetting returns true without writing
        /// anything. DirtyCommand, ImportNodes and SaveAsDefaultCommand set it, and no method here
        /// resets it after a save.
        /// </summary>
        private bool _isDirty = false;
        public bool IsDirty
        {
            get { return _isDirty; }
            set { Set(() => IsDirty, ref _isDirty, value); }
        }

        public const string IsEnabledManufacturingPropertyName = "IsEnabledManufacturing";
        /// <summary>
        /// The constructor sets this false whenever a board is given. While it is false,
        /// ExportNodes writes no manufacturing rows and ImportNodes skips the manufacturing lookup,
        /// so only BOM rows take part.
        /// </summary>
        private bool _isEnabledManufacturing = true;
        public bool IsEnabledManufacturing
        {
            get { return _isEnabledManufacturing; }
            set { Set(() => IsEnabledManufacturing, ref _isEnabledManufacturing, value); }
        }

        /// <summary>
        /// Every row gets this command as its DependencyDirtyCommand. Any argument marks the dialog
        /// dirty. The argument "ManufacturingNodes", which is the text NameOf yields for that
        /// property, first reruns _filtered_param so the layer-dependent rows and lists follow the
        /// new layer value. The command is created on first read and cached after that.
        /// </summary>
        public RelayCommand<string> DirtyCommand
        {
            get
            {
                return _dirtyCommand ?? (_dirtyCommand = new RelayCommand<string>(
                    arg =>
                    {
                        if (arg == NameOf(() => ManufacturingNodes))
                            _filtered_param();

                        IsDirty = true;
                    },
                    arg =>
                    {
                        return true;
                    }));
            }
        }

        public RelayCommand OkCommand
        {
            get
            {
                return _pOkCommand ?? (_pOkCommand = new RelayCommand(
                    () =>
                    {
                        // Saves first and sends "OnOK" only when SaveSetting succeeds. If a
                        // combobox row has no valid selection, no message is sent after
                        // SaveSetting's error box. With no messenger, nothing is sent at all.
                        if (SaveSetting())
                        {
                            _messenger?.Send(new MessageBase(this, "OnOK"));
                        }
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _pCancelCommand ?? (_pCancelCommand = new RelayCommand(
                    () =>
                    {
                        // Sends "OnCancel" without calling SaveSetting, so no row edit is copied
                        // into _setting by this class.
                        _messenger?.Send(new MessageBase(this, "OnCancel"));
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        public RelayCommand SaveAsDefaultCommand
        {
            get
            {
                return _saveAaDefaultCommand ?? (_saveAaDefaultCommand = new RelayCommand(
                    () =>
                    {
                        // Asks for confirmation before replacing the stored defaults; any answer
                        // other than Yes leaves everything unchanged.
                        var mr = MessageDialog.Show(Renrano_.Message((LM.Message)480), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                        if (mr == MessageBoxResult.Yes)
                        {
                            // Forces IsDirty so that SaveSetting copies the current rows into
                            // _setting even when no edit has marked the dialog dirty. This must
                            // happen before _setting is copied into the defaults.
                            IsDirty = true;
                            if (SaveSetting())
                            {
                                // Runs only after a successful save, so a failed combobox check
                                // leaves AbstractConfig.ElefabSetting untouched.
                                AbstractConfig.ElefabSetting.ShallowCopyFrom(_setting);
                                MessageDialog.Show(Renrano_.Message((LM.Message)765), MessageDialog_CaptionType.Information);
                            }
                        }
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        public RelayCommand ImportNodesCommand
        {
            get
            {
                return _pImportNodesCommand ?? (_pImportNodesCommand = new RelayCommand(
                    () =>
                    {
                        // ImportNodes can throw on an unreadable file, or from Dictionary.Add when
                        // a key appears twice in the file. Such failures are caught here and shown
                        // as a message instead of leaving the command.
                        try
                        {
                            ImportNodes();
                        }
                        catch (Exception ex)
                        {
                            ExceptionTool.Trap_ShowMessage(ex);
                        }
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        public RelayCommand ExportNodesCommand
        {
            get
            {
                return _pExportNodesCommand ?? (_pExportNodesCommand = new RelayCommand(
                    () =>
                    {
                        // Unlike the import command, this one has no catch, so an exception from
                        // the file dialog, the save or the writer propagates out of the command.
                        ExportNodes();
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        private RelayCommand<string> _dirtyCommand;
        private RelayCommand _pOkCommand, _pCancelCommand, _saveAaDefaultCommand, _pImportNodesCommand, _pExportNodesCommand;
        /// <summary>
        /// Leaves _project, _board, _setting and _messenger null and both row lists empty. Commands
        /// and the Extract and Link methods that read those fields need the three-argument
        /// constructor.
        /// </summary>
        public ElefabDialoglViewModel()
        {
        }

        /// <summary>
        /// Taken from the project's ElefabEnvironment. LoadSetting reads the rows from it, and
        /// SaveSetting writes them back into it by property name.
        /// </summary>
        private ElefabSetting _setting;
        /// <summary>
        /// The three-argument constructor reads its Project at once, so it must be non-null there.
        /// ExtractSch is the only method that checks it for null before use.
        /// </summary>
        private IProjectManager _project;
        /// <summary>
        /// Optional. When it is non-null, the dialog switches to board mode (IsEnabledManufacturing
        /// false), GetAttributes sends the board's document path, ExtractPcb can run, and
        /// _make_param gets a panel count from it.
        /// </summary>
        private IPCBDataCore _board;
        /// <summary>
        /// May be null; the OK and cancel commands then send nothing.
        /// </summary>
        private Messenger _messenger;

        // The targets this view model sends to its dialog (OK and cancel commands below).
        public const string MSG_OK = "OnOK";
        public const string MSG_CANCEL = "OnCancel";
        /// <summary>
        /// Order matters here. LoadSetting builds the rows that _filtered_param indexes by
        /// position. The PropertyChanged handler is attached last, so the property sets made while
        /// loading do not reach it.
        /// </summary>
        public ElefabDialoglViewModel(IProjectManager project, IPCBDataCore pcb, Messenger messenger)
        {
            _project = project;
            _board = pcb;
            _setting = project.Project.ElefabEnvironment.Setting;
            _messenger = messenger;

            if (_board != null)
                IsEnabledManufacturing = false;

            LoadSetting();

            _filtered_param();

            PropertyChanged += ElefabDialoglViewModel_PropertyChanged;
        }

        private void ElefabDialoglViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "isDirty")
                DirtyCommand?.Execute(e.PropertyName);
        }

        /// <summary>
        /// Builds every row from _setting. Each row's Name comes from NameOf on the setting
        /// property, Value or ValueStr holds the current setting, and DependencyDirtyCommand is the
        /// shared DirtyCommand. Combobox rows keep the selected index in Value and the display
        /// strings in Source. Rows are only ever appended, so a second call would add a second set
        /// of rows while the name lookups still found the first set.
        /// </summary>
        private void LoadSetting()
        {
            this.Title = _project.Project.ElefabEnvironment.Title;

            this.isServiceArtwork = _setting.serviceArtwork;
            this.isServicePcb = _setting.servicePcb;
            this.isServiceAssy = _setting.serviceAssy;

            #region ManufacturingNodes
            // Indexes 0 and 1 are the sizeX and sizeY rows. Textbox rows are shown with one
            // decimal and a mm suffix in the ExtractSch and ExtractPcb summaries.
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.sizeX),
                Description = Renrano_.Message((LM.String)340),
                InputType = "Textbox",
                Value = _setting.sizeX,
                DependencyDirtyCommand = DirtyCommand,
            });

            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.sizeY),
                Description = Renrano_.Message((LM.String)341),
                InputType = "Textbox",
                Value = _setting.sizeY,
                DependencyDirtyCommand = DirtyCommand,
            });
            // Index 2, the layer row. _filtered_param casts its Value to int and passes it to
            // every row's DoFilter, so this value decides which rows show and which lists the
            // material and copper-foil rows offer.
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.layer),
                Description = Renrano_.Message((LM.String)363),
                InputType = "Numeric",
                Value = _setting.layer,
                DependencyDirtyCommand = DirtyCommand,
            });
            {
                // Index 3. Its filter hides and disables the row unless the layer value is at most
                // 1. For example, layer 2 sets both isVisible and isEnabled to false, which also
                // drops the row from the ExtractSch and ExtractPcb summaries and from _make_param.
                var item = new ElefabSettingItem(this)
                {
                    Name = NameOf(() => _setting.patternSurface),
                    Description = Renrano_.Message((LM.String)394),
                    InputType = "Combobox",
                    Value = _setting.patternSurface,
                    DependencyDirtyCommand = DirtyCommand,
                };
                var source = new ObservableCollection<string>()
                {
                    Renrano_.Message((LM.String)360),
                    Renrano_.Message((LM.String)359),
                    Renrano_.Message((LM.String)361),
                    Renrano_.Message((LM.String)362),
                };
                item.Source = source;
                item.DoFilter = arg =>
                {
                    item.isVisible = item.isEnabled = ((arg <= 1) ? true : false);
                };
                ManufacturingNodes.Add(item);
            }
            {
                // The material list is rebuilt in place on each filter run. A layer below 2 gives
                // nine entries, exactly 2 gives eight, 3 to 8 gives five, and 9 or more gives
                // four. Value stays an index, so after the list changes the same index can name a
                // different entry, or no entry at all.
                var item = new ElefabSettingItem(this)
                {
                    Name = NameOf(() => _setting.material),
                    Description = Renrano_.Message((LM.String)365),
                    InputType = "Combobox",
                    Value = _setting.material,
                    DependencyDirtyCommand = DirtyCommand,
                };
                // Starts empty. It gets entries only when _filtered_param calls DoFilter, which
                // the constructor does right after LoadSetting.
                var source = new ObservableCollection<string>();
                item.Source = source;
                item.DoFilter = arg =>
                {
                    source.Clear();
                    if (arg < 2)
                    {
                        source.Add(Renrano_.Message((LM.String)370));
                        source.Add(Renrano_.Message((LM.String)367));
                        source.Add(Renrano_.Message((LM.String)368));
                        source.Add(Renrano_.Message((LM.String)373));
                        source.Add(Renrano_.Message((LM.String)371));
                        source.Add(Renrano_.Message((LM.String)366));
                        source.Add(Renrano_.Message((LM.String)372));
                        source.Add(Renrano_.Message((LM.String)369));
                        source.Add(Renrano_.Message((LM.String)374));
                    }
                    else if (arg == 2)
                    {
                        source.Add(Renrano_.Message((LM.String)370));
                        source.Add(Renrano_.Message((LM.String)367));
                        source.Add(Renrano_.Message((LM.String)368));
                        source.Add(Renrano_.Message((LM.String)373));
                        source.Add(Renrano_.Message((LM.String)371));
                        source.Add(Renrano_.Message((LM.String)366));
                        source.Add(Renrano_.Message((LM.String)372));
                        source.Add(Renrano_.Message((LM.String)374));
                    }
                    else if (arg < 9)
                    {
                        source.Add(Renrano_.Message((LM.String)370));
                        source.Add(Renrano_.Message((LM.String)373));
                        source.Add(Renrano_.Message((LM.String)371));
                        source.Add(Renrano_.Message((LM.String)372));
                        source.Add(Renrano_.Message((LM.String)374));
                    }
                    else
                    {
                        source.Add(Renrano_.Message((LM.String)370));
                        source.Add(Renrano_.Message((LM.String)373));
                        source.Add(Renrano_.Message((LM.String)371));
                        source.Add(Renrano_.Message((LM.String)374));
                    }
                };

                ManufacturingNodes.Add(item);
            }
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.boardThickness),
                Description = Renrano_.Message((LM.String)342),
                InputType = "Textbox",
                Value = _setting.boardThickness,
                DependencyDirtyCommand = DirtyCommand,
            });
            {
                var item = new ElefabSettingItem(this)
                {
                    Name = NameOf(() => _setting.copperFoil),
                    Description = Renrano_.Message((LM.String)347),
                    InputType = "Combobox",
                    Value = _setting.copperFoil,
                    DependencyDirtyCommand = DirtyCommand,
                };
                // Rebuilt in place like the material list. A layer below 2 gives eight entries and
                // exactly 2 gives six. Any larger layer gives nine, with one extra entry in front
                // that shifts every other entry up by one: the entry at index 0 for layer 1 sits
                // at index 1 for layer 4.
                var source = new ObservableCollection<string>();
                item.Source = source;
                item.DoFilter = arg =>
                {
                    source.Clear();
                    if (arg < 2)
                    {
                        source.Add(Renrano_.Message((LM.String)348));
                        source.Add(Renrano_.Message((LM.String)349));
                        source.Add(Renrano_.Message((LM.String)352));
                        source.Add(Renrano_.Message((LM.String)350));
                        source.Add(Renrano_.Message((LM.String)353));
                        source.Add(Renrano_.Message((LM.String)354));
                        source.Add(Renrano_.Message((LM.String)355));
                        source.Add(Renrano_.Message((LM.String)356));
                        return;
                    }
                    if (arg == 2)
                    {
                        source.Add(Renrano_.Message((LM.String)348));
                        source.Add(Renrano_.Message((LM.String)350));
                        source.Add(Renrano_.Message((LM.String)353));
                        source.Add(Renrano_.Message((LM.String)354));
                        source.Add(Renrano_.Message((LM.String)355));
                        source.Add(Renrano_.Message((LM.String)356));
                        return;
                    }
                    source.Add(Renrano_.Message((LM.String)351));
                    source.Add(Renrano_.Message((LM.String)348));
                    source.Add(Renrano_.Message((LM.String)349));
                    source.Add(Renrano_.Message((LM.String)352));
                    source.Add(Renrano_.Message((LM.String)350));
                    source.Add(Renrano_.Message((LM.String)353));
                    source.Add(Renrano_.Message((LM.String)354));
                    source.Add(Renrano_.Message((LM.String)355));
                    source.Add(Renrano_.Message((LM.String)356));
                };
                ManufacturingNodes.Add(item);
            }
            // Fixed lists such as this one do not depend on the layer and have no DoFilter, so
            // _filtered_param leaves them as they are.
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.minPattern),
                Description = Renrano_.Message((LM.String)388),
                InputType = "Combobox",
                Value = _setting.minPattern,
                DependencyDirtyCommand = DirtyCommand,
                Source = new ObservableCollection<string>
                {
                    Renrano_.Message((LM.String)354),
                    Renrano_.Message((LM.String)348),
                    Renrano_.Message((LM.String)349),
                    Renrano_.Message((LM.String)352),
                    Renrano_.Message((LM.String)350),
                    Renrano_.Message((LM.String)353),
                    Renrano_.Message((LM.String)347),
                    Renrano_.Message((LM.String)355),
                    Renrano_.Message((LM.String)356),
                },
            });
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.minViaLand),
                Description = Renrano_.Message((LM.String)389),
                InputType = "Combobox",
                Value = _setting.minViaLand,
                DependencyDirtyCommand = DirtyCommand,
                Source = new ObservableCollection<string>
                {
                    Renrano_.Message((LM.String)383),
                    Renrano_.Message((LM.String)382),
                    Renrano_.Message((LM.String)381),
                    Renrano_.Message((LM.String)380),
                    Renrano_.Message((LM.String)379),
                    Renrano_.Message((LM.String)378),
                    Renrano_.Message((LM.String)377),
                    Renrano_.Message((LM.String)384),
                    Renrano_.Message((LM.String)385),
                    Renrano_.Message((LM.String)386),
                    Renrano_.Message((LM.String)387),
                },
            });
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.resistPrint),
                Description = Renrano_.Message((LM.String)399),
                InputType = "Combobox",
                Value = _setting.resistPrint,
                DependencyDirtyCommand = DirtyCommand,
                Source = new ObservableCollection<string>
                {
                    Renrano_.Message((LM.String)392),
                    Renrano_.Message((LM.String)404),
                    Renrano_.Message((LM.String)346),
                    Renrano_.Message((LM.String)344),
                },
            });
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.resistColor),
                Description = Renrano_.Message((LM.String)398),
                InputType = "Combobox",
                Value = _setting.resistColor,
                DependencyDirtyCommand = DirtyCommand,
                Source = new ObservableCollection<string>
                {
                    Renrano_.Message((LM.String)358),
                    Renrano_.Message((LM.String)397),
                    Renrano_.Message((LM.String)339),
                    Renrano_.Message((LM.String)406),
                    Renrano_.Message((LM.String)405),
                    Renrano_.Message((LM.String)338),
                    Renrano_.Message((LM.String)375),
                    Renrano_.Message((LM.String)396),
                },
            });
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.silkPrint),
                Description = Renrano_.Message((LM.String)401),
                InputType = "Combobox",
                Value = _setting.silkPrint,
                DependencyDirtyCommand = DirtyCommand,
                Source = new ObservableCollection<string>
                {
                    Renrano_.Message((LM.String)391),
                    Renrano_.Message((LM.String)343),
                    Renrano_.Message((LM.String)403),
                    Renrano_.Message((LM.String)345),
                },
            });
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.silkColor),
                Description = Renrano_.Message((LM.String)400),
                InputType = "Combobox",
                Value = _setting.silkColor,
                DependencyDirtyCommand = DirtyCommand,
                Source = new ObservableCollection<string>
                {
                    Renrano_.Message((LM.String)405),
                    Renrano_.Message((LM.String)338),
                    Renrano_.Message((LM.String)406),
                    Renrano_.Message((LM.String)397),
                },
            });
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.longHole),
                Description = Renrano_.Message((LM.String)364),
                InputType = "Combobox",
                Value = _setting.longHole,
                DependencyDirtyCommand = DirtyCommand,
                Source = new ObservableCollection<string>
                {
                    Renrano_.Message((LM.String)407),
                    Renrano_.Message((LM.String)390),
                },
            });
            {
                // The pin-count row is always hidden by its filter, so ExportNodes skips it. The
                // filter does not disable it, though, and ExtractSch writes the pin total it
                // counts into this row's Value.
                var item = new ElefabSettingItem(this)
                {
                    Name = NameOf(() => _setting.pins),
                    Description = Renrano_.Message((LM.String)395),
                    InputType = "Numeric",
                    Value = _setting.pins,
                    DependencyDirtyCommand = DirtyCommand,
                };

                ManufacturingNodes.Add(item);
                // DoFilter can be assigned after Add because no filter runs until _filtered_param
                // is called after LoadSetting returns.
                item.DoFilter = arg =>
                {
                    item.isVisible = false;
                };
            }
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.smdSurface),
                Description = Renrano_.Message((LM.String)402),
                InputType = "Combobox",
                Value = _setting.smdSurface,
                DependencyDirtyCommand = DirtyCommand,
                Source = new ObservableCollection<string>
                {
                    Renrano_.Message((LM.String)393),
                    Renrano_.Message((LM.String)343),
                },
            });
            ManufacturingNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.dipSurface),
                Description = Renrano_.Message((LM.String)357),
                InputType = "Combobox",
                Value = _setting.dipSurface,
                DependencyDirtyCommand = DirtyCommand,
                Source = new ObservableCollection<string>
                {
                    Renrano_.Message((LM.String)393),
                    Renrano_.Message((LM.String)343),
                },
            });
            #endregion

            #region BomNodes
            // The BOM rows share one attribute list from GetAttributes and keep the chosen
            // attribute name as text in ValueStr.
            this.IsUploadBom = _setting.IsUploadBom;

            // This one collection instance is given to all three BOM rows as their Source.
            var bomAttrList = GetAttributes();
            BomNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.manufacturerAttr),
                Description = Renrano_.Message((LM.String)543),
                InputType = "Combobox",
                ValueStr = _setting.manufacturerAttr,
                DependencyDirtyCommand = DirtyCommand,
                Source = bomAttrList
            });
            BomNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.partNumberAttr),
                Description = Renrano_.Message((LM.String)544),
                InputType = "Combobox",
                ValueStr = _setting.partNumberAttr,
                DependencyDirtyCommand = DirtyCommand,
                Source = bomAttrList
            });
            // Its Description is a literal, while every other row's Description comes from a
            // resource message.
            BomNodes.Add(new ElefabSettingItem(this)
            {
                Name = NameOf(() => _setting.valueAttr),
                Description = "パラメータ",
                InputType = "Combobox",
                ValueStr = _setting.valueAttr,
                DependencyDirtyCommand = DirtyCommand,
                Source = bomAttrList
            });
            #endregion
        }

        /// <summary>
        /// Collects the attribute names offered to the BOM rows. The set starts with a String.Empty
        /// entry and three built-in attributes. That same set object is sent as the content of a
        /// "GetDynamicAttributes" message with a DocumentPath argument and is read back afterwards,
        /// so any name a receiver adds to it is included. Names on the exclusion list are then
        /// dropped. Because it is a HashSet, each name appears only once.
        /// </summary>
        private ObservableCollection<string> GetAttributes()
        {
            var attrList = new ObservableCollection<string>();
            HashSet<string> addAttrList = new HashSet<string>()
            {
                String.Empty,
                DefinitionedAttribute.ComponentFileName.ToString(),
                DefinitionedAttribute.FootPrintFileName.ToString(),
                DefinitionedAttribute.Value.ToString(),
            };

            var parameters = new Dictionary<string, object>();
            var currentDoc = _board;
            // Uses the board's document path when a board was given, and the project path
            // otherwise.
            if (currentDoc != null)
            {
                parameters["DocumentPath"] = _board.DocumentPath;
            }
            else
            {
                parameters["DocumentPath"] = _project.ProjectPath;
            }
            // Sends on the static default messenger, independent of the _messenger passed to the
            // constructor.
            Renrano.Utility.Wpf.Messenger.Default.Send(new GenericMessageWithArgs<ICollection<string>>(this, "GetDynamicAttributes", addAttrList) { Arguments = parameters });
            foreach (var attrKey in addAttrList)
            {
                // EqualsAny receives the excluded names. Only names matching none of them are
                // added to attrList, in the order the set enumerates them.
                if(!attrKey.EqualsAny(
                    DefinitionedAttribute.ExportBom.ToString(),
                    DefinitionedAttribute.OutputBom.ToString(),
                    DefinitionedAttribute.ExportNet.ToString(),
                    DefinitionedAttribute.MechanismElement.ToString(),
                    DefinitionedAttribute.IsLocked.ToString(),
                    DefinitionedAttribute.IsUnAnnotateReference.ToString(),
                    DefinitionedAttribute.Digi_Key_Part_Number.ToString(),
                    DefinitionedAttribute.RS_Components_Part_Number.ToString(),
                    DefinitionedAttribute.Chip1Stop_Part_Number.ToString(),
                    DefinitionedAttribute.Mouser_Part_Number.ToString(),
                    DefinitionedAttribute.CoreStaff_Part_Number.ToString(),
                    DefinitionedAttribute.SymbolFileName.ToString(),
                    DefinitionedAttribute.Reference.ToString(),
                    DefinitionedAttribute.ElectricalPartType.ToString(),
                    DefinitionedAttribute.MountType.ToString(),
                    DefinitionedAttribute.Link.ToString(),
                    DefinitionedAttribute.CCM.ToString(),
                    DefinitionedAttribute.Workspace.ToString(),
                    DefinitionedAttribute.CCMComponentLink.ToString(),
                    DefinitionedAttribute.VariationComponent.ToString(),
                    DefinitionedAttribute.UseBottomFootprint.ToString(),
                    DefinitionedAttribute.IsHiddenGateNumber.ToString()
                    ))
                    attrList.Add(attrKey);
            }
            return attrList;

        }

        /// <summary>
        /// Writes the rows into _setting and returns whether the caller may go on. While IsDirty is
        /// false, nothing happens and the result is true. Validation runs as a separate first pass
        /// so that a bad combobox selection returns false before any row is written into _setting.
        /// By that point, though, the project dirty flag and the environment title have already
        /// been updated.
        /// </summary>
        private bool SaveSetting()
        {
            if (IsDirty)
            {
                var data = _project.Project;
                data.SetIsDirtyProjectEnvironmentIdentifier(true);

                var env = this._project.ElefabEnvironment;
                env.Title = this.Title;

                // First pass: each combobox manufacturing row whose Name matches a setting
                // property must have a Value that Source.At resolves to an entry. The first
                // failure shows an error naming the row's Description and stops the save.
                foreach (PropertyInfo pi in _setting.GetType().GetProperties())
                {
                    var item = _getManufacturingNodeItem(pi.Name);
                    if (item != null)
                    {
                        if (item.InputType == "Combobox")
                        {
                            if (item.Source.At((int)item.Value) == null)
                            {
                                MessageDialog.Show(Renrano_.Message((LM.Message)1214, item.Description), MessageDialog_CaptionType.Error);
                                return false;
                            }
                        }
                    }
                }

                
                // Second pass: each setting property takes the Value of the manufacturing row with
                // the same name, or else the ValueStr of the BOM row with that name. Properties
                // with no matching row keep their old value. Manufacturing rows are checked first,
                // so a name present in both lists takes the manufacturing value.
                foreach (PropertyInfo pi in _setting.GetType().GetProperties())
                {
                    var item = _getManufacturingNodeItem(pi.Name);
                    if (item != null)
                    {
                        pi.SetValue(_setting, item.Value);
                    }
                    else
                    {
                        item = _getBomNodeItem(pi.Name);
                        if (item == null)
                            continue;
                        pi.SetValue(_setting, item.ValueStr);
                    }
                }

                // The check boxes are not rows, so they are copied separately after the reflection
                // loop.
                _setting.serviceArtwork = this.isServiceArtwork;
                _setting.servicePcb = this.isServicePcb;
                _setting.serviceAssy = this.isServiceAssy;
                _setting.IsUploadBom = this.IsUploadBom;
            }

            return true;
        }

        /// <summary>
        /// Writes the rows to a text file as one "Name=value" line each, in the format ImportNodes
        /// reads. Pending edits are saved first, and a failed save cancels the export. Combobox
        /// rows write their selected display text instead of the index, so the file still maps back
        /// after a list is reordered. A Numeric layer row holding 4 writes "layer=4".
        /// </summary>
        private void ExportNodes()
        {
            using (var sd = FileDialog.CreateSaveTextFileDialog())
            {
                sd.FileName = "configuration.txt";
                // Returns silently when the dialog is cancelled or when IsEnablePath rejects the
                // chosen path.
                if (sd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                if (!Renrano.Utility.IO.Path.IsEnablePath(sd.FileName)) return;
                if (IsDirty)
                {
                    if (!SaveSetting())
                        return;
                }

                List<string> outputLineList = new List<string>();


                // Manufacturing rows are written only in project mode, and only when visible, so
                // rows hidden by the layer filter, and the pin-count row, are left out of the
                // file.
                if (IsEnabledManufacturing)
                {
                    foreach (var item in ManufacturingNodes)
                    {
                        if (item.isVisible)
                        {
                            if (item.InputType == "Combobox")
                            {
                                outputLineList.Add($"{item.Name}={item.Source[(int)item.Value]}");
                            }
                            else
                            {
                                outputLineList.Add($"{item.Name}={item.Value}");
                            }
                        }
                    }
                }

                // BOM rows are written regardless of IsEnabledManufacturing, so a board-mode
                // export contains only these lines.
                foreach (var item in BomNodes)
                {
                    if(item.InputType == "Combobox")
                    {
                        outputLineList.Add($"{item.Name}={item.ValueStr}");
                    }
                    else
                    {
                        outputLineList.Add($"{item.Name}={item.Value}");
                    }
                }

                // The success message appears only when the writer returns true; otherwise the
                // method ends without a message.
                if (StringsWriter.Instance.Write(sd.FileName, outputLineList, sd.Encoding))
                {
                    MessageDialog.Show(Renrano_.Message((LM.Message)567), MessageDialog_CaptionType.Information);
                }
            }
        }

        /// <summary>
        /// Reads a "Name=value" file into a dictionary first and applies it afterwards, so a
        /// failure while reading changes no row. A line counts only if splitting on '=' gives
        /// exactly two parts, which skips blank lines, lines without '=' and values that contain
        /// '='. A key that appears twice throws from Dictionary.Add before any row is changed.
        /// </summary>
        private void ImportNodes()
        {
            using (var od = FileDialog.CreateOpenTxtFileDialog())
            {
                od.FileName = "configuration.txt";
                if (od.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                if (!Renrano.Utility.IO.Path.IsEnablePath(od.FileName)) return;

                Dictionary<string, string> paramDic = new Dictionary<string, string>();

                var filePath = od.FileName;
                // The encoding is detected from the file content, not taken from the dialog.
                var enc = BigTextHelper.get_encoding(filePath);
                using (var sr = new StreamReader(filePath, enc))
                {
                    while (sr.Peek() > -1)
                    {
                        // Trimming happens before the split, so spaces around the whole line are
                        // removed but spaces next to '=' stay in the key or value. For example,
                        // "layer = 4" gives the key "layer ", which matches no row.
                        var keyValues = sr.ReadLine().Trim().Split('=');
                        if (keyValues.Length == 2)
                        {
                            paramDic.Add(keyValues[0], keyValues[1]);
                        }
                    }
                }
                
                foreach (var pair in paramDic)
                {
                    // Manufacturing rows are tried first, and only in project mode. A match ends
                    // that pair with continue; otherwise the same key is tried against the BOM
                    // rows.
                    if (IsEnabledManufacturing)
                    {
                        var item = _getManufacturingNodeItem(pair.Key);
                        if (item != null)
                        {
                            if (item.InputType == "Combobox")
                            {
                                // Maps display text back to an index. Text missing from the
                                // current list gives IndexOf's -1, which _make_param treats as
                                // unset.
                                item.Value = item.Source.IndexOf(pair.Value);
                                continue;
                            }
                            else
                            {
                                var num = 0d;
                                // TryParse leaves num at 0 when the text does not parse, so "abc"
                                // stores 0.
                                double.TryParse(pair.Value, out num);
                                item.Value = num;
                                continue;
                            }
                        }
                    }

                    // The attribute list is rebuilt for every pair, which sends the
                    // GetDynamicAttributes message again each time.
                    var bomAttrList = GetAttributes();
                    {
                        var item = _getBomNodeItem(pair.Key);
                        if (item != null)
                        {
                            if (item.InputType == "Combobox")
                            {
                                // Only attribute names currently offered are accepted; an unknown
                                // name resets the row to String.Empty.
                                if (bomAttrList.Contains(pair.Value))
                                {
                                    item.ValueStr = pair.Value;
                                }
                                else
                                {
                                    item.ValueStr = String.Empty;
                                }
                            }
                            else
                            {
                                var num = 0d;
                                double.TryParse(pair.Value, out num);
                                item.Value = num;

                            }
                        }
                            
                        
                    }
                }
                // Marks the dialog dirty so that a later OK, export or save-as-default writes the
                // imported values into _setting.
                IsDirty = true;

                MessageDialog.Show(Renrano_.Message((LM.Message)695), MessageDialog_CaptionType.Information);
            }
        }
        /// <summary>
        /// Fills the pin row from the schematic and shows a summary of the enabled manufacturing
        /// rows. It returns false when there is no project, and shows an error and returns false
        /// when the project has no sheets. The pin total adds each library's pin count, each ghost
        /// symbol's pin IDs and every device block's pin IDs. For example, libraries with 8 and 14
        /// pins plus one block with 4 pin IDs give 26.
        /// </summary>
        public bool ExtractSch()
        {
            if (_project == null)
                return false;


            if (!_project.Sheets.Any())
            {
                var msg = MessageDialog.Show(Renrano_.Message((LM.Message)853), MessageDialog_CaptionType.Error);
                return false;
            }

            int pins = 0;
            INetLibraryCalculator net;
            net = _project.GetNetLibraryCalculator(false);

            foreach (Pair<string, Library> obj in net.GetLibraries())
                pins += obj.Type2.GetPinCount();

            foreach (Pair<string, Symbol> obj in net.GetGhosts())
                pins += obj.Type2.InnerObjects.PinIDs.Count();

            foreach (Pair<string, DeviceBlock> obj in net.GetDeviceBlocks())
                pins += obj.Type2.InnerObjects.AllPinIDs.Count();

            // Looks up the item by the name of the setting property it was built from.
            var item = _getManufacturingNodeItem(NameOf(() => _setting.pins));
            if (item != null)
            {
                item.Value = pins;
            }

            List<string> contents = new List<string>();

            // Stores the trimmed title back into Title, or the project name when the title is
            // empty, and the summary header uses that same text.
            Title = Title.IsEmpty() ? _project.ProjectName : Title.Trim();

            contents.Add(string.Format("{0} : [{1}]\r\n", LM.GetResource("Message.ElefabDialog.CheckItem.Title"), Title));

            // Each enabled row becomes one line. Combobox rows show the selected text. Textbox
            // rows show the number with one decimal and mm, so 50 gives "[ 50.0 mm ]". Numeric
            // rows show the number with a count suffix, and any other row shows its raw Value.
            // Disabled rows, such as the pattern-surface row at layers above 1, are left out.
            foreach (var nd in ManufacturingNodes)
            {
                if (!nd.isEnabled)
                    continue;

                var description = nd.Description;
                if (nd.InputType == "Combobox")
                {
                    contents.Add(string.Format("{0} : [{1}]\r\n", description, nd.Source.At((int)nd.Value)));
                }
                else if (nd.InputType == "Textbox")
                {
                    contents.Add(string.Format("{0} : [ {1:f1} mm ]\r\n", description, nd.Value));
                }
                else if (nd.InputType == "Numeric")
                {
                    contents.Add(string.Format("{0} : [ {1}個 ]\r\n", description, nd.Value));
                }
                else
                {
                    contents.Add(string.Format("{0} : [{1}]\r\n", description, nd.Value));
                }
            }
            // The lines are appended to a resource message that serves as the header and shown
            // together in one information box.
            string contentsString = Renrano_.Message((LM.Message)522);
            foreach (string content in contents)
            {
                contentsString += content;
            }
            MessageDialog.Show(contentsString, MessageDialog_CaptionType.Information);
            return true;
        }
        /// <summary>
        /// Copies the values that ElefabManager.getItemsFormPcb reads from the board into the rows
        /// of the same name, then shows a summary. It returns false when no board was given. Keys
        /// with no matching row are ignored.
        /// </summary>
        public bool ExtractPcb()
        {
            if (_board == null)
                return false;

            Dictionary<string, double> dic = ElefabManager.getItemsFormPcb(_board);
            foreach (var pair in dic)
            {
                var item = _getManufacturingNodeItem(pair.Key);
                if (item == null)
                    continue;
                else
                {
                    item.Value = pair.Value;
                }
            }
            List<string> contents = new List<string>();
            Title = Title.IsEmpty() ? _project.ProjectName : Title.Trim();

            contents.Add(string.Format("{0} : [{1}]\r\n", LM.GetResource("Message.Publisher.Template.Gerber.DetectFromPCB"), Title));

            // Only enabled rows that the board supplied are listed. An enabled row the board did
            // not supply gets Value -1, which makes _make_param skip it and leave that LinkItems
            // property unset.
            foreach (var nd in ManufacturingNodes)
            {
                if (nd.isEnabled)
                {
                    if (dic.ContainsKey(nd.Name))
                    {
                        var description = nd.Description;
                        if (nd.InputType == "Combobox")
                        {
                            contents.Add(string.Format("{0} : [{1}]\r\n", description, nd.Source[(int)nd.Value]));
                        }
                        else if (nd.InputType == "Textbox")
                        {
                            contents.Add(string.Format("{0} : [ {1:f1} mm ]\r\n", description, nd.Value));
                        }
                        else if (nd.InputType == "Numeric")
                        {
                            contents.Add(string.Format("{0} : [ {1}個 ]\r\n", description, nd.Value));
                        }
                        else
                        {
                            contents.Add(string.Format("{0} : [{1}]\r\n", description, nd.Value));
                        }
                    }
                    else
                    {
                        nd.Value = -1;
                    }
                }
            }

            string contentsString = Renrano_.Message((LM.Message)522);
            foreach (string content in contents)
            {
                contentsString += content;
            }
            MessageDialog.Show(contentsString, MessageDialog_CaptionType.Information);

            return true;
        }
        
        /// <summary>
        /// Builds a quote URI from the sizes, layer and quantity passed in as text, not from the
        /// rows. The PCB service flag is always "1", while artwork and assembly use
        /// bool.ToString(), such as "True". The language is "ja" only for the culture "ja_jp" and
        /// "en" otherwise. No board ID is used and nothing is uploaded.
        /// </summary>
        public void LinkElefabSimplified(string sizeX, string sizeY, string layer, string quantity)
        {
            var param = new LinkItems
            {
                sourceScreen = "SchematicPublisher",
                autoExecute = "0",
                lang = LM.CurrentCulture == "ja_jp" ? "ja" : "en",
                serviceArtwork = isServiceArtwork.ToString(),
                servicePcb = "1",
                serviceAssy = isServiceAssy.ToString(),
                sizeX = sizeX,
                sizeY = sizeY,
                layer = layer,
                quantity = quantity
            };
            this.Uri = ElefabManager.CreateElefabUri(ElefabManager.CommandType.CreateQuote, param, null);
        }

        /// <summary>
        /// Builds the quote URI from the rows under the project's board ID, creating an ID first if
        /// none exists. After AddSettingAs, the ID is read again from the environment, and the
        /// method stops if it is still empty. _make_param runs before the IsUploadBom test and
        /// clears IsUploadBom for boards with two or more panels, so those boards never get a BOM
        /// file.
        /// </summary>
        public void LinkElefab()
        {
            string boardId = _project.Project.ElefabEnvironment.BoardID;
            if (boardId.IsEmpty())
            {
                // The return value is not used; the new ID is picked up by reading BoardID again
                // below.
                var newId = _project.AddSettingAs(null, typeof(ElefabEnvironment).FullName, true);
            }

            boardId = _project.Project.ElefabEnvironment.BoardID;
            if (boardId.IsEmpty())
                return;

            var param = _make_param(boardId);
            if (param == null)
                return;

            this.Uri = ElefabManager.CreateElefabUri(ElefabManager.CommandType.CreateQuote, param, null);

            if(IsUploadBom) {
                var file = _make_file(boardId);
                // The BOM is sent through CreateElefabUri with the Files command and the file
                // items instead of link parameters. Its result is not stored in Uri.
                var status = ElefabManager.CreateElefabUri(ElefabManager.CommandType.Files, null, file);
            }
        }

        /// <summary>
        /// Applies the layer-dependent rules. The layer value from row 2 is cast to int and passed
        /// to each row's DoFilter through the collection's default view; a filter that throws is
        /// skipped so the rest still run. Row 3's filter then runs once more outside that guard.
        /// Finally, the view filter keeps only rows with isVisible set. For example, layer 4 hides
        /// the pattern-surface row, gives the material row five entries and the copper-foil row
        /// nine.
        /// </summary>
        private void _filtered_param()
        {
            // Indexing needs at least three rows, so this method must run after LoadSetting.
            var target = this.ManufacturingNodes[2];
            if (target == null) return;

            var view = CollectionViewSource.GetDefaultView(this.ManufacturingNodes);

            foreach (var i in view)
            {
                var item = (i as ElefabSettingItem);
                if (item == null) continue;

                try
                {
                    if (item.DoFilter != null)
                        item.DoFilter((int)target.Value);
                }
                catch { }
            }

            this.ManufacturingNodes[3].DoFilter((int)target.Value);

            // Setting Filter on the default view makes it re-evaluate, so WPF controls bound to
            // ManufacturingNodes through that view stop showing rows whose DoFilter cleared
            // isVisible.
            view.Filter = item => ((ElefabSettingItem)item).isVisible;
        }

        /// <summary>
        /// Builds the quote parameters: fixed fields from the project and dialog, the panel count,
        /// and then every LinkItems property whose name matches a manufacturing row. A row is
        /// skipped when it is disabled, when its Value is -1 (not supplied by ExtractPcb, or not
        /// found on import), or when its combobox index resolves to no entry. Combobox rows send
        /// their display text; other rows send Value.ToString().
        /// </summary>
        private LinkItems _make_param(string board_id)
        {
            var param = new LinkItems
            {
                sourceScreen = (_project != null) ? "SchematicPublisher" : "PCBPublisher",
                projectGuid = board_id,
                projectName = _project.ProjectName,
                lang = LM.CurrentCulture == "ja_jp" ? "ja" : "en",
                serviceArtwork = isServiceArtwork.ToString(),
                servicePcb = isServicePcb.ToString(),
                serviceAssy = isServiceAssy.ToString(),
                sheetName = (Title.IsEmpty()) ? _project.ProjectName : Title.Trim(),
            };

            // The panel count defaults to 1. With a board holding two or more panels, that count
            // is sent instead and the BOM upload is switched off, a side effect that LinkElefab
            // sees.
            var panels = 1;
            if (_board != null)
            {
                var cnt = _board.DataManager.Objects.Panels.Count();
                if (cnt >= 2)
                {
                    panels = cnt;
                    IsUploadBom = false;
                }
            }

            param.panelCount = panels.ToString();

            foreach (PropertyInfo pi in param.GetType().GetProperties())
            {
                var item = _getManufacturingNodeItem(pi.Name);
                if (item == null || !item.isEnabled || item.Value == -1)
                    continue;

                if (item.InputType == "Combobox")
                {
                    var si = item.Source.At((int)item.Value);
                    if (si != null)
                    {
                        pi.SetValue(param, si);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    pi.SetValue(param, item.Value.ToString());
                }
            }

            return param;
        }

        /// <summary>
        /// Builds the BOM for upload. The three BOM rows' attribute names choose which component
        /// attributes fill the manufacturer, part number and value fields. Each entry is added to
        /// an ElefabBomWriter, and the written bytes are Base64-encoded into a FileItems for the
        /// board ID. The literal row names must equal the names NameOf produced in LoadSetting, or
        /// these lookups return null.
        /// </summary>
        private FileItems _make_file(string board_id)
        {

            var cd = _getBomNodeItem("manufacturerAttr");
            var id = _getBomNodeItem("partNumberAttr");
            var prm = _getBomNodeItem("valueAttr");

            var bomWriter = new ElefabBomWriter();
            ElefabBom bom = new ElefabBom();
            foreach (var item in bom.CreateBomData(_project, _board, cd.ValueStr, id.ValueStr, prm.ValueStr))
            {
                bomWriter.AddItem(item.Reference, item.Pins, item.Quantity, item.Manufacturer, item.PartNumber, item.Value, item.MountType, item.PackageType, item.MountSurface, item.NoMount);
            }

            var contentAry = bomWriter.WriteByte();

            return new FileItems
            {
                projectGuid = board_id,
                fileType = "bom",
                fileName = "bom.txt",
                fileData = Convert.ToBase64String(contentAry)
            };
        }

        /// <summary>
        /// Searches ManufacturingNodes in order by Name and returns the first match, or null when
        /// no row has that name. Callers use the null to skip setting properties, LinkItems
        /// properties or file keys that have no row.
        /// </summary>
        private ElefabSettingItem _getManufacturingNodeItem(string key)
        {
            foreach (var item in ManufacturingNodes)
            {
                if (item.Name == key)
                    return item;
            }
            return null;

        }

        /// <summary>
        /// Same search over BomNodes, returning the first row with that Name or null.
        /// </summary>
        private ElefabSettingItem _getBomNodeItem(string key)
        {
            foreach (var item in BomNodes)
            {
                if (item.Name == key)
                    return item;
            }
            return null;

        }
    }
}
