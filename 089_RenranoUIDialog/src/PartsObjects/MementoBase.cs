/*
 * Keeps an undo history for a dialog view model as a doubly linked chain of snapshot copies,
 * joined through Prev and Next, with the live object always at the head. A snapshot is recorded in
 * one of two ways. Breath clones the current state at once. CreateSection_Breathes clones it
 * before a block of edits and links the clone in only if the hash has changed by the time its
 * callback runs. The isDeserializing flag is shared by deserialization and open sections, and
 * while it is set, no snapshots are taken. Each recorded change also gives Shadow a fresh GUID
 * string, and Kill switches history recording off.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Utility.CSharp;
using Renrano.Utility;
using Renrano.Data.Web;

namespace Renrano.UI.Dialog.PartsObjects
{
    // Each XmlInclude/KnownType pair registers a derived view model with XmlSerializer and
    // DataContractSerializer, so a field typed as MementoBase can hold and round-trip any of these
    // subclasses.
    [XmlInclude(typeof(ExtractObjectsSettingViewModel))]
    [KnownType(typeof(ExtractObjectsSettingViewModel))]
    [XmlInclude(typeof(ExtractToLibraryCacheSettingViewModel))]
    [KnownType(typeof(ExtractToLibraryCacheSettingViewModel))]
    [XmlInclude(typeof(ExtractFromLibraryCacheSettingViewModel))]
    [KnownType(typeof(ExtractFromLibraryCacheSettingViewModel))]
    [XmlInclude(typeof(ConfirmLoopViewModel))]
    [KnownType(typeof(ConfirmLoopViewModel))]
    [XmlInclude(typeof(PortAndPowerReplaceViewModel))]
    [KnownType(typeof(PortAndPowerReplaceViewModel))]
    [XmlInclude(typeof(SaveTeamViewModel))]
    [KnownType(typeof(SaveTeamViewModel))]
    [XmlInclude(typeof(OpenTeamViewModel))]
    [KnownType(typeof(OpenTeamViewModel))]
    [XmlInclude(typeof(HistoryQDBsViewModel))]
    [KnownType(typeof(HistoryQDBsViewModel))]
    [XmlInclude(typeof(CopyBetweenQDBsViewModel))]
    [KnownType(typeof(CopyBetweenQDBsViewModel))]
    [XmlInclude(typeof(ImportShareObjectsViewModel))]
    [KnownType(typeof(ImportShareObjectsViewModel))]
    [XmlInclude(typeof(ImportObjectsViewModel_old))]
    [KnownType(typeof(ImportObjectsViewModel_old))]
    [XmlInclude(typeof(ExportObjectsViewModel_old))]
    [KnownType(typeof(ExportObjectsViewModel_old))]
    [XmlInclude(typeof(ImportObjectsViewModel))]
    [KnownType(typeof(ImportObjectsViewModel))]
    [XmlInclude(typeof(ExportObjectsViewModel))]
    [KnownType(typeof(ExportObjectsViewModel))]
    [XmlInclude(typeof(ConflictObjectsViewModel))]
    [KnownType(typeof(ConflictObjectsViewModel))]
    [XmlInclude(typeof(PlaceObjectWindowViewModel))]
    [KnownType(typeof(PlaceObjectWindowViewModel))]
    [XmlInclude(typeof(SearchInfoViewModel))]
    [KnownType(typeof(SearchInfoViewModel))]
    [XmlInclude(typeof(OpenPartsViewModel))]
    [KnownType(typeof(OpenPartsViewModel))]
    [XmlInclude(typeof(UploadPartsViewModel))]
    [KnownType(typeof(UploadPartsViewModel))]
    [XmlInclude(typeof(UploadCheckObjectsViewModel))]
    [KnownType(typeof(UploadCheckObjectsViewModel))]
    [XmlInclude(typeof(LibraryCacheViewModel))]
    [KnownType(typeof(LibraryCacheViewModel))]
    [XmlInclude(typeof(CopyBetweenQDBsTheirsQDBSearchImplViewModel))]
    [KnownType(typeof(CopyBetweenQDBsTheirsQDBSearchImplViewModel))]
    [XmlInclude(typeof(CopyBetweenQDBsOursQDBSearchImplViewModel))]
    [KnownType(typeof(CopyBetweenQDBsOursQDBSearchImplViewModel))]
    [XmlInclude(typeof(ImportShareObjectQcomSearchImplViewModel))]
    [KnownType(typeof(ImportShareObjectQcomSearchImplViewModel))]
    [XmlInclude(typeof(ImportShareObjectSearchImplViewModel))]
    [KnownType(typeof(ImportShareObjectSearchImplViewModel))]
    [XmlInclude(typeof(ImportObjectsQcomSearchImplViewModel))]
    [KnownType(typeof(ImportObjectsQcomSearchImplViewModel))]
    [XmlInclude(typeof(ImportObjectsSearchImplViewModel))]
    [KnownType(typeof(ImportObjectsSearchImplViewModel))]
    [XmlInclude(typeof(ExportObjectsQcomSearchImplViewModel))]
    [KnownType(typeof(ExportObjectsQcomSearchImplViewModel))]
    [XmlInclude(typeof(ExportObjectsSearchImplViewModel))]
    [KnownType(typeof(ExportObjectsSearchImplViewModel))]
    [XmlInclude(typeof(PlaceIpcFootPrintViewModel))]
    [KnownType(typeof(PlaceIpcFootPrintViewModel))]
    [XmlInclude(typeof(PlaceFootPrintViewModel))]
    [KnownType(typeof(PlaceFootPrintViewModel))]
    [XmlInclude(typeof(PlacePcbLibraryViewModel))]
    [KnownType(typeof(PlacePcbLibraryViewModel))]
    [XmlInclude(typeof(PlaceLibraryViewModel))]
    [KnownType(typeof(PlaceLibraryViewModel))]
    [XmlInclude(typeof(PlaceSymbolViewModel))]
    [KnownType(typeof(PlaceSymbolViewModel))]
    [XmlInclude(typeof(PlacePinViewModel))]
    [KnownType(typeof(PlacePinViewModel))]
    [XmlInclude(typeof(PlacePowerViewModel))]
    [KnownType(typeof(PlacePowerViewModel))]
    [XmlInclude(typeof(PlacePortViewModel))]
    [KnownType(typeof(PlacePortViewModel))]
    [XmlInclude(typeof(SavePartsViewModel))]
    [KnownType(typeof(SavePartsViewModel))]
    [XmlInclude(typeof(EditLibrarySelectEntityViewModel))]
    [KnownType(typeof(EditLibrarySelectEntityViewModel))]
    [XmlInclude(typeof(AssignObjectImpl))]
    [KnownType(typeof(AssignObjectImpl))]
    [XmlInclude(typeof(AssignFootprintImpl))]
    [KnownType(typeof(AssignFootprintImpl))]
    [XmlInclude(typeof(AssignSymbolImpl))]
    [KnownType(typeof(AssignSymbolImpl))]
    [XmlInclude(typeof(AssignLibraryImpl))]
    [KnownType(typeof(AssignLibraryImpl))]
    [XmlInclude(typeof(AssignPartsViewModel))]
    [KnownType(typeof(AssignPartsViewModel))]
    [XmlInclude(typeof(SearchImpl))]
    [KnownType(typeof(SearchImpl))]
    [XmlInclude(typeof(AssignFootPrintViewModel))]
    [KnownType(typeof(AssignFootPrintViewModel))]
    [XmlInclude(typeof(EditFootPrintViewModel))]
    [KnownType(typeof(EditFootPrintViewModel))]
    [XmlInclude(typeof(EditSymbolViewModel))]
    [KnownType(typeof(EditSymbolViewModel))]
    [XmlInclude(typeof(LibraryAttributeViewModel))]
    [KnownType(typeof(LibraryAttributeViewModel))]
    [XmlInclude(typeof(ReloadSelectReferenceLibraryViewModel))]
    [KnownType(typeof(ReloadSelectReferenceLibraryViewModel))]
    [XmlInclude(typeof(EditLibraryViewModel))]
    [KnownType(typeof(EditLibraryViewModel))]
    [XmlInclude(typeof(EditAttributeCategoryViewModel))]
    [KnownType(typeof(EditAttributeCategoryViewModel))]
    [XmlInclude(typeof(SelectAttributeCategoryViewModel))]
    [KnownType(typeof(SelectAttributeCategoryViewModel))]
    [XmlInclude(typeof(LibrarySettingViewModel))]
    [KnownType(typeof(LibrarySettingViewModel))]
    [XmlInclude(typeof(SubstitutionDialogViewModel))]
    [KnownType(typeof(SubstitutionDialogViewModel))]
    [XmlInclude(typeof(SymbolAlternateDialogViewModel))]
    [KnownType(typeof(SymbolAlternateDialogViewModel))]
    [XmlInclude(typeof(DirectoryDialogViewModel))]
    [KnownType(typeof(DirectoryDialogViewModel))]
    [XmlInclude(typeof(AttributeMatrixViewModel))]
    [KnownType(typeof(AttributeMatrixViewModel))]

    [DataContract(Name = "MementoBase", Namespace = "http://schema.cadvendor.example/2011")]

    [XmlInclude(typeof(PCBDirectionViewModel))]
    [KnownType(typeof(PCBDirectionViewModel))]
    [XmlInclude(typeof(ProjectDiffViewModel))]
    [KnownType(typeof(ProjectDiffViewModel))]
    [XmlInclude(typeof(SelectUserViewModel))]
    [KnownType(typeof(SelectUserViewModel))]
    [XmlInclude(typeof(AuthorityViewModel))]
    [KnownType(typeof(AuthorityViewModel))]
    [XmlInclude(typeof(AuthUserPanel))]
    [KnownType(typeof(AuthUserPanel))]
    [XmlInclude(typeof(SearchImpl))]
    [KnownType(typeof(SearchImpl))]
    [XmlInclude(typeof(AuthObjectPanel))]
    [KnownType(typeof(AuthObjectPanel))]
    [XmlInclude(typeof(AnySelectionViewModel))]
    [KnownType(typeof(AnySelectionViewModel))]
    [XmlInclude(typeof(FrameAttributeMargeViewModel))]
    [KnownType(typeof(FrameAttributeMargeViewModel))]
    [XmlInclude(typeof(LibraryInspectorViewModel))]
    [KnownType(typeof(LibraryInspectorViewModel))]
    [XmlInclude(typeof(PCBRouteLengthViewModel))]
    [KnownType(typeof(PCBRouteLengthViewModel))]
    [XmlInclude(typeof(PCBNetCountViewModel))]
    [KnownType(typeof(PCBNetCountViewModel))]
    [XmlInclude(typeof(PCBNodeNetInspectorViewModel))]
    [KnownType(typeof(PCBNodeNetInspectorViewModel))]
    [XmlInclude(typeof(NetInspectorViewModel))]
    [KnownType(typeof(NetInspectorViewModel))]
    public class MementoBase : SerializableObject
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances when reading
        /// XML.
        /// </summary>
        public MementoBase()
        {
        }

        #region public string Shadow
        string _Shadow;
        [DataMember]
        public virtual string Shadow
        {
            get { return _Shadow; }
            set
            {
                // An equal value is ignored, so no change events fire. While _Shadow is null the
                // check cannot match, so setting null over null still raises both events.
                if (_Shadow != null && _Shadow.Equals(value)) return;

                // Subscribers are told before and after the field changes, so they can see both
                // the old and the new value.
                OnBeforePropertyChanged("Shadow", this);
                _Shadow = value;
                OnAfterPropertyChanged("Shadow", this);
            }
        }
        #endregion

        #region Property Change

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();

            // Each initialized instance starts with its own random Shadow value, which is then
            // replaced each time a change is recorded.
            this.Shadow = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// The key defaults to the full type name, so every subclass gets its own key unless it
        /// overrides this.
        /// </summary>
        protected virtual string UiTag
        {
            get { return GetType().FullName; }
        }

        /// <summary>
        /// Both SaveUI and LoadUI pass UiTag to Cache.Load, and subclasses override them for their
        /// own UI state.
        /// </summary>
        public virtual Cache SaveUI()
        {
            return Cache.Load(UiTag);
        }

        public virtual Cache LoadUI()
        {
            return Cache.Load(UiTag);
        }

        public const string PrevProperty = "Prev";
        protected MementoBase _Prev;
        /// <summary>
        /// The history links are excluded from both serializers, so the chain is not written out,
        /// and a deserialized memento starts with null Prev and Next.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual MementoBase Prev
        {
            get { return this._Prev; }
            set
            {
                // Assigning the value already held does nothing, so no PropertyChanged event fires
                // for it.
                if (value == this._Prev)
                    return;

                this._Prev = value;
                this.OnPropertyChanged("Prev");
            }
        }

        public const string NextProperty = "Next";
        protected MementoBase _Next;
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual MementoBase Next
        {
            get { return this._Next; }
            set
            {
                if (value == this._Next)
                    return;

                this._Next = value;
                this.OnPropertyChanged("Next");
            }
        }

        /// <summary>
        /// Walks backward from the nearest older entry and stops when an entry repeats, so a cycle
        /// cannot loop forever. For example, if A.Prev is B and B.Prev is A, walking from A yields
        /// B, then A, and then stops when it reaches B again.
        /// </summary>
        protected IEnumerable<MementoBase> _prev_histories()
        {
            var hashes = new HashSet<MementoBase>();
            MementoBase it = this.Prev;
            while (it != null)
            {
                if (!hashes.Add(it))
                    break;

                yield return it;
                it = it.Prev;
            }
        }

        /// <summary>
        /// This is the forward mirror of _prev_histories: it follows Next links from the nearest
        /// newer entry, with the same guard against repeats.
        /// </summary>
        protected IEnumerable<MementoBase> _next_histories()
        {
            var hashes = new HashSet<MementoBase>();
            MementoBase it = this.Next;
            while (it != null)
            {
                if (!hashes.Add(it))
                    break;

                yield return it;
                it = it.Next;
            }
        }

        /// <summary>
        /// While this flag is true, Breath and both section methods record nothing. It is set
        /// during serializer callbacks and also while a section is open.
        /// </summary>
        bool isDeserializing;

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            this.isDeserializing = true;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            this.isDeserializing = false;
        }

        /// <summary>
        /// This hook runs on the live object right after a new snapshot has been linked in behind
        /// it. Subclasses override it to react to a new history entry.
        /// </summary>
        protected virtual void BreatheStacked()
        {
            //do nothing.
        }

        public IDisposable CreateSection_NoneBreathes()
        {
            // When a section or deserialization is already active, an empty section is returned,
            // so a nested section does not clear the flag early; only the outermost callback
            // resets it.
            if (this.isDeserializing)
                return CallbackSection.Empty;

            this.isDeserializing = true;
            // When the section's callback runs, it clears the flag again, and nothing is recorded
            // for the edits made inside the section.
            return new CallbackSection(delegate
            {
                this.isDeserializing = false;
            });
        }
        #endregion

        #region IUndoable
        public override IDisposable CreateSection_Breathes()
        {
            // Nested calls inside an open section add nothing, so only the outermost section
            // records one history entry for the whole block.
            if (this.isDeserializing)
                return CallbackSection.Empty;

            this.isDeserializing = true;

            // A killed memento keeps no history. Its callback only clears the flag and gives
            // Shadow a new GUID, which still signals that a change happened.
            if (this.isKilled)
            {
                return new CallbackSection(() =>
                {
                    this.isDeserializing = false;
                    this.Shadow = Guid.NewGuid().ToString();
                });
            }

            // The snapshot is taken before the block of edits. Type1 is the copy and Type2 is its
            // hash, and that hash is later compared with the state after the edits.
            Pair<MementoBase, string> memento = this.CloneMemento();
            if (memento == null)
            {
                // If cloning fails, this reaches a debug break, clears the flag and returns null.
                // A using block accepts null, so the caller's edits then run without any history
                // being recorded.
                Renrano.Utility.Debug.Setting.Break();
                this.isDeserializing = false;
                return null;
            }

            return new CallbackSection(() =>
            {
                this.isDeserializing = false;
                // If the hash after the edits matches the hash taken before them, nothing changed.
                // In that case no entry is added and Shadow is kept as it was.
                if (this.Hash() == memento.Type2)
                    return;

                // This splices the pre-edit copy in just behind the live object. For example, with
                // S1 <-> live before the edits, the chain becomes S1 <-> copy <-> live.
                var currentMemento = this;
                var _prev = currentMemento.Prev;
                var _new = memento.Type1;
                if (_prev != null)
                    _prev.Next = _new;

                _new.Prev = _prev;
                _new.Next = currentMemento;
                currentMemento.Prev = _new;

                // Clearing Next drops any forward history, so recording a new change discards the
                // entries that could otherwise be redone.
                currentMemento.Next = null;

                // A new GUID marks that a change was recorded, and BreatheStacked runs only after
                // the links are consistent.
                currentMemento.Shadow = Guid.NewGuid().ToString();
                currentMemento.BreatheStacked();
            });
        }

        /// <summary>
        /// Unlike a section, this path has no hash comparison. Every call outside a section or
        /// deserialization, on an object that is not killed and whose clone succeeds, adds an
        /// entry.
        /// </summary>
        public override void Breath()
        {
            if (this.isDeserializing) return;

            // Killed objects only refresh Shadow, so no snapshot is stored.
            if (this.isKilled)
            {
                this.Shadow = Guid.NewGuid().ToString();
                return;
            }

            // A null clone is skipped silently here, whereas a section in the same case reaches a
            // debug break.
            var _memento = this.CloneMemento();
            if (_memento == null) return;

            var currentMemento = this;
            var _prev = currentMemento.Prev;
            var _new = _memento.Type1;
            // The same splice as in the section callback is used: the old Prev, then the new copy,
            // then the live object, with Next set to null.
            if (_prev != null)
                _prev.Next = _new;

            _new.Prev = _prev;
            _new.Next = currentMemento;
            currentMemento.Prev = _new;

            currentMemento.Next = null;

            currentMemento.Shadow = Guid.NewGuid().ToString();
            currentMemento.BreatheStacked();
        }


        /// <summary>
        /// Only this object's Prev link is cleared, so the older chain can no longer be reached
        /// from here through Prev.
        /// </summary>
        public override void Reincarnation()
        {
            this.Prev = null;
        }
        #endregion

        /// <summary>
        /// Once set, nothing shown here clears this flag again. Kill also cuts off the backward
        /// history at the same moment.
        /// </summary>
        bool isKilled;
        public void Kill()
        {
            this.isKilled = true;
            this.Reincarnation();
        }

        public bool IsKilled()
        {
            return isKilled;
        }

        /// <summary>
        /// Subclasses can override this to control what a snapshot contains. Returning null makes
        /// Breath skip the entry and makes CreateSection_Breathes return null.
        /// </summary>
        public virtual Pair<MementoBase, string> CloneMemento()
        {
            return this.CloneAndHash();
        }
    }
}
