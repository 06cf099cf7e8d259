/*
 * Models a filter panel for a parts search: a list of subject choices, a list of filter items with
 * counts, and the current selection of each. Choosing a subject rebuilds the filter items from a
 * grouped search on the parent SearchImpl's pager cache key, and choosing a filter item makes that
 * parent run its search. Both reactions live in the OnAfterPropertyChanged override, so plain
 * property assignments drive the flow. UpdateSubject fills the subjects for a part subtype, and
 * StoreUI and RestoreUI save and reapply both selections as cache meta values under prefixed keys.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

using Renrano.Data;
using static Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Namespace = "http://schema.partsdesign.example/2011", Name = "FilterImpl")]
    public partial class FilterImpl : VisualBase
    {
        public FilterImpl():base()
        {
        }

        [DataMember]
        public virtual ObservableCollection<string> Subjects
        {
            get
            {
                // Created on first read, which raises only the after-change hook for Subjects,
                // with no before-change call.
                if (_Subjects == null)
                {
                    _Subjects = new ObservableCollection<String>();
                    OnAfterPropertyChanged("Subjects", this);
                }
                return _Subjects;
            }
            set
            {
                if (_Subjects != null)
                {
                    // ObservableCollection does not override Equals, so this compares references.
                    // A different collection holding the same strings still replaces the field and
                    // raises both hooks.
                    if (_Subjects.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Subjects", this);
                _Subjects = value;
                OnAfterPropertyChanged("Subjects", this);
            }
        }
        private ObservableCollection<String> _Subjects = null;

        [DataMember]
        public virtual ObservableCollection<FilterItem> FilterItems
        {
            get
            {
                if (_FilterItems == null)
                {
                    _FilterItems = new ObservableCollection<FilterItem>();
                    OnAfterPropertyChanged("FilterItems", this);
                }
                return _FilterItems;
            }
            set
            {
                if (_FilterItems != null)
                {
                    if (_FilterItems.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("FilterItems", this);
                _FilterItems = value;
                OnAfterPropertyChanged("FilterItems", this);
            }
        }
        private ObservableCollection<FilterItem> _FilterItems = null;

        [IgnoreDataMember]
        [XmlIgnore()]
        public virtual FilterItem SelectedFilterItem
        {
            get
            {
                return _SelectedFilterItem;
            }
            set
            {
                // Compared by reference, so a different FilterItem with the same name still counts
                // as a change and, through OnAfterPropertyChanged, starts a new search.
                if ((object)value == (object)_SelectedFilterItem)
                {
                    return;
                }
                this.OnBeforePropertyChanged("SelectedFilterItem", this);
                _SelectedFilterItem = value;
                OnAfterPropertyChanged("SelectedFilterItem", this);
            }
        }
        protected FilterItem _SelectedFilterItem = null;

        [IgnoreDataMember]
        [XmlIgnore()]
        public virtual string SelectedSubject
        {
            get
            {
                return _SelectedSubject;
            }
            set
            {
                // String == compares by value, so reassigning an equal subject raises no hooks and
                // does not rebuild the filter items.
                if (value == _SelectedSubject)
                {
                    return;
                }
                this.OnBeforePropertyChanged("SelectedSubject", this);
                _SelectedSubject = value;
                OnAfterPropertyChanged("SelectedSubject", this);
            }
        }
        protected string _SelectedSubject = null;

        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            // A non-null subject rebuilds FilterItems from the parent SearchImpl's cache key.
            // Setting null, as UpdateSubject does briefly, skips the rebuild.
            if (propertyName == "SelectedSubject")
            {
                if (SelectedSubject != null)
                {
                    var search = this.GetParent<SearchImpl>(false);
                    if (search != null)
                    {
                        UpdateFilterItems(search.Pager.CacheKey);
                    }
                }
            }
            else if (propertyName == "SelectedFilterItem")
            {
                if (SelectedFilterItem != null)
                {
                    const bool isRecursive = false;
                    var search = this.GetParent<SearchImpl>(isRecursive);
                    if (search != null)
                    {
                        // The search runs first, then the pager's SelectPathAfterLoad is cleared;
                        // with no SearchImpl parent neither step happens.
                        search.DoSearch();
                    }
                    if (search != null)
                    {
                        search.Pager.SelectPathAfterLoad = null;
                    }
                }
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public void UpdateSubject(Data.IO.Parts.Header.SubTypes subtype)
        {
            var oldValue = this.SelectedSubject;
            Subjects.Clear();
            switch (subtype)
            {
                // symbols, Gate and any unlisted subtype get all three subjects; libraries and
                // foot_prints get only the rank-and-top-number subject.
                case Data.IO.Parts.Header.SubTypes.symbols:
                case Data.IO.Parts.Header.SubTypes.Gate:
                    Subjects.Add(Renrano_.Message(LM.String.MaxRank));
                    Subjects.Add(Renrano_.Message(LM.String.MaxRankAndTopNumber));
                    Subjects.Add(Renrano_.Message(LM.String.AverageRank));
                    break;
                case Data.IO.Parts.Header.SubTypes.libraries:
                case Data.IO.Parts.Header.SubTypes.foot_prints:
                    Subjects.Add(Renrano_.Message(LM.String.MaxRankAndTopNumber));
                    break;
                default:
                    Subjects.Add(Renrano_.Message(LM.String.MaxRank));
                    Subjects.Add(Renrano_.Message(LM.String.MaxRankAndTopNumber));
                    Subjects.Add(Renrano_.Message(LM.String.AverageRank));
                    break;
            }
            // Clearing first makes the next assignment a real change, so OnAfterPropertyChanged
            // rebuilds the filter items even when the same subject text is restored. With subtype
            // Gate and an old MaxRank subject, the sequence is null, then MaxRank again, giving
            // one rebuild. If the old subject is no longer offered, as after switching to
            // libraries, the first remaining subject is chosen.
            SelectedSubject = null;
            var isExist = Subjects.IndexOf(oldValue);
            if (isExist != -1)
            {
                SelectedSubject = oldValue;
                return;
            }
            SelectedSubject = Subjects.FirstOrDefault();
        }

        public static FilterImpl LoadView(Entity parent
            , Renrano.Data.IO.Parts.Header.SubTypes subtype)
        {
            // UpdateSubject runs before SetParent, so its subject assignments happen before this
            // parent is attached.
            var ret = new FilterImpl();
            ret.UpdateSubject(subtype);
            ret.SetParent(parent);
            return ret;
        }

        public void StoreUI(Data.Web.Cache history, String prefix = null)
        {
            if (history == null)
            {
                return;
            }
            // Keys embed the prefix: prefix "Top" gives "Search.TopFilter" and
            // "Search.TopFilterItem", and a null prefix gives "Search.Filter". The filter item is
            // stored by Name only.
            history.SetMetaValue(String.Format("Search.{0}Filter", prefix), SelectedSubject);
            if (SelectedFilterItem != null)
            {
                history.SetMetaValue(String.Format("Search.{0}FilterItem", prefix), SelectedFilterItem.Name);
            }
            else
            {
                // With no selection the item key is removed, so a later RestoreUI does not
                // reselect an old item.
                history.RemoveMetaValue(String.Format("Search.{0}FilterItem", prefix), false);
            }
        }
        public void RestoreUI(Data.Web.Cache history, String prefix = null)
        {
            if (history == null)
            {
                return;
            }
            String oldValue0 = history.GetMetaValue(String.Format("Search.{0}Filter", prefix));
            String oldValue1 = history.GetMetaValue(String.Format("Search.{0}FilterItem", prefix));
            // When a SearchImpl parent is found, setting the subject rebuilds FilterItems through
            // OnAfterPropertyChanged before the stored item name is matched against them.
            SelectedSubject = oldValue0 ?? Subjects.FirstOrDefault();
            if (oldValue1 != null)
            {
                // Matching is by Name, and selecting the match makes the parent run its search.
                foreach (var i in FilterItems)
                {
                    var item = i;
                    if (item.Name == oldValue1)
                    {
                        SelectedFilterItem = item;
                        break;
                    }
                }
            }
            // Falls back to the first item, which after a successful rebuild is the All entry.
            // Reassigning the already-selected object is skipped by the reference check and does
            // not search again.
            SelectedFilterItem = SelectedFilterItem ?? FilterItems.FirstOrDefault();
        }

        public void UpdateFilterItems(String cache_key)
        {
            FilterItem allItem = null;
            Data.Interface.IPartsIO_SearchResult sr = null;
            // The operation is chosen by comparing the subject with localized messages. MaxRank
            // groups by top rank and AverageRank by average rank. Any other subject, including
            // MaxRankAndTopNumber or null, groups by max rank with a non-count All entry.
            if (SelectedSubject == Renrano_.Message(LM.String.MaxRank))
            {
                allItem = new FilterItem();
                allItem.Name = Renrano_.Message(LM.String.All);
                allItem.Count = 0;
                allItem.Type = "max_rank_10_bins";
                sr = Data.IO.Parts.ShareIO.Search(new Data.Interface.IPartsIO_SearchArgs()
                {
                    ope = Data.Interface.IPartsIO_SearchArgs.operations.GROUP_BY_TOP_RANK_CHAR_START_NAME,
                    cache_key = cache_key
                });
            }
            else if (SelectedSubject == Renrano_.Message(LM.String.AverageRank))
            {
                allItem = new FilterItem()
                {
                    Name = Renrano_.Message(LM.String.All),
                    Count = 0,
                    Type = "avg_rank_10_bins"
                };
                sr = Data.IO.Parts.ShareIO.Search(new Data.Interface.IPartsIO_SearchArgs()
                {
                    ope = Data.Interface.IPartsIO_SearchArgs.operations.GROUP_BY_AVG_RANK_CHAR_START_NAME,
                    cache_key = cache_key
                });
            }
            else
            {
                allItem = new FilterItem()
                {
                    Name = Renrano_.Message(LM.String.All),
                    Count = 0,
                    Type = "max_rank_10_bins_non_count"
                };
                sr = Data.IO.Parts.ShareIO.Search(new Data.Interface.IPartsIO_SearchArgs()
                {
                    ope = Data.Interface.IPartsIO_SearchArgs.operations.GROUP_BY_MAX_RANK,
                    cache_key = cache_key
                });
            }

            // When the search returns nothing, the existing FilterItems and selection are left
            // unchanged.
            if (sr != null && sr.results != null)
            {
                var oldSelectedFilterItem = SelectedFilterItem;
                FilterItems.Clear();
                // With a cache key, each group's count is copied and summed into All, so groups of
                // 3 and 5 give All a count of 8. Without a key, every count, All included, is 0.
                if (cache_key != null)
                {
                    // OfType keeps only GroupBy results and skips any other result type.
                    foreach (var item_ in sr.results.OfType<GroupBy>())
                    {
                        FilterItems.Add(new FilterItem()
                        {
                            Name = item_.Name,
                            Count = item_.Count,
                            Type = item_.Grouping,
                        });
                        allItem.Count += item_.Count;
                    }
                }
                else
                {
                    foreach (var item_ in sr.results.OfType<GroupBy>())
                    {
                        FilterItems.Add(new FilterItem()
                        {
                            Name = item_.Name,
                            Count = 0,
                            Type = item_.Grouping,
                        });
                    }
                    allItem.Count = 0;
                }
                // All goes first, so FirstOrDefault in RestoreUI picks it.
                FilterItems.Insert(0, allItem);

                // The previous selection is matched by Name against newly created items. A match
                // is a new reference, so it raises the change hooks and the parent searches again.
                // Without a match, SelectedFilterItem keeps the old object, which is no longer in
                // the list.
                if (oldSelectedFilterItem != null)
                {
                    foreach (var item_ in FilterItems)
                    {
                        if (item_.Name == oldSelectedFilterItem.Name)
                        {
                            SelectedFilterItem = item_;
                            break;
                        }
                    }
                }
            }
        }

        public void test()
        {
        }

    }
}
