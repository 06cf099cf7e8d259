/*
 * Holds the state of a dialog that picks parts from the pins subtype. That state is a pin name and
 * pin number with visibility flags, a multi-arrange flag, a count, two increments, an interval, a
 * selected index and two grid-column strings. Every setter skips unchanged values and wraps the
 * field write between OnBeforePropertyChanged and OnAfterPropertyChanged; the override here also
 * runs Breath for two property names. LoadView is the entry point: it builds the model, fills
 * SearchImpls from a loader, restores saved values with LoadUI and only then activates each
 * search. SaveUI and LoadUI copy part of the state to and from the Cache returned by the base
 * class, under fixed string keys.
 */
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Linq;
using System.Runtime.Serialization;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization, and the contract
    /// name is pinned to the class name, so renaming the class leaves the contract name unchanged.
    /// </summary>
    [DataContract(Name = nameof(PlacePinViewModel), Namespace = "http://schema.example/2011")]
    public class PlacePinViewModel : OpenPartsViewModel
    {
        private string _PinName;

        [DataMember]
        public virtual string PinName
        {
            get
            {
                return this._PinName;
            }
            set
            {
                // The skip only happens when the current value is non-null and equal, so assigning
                // null over null still raises both notifications; string Equals is ordinal and
                // case-sensitive, so "a" to "A" counts as a change.
                if (this._PinName != null && this._PinName.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(PinName), this);
                this._PinName = value;
                OnAfterPropertyChanged(nameof(PinName), this);
            }
        }

        private bool _PinNameVisible;

        [DataMember]
        public virtual bool PinNameVisible
        {
            get
            {
                return this._PinNameVisible;
            }
            set
            {
                // Value-type properties compare with ==, so setting the same value again raises no
                // notifications and does not reach the OnBeforePropertyChanged switch.
                if (this._PinNameVisible == value)
                    return;

                OnBeforePropertyChanged(nameof(PinNameVisible), this);
                this._PinNameVisible = value;
                OnAfterPropertyChanged(nameof(PinNameVisible), this);
            }
        }

        private string _PinNo;

        [DataMember]
        public virtual string PinNo
        {
            get
            {
                return this._PinNo;
            }
            set
            {
                if (this._PinNo != null && this._PinNo.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(PinNo), this);
                this._PinNo = value;
                OnAfterPropertyChanged(nameof(PinNo), this);
            }
        }

        private bool _PinNoVisible;

        [DataMember]
        public virtual bool PinNoVisible
        {
            get
            {
                return this._PinNoVisible;
            }
            set
            {
                if (this._PinNoVisible == value)
                    return;

                OnBeforePropertyChanged(nameof(PinNoVisible), this);
                this._PinNoVisible = value;
                OnAfterPropertyChanged(nameof(PinNoVisible), this);
            }
        }

        private string _Unit;

        [DataMember]
        public virtual string Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                if (this._Unit != null && this._Unit.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(Unit), this);
                this._Unit = value;
                OnAfterPropertyChanged(nameof(Unit), this);
            }
        }

        /// <summary>
        /// A real change to this flag runs Breath from OnBeforePropertyChanged, before the new
        /// value is stored in the field.
        /// </summary>
        private bool _IsMultiArrange;

        [DataMember]
        public virtual bool IsMultiArrange
        {
            get
            {
                return this._IsMultiArrange;
            }
            set
            {
                if (this._IsMultiArrange == value)
                    return;

                OnBeforePropertyChanged(nameof(IsMultiArrange), this);
                this._IsMultiArrange = value;
                OnAfterPropertyChanged(nameof(IsMultiArrange), this);
            }
        }

        private int _PinCount;

        [DataMember]
        public virtual int PinCount
        {
            get
            {
                return this._PinCount;
            }
            set
            {
                if (this._PinCount == value)
                    return;

                OnBeforePropertyChanged(nameof(PinCount), this);
                this._PinCount = value;
                OnAfterPropertyChanged(nameof(PinCount), this);
            }
        }

        /// <summary>
        /// SaveUI writes this value under "Pin_START", but LoadUI parses it back as an int. A saved
        /// value outside the int range, such as 3000000000, fails TryParse and leaves the current
        /// value in place.
        /// </summary>
        private long _PinNoIncriment;

        [DataMember]
        public virtual long PinNoIncriment
        {
            get
            {
                return this._PinNoIncriment;
            }
            set
            {
                if (this._PinNoIncriment == value)
                    return;

                OnBeforePropertyChanged(nameof(PinNoIncriment), this);
                this._PinNoIncriment = value;
                OnAfterPropertyChanged(nameof(PinNoIncriment), this);
            }
        }

        /// <summary>
        /// SaveUI never writes this value and LoadUI never reads it, so it survives only in memory
        /// or through DataMember serialization.
        /// </summary>
        private long _PinIncrementValue;

        [DataMember]
        public virtual long PinIncrementValue
        {
            get
            {
                return this._PinIncrementValue;
            }
            set
            {
                if (this._PinIncrementValue == value)
                    return;

                OnBeforePropertyChanged(nameof(PinIncrementValue), this);
                this._PinIncrementValue = value;
                OnAfterPropertyChanged(nameof(PinIncrementValue), this);
            }
        }

        /// <summary>
        /// Round-trips through the cache key "IncrementTextBox1" as a long, so the full long range
        /// is kept.
        /// </summary>
        private long _PinInterval;

        [DataMember]
        public virtual long PinInterval
        {
            get
            {
                return this._PinInterval;
            }
            set
            {
                if (this._PinInterval == value)
                    return;

                OnBeforePropertyChanged(nameof(PinInterval), this);
                this._PinInterval = value;
                OnAfterPropertyChanged(nameof(PinInterval), this);
            }
        }

        private int _VerticalSelectedIndex;

        [DataMember]
        public virtual int VerticalSelectedIndex
        {
            get
            {
                return this._VerticalSelectedIndex;
            }
            set
            {
                if (this._VerticalSelectedIndex == value)
                    return;

                OnBeforePropertyChanged(nameof(VerticalSelectedIndex), this);
                this._VerticalSelectedIndex = value;
                OnAfterPropertyChanged(nameof(VerticalSelectedIndex), this);
            }
        }

        /// <summary>
        /// Neither this nor GridLength_column2 is written to or read from the Cache; both start as
        /// null.
        /// </summary>
        private string _GridLength_column1;

        [DataMember]
        public virtual string GridLength_column1
        {
            get
            {
                return this._GridLength_column1;
            }
            set
            {
                if (this._GridLength_column1 != null && this._GridLength_column1.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(GridLength_column1), this);
                this._GridLength_column1 = value;
                OnAfterPropertyChanged(nameof(GridLength_column1), this);
            }
        }

        private string _GridLength_column2;

        [DataMember]
        public virtual string GridLength_column2
        {
            get
            {
                return this._GridLength_column2;
            }
            set
            {
                if (this._GridLength_column2 != null && this._GridLength_column2.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(GridLength_column2), this);
                this._GridLength_column2 = value;
                OnAfterPropertyChanged(nameof(GridLength_column2), this);
            }
        }

        /// <summary>
        /// Writes the backing fields directly, so no change notifications fire. Both visibility
        /// flags start true until LoadUI or a setter changes them.
        /// </summary>
        public PlacePinViewModel()
        {
            _PinNameVisible = true;
            _PinNoVisible = true;
        }

        /// <summary>
        /// Called by the data-contract serializer after all DataMember values have been filled in.
        /// </summary>
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Every setter calls this before the backing field changes, so anything that Breath reads
        /// still sees the old value. The base call runs first.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);

            // 軽減対象のUI更新プロパティのみ変換後のループへの突入をさせる
            switch (property_name)
            {
                // IOUC_PartsFilterCheckListBox
                case "FilterChecksModel":
                // "FilterChecksModel" is a literal because no property of that name is declared in
                // this class; IsMultiArrange is the only property declared here that triggers
                // Breath.
                case nameof(IsMultiArrange):

                    // 更新はコチラではしているが、
                    // MVVMで定義されてないため、手動更新する
                    this.Breath();

                    break;
            }
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// The steps must run in this order: searches must exist before one can be selected, and
        /// saved values are restored before any search is activated.
        /// </summary>
        public static PlacePinViewModel LoadView()
        {
            var view_mdl = new PlacePinViewModel();
            // The 2D spatial type and the pins subtype choose which part headers the search
            // covers; the same subtype name is passed again as the string filter below.
            var header_objs = new Header_objs(Header.Spatials._2D, Header.SubTypes.pins);
            // The model itself is passed into the load context, so the loader works against this
            // instance rather than a copy.
            var loader = new OpenPartsViewModel.SearchImplLoader(
                new OpenPartsViewModel.SearchLoadContext(
                    new SearchImpl()
                    {
                        SubType = ((Header)header_objs).SubType,
                        IsSelected = true,
                        CurrentDocumentType = Type.EditType.BitType.Pin,
                        VisibleSearchType = System.Windows.Visibility.Hidden
                    },
                    header_objs,
                    view_mdl,
                    new[] { Header.SubTypes.pins.ToString() }),
                new OpenPartsViewModel.LoadOptions(false, true, true, true));
            // Yields the SearchImpl objects, which are appended to any entries SearchImpls already
            // holds.
            foreach (var search in loader.Load())
                view_mdl.SearchImpls.Add(search);

            // FirstOrDefault makes the selection null when the loader yields nothing, and LoadView
            // still continues with LoadUI.
            view_mdl.SelectedSearchImpl = view_mdl.SearchImpls.FirstOrDefault();
            // Any value found in the cache goes through the property setters, so each real change
            // raises notifications, and a change to IsMultiArrange runs Breath.
            view_mdl.LoadUI();

            // 検索対象をアクティベートする
            foreach (var search in view_mdl.SearchImpls)
                search.ActivateSearch();

            // The model comes back with its searches already activated.
            return view_mdl;
        }

        /// <summary>
        /// When base.SaveUI returns null, every null-conditional call is skipped and null is
        /// returned. Otherwise nine values are written and the cache is saved once at the end.
        /// </summary>
        public override Cache SaveUI()
        {
            var cache = base.SaveUI();

            cache?.SetMetaValue("RadPin_List", this.PinName);
            // bool.ToString writes "True" or "False", which LoadUI reads back through ToBool3.
            cache?.SetMetaValue("PinRadioButton1", PinNameVisible.ToString());
            cache?.SetMetaValue("Edit_Radio", PinNo);
            cache?.SetMetaValue("RadPin_Radio", PinNoVisible.ToString());
            cache?.SetMetaValue("GroupArrangeCheckBox1", IsMultiArrange.ToString());
            cache?.SetMetaValue("SelectionChangeCb1", VerticalSelectedIndex.ToStringOrNull());
            cache?.SetMetaValue("IncrementTextBox1", PinInterval.ToStringOrNull());
            cache?.SetMetaValue("PinNumberTextBox", PinCount.ToStringOrNull());
            cache?.SetMetaValue("Pin_START", PinNoIncriment.ToStringOrNull());
            // Save runs after all SetMetaValue calls, so the nine values are stored together.
            cache?.Save();

            return cache;
        }

        /// <summary>
        /// When base.LoadUI returns null, no property is touched and null is returned.
        /// </summary>
        public override Cache LoadUI()
        {
            var cache = base.LoadUI();

            if (cache != null)
            {
                PinName = cache.GetMetaValue("RadPin_List");
                // If ToBool3 yields null, for example when the key is missing, the ?? turns it
                // into false, which overwrites the constructor default of true.
                this.PinNameVisible = cache.GetMetaValue("PinRadioButton1").ToBool3() ?? false;
                this.PinNo = cache.GetMetaValue("Edit_Radio");
                this.PinNoVisible = cache.GetMetaValue("RadPin_Radio").ToBool3() ?? false;
                this.IsMultiArrange = cache.GetMetaValue("GroupArrangeCheckBox1").ToBool3() ?? false;
                // Numeric keys only apply when TryParse succeeds. A missing or non-numeric entry
                // leaves the current value unchanged, unlike the bool flags, which fall back to
                // false.
                if (int.TryParse(cache.GetMetaValue("SelectionChangeCb1"), out int index))
                    this.VerticalSelectedIndex = index;
                if (long.TryParse(cache.GetMetaValue("IncrementTextBox1"), out long interval))
                    this.PinInterval = interval;
                if (int.TryParse(cache.GetMetaValue("PinNumberTextBox"), out int pin_count))
                    this.PinCount = pin_count;
                // The int result widens implicitly to the long property, so "12" becomes 12L.
                if (int.TryParse(cache.GetMetaValue("Pin_START"), out int start))
                    this.PinNoIncriment = start;
            }

            return cache;
        }
    }
}
