/*
 * Holds one peek cache per cctId and routes timestamp queries to them under a shared lock. A cache
 * is created on first use by InitCache, InitCaches or UpdatePeek, and each new cache loads that
 * id's stored snapshot. InitCache also picks the default cache, which answers getters called
 * without an id and is the only source for the environment, attribute, category, status and alert
 * timestamps. UpdatePeek changes snapshots only in memory, so UpdateParts or UpdatePartsAll has to
 * follow for the changes to be written.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    internal sealed class Ccm2PeekCacheManager
    {
        internal Ccm2PeekCacheManager()
        {
            caches = new Dictionary<string, Ccm2PeekCache>();
        }

        /// <summary>
        /// An existing cache for the key is reused instead of reloaded, so in-memory updates not
        /// yet saved are kept; calling this again with another key moves the default to that key.
        /// </summary>
        internal void InitCache(string key)
        {
            var cache = this.caches.At(key);
            if (cache == null)
            {
                cache = new Ccm2PeekCache(key);
            }

            this.defaultCache = cache;
            this.caches[key] = this.defaultCache;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a key already present, so none of these keys
        /// may be loaded yet; for example, after InitCache("A"), passing "A" here throws. This
        /// method does not set the default cache.
        /// </summary>
        internal void InitCaches(IEnumerable<string> keys)
        {
            foreach (var key in keys)
            {
                this.caches.Add(key, new Ccm2PeekCache(key));
            }
        }

        /// <summary>
        /// A response for a cctId that is not registered first creates and registers its cache,
        /// which loads that id's stored snapshot, and only then applies the response.
        /// </summary>
        internal void UpdatePeek(PeekResponse response, string cctId)
        {
            lock (this.lockObject)
            {
                var cache = this.caches.At(cctId);
                if (cache == null)
                {
                    cache = new Ccm2PeekCache(cctId);
                }

                this.caches[cctId] = cache;
                cache.Update(response);
            }
        }

        /// <summary>
        /// A null cctId selects the default cache. An explicit id only looks among registered
        /// caches, and null is returned when that lookup gives none; for example,
        /// GetPartsUpdatedAt("B") before B is registered returns null and reads nothing from disk.
        /// The default is also null until InitCache runs.
        /// </summary>
        internal DateTime? GetPartsUpdatedAt(string cctId = null)
        {
            lock (this.lockObject)
            {
                Ccm2PeekCache cache;
                if (cctId == null)
                {
                    cache = this.defaultCache;
                }
                else
                {
                    cache = this.caches.At(cctId);
                }

                if (cache == null)
                {
                    return null;
                }

                return cache.GetPartsUpdatedAt();
            }
        }

        internal DateTime? GetSymbolsUpdatedAt(string cctId = null)
        {
            lock (this.lockObject)
            {
                Ccm2PeekCache cache;
                if (cctId == null)
                {
                    cache = this.defaultCache;
                }
                else
                {
                    cache = this.caches.At(cctId);
                }

                if (cache == null)
                {
                    return null;
                }

                return cache.GetSymbolsUpdatedAt();
            }
        }

        internal DateTime? GetFootprintsUpdatedAt(string cctId = null)
        {
            lock (this.lockObject)
            {
                Ccm2PeekCache cache;
                if (cctId == null)
                {
                    cache = this.defaultCache;
                }
                else
                {
                    cache = this.caches.At(cctId);
                }

                if (cache == null)
                {
                    return null;
                }

                return cache.GetFootprintsUpdatedAt();
            }
        }

        internal DateTime? GetCadFileUpdatedAt(string cctId = null)
        {
            lock (this.lockObject)
            {
                Ccm2PeekCache cache;
                if (cctId == null)
                {
                    cache = this.defaultCache;
                }
                else
                {
                    cache = this.caches.At(cctId);
                }

                if (cache == null)
                {
                    return null;
                }

                return cache.GetCadFileUpdatedAt();
            }
        }

        /// <summary>
        /// These timestamps come only from the default cache, so they are null before InitCache has
        /// been called.
        /// </summary>
        internal DateTime? GetEnvironmentsUpdatedAt()
        {
            lock (this.lockObject)
            {
                if (this.defaultCache == null)
                {
                    return null;
                }

                return this.defaultCache.GetEnvironmentsUpdatedAt();
            }
        }

        internal DateTime? GetStdAttributesUpdatedAt()
        {
            lock (this.lockObject)
            {
                if (this.defaultCache == null)
                {
                    return null;
                }

                return this.defaultCache.GetStdAttributesUpdatedAt();
            }
        }

        internal DateTime? GetExtAttributesUpdatedAt()
        {
            lock (this.lockObject)
            {
                if (this.defaultCache == null)
                {
                    return null;
                }

                return this.defaultCache.GetExtAttributesUpdatedAt();
            }
        }

        internal DateTime? GetCategoriesUpdatedAt()
        {
            lock (this.lockObject)
            {
                if (this.defaultCache == null)
                {
                    return null;
                }

                return this.defaultCache.GetCategoriesUpdatedAt();
            }
        }

        internal DateTime? GetStatusesUpdatedAt()
        {
            lock (this.lockObject)
            {
                if (this.defaultCache == null)
                {
                    return null;
                }

                return this.defaultCache.GetStatusesUpdatedAt();
            }
        }

        internal DateTime? GetAlertsUpdatedAt()
        {
            lock (this.lockObject)
            {
                if (this.defaultCache == null)
                {
                    return null;
                }

                return this.defaultCache.GetAlertsUpdatedAt();
            }
        }

        /// <summary>
        /// Persists only the default cache's pending snapshot; before InitCache this does nothing.
        /// </summary>
        internal void UpdateParts()
        {
            if (this.defaultCache == null) { return; }
            this.defaultCache.UpdateParts();
        }

        /// <summary>
        /// Persists every registered cache; a cache with no change since its last save writes
        /// nothing.
        /// </summary>
        internal void UpdatePartsAll()
        {
            foreach (var cache in caches.Values)
            {
                cache.UpdateParts();
            }
        }

        /// <summary>
        /// Keyed by cctId, and each entry has its own stored snapshot.
        /// </summary>
        private Dictionary<string, Ccm2PeekCache> caches;

        /// <summary>
        /// This object is also stored in caches under its key, so UpdatePeek for that key changes
        /// the same object that the default getters read.
        /// </summary>
        private Ccm2PeekCache defaultCache;

        /// <summary>
        /// Shared by UpdatePeek and all the getters, so registering a cache and replacing a
        /// snapshot never overlap with a read.
        /// </summary>
        private object lockObject = new object();
    }
}
