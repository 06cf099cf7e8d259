/*
 * Builds the view models behind a startup screen's lists of projects, directories and sample
 * projects. ProjectsViewModel and DirectoriesViewModel each hold an observable Items collection.
 * Their Setup method clears that collection and refills it, wrapping each source object in a
 * ProjectModel or DirectoryModel. SampleProjectsViewModel instead fills its list with fixed
 * entries in its constructor. Every entry derives from ItemModel, which exposes bindable display
 * properties and lazily builds Delete, Open and OpenExplorer commands through factory methods that
 * subclasses override. A Pinned edit reaches the source object only when UpdateSource is called,
 * and it also asks the parent given to ItemModel.Setup to refresh its collection view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QFile = Renrano.QFileCreator.QFile;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Document.StartupDocument
{
    using Message = System.LM.Message;
    public partial class StartUpVisualDocument2_ProjectsView : System.Windows.Controls.UserControl
    {
        public StartUpVisualDocument2_ProjectsView()
        {
            // Loads the XAML content of the control; the nested view model types below are static
            // nested classes in C# terms and need no instance of this control.
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds no behaviour to ProjectsViewModel; its list is filled through the inherited Setup.
        /// </summary>
        public class PinnedProjectsViewModel : ProjectsViewModel
        {
            public PinnedProjectsViewModel()
            {
            }
        }

        /// <summary>
        /// Adds no behaviour to ProjectsViewModel; its list is filled through the inherited Setup.
        /// </summary>
        public class HistoryProjectsViewModel : ProjectsViewModel
        {
            public HistoryProjectsViewModel()
            {
            }
        }

        /// <summary>
        /// Fills Items with fixed SampleProjectModel entries at construction. Title is the file
        /// name extracted from the bundled archive, and QdbID names the temporary subfolder it is
        /// extracted into. Calling the inherited Setup would clear these entries and replace them
        /// with ProjectModel items.
        /// </summary>
        public class SampleProjectsViewModel : ProjectsViewModel
        {
            public SampleProjectsViewModel()
            {
                this.Items.Add(new SampleProjectModel
                {
                    Title = "ex1_1.qproj",
                    QdbID = "f99d44dd-cff3-4fe6-9cb4-667289eb1c4d",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__ex1_1),
                });
                this.Items.Add(new SampleProjectModel
                {
                    Title = "ex2_1.qproj",
                    QdbID = "11c6ef15-e783-4ef5-9e96-50b681dea218",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__ex2_1),
                });
                this.Items.Add(new SampleProjectModel
                {
                    Title = "ex3_1.qproj",
                    QdbID = "f53bd57b-b7cf-4c81-8f8b-cb968ea6784c",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__ex3_1),
                });
                this.Items.Add(new SampleProjectModel
                {
                    Title = "ex4_1.qproj",
                    QdbID = "880c35ed-2e47-48bc-9eae-5097692d0382",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__ex4_1),
                });
                this.Items.Add(new SampleProjectModel
                {
                    Title = "ADM_AC72U_v3.qproj",
                    QdbID = "a084be98-ae65-4fbd-8d25-4155a2fda644",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__ADM_AC72U_v3),
                });
                // This entry and the ones after it share a single QdbID, so they extract into one
                // temporary folder and only their distinct Titles keep the extracted files apart.
                this.Items.Add(new SampleProjectModel
                {
                    Title = "LCD30pin_18bit.qproj",
                    QdbID = "24d01daa-23cb-420b-a9fb-f6313652a1c1",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__LCD30pin_18bit),
                });
                this.Items.Add(new SampleProjectModel
                {
                    Title = "LCD30pin_24bit.qproj",
                    QdbID = "24d01daa-23cb-420b-a9fb-f6313652a1c1",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__LCD30pin_24bit),
                });
                this.Items.Add(new SampleProjectModel
                {
                    Title = "LCD30pin_cap_touch.qproj",
                    QdbID = "24d01daa-23cb-420b-a9fb-f6313652a1c1",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__LCD30pin_cap_touch),
                });
                this.Items.Add(new SampleProjectModel
                {
                    Title = "LCD30pin_res_touch.qproj",
                    QdbID = "24d01daa-23cb-420b-a9fb-f6313652a1c1",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__LCD30pin_res_touch),
                });
                this.Items.Add(new SampleProjectModel
                {
                    Title = "LCD40pin_18bit.qproj",
                    QdbID = "24d01daa-23cb-420b-a9fb-f6313652a1c1",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__LCD40pin_18bit),
                });
                this.Items.Add(new SampleProjectModel
                {
                    Title = "LCD40pin_24bit.qproj",
                    QdbID = "24d01daa-23cb-420b-a9fb-f6313652a1c1",
                    Remarks = Renrano_.Message(Message.RenranoStart__SampleProject__LCD40pin_24bit),
                });
            }
        }

        /// <summary>
        /// Base for project lists: Items starts empty and holds one ProjectModel per source project
        /// after Setup.
        /// </summary>
        public abstract class ProjectsViewModel : Renrano.Utility.Wpf.ObservableObject
        {
            #region Property : Items
            public const string ItemsPropertyName = "Items";
            /// <summary>
            /// Created eagerly, so Items is non-null from construction unless the setter assigns
            /// null.
            /// </summary>
            System.Collections.ObjectModel.ObservableCollection<ItemModel> _Items
                = new System.Collections.ObjectModel.ObservableCollection<ItemModel>();
            public System.Collections.ObjectModel.ObservableCollection<ItemModel> Items
            {
                get { return this._Items; }
                set { this.Set(ItemsPropertyName, ref this._Items, value); }
            }
            #endregion

            public ProjectsViewModel()
            {
            }

            /// <summary>
            /// Rebuilds the list in place instead of assigning a new collection, so bindings
            /// attached to the existing ObservableCollection receive a Reset for Clear and then one
            /// Add notification per project. An empty sequence leaves the list empty.
            /// </summary>
            public void Setup(IEnumerable<IProjectEdenApple> projects)
            {
                this.Items.Clear();

                foreach (var item in projects.Tap())
                {
                    // Entries keep the order in which the source sequence yields them.
                    this.Items.Add(new ProjectModel(item));
                }
            }
        }

        /// <summary>
        /// Adds no behaviour to DirectoriesViewModel; its list is filled through the inherited
        /// Setup.
        /// </summary>
        public class PinnedDirectoriesViewModel : DirectoriesViewModel
        {
            public PinnedDirectoriesViewModel()
            {
            }
        }

        /// <summary>
        /// Adds no behaviour to DirectoriesViewModel; its list is filled through the inherited
        /// Setup.
        /// </summary>
        public class HistoryDirectoriesViewModel : DirectoriesViewModel
        {
            public HistoryDirectoriesViewModel()
            {
            }
        }

        /// <summary>
        /// Mirrors ProjectsViewModel for directory entries, each wrapped in a DirectoryModel.
        /// </summary>
        public abstract class DirectoriesViewModel : Renrano.Utility.Wpf.ObservableObject
        {
            #region Property : Items
            public const string ItemsPropertyName = "Items";
            System.Collections.ObjectModel.ObservableCollection<ItemModel> _Items
                = new System.Collections.ObjectModel.ObservableCollection<ItemModel>();
            public System.Collections.ObjectModel.ObservableCollection<ItemModel> Items
            {
                get { return this._Items; }
                set { this.Set(ItemsPropertyName, ref this._Items, value); }
            }
            #endregion

            public DirectoriesViewModel()
            {
            }

            /// <summary>
            /// Clears and refills the existing collection in the same way as
            /// ProjectsViewModel.Setup.
            /// </summary>
            public void Setup(IEnumerable<IProjectEdenPaul> directories)
            {
                this.Items.Clear();

                foreach (var item in directories.Tap())
                {
                    this.Items.Add(new DirectoryModel(item));
                }
            }
        }

        /// <summary>
        /// Wraps one directory source. The display values are copied at construction, so later
        /// changes on the source show only after the list is rebuilt. Pinned is written back only
        /// through UpdateSource.
        /// </summary>
        public class DirectoryModel : ItemModel
        {
            /// <summary>
            /// Starts at DateTime's default (its minimum value), so the three-second explorer lock
            /// has already expired when the item is created.
            /// </summary>
            DateTime _explorer_opened = default;
            IProjectEdenPaul _paul;
            public DirectoryModel(IProjectEdenPaul paul)
            {
                this._paul = paul;

                this.Title = paul.Name;
                // Subtitle holds a filesystem path for local entries and the id text for
                // ICpmProjectEdenPaul entries; a source of any other type leaves Subtitle unset.
                switch (paul)
                {
                    case ILocalProjectEdenPaul o:
                        this.Subtitle = o.Path;
                        break;

                    case ICpmProjectEdenPaul o:
                        this.Subtitle = o.CpmProjectId.ToString();
                        break;
                }
                this.Pinned = paul.Pinned;
                this.AccessedAt = paul.AccessedAt;
                this.ModifiedAt = paul.ModifiedAt;
            }
            /// <summary>
            /// Delete forwards straight to Remove on the source; this class does not remove the
            /// item from Items.
            /// </summary>
            protected override RelayCommand _create_delete_command()
            {
                return new RelayCommand(() =>
                {
                    this._paul.Remove();
                });
            }
            /// <summary>
            /// Open can run only when the source reports a ModifiedAt value.
            /// </summary>
            protected override RelayCommand _create_open_command()
            {
                return new RelayCommand(() =>
                {
                    this._paul.Open();
                }, () =>
                {
                    return this._paul.ModifiedAt != null;
                });
            }
            /// <summary>
            /// After each run, CanExecute stays false for three seconds. For example, opened at
            /// time t, the command is disabled until t + 3 s and is then judged by the checks
            /// below.
            /// </summary>
            protected override RelayCommand _create_open_explorer_command()
            {
                return new RelayCommand(() =>
                {
                    // This command shows the folder in the file explorer and then starts the
                    // 3-second lock.
                    IProjectEdenPaul_Open();
                    void IProjectEdenPaul_Open()
                    {
                        Process.StartExplorer(this.Subtitle);
                    }
                    // The timestamp is taken after the explorer start call returns, so the lock
                    // counts from that point.
                    this._explorer_opened = DateTime.Now;
                }, () =>
                {
                    // 最優先
                    if (this.Subtitle.IsEmpty())
                    {
                        return false;
                    }

                    // 最優先ではない
                    // 離脱間隔(3秒)を経ていない
                    if (DateTime.Now < this._explorer_opened.AddSeconds(3) == true)
                    {
                        return false;
                    }

                    // For this source type Subtitle is an id rather than a path, so the directory
                    // check below is skipped.
                    switch (this._paul)
                    {
                        case ICpmProjectEdenPaul o:
                            // Rule: MCADPellet#28020 .cpm直接確認禁止
                            return true;
                    }

                    // 「MCAD連携LocalPath（.cpm）」「URI」のパスが存在すれば活性化
                    return System.IO.Directory.Exists(this.Subtitle);
                });
            }

            /// <summary>
            /// Writes Pinned back only when it differs from the source and returns true only when
            /// such a write happened, so a caller can tell whether anything changed.
            /// </summary>
            public override bool UpdateSource()
            {
                if (this._paul.Pinned != this.Pinned)
                {
                    this._paul.Pinned = this.Pinned;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// On first Open, extracts its sample file from the bundled archive into a temporary folder
        /// keyed by QdbID, then opens the extracted file. The outcome of that first attempt is kept
        /// for the item's lifetime.
        /// </summary>
        public class SampleProjectModel : ItemModel
        {
            string _url = Guid.NewGuid().ToString();
            /// <summary>
            /// Set by the first _setup call. _created then holds the extracted path, or null when
            /// extraction failed.
            /// </summary>
            bool _initialized;
            string _created;
            #region Property : QdbID
            public const string QdbIDPropertyName = "QdbID";
            string _QdbID;
            public string QdbID
            {
                get { return this._QdbID; }
                set { this.Set(QdbIDPropertyName, ref this._QdbID, value); }
            }
            #endregion

            protected override RelayCommand _create_open_command()
            {
                // Open runs _setup, reports an error dialog if no path was produced, then asks the
                // current application window to read the file. Any exception from this sequence is
                // caught and the command simply ends.
                return new RelayCommand(() =>
                {
                    try
                    {
                        _setup();
                        if (this._created.IsEmpty())
                        {
                            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.Common__Sample_project_not_creatable), MessageDialog_CaptionType.Error);
                            return;
                        }

                        // If the running application does not implement IRenranoApplication, Open
                        // ends without reading anything.
                        var qu = System.Windows.Application.Current as IRenranoApplication;
                        if (qu == null)
                        {
                            return;
                        }
                        // The read runs inside the scope returned by CreateSection_HistoryOff, and
                        // that scope is disposed as soon as the read call returns.
                        using (qu.IRenranoWindow.ProjectEden.CreateSection_HistoryOff())
                        {
                            qu.IRenranoWindow.Commands.ReadProjectFile.Exucecute(this._created);
                        }
                    }
                    catch
                    {
                    }
                }, () =>
                {
                    // Enabled before the first attempt and afterwards only if a path was produced.
                    // For example, a failed first extraction leaves _initialized true and _created
                    // null, so the command stays disabled for this item.
                    return this._initialized == false || this._created.IsPresent();
                });
            }

            /// <summary>
            /// Runs the extraction at most once per item; later calls reuse _created.
            /// </summary>
            void _setup()
            {
                if (this._initialized == true)
                {
                    return;
                }
                // The flag is set before extraction starts, so a failure is not retried on later
                // clicks.
                this._initialized = true;
                this._created = this._create_qproj_path();
            }

            /// <summary>
            /// Returns the path of the extracted sample file, or null if the archive is not
            /// supported or any step throws.
            /// </summary>
            string _create_qproj_path()
            {
                try
                {
                    using (var qfile = new QFile(ApplicationPath.GetApplicationPath(@"Data\Document\Sample\$SuppledFiles.qcad4000.qfile")))
                    {
                        if (qfile.IsSupportFile() == false)
                        {
                            return null;
                        }
                        // One directory per QdbID; CreateSafeDirectory runs before extraction so
                        // the target folder is in place.
                        var temporary_path = ApplicationPath.GetTemporaryPath("RenranoProject", this.QdbID);
                        ApplicationPath.CreateSafeDirectory(temporary_path);
                        var qcad4000path = ApplicationPath.GetTemporaryPath(temporary_path, this.Title);

                        // An already extracted file is left as is and reused, so a copy from an
                        // earlier open is not overwritten.
                        if (File.Exists(qcad4000path) == false)
                        {
                            qfile.ExtractFile(this.Title, temporary_path);
                        }
                        return qcad4000path;
                    }
                }
                catch
                {
                }
                return null;
            }
        }

        /// <summary>
        /// Wraps one project source, and NotUsedPin marks entries whose pin should not be offered.
        /// Open and explorer availability depend on the source's IsNotFound, ModifiedAt and IsQproj
        /// flags.
        /// </summary>
        public class ProjectModel : ItemModel
        {
            /// <summary>
            /// Default value means the explorer lock is already expired when the item is created.
            /// </summary>
            DateTime _explorer_opened = default;
            #region Property : NotUsedPin
            public const string NotUsedPinPropertyName = "NotUsedPin";
            bool _NotUsedPin;
            /// <summary>
            /// Rule : Renrano#25558 .qproj以外でPin表示をしない（MCADロード）
            /// </summary> 
            public bool NotUsedPin
            {
                get { return this._NotUsedPin; }
                set { this.Set(NotUsedPinPropertyName, ref this._NotUsedPin, value); }
            }
            #endregion
            IProjectEdenApple _apple;
            /// <summary>
            /// Copies the display values once from the source, then fills Subtitle according to the
            /// source's concrete type.
            /// </summary>
            public ProjectModel(IProjectEdenApple apple)
            {
                this._apple = apple;

                this.Title = apple.Name;
                this.Pinned = apple.Pinned;
                this.AccessedAt = apple.AccessedAt;
                this.ModifiedAt = apple.ModifiedAt;

                switch (apple)
                {
                    case ILocalProjectEdenApple o:
                        {
                            // Local entries that are not .qproj get NotUsedPin set to true.
                            if (this._apple.IsQproj == false)
                            {
                                this.Subtitle = Parts.QdbLocalIO
                                    .At_byDisplayFullName(Parts.Header.Create(this.Subtitle, null), true);
                                this.NotUsedPin = true;
                            }
                            // Every local entry ends with Subtitle set to its path.
                            this.Subtitle = o.Path;
                        }
                        break;

                    case ICpmProjectEdenApple o:
                        {
                            //Cpm直開き
                            this.Subtitle = o.SubTitle;
                        }
                        break;
                }
            }
            /// <summary>
            /// Delete forwards to Remove on the source; this class leaves Items unchanged.
            /// </summary>
            protected override RelayCommand _create_delete_command()
            {
                return new RelayCommand(() =>
                {
                    this._apple.Remove();
                });
            }
            /// <summary>
            /// Open is disabled when the source reports IsNotFound; otherwise it needs a ModifiedAt
            /// value, as in DirectoryModel.
            /// </summary>
            protected override RelayCommand _create_open_command()
            {
                return new RelayCommand(() =>
                {
                    this._apple.Open();
                }, () =>
                {
                    if (this._apple.IsNotFound)
                    {
                        return false;
                    }
                    return this._apple.ModifiedAt != null;
                });
            }
            /// <summary>
            /// Uses the same three-second lock as DirectoryModel. Local entries are then enabled by
            /// IsQproj alone, with no disk existence check.
            /// </summary>
            protected override RelayCommand _create_open_explorer_command()
            {
                return new RelayCommand(() =>
                {
                    Process.StartExplorer(this.Subtitle);
                    this._explorer_opened = DateTime.Now;
                }, () =>
                {
                    // 最優先
                    if (this._apple == null)
                    {
                        return false;
                    }

                    // 最優先ではない
                    // 離脱間隔(3秒)を経ていない
                    if (DateTime.Now < this._explorer_opened.AddSeconds(3) == true)
                    {
                        return false;
                    }
                    switch (this._apple)
                    {
                        case ICpmProjectEdenApple o:
                            // Rule: MCADPellet#28020 .cpm直接確認禁止
                            return true;
                    }

                    // 「MCAD連携LocalPath（.cpm）」「URI」のパスが存在すれば活性化
                    return this._apple.IsQproj;
                });
            }

            /// <summary>
            /// Same write-back rule as DirectoryModel: it returns true only when Pinned was
            /// actually changed on the source.
            /// </summary>
            public override bool UpdateSource()
            {
                if (this._apple.Pinned != this.Pinned)
                {
                    this._apple.Pinned = this.Pinned;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Shared base for every list entry: it holds the bindable display fields, caches the
        /// commands built by the factory methods, and links to the parent view model that is
        /// refreshed when Pinned changes.
        /// </summary>
        public abstract class ItemModel : Renrano.Utility.Wpf.ObservableObject
        {
            #region Property : Title
            public const string TitlePropertyName = "Title";
            string _Title;
            public string Title
            {
                get { return this._Title; }
                set { this.Set(TitlePropertyName, ref this._Title, value); }
            }
            #endregion
            // ファイルパス or 関連情報
            #region Property : Subtitle
            public const string SubtitlePropertyName = "Subtitle";
            string _Subtitle;
            public string Subtitle
            {
                get { return this._Subtitle; }
                set { this.Set(SubtitlePropertyName, ref this._Subtitle, value); }
            }
            #endregion
            // サンプルの場合はREADME的な情報
            #region Property : Remarks
            public const string RemarksPropertyName = "Remarks";
            string _Remarks;
            public string Remarks
            {
                get { return this._Remarks; }
                set { this.Set(RemarksPropertyName, ref this._Remarks, value); }
            }
            #endregion
            #region Property : Pinned
            public const string PinnedPropertyName = "Pinned";
            bool _Pinned;
            public bool Pinned
            {
                get { return this._Pinned; }
                set { this.Set(PinnedPropertyName, ref this._Pinned, value); }
            }
            #endregion
            #region Property : ModifiedAt
            public const string ModifiedAtPropertyName = "ModifiedAt";
            DateTime? _ModifiedAt;
            public DateTime? ModifiedAt
            {
                get { return this._ModifiedAt; }
                set { this.Set(ModifiedAtPropertyName, ref this._ModifiedAt, value); }
            }
            #endregion
            #region Property : AccessedAt
            public const string AccessedAtPropertyName = "AccessedAt";
            DateTime? _AccessedAt;
            public DateTime? AccessedAt
            {
                get { return this._AccessedAt; }
                set { this.Set(AccessedAtPropertyName, ref this._AccessedAt, value); }
            }
            #endregion
            RelayCommand _DeleteRelayCommand;
            /// <summary>
            /// Each command is built on first access and cached. When a factory returns null, the
            /// field stays null, so the factory runs again on the next access and null is returned
            /// again.
            /// </summary>
            public RelayCommand DeleteCommand => this._DeleteRelayCommand ?? (this._DeleteRelayCommand = this._create_delete_command());
            RelayCommand _OpenCommand;
            public RelayCommand OpenCommand => this._OpenCommand ?? (this._OpenCommand = this._create_open_command());
            RelayCommand _OpenExplorerCommand;
            public RelayCommand OpenExplorerCommand => this._OpenExplorerCommand ?? (this._OpenExplorerCommand = this._create_open_explorer_command());

            /// <summary>
            /// The base factories supply no command; subclasses override the ones they support.
            /// </summary>
            protected virtual RelayCommand _create_delete_command()
            {
                return null;
            }
            protected virtual RelayCommand _create_open_command()
            {
                return null;
            }
            protected virtual RelayCommand _create_open_explorer_command()
            {
                return null;
            }
            /// <summary>
            /// The base has nothing to write back and reports no change.
            /// </summary>
            public virtual bool UpdateSource()
            {
                return false;
            }

            /// <summary>
            /// A Pinned change refreshes the parent's collection view before the notification is
            /// raised. Before Setup supplies a parent, the null check skips the refresh.
            /// </summary>
            protected override void RaisePropertyChanged(string propertyName)
            {
                if (propertyName == nameof(Pinned))
                {
                    this._binder?.CollectionView_Refresh();
                }
                base.RaisePropertyChanged(propertyName);
            }

            StartUpVisual2ViewModel _binder;

            /// <summary>
            /// Stores the parent whose collection view is refreshed when Pinned changes; it can be
            /// called again to replace the parent.
            /// </summary>
            public void Setup(StartUpVisual2ViewModel parent)
            {
                this._binder = parent;
            }

            /// <summary>
            /// Title初期データをGUIDにする
            /// </summary>
            public ItemModel SampleSeed()
            {
                // Each call gives a fresh GUID title.
                this.Title = System.Guid.NewGuid().ToString();
                // GetTempPath ends with a directory separator, so the result has the form
                // <temp>\$Sample$<guid>. The method returns this so it can be used inside an
                // initializer expression.
                this.Subtitle = System.IO.Path.GetTempPath() + "$Sample$" + this.Title;
                return this;
            }
        }
    }
}
