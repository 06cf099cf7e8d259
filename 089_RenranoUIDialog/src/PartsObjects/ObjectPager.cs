/*
 * Pages object search results out of a cached search through an IPartsIO and collects them in a
 * lock-guarded list that callers drain with PopPages. Each property raises before and after change
 * notifications only when its value differs, and all properties but SubTypes are serialized as
 * data contract members. DoSearch runs _do_search and then loads the first page, and DoAllSearch
 * keeps paging until the search ends. Any exception sets search_end, after which further page
 * requests do nothing. Offset grows by the number of rows each page returns, and Page is derived
 * from Offset and Limit.
 */
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts.Header;
using static Renrano.Data.IO.SQLite;
using static Renrano.Data.IO.SQLite.SearchResult;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Object = Renrano.Data.IO.SQLite.SearchResult.Object;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "ObjectPager", Namespace = "http://schema.zaldarel.com/2011")]
    public partial class ObjectPager : SerializableObject
    {
        #region プロパティー

        [DataMember]
        public virtual string Shadow
        {
            get { return this.shadow; }
            set
            {
                // While the stored value is null, every assignment fires the notifications, even
                // when the new value is also null; otherwise Equals decides whether anything
                // changed.
                if (this.shadow == null || !this.shadow.Equals(value)) { this.OnBeforePropertyChanged(nameof(Shadow), this); this.shadow = value; this.OnAfterPropertyChanged(nameof(Shadow), this); }
            }
        }

        [DataMember]
        public virtual string Search
        {
            get { return this.search; }
            set
            {
                if (this.search == null || !this.search.Equals(value)) { this.OnBeforePropertyChanged(nameof(Search), this); this.search = value; this.OnAfterPropertyChanged(nameof(Search), this); }
            }
        }

        [DataMember]
        public virtual int Limit
        {
            get { return this.limit; }
            set
            {
                // Ints are compared by value, so assigning the current number raises no
                // notifications.
                if (!this.limit.Equals(value)) { this.OnBeforePropertyChanged(nameof(Limit), this); this.limit = value; this.OnAfterPropertyChanged(nameof(Limit), this); }
            }
        }

        [DataMember]
        public virtual int Offset
        {
            get { return this.offset; }
            set
            {
                if (!this.offset.Equals(value)) { this.OnBeforePropertyChanged(nameof(Offset), this); this.offset = value; this.OnAfterPropertyChanged(nameof(Offset), this); }
            }
        }

        [DataMember]
        public virtual int Page
        {
            get { return this.page; }
            set
            {
                if (!this.page.Equals(value)) { this.OnBeforePropertyChanged(nameof(Page), this); this.page = value; this.OnAfterPropertyChanged(nameof(Page), this); }
            }
        }

        [DataMember]
        public virtual int TotalCount
        {
            get { return this.total_count; }
            set
            {
                if (!this.total_count.Equals(value)) { this.OnBeforePropertyChanged(nameof(TotalCount), this); this.total_count = value; this.OnAfterPropertyChanged(nameof(TotalCount), this); }
            }
        }

        [DataMember]
        public virtual string Order
        {
            get { return this.order; }
            set
            {
                if (this.order == null || !this.order.Equals(value)) { this.OnBeforePropertyChanged(nameof(Order), this); this.order = value; this.OnAfterPropertyChanged(nameof(Order), this); }
            }
        }

        [DataMember]
        public virtual bool Desc
        {
            get { return this.desc; }
            set
            {
                if (!this.desc.Equals(value)) { this.OnBeforePropertyChanged(nameof(Desc), this); this.desc = value; this.OnAfterPropertyChanged(nameof(Desc), this); }
            }
        }

        [DataMember]
        public virtual string SelectPathAfterLoad
        {
            get { return this.select_path_after_load; }
            set
            {
                if (this.select_path_after_load == null || !this.select_path_after_load.Equals(value)) { this.OnBeforePropertyChanged(nameof(SelectPathAfterLoad), this); this.select_path_after_load = value; this.OnAfterPropertyChanged(nameof(SelectPathAfterLoad), this); }
            }
        }

        [DataMember]
        public virtual string CacheKey
        {
            get { return this.cache_key; }
            set
            {
                if (this.cache_key == null || !this.cache_key.Equals(value)) { this.OnBeforePropertyChanged(nameof(CacheKey), this); this.cache_key = value; this.OnAfterPropertyChanged(nameof(CacheKey), this); }
            }
        }

        /// <summary>
        /// Excluded from both XML and data contract serialization, and unlike the other properties
        /// its setter raises no change notifications.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual SubTypes[] SubTypes
        {
            get { return this.sub_types; }
            set
            {
                this.sub_types = value;
            }
        }

        #endregion

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        protected override void Dispose()
        {
            base.Dispose();
        }

        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            base.OnAfterPropertyChanged(property_name, sender);
        }

        /// <summary>
        /// Builds a new pager that copies Order, Desc and SelectPathAfterLoad from this instance
        /// and gets a fresh Shadow GUID, Offset 0 and Page -1. If io is null, it falls back to this
        /// instance's io. CacheKey and filter are not copied, so the new pager's page loads end at
        /// once until CacheKey is set.
        /// </summary>
        public ObjectPager Create(IPartsIO io, string search, SubTypes[] subtypes, IList<string> need_metas)
        {
            return new ObjectPager
            {
                Shadow = Guid.NewGuid().ToString(),
                Search = search,
                SubTypes = subtypes,
                Order = Order,
                Limit = DEFAULT_LIMIT,
                Offset = 0,
                Desc = Desc,
                SelectPathAfterLoad = SelectPathAfterLoad,
                Page = -1,
                need_metas = need_metas,
                io = io ?? this.io,
            };
        }

        public void SetMoreSearchAgain()
        {
            this.search_more = true;
        }

        /// <summary>
        /// Exceptions are swallowed here. Setting search_end makes later DoNextPage and DoAllSearch
        /// paging calls return without querying.
        /// </summary>
        public void DoSearch()
        {
            try
            {
                _do_search();
                _do_next_page();
            }
            catch (Exception)
            {
                this.search_end = true;
            }
        }

        public void DoAllSearch()
        {
            try
            {
                DoSearch();
                // The loop is capped at 10000 extra pages. With DEFAULT_LIMIT of 100, that is at
                // most about 1,000,000 rows beyond the first page, even if an end is never
                // reached.
                for (var i = 0; i < 10000; ++i)
                {
                    if (this.search_end)
                    {
                        break;
                    }
                    _do_next_page();
                }
            }
            catch (Exception)
            {
                this.search_end = true;
            }
        }

        public void DoNextPage()
        {
            // This early check skips the try block entirely once the search has ended;
            // _do_next_page repeats the check for callers that reach it directly.
            if (this.search_end)
            {
                return;
            }
            try
            {
                _do_next_page();
            }
            catch (Exception)
            {
                this.search_end = true;
            }
        }

        public bool Exists()
        {
            try
            {
                // Returns false whenever _exists throws, and then marks the search ended as well.
                return _exists();
            }
            catch (Exception)
            {
                this.search_end = true;
            }
            return false;
        }

        private void _do_next_page()
        {
            // A missing io returns without setting search_end, unlike the cache key and limit
            // checks below.
            if (this.io == null)
            {
                return;
            }
            if (this.search_end)
            {
                return;
            }
            // Paging reads only from the cache, so without a cache key the search is ended for
            // good.
            if (this.CacheKey.IsEmpty())
            {
                this.search_end = true;
                return;
            }
            // This guard also keeps the Page calculation below from dividing by zero.
            if (this.Limit == 0)
            {
                this.search_end = true;
                return;
            }
            var tmp = new List<Object>();
            // The fixed object key is used once: it is cleared before the query, so only this
            // request passes it as target_id, and later pages pass null.
            ObjectKey fix2 = this.fix_object_key;
            {
                this.fix_object_key = null;
                ObjectKey key = fix2;
                // Directory helper data is requested for every io except the export-compress and
                // share implementations.
                var res = this.io.Search(new Data.Interface.IPartsIO_SearchArgs
                {
                    ope = Data.Interface.IPartsIO_SearchArgs.operations.paging_from_cache,
                    memory = Data.IO.SQLite.Memory,
                    cache_key = this.CacheKey,
                    filter = this.filter,
                    limit = this.Limit,
                    offset = this.Offset,
                    desc = this.Desc,
                    target_id = key,
                    need_metas = this.need_metas,
                    need_directory_helper = !(this.io is Data.IO.PartsExportCompressIO) && !(this.io is Data.IO.Parts4ceptShareIO),
                });
                // A null response neither advances Offset nor ends the search, so the next call
                // asks for the same offset again.
                if (res == null || res.results == null)
                {
                    return;
                }
                // For example, with Limit 100, Offset 300 and 50 returned rows, Offset becomes 350
                // and Page becomes 350 / 100 = 3 by integer division.
                this.Offset = this.Offset + res.results.Count;
                this.Page = this.Offset / this.Limit;
                // When the io supports touching, each loaded object's access time is refreshed
                // inside a low-priority touch section that closes after the loop.
                var touch = this.io as Utility.Interface.ITouchable;
                if (touch != null)
                {
                    // アクセス時間更新
                    using (touch.CreateSection_Touchs(E5PriorityQueue.Priorities.Low))
                    {
                        // OfType drops entries that are not Object, but Offset above already
                        // counted every returned row, including dropped ones.
                        foreach (var o in res.results.OfType<Object>())
                        {
                            tmp.Add(o);
                            touch.Touch(o);
                        }
                    }
                }
                else
                {
                    foreach (var o in res.results.OfType<Object>())
                    {
                        tmp.Add(o);
                    }
                }
                // Because tmp holds only Object entries, a page made up entirely of other entry
                // types also ends the search.
                if (tmp.Count == 0)
                {
                    // 空ページだったら次のページは存在しないはずなので、以降の読み取りを省略
                    this.search_end = true;
                }
            }
            // Rows are gathered in tmp without the lock, and only the append is locked, so a
            // concurrent PopPages sees either none or all of this page.
            lock (this.access)
            {
                this.results.AddRange(tmp);
            }
        }

        /// <summary>
        /// Swaps in a fresh list under the lock and hands the old one to the caller, who then owns
        /// it. Later pages go to the new list, and the result is empty when nothing has loaded
        /// since the last pop.
        /// </summary>
        public IList<Object> PopPages()
        {
            lock (this.access)
            {
                var result = this.results;
                this.results = new List<Object>();
                return result;
            }
        }

        public void SetFilter(FilterItem filter)
        {
            // A null item clears the filter. The new filter applies to the next page request;
            // Offset is not reset.
            if (filter == null)
            {
                this.filter = null;
                return;
            }
            // An item named with the localized Unused message becomes a group filter with a null
            // name; any other item keeps its name.
            if (filter.Name == Renrano_.Message(LM.String.Unused))
            {
                this.filter = GroupBy.CreateFromParams(null, filter.Count, filter.Type);
            }
            else
            {
                this.filter = GroupBy.CreateFromParams(filter.Name, filter.Count, filter.Type);
            }
        }

        /// <summary>
        /// This is the page size Create assigns to every new pager.
        /// </summary>
        public const int DEFAULT_LIMIT = 100;
        public const int MORE_LIMIT = 300;
        private string shadow;
        private string search;
        private int limit;
        private int offset;
        private int page;
        private int total_count;
        private string order;
        private bool desc;
        private string select_path_after_load;
        private string cache_key;
        private SubTypes[] sub_types;
        /// <summary>
        /// Guards only the results list, which _do_next_page and PopPages share.
        /// </summary>
        private object access = new object();
        private List<Object> results = new List<Object>();
        private IPartsIO io;
        private GroupBy filter;
        /// <summary>
        /// No method here clears this flag; a pager made by Create starts with it false.
        /// </summary>
        private bool search_end;
        private bool search_more;
        /// <summary>
        /// This key is cleared after the first page request that reads it.
        /// </summary>
        private ObjectKey fix_object_key;
        private IList<string> need_metas;
    }
}
