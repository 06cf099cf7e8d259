/*
 * Backs a dialog where the user picks a library part from search results and places it on the
 * schematic. LoadView builds the model: it loads library-only search implementations, selects the
 * first one, restores saved dialog settings through LoadUI and then activates each search. SaveUI
 * and LoadUI store those settings as string meta values in a Cache under keys equal to the
 * property names. CanIsMultiArrangeEnabled resolves the selected part's symbol group into
 * _symbol_group and enables multi-placement from its gate count, and DoOK reads that field in the
 * gate-range path, so CanIsMultiArrangeEnabled must run after the selection changes and before
 * DoOK. DoOK either places several gates at once through CreateLibraryDetailCommand or enters
 * single-placement mode through SetCreateLibraryModeCommand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Only members marked DataMember are serialized, so IsMultiArrangeEnabled and
    /// StartGateNumberAlphabet are not; DataContractSerializer skips constructors and field
    /// initializers, so after deserialization those two fields sit at false and null until
    /// recomputed.
    /// </summary>
    [DataContract(Name = "PlaceLibraryViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class PlaceLibraryViewModel : OpenPartsViewModel
    {
        #region プロパティ

        private string _reference;
        [DataMember]
        public virtual string Reference
        {
            get { return _reference; }
            set
            {
                // A null field always counts as changed, so assigning null while it is already
                // null still raises both notifications; any other value raises them only when it
                // differs.
                if (_reference == null || !_reference.Equals(value))
                {
                    OnBeforePropertyChanged("Reference", this);
                    _reference = value;
                    OnAfterPropertyChanged("Reference", this);
                }
            }
        }

        /// <summary>
        /// Starts true, and the constructor sets it again; DoOK may overwrite it from the library's
        /// Reference attribute.
        /// </summary>
        private bool _isReferenceVisible = true;
        [DataMember]
        public virtual bool ReferenceVisible
        {
            get { return _isReferenceVisible; }
            set
            {
                if (!_isReferenceVisible.Equals(value))
                {
                    OnBeforePropertyChanged("ReferenceVisible", this);
                    _isReferenceVisible = value;
                    OnAfterPropertyChanged("ReferenceVisible", this);
                }
            }
        }

        /// <summary>
        /// The two column widths are kept only through the data contract; SaveUI and LoadUI do not
        /// store them in the cache.
        /// </summary>
        private string _gridLength_column1;
        [DataMember]
        public virtual string GridLength_column1
        {
            get { return _gridLength_column1; }
            set
            {
                if (_gridLength_column1 == null || !_gridLength_column1.Equals(value))
                {
                    OnBeforePropertyChanged("GridLength_column1", this);
                    _gridLength_column1 = value;
                    OnAfterPropertyChanged("GridLength_column1", this);
                }
            }
        }

        private string _gridLength_column2;
        [DataMember]
        public virtual string GridLength_column2
        {
            get { return _gridLength_column2; }
            set
            {
                if (_gridLength_column2 == null || !_gridLength_column2.Equals(value))
                {
                    OnBeforePropertyChanged("GridLength_column2", this);
                    _gridLength_column2 = value;
                    OnAfterPropertyChanged("GridLength_column2", this);
                }
            }
        }

        /// <summary>
        /// The user's choice; DoOK uses the multi-placement command only when IsMultiArrangeEnabled
        /// is also true, but it still returns true whenever this is set.
        /// </summary>
        private bool _is_multi_arrange = false;
        [DataMember]
        public virtual bool IsMultiArrange
        {
            get { return _is_multi_arrange; }
            set
            {
                if (!_is_multi_arrange.Equals(value))
                {
                    OnBeforePropertyChanged("IsMultiArrange", this);
                    _is_multi_arrange = value;
                    OnAfterPropertyChanged("IsMultiArrange", this);
                }
            }
        }

        /// <summary>
        /// DoOK maps index 1 to FourWayType.Bottom and every other value, including 0, to
        /// FourWayType.Left.
        /// </summary>
        private int _place_position_selected_index = 0;
        [DataMember]
        public virtual int PlacePositionSelectedIndex
        {
            get { return _place_position_selected_index; }
            set
            {
                if (!_place_position_selected_index.Equals(value))
                {
                    OnBeforePropertyChanged("PlacePositionSelectedIndex", this);
                    _place_position_selected_index = value;
                    OnAfterPropertyChanged("PlacePositionSelectedIndex", this);
                }
            }
        }

        private bool _is_gate_row_limit_enabled = false;
        [DataMember]
        public virtual bool IsGateRowLimitEnabled
        {
            get { return _is_gate_row_limit_enabled; }
            set
            {
                if (!_is_gate_row_limit_enabled.Equals(value))
                {
                    OnBeforePropertyChanged("IsGateRowLimitEnabled", this);
                    _is_gate_row_limit_enabled = value;
                    OnAfterPropertyChanged("IsGateRowLimitEnabled", this);
                }
            }
        }

        /// <summary>
        /// Passed to the multi-placement option together with IsGateRowLimitEnabled; LoadUI falls
        /// back to 10 when the cache gives no usable value.
        /// </summary>
        private int _gate_row_limit;
        [DataMember]
        public virtual int GateRowLimit
        {
            get { return _gate_row_limit; }
            set
            {
                if (!_gate_row_limit.Equals(value))
                {
                    OnBeforePropertyChanged("GateRowLimit", this);
                    _gate_row_limit = value;
                    OnAfterPropertyChanged("GateRowLimit", this);
                }
            }
        }

        /// <summary>
        /// When true, only the gates from StartGateNumber onward, GateCount of them, are placed
        /// instead of every gate.
        /// </summary>
        private bool _is_place_range_gate = false;
        [DataMember]
        public virtual bool IsPlaceRangeGate
        {
            get { return _is_place_range_gate; }
            set
            {
                if (!_is_place_range_gate.Equals(value))
                {
                    OnBeforePropertyChanged("IsPlaceRangeGate", this);
                    _is_place_range_gate = value;
                    OnAfterPropertyChanged("IsPlaceRangeGate", this);
                }
            }
        }

        /// <summary>
        /// One-based: DoOK and UpdateStartGateNumberAlphabet subtract 1 before converting to a gate
        /// footer, and LoadUI falls back to 1.
        /// </summary>
        private int _start_gate_number;
        [DataMember]
        public virtual int StartGateNumber
        {
            get { return _start_gate_number; }
            set
            {
                if (!_start_gate_number.Equals(value))
                {
                    OnBeforePropertyChanged("StartGateNumber", this);
                    _start_gate_number = value;
                    OnAfterPropertyChanged("StartGateNumber", this);
                }
            }
        }

        /// <summary>
        /// Number of consecutive gates to place when IsPlaceRangeGate is set; LoadUI falls back to
        /// 5.
        /// </summary>
        private int _gate_count;
        [DataMember]
        public virtual int GateCount
        {
            get { return _gate_count; }
            set
            {
                if (!_gate_count.Equals(value))
                {
                    OnBeforePropertyChanged("GateCount", this);
                    _gate_count = value;
                    OnAfterPropertyChanged("GateCount", this);
                }
            }
        }

        public const string IsMultiArrangeEnabledProperty = "IsMultiArrangeEnabled";
        /// <summary>
        /// Set only by CanIsMultiArrangeEnabled: true when the resolved symbol group has more than
        /// one gate.
        /// </summary>
        protected bool _is_multi_arrange_enabled = false;
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsMultiArrangeEnabled
        {
            get { return _is_multi_arrange_enabled; }
            set
            {
                if (value == _is_multi_arrange_enabled) return;
                OnBeforePropertyChanged(IsMultiArrangeEnabledProperty, this);
                _is_multi_arrange_enabled = value;
                OnAfterPropertyChanged(IsMultiArrangeEnabledProperty, this);
            }
        }

        public const string StartGateNumberAlphabetProperty = "StartGateNumberAlphabet";
        /// <summary>
        /// Cached footer text for StartGateNumber, filled lazily by the getter.
        /// </summary>
        protected string _start_gate_number_alphabet = null;
        [IgnoreDataMember]
        [XmlIgnore]
        public string StartGateNumberAlphabet
        {
            get
            {
                // The shown StartGateNumber setter does not refresh this text, so after changing
                // StartGateNumber call UpdateStartGateNumberAlphabet or the old footer is returned
                // until the cache is emptied.
                if (_start_gate_number_alphabet.IsEmpty()) { UpdateStartGateNumberAlphabet(); }
                return _start_gate_number_alphabet;
            }
            set
            {
                // String == compares values and handles null, so unlike the DataMember setters,
                // setting null over null raises no notifications.
                if (value == _start_gate_number_alphabet) return;
                OnBeforePropertyChanged(StartGateNumberAlphabetProperty, this);
                _start_gate_number_alphabet = value;
                OnAfterPropertyChanged(StartGateNumberAlphabetProperty, this);
            }
        }
        #endregion



        public PlaceLibraryViewModel()
            : base()
        {
            _isReferenceVisible = true;
        }


        [OnDeserialized]
        void _on_deserialized(StreamingContext context)
        {

        }

        /// <summary>
        /// Calls Breath before a KeyValuePairs change, after the base notification.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);

            if (property_name == "KeyValuePairs")
                this.Breath();
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }


        #region 表示の初期化 / プレビュー / 保存



        /// <summary>
        /// Builds and fills a new view model; any exception, including WebUnAuthorizedException,
        /// propagates and no view is returned.
        /// </summary>
        public static PlaceLibraryViewModel LoadView()
        {
            PlaceLibraryViewModel view = new PlaceLibraryViewModel();
            try
            {
                // Limits the search header to the libraries subtype across all spatial kinds.
                var headerObjs = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.All, Renrano.Data.IO.Parts.Header.SubTypes.libraries);
                var baseSearchImpl = new SearchImpl
                {
                    SubType = ((Renrano.Data.IO.Parts.Header)headerObjs).SubType,
                    IsSelected = true,
                    CurrentDocumentType = EditType.BitType.All,
                    VisibleSearchType = Visibility.Hidden
                };
                // The single subtype name handed to the loader matches the header's subtype.
                var subTypeNames = new string[] { Renrano.Data.IO.Parts.Header.SubTypes.libraries.ToString() };
                var loader = new OpenPartsViewModel.SearchImplLoader(
                    new OpenPartsViewModel.SearchLoadContext(baseSearchImpl, headerObjs, view, subTypeNames),
                    new OpenPartsViewModel.LoadOptions(false, true, true, true));
                foreach (var searchImpl in loader.Load())
                {
                    view.SearchImpls.Add(searchImpl);
                }
                // Selects the first loaded search, or null when the loader yielded none.
                view.SelectedSearchImpl = view.SearchImpls.FirstOrDefault();

                // Restores saved settings only after SearchImpls is populated, since the base
                // LoadUI runs first.
                view.LoadUI();
            }
            catch(WebUnAuthorizedException) { throw; }
            catch
            {
                throw;
            }
            // Searches are activated only once loading and settings restore have both succeeded.
            foreach (var searchImpl in view.SearchImpls)
            {
                searchImpl.ActivateSearch();
            }
            return view;
        }

        /// <summary>
        /// Writes the placement settings into the cache the base returns and saves it; when the
        /// base returns null nothing is written.
        /// </summary>
        public override Cache SaveUI()
        {
            var cache = base.SaveUI();
            if(cache != null)
            {
                // Keys must match those read in LoadUI; booleans and integers go in as their
                // ToString text.
                cache.SetMetaValue("Reference", Reference);
                cache.SetMetaValue("ReferenceVisible", ReferenceVisible.ToString());
                cache.SetMetaValue("IsMultiArrange", IsMultiArrange.ToString());
                cache.SetMetaValue("PlacePositionSelectedIndex", PlacePositionSelectedIndex.ToString());
                cache.SetMetaValue("IsGateRowLimitEnabled", IsGateRowLimitEnabled.ToString());
                cache.SetMetaValue("GateRowLimit", GateRowLimit.ToString());
                cache.SetMetaValue("IsPlaceRangeGate", IsPlaceRangeGate.ToString());
                cache.SetMetaValue("StartGateNumber", StartGateNumber.ToString());
                cache.SetMetaValue("GateCount", GateCount.ToString());
                cache.Save();
            }
            return cache;
        }

        public override Cache LoadUI()
        {
            var cache = base.LoadUI();
            if (cache != null)
            {
                this.Reference = cache.GetMetaValue("Reference");
                // Turns visibility off only when ToBool3 yields false; any other result keeps it
                // true, matching the field's default.
                this.ReferenceVisible = !(cache.GetMetaValue("ReferenceVisible").ToBool3() == false);
                // Each OrDefault argument is the fallback used when the stored text gives no
                // usable value, e.g. 10 for GateRowLimit and 5 for GateCount.
                this.IsMultiArrange = cache.GetMetaValue("IsMultiArrange").OrDefault(false);
                this.PlacePositionSelectedIndex = cache.GetMetaValue("PlacePositionSelectedIndex").OrDefault(0);
                this.IsGateRowLimitEnabled = cache.GetMetaValue("IsGateRowLimitEnabled").OrDefault(false);
                this.GateRowLimit = cache.GetMetaValue("GateRowLimit").OrDefault(10);
                this.IsPlaceRangeGate = cache.GetMetaValue("IsPlaceRangeGate").OrDefault(false);
                this.StartGateNumber = cache.GetMetaValue("StartGateNumber").OrDefault(1);
                this.GateCount = cache.GetMetaValue("GateCount").OrDefault(5);
            }
            return cache;
        }

        /// <summary>
        /// 複数配置が可能かを最新化
        /// </summary>
        public void CanIsMultiArrangeEnabled()
        {
            // Refreshes _symbol_group from the current selection first; a failed lookup leaves it
            // null.
            _calc_select_symbol_group();

            if (_symbol_group == null)
            {
                this.IsMultiArrangeEnabled = false;
                return;
            }

            // E.g. a group with one gate gives false and one with four gives true.
            this.IsMultiArrangeEnabled = _symbol_group.Gates.Count > 1;
        }

        public void UpdateStartGateNumberAlphabet()
        {
            // Converts the one-based start to a zero-based index: StartGateNumber 1 becomes 0, 3
            // becomes 2.
            int gateNumber = StartGateNumber - 1;
            StartGateNumberAlphabet = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(gateNumber);
        }

        /// <summary>
        /// 配置を確定
        /// </summary>
        public bool DoOK(IDataCore core)
        {
            // Nothing selected makes DoOK return false without doing anything.
            var objectImpl = this.SelectedSearchImpl.SelectedSearchObject;
            if(objectImpl != null)
            {
                // The approved-selection flag is honored only for CCM2 searches and is false
                // otherwise.
                var useSelectedApproved = (this.SelectedSearchImpl.IsCcm2) ? this.SelectedSearchImpl.UseSelectedApproved : false;
                // The section from CreateSectionIfConflictFoundForPlace is disposed on every
                // return path inside the using block.
                using (Renrano.Data.IO.Parts.CreateSectionIfConflictFoundForPlace(objectImpl.Path, useSelectedApproved))
                {
                    // Stops with false when IfConflictFoundAndConfirm returns true.
                    if (Renrano.Data.IO.Parts.IfConflictFoundAndConfirm(objectImpl.Path, false, false)) { return false; }
                    var projectHasLibrary = ProjectHasLibrary.Create(objectImpl.Path, true);
                    // A missing or strictly invalid library shows an error and keeps the dialog
                    // open by returning false.
                    if (projectHasLibrary == null || projectHasLibrary.InvalidStrict())
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.S0110), MessageDialog_CaptionType.Error);
                        return false;
                    }
                    //Reference の取得
                    if (this.Reference == null)
                    {
                        // Runs only when Reference is null; an empty string is kept. When the
                        // attribute exists, its Visible flag also replaces ReferenceVisible.
                        Renrano.Data.LibraryHasAttribute libraryHasAttribute = projectHasLibrary.Library.GetLibraryHasAttribute(DefinitionedAttribute.Reference.ToString(), null);
                        if(libraryHasAttribute != null)
                        {
                            this.Reference = libraryHasAttribute.Value;
                            this.ReferenceVisible = libraryHasAttribute.Visible;
                        }
                    }

                    //始めに 空(null) ではない状態でそれを取得しておくこと
                    var initialDataObject = core.TempDataManager.Objects.Objects.FirstOrDefault();

                    // The current command mode is handed to whichever placement command runs
                    // below.
                    var sc = core.CommandManager as Renrano.Command.Schematic.SchematicCommandManager;
                    DetailCommandModeManager cmm = sc.CurrentMode;
                    
                    // Multi-placement needs both the computed capability and the user's choice;
                    // otherwise the single-placement mode below is entered.
                    if (IsMultiArrangeEnabled && IsMultiArrange)
                    {
                        // By default every gate of the symbol group is added as a new library.
                        CreateLibraryDetailCommand.OptionContainer option = new CreateLibraryDetailCommand.OptionContainer
                        {
                            Path = objectImpl.Path,
                            LibraryName = objectImpl.Name,
                            Reference = this.Reference,
                            ReferenceVisible = this.ReferenceVisible,
                            ActiveSymbolGroupInstanceId = objectImpl.SymbolGroupInstance,
                            IsGateRowLimitEnabled = IsGateRowLimitEnabled,
                            GateRowLimit = GateRowLimit,
                            AddAllGate = true,
                            AddNewLibrary = true
                        };
                        
                        if(PlacePositionSelectedIndex == 1)
                        {
                            option.FourWayType = FourWayType.Bottom;
                        }
                        else
                        {
                            option.FourWayType = FourWayType.Left;
                        }

                        if(IsPlaceRangeGate)
                        {
                            // _symbol_group comes from the last CanIsMultiArrangeEnabled call;
                            // e.g. with 4 gates and StartGateNumber 5 the start is past the last
                            // gate, so an information message is shown and false returned.
                            if(_symbol_group.Gates.Count < StartGateNumber)
                            {
                                string message = Renrano_.Message(LM.Message.S1098);
                                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(message, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                                return false;
                            }
                            
                            option.AddAllGate = false;
                            List<string> addGateFooter = new List<string>();
                            // E.g. StartGateNumber 3 and GateCount 2 convert indices 2 and 3 into
                            // footers, in that order.
                            for (int i = 0; i < GateCount; i++)
                            {
                                var gateNumber = StartGateNumber + i - 1;
                                var gateFooter = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(gateNumber);
                                addGateFooter.Add(gateFooter);
                            }
                            option.AddRangeTargetGates(addGateFooter);
                        }



                        var command = new CreateLibraryDetailCommand(core, cmm, option);
                        // A failed command shows its own failure message; DoOK still returns true
                        // below because IsMultiArrange is set.
                        if (!command.Execute())
                        {
                            string message = command.GetFailedMessage();
                            Interface.RenranoModule.UIDialog.MessageDialog_Show(message, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                        }
                        else
                        {
                            // After a successful placement the view is fitted and then refreshed.
                            core.CommandManager.Commands.Fit.Exucecute();
                            core.CommandManager.Commands.Refresh.Exucecute();
                        }

                    }
                    else
                    {
                        // Single placement also carries the selected gate instance and asks for
                        // the tutorial.
                        var option = new SetCreateLibraryModeCommand.OptionContainer
                        {
                            Path = objectImpl.Path,
                            LibraryName = objectImpl.Name,
                            Reference = this.Reference,
                            ReferenceVisible = this.ReferenceVisible,
                            ActiveSymbolGroupInstanceId = objectImpl.SymbolGroupInstance,
                            ActiveGateInstanceId = objectImpl.GateInstance,
                            IsShowTutorial = true
                        };

                        var command = new SetCreateLibraryModeCommand(core, cmm, option);
                        command.Execute();
                    }

                    // マルチ配置の場合 無条件で閉じる
                    if (IsMultiArrange) { return true; }

                    // Compares the first temp data object with the one captured before the command
                    // ran; a different object with != means placement mode began, so true is
                    // returned, otherwise false.
                    var lastDataObject = core.TempDataManager.Objects.Objects.FirstOrDefault();

                    if (initialDataObject != lastDataObject) { return true; }
                    else { return false; }
                }
            }
            // Reached only when no search object is selected.
            return false;
        }

        /// <summary>
        /// Symbol group found by the last _calc_select_symbol_group call; null when the selection,
        /// library or group could not be resolved.
        /// </summary>
        private Renrano.Data.LibraryHasSymbolGroup _symbol_group;
        private void _calc_select_symbol_group()
        {
            // Cleared first so every early return leaves null, which disables multi-placement.
            this._symbol_group = null;

            var objectImpl = this.SelectedSearchImpl.SelectedSearchObject;
            if (objectImpl == null) return;

            var useSelectedApproved = (this.SelectedSearchImpl.IsCcm2) ? this.SelectedSearchImpl.UseSelectedApproved : false;
            using (Renrano.Data.IO.Parts.CreateSectionIfConflictFoundForPlace(objectImpl.Path, useSelectedApproved))
            {
                var projectHasLibrary = ProjectHasLibrary.Create(objectImpl.Path, true);
                if (projectHasLibrary == null || projectHasLibrary.InvalidStrict()) return;

                // Uses the selected symbol group instance when the library has it, otherwise the
                // library's first symbol group.
                Renrano.Data.LibraryHasSymbolGroup symbolGroup = projectHasLibrary.Library.GetLibraryHasSymbolGroup(objectImpl.SymbolGroupInstance)
                    ?? projectHasLibrary.Library.SymbolGroups.FirstOrDefault();
                if (symbolGroup == null) return;
                this._symbol_group = symbolGroup;
            }
        }







        #endregion



    }
}
