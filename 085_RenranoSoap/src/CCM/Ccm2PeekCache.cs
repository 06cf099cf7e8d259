/*
 * Keeps one stored snapshot of peek timestamps for a single cctId. The constructor builds a
 * serializer rooted at the cache base directory joined with cctId and loads the snapshot at once.
 * Update replaces the snapshot in memory and marks it changed, and only UpdateParts writes it
 * back. The getters read timestamps from whatever snapshot is held at the time.
 */
using System;
using System.IO;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    internal sealed class Ccm2PeekCache
    {
        private const string subCacheDir = "peek";

        /// <summary>
        /// The serializer has to exist before Read runs, because Read pulls the stored snapshot
        /// through it, so constructing this object reads from disk.
        /// </summary>
        internal Ccm2PeekCache(string cctId)
        {
            this.cctId = cctId;

            serializer = Serializer<Ccm2Peek>.Create(
                GetPath(),
                Serializer.SlicingModes.Prefix2Char, false);

            Read();
        }

        /// <summary>
        /// A response without Peek leaves both the snapshot and the modified flag untouched, so a
        /// later save writes nothing new; otherwise the old snapshot is replaced whole rather than
        /// merged.
        /// </summary>
        internal void Update(PeekResponse response)
        {
            if (response.Peek == null)
            {
                return;
            }

            this.cache = new Ccm2Peek(response.Peek);
            this.modified = true;
        }

        /// <summary>
        /// Each getter returns null when no snapshot is held, otherwise the snapshot's own value,
        /// which may itself be null.
        /// </summary>
        internal DateTime? GetPartsUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.PartsUpdatedAt;
        }

        internal DateTime? GetSymbolsUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.SymbolsUpdatedAt;
        }

        internal DateTime? GetFootprintsUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.FootprintsUpdatedAt;
        }

        internal DateTime? GetCadFileUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.CadFileUpdatedAt;
        }

        internal DateTime? GetEnvironmentsUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.EnvironmentsUpdatedAt;
        }

        internal DateTime? GetStdAttributesUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.StdAttributesUpdatedAt;
        }

        internal DateTime? GetExtAttributesUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.ExtAttributesUpdatedAt;
        }

        internal DateTime? GetCategoriesUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.CategoriesUpdatedAt;
        }

        internal DateTime? GetStatusesUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.StatusesUpdatedAt;
        }

        internal DateTime? GetAlertsUpdatedAt()
        {
            if (this.cache == null)
            {
                return default(DateTime?);
            }

            return this.cache.AlertsUpdatedAt;
        }

        /// <summary>
        /// A snapshot set by Update reaches disk only through this call.
        /// </summary>
        internal void UpdateParts()
        {
            this.Save();
        }

        /// <summary>
        /// Writes at most once per change: after an Update, the first call saves and clears the
        /// flag, and a second call with no Update in between writes nothing.
        /// </summary>
        private void Save()
        {
            if (this.modified)
            {
                // The snapshot is stamped with the current model before writing.
                this.cache.ReResolution();
                this.serializer.Save(this.cache);
            }

            this.modified = false;
        }

        private void Read()
        {
            // When the serializer returns null, an empty snapshot is used, so the getters return
            // its unset values instead of failing on a null snapshot.
            this.cache = this.serializer.Read() ?? new Ccm2Peek();
            // Every load, including the empty snapshot, is brought to the current model.
            this.cache.AdjustForCurrentModel();
        }

        /// <summary>
        /// For a cctId of "A" the store sits under the cache base directory with "A" as its last
        /// segment, so each id keeps a separate store.
        /// </summary>
        private string GetPath()
        {
            return Renrano.Utility.Extension.String_.PathCombine(Helper.GetCacheBaseDir(), cctId);
        }

        private Serializer<Ccm2Peek> serializer;
        /// <summary>
        /// Current snapshot, set by Read and replaced by Update.
        /// </summary>
        private Ccm2Peek cache;
        private string cctId;
        /// <summary>
        /// Set by Update and cleared by Save; decides whether Save writes anything.
        /// </summary>
        private bool modified;
    }
}
