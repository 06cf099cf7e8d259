/*
 * A dialog view model for choosing a library object kind (Subject2s and SelectedSubject2) and a
 * search source (SearchImpls). LoadView fills the seven subjects in a fixed order. It then builds
 * one SearchImpl for each enabled IO back end (local, master, ccm2, share), selects the first and
 * activates each one. SetView then trims the subject list and picks a default subject according to
 * an option string. Each change of SelectedSubject2 goes through OnAfterPropertyChanged, which
 * sets UseCount and pushes a matching search type into every source. LoadView has to run before
 * SetView, because SetView works on the list and sources that LoadView built.
 */
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Utility.Debug;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "EditLibrarySelectEntityViewModel", Namespace = "http://schema.partslib.example/2011")]
    public class EditLibrarySelectEntityViewModel : OpenPartsViewModel
    {
        private ObservableCollection<string> _subject2s;
        private string _selected_subject2;
        private int _count;
        private bool _use_count;

        /// <summary>
        /// True when GetSearchImpl finds a source for the looked-up string-table entry, and false
        /// when it returns null.
        /// </summary>
        public override bool QdbMasterVisible => GetSearchImpl(StringTable.GetString(174766)) != null;
        public EditLibrarySelectEntityViewModel()
        {
        }

        [OnDeserialized()]
        void _on_deserialized(StreamingContext context)
        {

        }

        protected override void EntityBaseInitialized()
        {
        }

        /// <summary>
        /// This runs after the setter has stored the value, so SelectedSubject2 here is already the
        /// new selection.
        /// </summary>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            base.OnAfterPropertyChanged(property_name, sender);

            switch (property_name)
            {
                case nameof(SelectedSubject2):
                    // UseCount is true only for Carton, Shape and Footprint. Every other subject,
                    // null included, sets it to false.
                    if (SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeCarton)
                        || SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeShape)
                        || SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeFootprint))
                    {
                        UseCount = true;
                    }
                    else
                    {
                        UseCount = false;
                    }

                    // Every source gets the same search type. Carton, Shape and Footprint all map
                    // to Carton. A subject with no branch here, such as Kind, leaves each source's
                    // SelectedSearchType as it was.
                    foreach (SearchImpl search_impl in SearchImpls)
                    {
                        if (SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeSymbol))
                        {
                            search_impl.SelectedSearchType = SubTypes.symbols.ToString();
                        }
                        else if (SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeCarton))
                        {
                            search_impl.SelectedSearchType = SubTypes.Carton.ToString();
                        }
                        else if (SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeShape))
                        {
                            search_impl.SelectedSearchType = SubTypes.Carton.ToString();
                        }
                        else if (SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeFootprint))
                        {
                            search_impl.SelectedSearchType = SubTypes.Carton.ToString();
                        }
                        else if (SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeLibrary))
                        {
                            search_impl.SelectedSearchType = SubTypes.Thermal.ToString();
                        }
                        else if (SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeFabrication))
                        {
                            search_impl.SelectedSearchType = SubTypes.Manufacture.ToString();
                        }
                        else if (SelectedSubject2 == System.Renrano_.Message(System.LM.String.ObjectTypeSpecification))
                        {
                            search_impl.SelectedSearchType = SubTypes.envs.ToString();
                        }
                    }

                    break;
                // While Fabrication is the subject, selecting any source switches the selection
                // back to the first source in SearchImpls, and its name is copied into
                // SelectedSearchImplName.
                case nameof(SelectedSearchImpl):
                    if (SelectedSubject2 != System.Renrano_.Message(System.LM.String.ObjectTypeFabrication))
                        break;

                    SelectedSearchImpl = SearchImpls.FirstOrDefault();
                    SelectedSearchImplName = SelectedSearchImpl.Name;
                    break;
            }
        }

        /// <summary>
        /// Builds a ready view model. It fills the subjects, adds one source for each enabled back
        /// end, selects the first source and activates every source. A failure outside the
        /// per-source try blocks is rethrown to the caller.
        /// </summary>
        public static EditLibrarySelectEntityViewModel LoadView()
        {
            var view_model = new EditLibrarySelectEntityViewModel();
            view_model.Kill();
            // The order of the subjects here is the order the list shows. Subject2s creates its
            // collection on first read, so it is never null here.
            view_model.Subject2s.Add(System.Renrano_.Message(System.LM.String.ObjectTypeSymbol));
            view_model.Subject2s.Add(System.Renrano_.Message(System.LM.String.ObjectTypeCarton));
            view_model.Subject2s.Add(System.Renrano_.Message(System.LM.String.ObjectTypeShape));
            view_model.Subject2s.Add(System.Renrano_.Message(System.LM.String.ObjectTypeFootprint));
            view_model.Subject2s.Add(System.Renrano_.Message(System.LM.String.ObjectTypeLibrary));
            view_model.Subject2s.Add(System.Renrano_.Message(System.LM.String.ObjectTypeFabrication));
            view_model.Subject2s.Add(System.Renrano_.Message(System.LM.String.ObjectTypeKind));

            try
            {
                // One header object, for a 3D schematic and the UserLibrary sub type, is shared by
                // every source built below.
                Renrano.Data.IO.Parts.Header_objs infos = new Renrano.Data.IO.Parts.Header_objs(Spatials.SpatialSchematic3D, SubTypes.UserLibrary);
                // The local source is always built, even when local IO is off. The master, ccm2
                // and share sources copy its SubType, CurrentDocumentType and VisibleSearchType.
                SearchImpl searchImpl = new SearchImpl();
                searchImpl.SubType = infos.SubType;
                searchImpl.IsSelected = true;
                // Hidden keeps the layout space of the search-type selector in WPF, while
                // Collapsed, used in SetView, removes it.
                searchImpl.VisibleSearchType = Visibility.Hidden;
                if (Renrano.Data.IO.Parts.UseQdbLocalIO)
                {
                    searchImpl.IO = QdbLocalIO;
                    SearchImpl.LoadImpl(searchImpl, infos);
                    // After loading, the search types are cut down to the single UserLibrary
                    // entry.
                    searchImpl.SearchTypes.Clear();
                    searchImpl.SearchTypes.Add(SubTypes.UserLibrary.ToString());
                    view_model.SearchImpls.Add(searchImpl);
                    searchImpl.SetParent(view_model);
                }

                // Each optional back end has its own try block, so a failing master, ccm2 or share
                // source is logged and left out while the other sources still load.
                if (Renrano.Data.IO.Parts.UseQdbMasterIO)
                {
                    try
                    {
                        SearchImpl master_impl = new SearchImpl()
                        {
                            SubType = searchImpl.SubType,
                            CurrentDocumentType = searchImpl.CurrentDocumentType,
                            VisibleSearchType = searchImpl.VisibleSearchType,
                        };
                        SearchImpl.LoadImpl_master(master_impl, infos, false);
                        master_impl.SearchTypes.Clear();
                        master_impl.SearchTypes.Add(SubTypes.UserLibrary.ToString());
                        // The master source starts on its own first search type, the UserLibrary
                        // entry added just above.
                        master_impl.SelectedSearchType = master_impl.SearchTypes.FirstOrDefault();
                        master_impl.SetParent(view_model);
                        view_model.SearchImpls.Add(master_impl);
                    }
                    catch (Exception e)
                    {

                        Renrano.Utility.Debug.Logger.Default.Out("[Qdb_Master]");
                        Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                        // QDB_MASTER IO 오류.
                    }
                }

                if (Renrano.Data.IO.Parts.UseCcm2IO)
                {
                    try
                    {
                        SearchImpl cloud_impl = new SearchImpl()
                        {
                            SubType = searchImpl.SubType,
                            CurrentDocumentType = searchImpl.CurrentDocumentType,
                            VisibleSearchType = searchImpl.VisibleSearchType,
                        };
                        // The cloud source follows the same steps as the master source: load, keep
                        // only UserLibrary and select it.
                        SearchImpl.LoadImpl_ccm2(cloud_impl, infos);
                        cloud_impl.SearchTypes.Clear();
                        cloud_impl.SearchTypes.Add(SubTypes.UserLibrary.ToString());
                        cloud_impl.SelectedSearchType = cloud_impl.SearchTypes.FirstOrDefault();
                        cloud_impl.SetParent(view_model);
                        view_model.SearchImpls.Add(cloud_impl);
                    }
                    catch (Exception e)
                    {
                        Renrano.Utility.Debug.Logger.Default.Out("[CCM2_EIP IO]");
                        Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                        // CCMv2 IO 오류.
                    }
                }

                if (Renrano.Data.IO.Parts.UseShareIO)
                {
                    try
                    {
                        SearchImpl shareImpl = new SearchImpl()
                        {
                            SubType = searchImpl.SubType,
                            CurrentDocumentType = searchImpl.CurrentDocumentType,
                            VisibleSearchType = searchImpl.VisibleSearchType,
                        };
                        // Unlike the other sources, the share source keeps whatever search types
                        // LoadImpl_share gives it and gets no SelectedSearchType here.
                        SearchImpl.LoadImpl_share(shareImpl, infos.SubType);
                        view_model.SearchImpls.Add(shareImpl);
                        shareImpl.SetParent(view_model);
                    }
                    catch (Exception e)
                    {
                        Renrano.Utility.Debug.Logger.Default.Out("[Share IO]");
                        Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                    }
                }

                // Sources are added in the order local, master, ccm2 and share, so the first
                // enabled one is selected. If none was added, the selection is null.
                // SelectedSubject2 is still null at this point, so the Fabrication reset in the
                // change hook does not apply.
                view_model.SelectedSearchImpl = view_model.SearchImpls.FirstOrDefault();
            }
            catch (Renrano.Utility.WebUnAuthorizedException)
            {
                throw;
            }
            catch
            {
                throw;
            }

            // Activation comes only after every source has been added and the first one selected.
            foreach(var impl in view_model.SearchImpls)
            {
                impl.ActivateSearch();
            }

            return view_model;
        }

        /// <summary>
        /// Compares option with fixed string-table entries. Each branch removes subjects and then
        /// sets a default, and setting SelectedSubject2 fires the change hook that updates UseCount
        /// and search types. Removing a subject that is already gone is a no-op. For example, in
        /// the branch that removes Symbol, Footprint, Library, Fabrication and Kind, the list
        /// becomes Carton and Shape, Carton is selected, and UseCount becomes true.
        /// </summary>
        public void SetView(string option)
        {
            // This branch collapses the search-type selector on every source and leaves the
            // subjects and the selection as they were.
            if (option == StringTable.GetString(174597))
            {
                foreach (SearchImpl search_impl in SearchImpls)
                {
                    search_impl.VisibleSearchType = Visibility.Collapsed;
                }
            }
            else if (option == StringTable.GetString(174609))
            {
                // This leaves Carton, Shape, Library and Fabrication, with Carton selected.
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeFootprint));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeSymbol));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeKind));
                SelectedSubject2 = System.Renrano_.Message(System.LM.String.ObjectTypeCarton);
            }
            else if (option == StringTable.GetString(174629))
            {
                // Replaces SearchImpls with a new collection that drops any source whose Name
                // equals the text "Specification". SelectedSearchImpl is not touched.
                SearchImpls = new ObservableCollection<SearchImpl>(SearchImpls.Where(impl=> impl.Name != nameof(SubTypes.Specification)));
            }
            else if (option == StringTable.GetString(174649))
            {
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeSymbol));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeFootprint));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeLibrary));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeFabrication));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeKind));
                SelectedSubject2 = System.Renrano_.Message(System.LM.String.ObjectTypeCarton);
            }
            else if (option == StringTable.GetString(174681))
            {
                // Only Footprint remains, and it becomes the selection, so UseCount becomes true
                // and each source's search type becomes Carton.
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeSymbol));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeCarton));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeShape));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeLibrary));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeFabrication));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeKind));
                SelectedSubject2 = System.Renrano_.Message(System.LM.String.ObjectTypeFootprint);
            }
            else if (option == StringTable.GetString(174688) || option == StringTable.GetString(174717))
            {
                // This leaves Carton, Shape, Footprint, Library and Fabrication, with Footprint
                // selected.
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeSymbol));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeKind));
                SelectedSubject2 = System.Renrano_.Message(System.LM.String.ObjectTypeFootprint);
            }
            else if (option == StringTable.GetString(174702))
            {
                // Only Library remains. Selecting it sets UseCount to false and each source's
                // search type to Thermal.
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeSymbol));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeCarton));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeShape));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeFootprint));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeFabrication));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeKind));
                SelectedSubject2 = System.Renrano_.Message(System.LM.String.ObjectTypeLibrary);
            }
            else if (option == StringTable.GetString(174619) || option == StringTable.GetString(174665) || option == StringTable.GetString(174704))
            {
                // This leaves Carton, Shape, Library and Fabrication, with Library selected.
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeSymbol));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeKind));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeFootprint));
                SelectedSubject2 = System.Renrano_.Message(System.LM.String.ObjectTypeLibrary);
            }
            else if (option == StringTable.GetString(174725))
            {
                // Same list as the previous branch, but Fabrication is selected, so each source
                // gets the Manufacture search type.
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeSymbol));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeKind));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeFootprint));
                SelectedSubject2 = System.Renrano_.Message(System.LM.String.ObjectTypeFabrication);
            }
            else if (option == StringTable.GetString(174742))
            {
                // This leaves Symbol, Library, Fabrication and Kind, with Library selected.
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeFootprint));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeCarton));
                Subject2s.Remove(System.Renrano_.Message(System.LM.String.ObjectTypeShape));
                SelectedSubject2 = System.Renrano_.Message(System.LM.String.ObjectTypeLibrary);
            }
            else
            {
                // An unknown option keeps all seven subjects and selects Library.
                SelectedSubject2 = System.Renrano_.Message(System.LM.String.ObjectTypeLibrary);
            }
        }


		[DataMember]
        public virtual ObservableCollection<string> Subject2s
        {
            // The first read creates an empty collection and raises only the after notification.
            // Later reads return the same instance.
            get
            {
                if (_subject2s == null)
                {
                    _subject2s = new ObservableCollection<string>();
                    OnAfterPropertyChanged(nameof(Subject2s), this);
                }

                return _subject2s;
            }
            set
            {
                // The null check avoids calling Equals on a null field. ObservableCollection
                // compares by reference here, so a different collection with the same items still
                // notifies. When the field is null, every assignment notifies, even of null.
                if (_subject2s != null)
                {
                    if (_subject2s.Equals(value))
                        return;

                    OnBeforePropertyChanged(nameof(Subject2s), this);
                    this._subject2s = value;
                    OnAfterPropertyChanged(nameof(Subject2s), this);
                }
                else
                {
                    OnBeforePropertyChanged(nameof(Subject2s), this);
                    this._subject2s = value;
                    OnAfterPropertyChanged(nameof(Subject2s), this);
                }
            }
        }

		[DataMember]
        public virtual string SelectedSubject2
        {
            get { return _selected_subject2; }
            set
            {
                // Strings compare by value, so assigning an equal subject text returns early.
                // While the field is null, any assignment, even null, runs both notifications and
                // the change hook.
                if (_selected_subject2 != null)
                {
                    if (_selected_subject2.Equals(value))
                        return;

                    OnBeforePropertyChanged(nameof(SelectedSubject2), this);
                    this._selected_subject2 = value;
                    OnAfterPropertyChanged(nameof(SelectedSubject2), this);
                }
                else
                {
                    OnBeforePropertyChanged(nameof(SelectedSubject2), this);
                    this._selected_subject2 = value;
                    OnAfterPropertyChanged(nameof(SelectedSubject2), this);
                }
            }
        }

        [DataMember]
        public virtual int Count
        {
            get { return _count; }
            set
            {
                if (_count.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(Count), this);
                this._count = value;
                OnAfterPropertyChanged(nameof(Count), this);
            }
        }

        [DataMember]
        public virtual bool UseCount
        {
            get { return _use_count; }
            set
            {
                // Set by the SelectedSubject2 hook. Equal values return early without notifying.
                if (_use_count.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(UseCount), this);
                this._use_count = value;
                OnAfterPropertyChanged(nameof(UseCount), this);
            }
        }
    }
}
