/*
 * Ccm2SymbolCache keeps a per-workspace Ccm2SymbolList in memory. The list is loaded from the
 * Symbols file in the workspace's cache directory when the cache is constructed and is written
 * back by Save. The Update overloads convert service symbols or patch cached entries and set a
 * modified flag. Save writes the file only while that flag is set, so callers can make several
 * changes and call Save once.
 */
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    public class Ccm2SymbolCache
    {
        public const string CACHE_FILE_NAME = "Symbols";

        Serializer<Ccm2SymbolList> serializer;
        Ccm2SymbolList symbolList;
        string workspaceId;
        /// <summary>
        /// Each mutating call sets this flag, and each write clears it, which is how Save skips a
        /// cache that has not changed.
        /// </summary>
        bool isModified = false;
        public Ccm2SymbolCache(string workspace_id)
        {
            workspaceId = workspace_id;
            var work_dir = GetWorkDir();
            serializer = Serializer<Ccm2SymbolList>.Create(work_dir, Serializer.SlicingModes.NotUsed, false);
            ReadCache();
        }

        public void Update(Symbols symbols_response, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            if (symbols_response == null)
            {
                return;
            }
            // An empty response leaves the modified flag unset, so the next Save writes nothing
            // because of it.
            foreach (Symbol symbol in symbols_response)
            {
                symbolList.Update(new Ccm2Symbol(symbol, peek_updated_at, peek_category_updated_at));
                isModified = true;
            }
        }

        public void Update(Symbol symbol, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            var new_symbol = new Ccm2Symbol(symbol, peek_updated_at, peek_category_updated_at);
            // A partial symbol takes its other version from the cached entry with the same Qid.
            // For example, if the cache holds approved version A and a latest-only symbol brings
            // version B, the stored entry ends with B as latest and A as approved. With no cached
            // entry, the missing version stays null.
            if (symbol is LatestOnlySymbol)
            {
                var cache_latest_only = symbolList.At(symbol.Qid);

                if (cache_latest_only != null)
                {
                    new_symbol.UpdateApprovedLatest(cache_latest_only);
                }
            }
            else if (symbol is ApprovedOnlySymbol)
            {
                var cache_approved_only = symbolList.At(symbol.Qid);
                if (cache_approved_only != null)
                {
                    new_symbol.UpdateLatest(cache_approved_only);
                }
            }
            symbolList.Update(new_symbol);
            isModified = true;
        }

        public void Update(Ccm2Symbol new_symbol)
        {
            symbolList.Update(new_symbol);
            isModified = true;
        }

        public void Update(string id, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            Ccm2Symbol symbol = symbolList.At(id);

            if (symbol != null)
            {
                // Only the peek times change here; the stored versions are kept.
                symbol.PeekTime = peek_updated_at;
                symbol.CategoryPeekTime = peek_category_updated_at;
            }
            isModified = true;
        }

        public void Update(string qid, bool need_bainary_update)
        {
            Ccm2Symbol symbol = symbolList.At(qid);
            if (symbol != null)
            {
                symbol.NeedBinaryUpdate = need_bainary_update;
            }
            isModified = true;
        }

        /// <summary>
        /// Marks the cache modified, so the next Save persists the removal.
        /// </summary>
        public void Remove(string qid)
        {
            symbolList.Remove(qid);
            isModified = true;
        }

        public Ccm2Symbol At(string qid)
        {
            return symbolList.At(qid);
        }

        public Ccm2Symbol At(int? id)
        {
            return symbolList.At(id);
        }

        public bool Exsits(string qid)
        {
            return symbolList.Exsits(qid);
        }

        public void Save()
        {
            WriteCache();
        }

        void WriteCache()
        {
            // The flag is cleared right after the save, so the body runs at most once per call,
            // and cfd is called on the list before every write.
            while (isModified)
            {
                symbolList.cfd();
                serializer.Save(symbolList, CACHE_FILE_NAME);
                isModified = false;
            }
        }

        void ReadCache()
        {
            // A null result from Read starts an empty list, so the other members never see a null
            // list, and cfe runs on the loaded list and on a new one alike.
            symbolList = serializer.Read(CACHE_FILE_NAME);
            if (symbolList == null)
            {
                symbolList = new Ccm2SymbolList();
            }
            symbolList.cfe();
        }

        string GetWorkDir()
        {
            // Each workspace id gets its own subdirectory of the cache base directory, so
            // different workspaces do not share a cache file.
            return Helper.GetCacheBaseDir().PathCombine(workspaceId);
        }
    }
}
