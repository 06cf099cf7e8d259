/*
 * Presents an IReadOnlyStorage<TSrc> as a storage of TDst by running Converter on each read, with
 * IDs, Count and membership taken from the source unchanged. Nothing is cached, so every indexer
 * read, Find and enumeration calls the converter again. Every mutating member throws
 * ReadOnlyException, and those that are virtual can be overridden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.OccConverter.Occ.Core.Storages;

namespace Renrano.OccConverter.Occ.Core {
    public class ReadOnlyException : Exception {
        public ReadOnlyException() {
        }
    }
    public class ReadOnlyStorageWrapper<TDst, TSrc> :
        StorageBase<TDst> , IStorage<TDst>, IReadOnlyStorage<TDst> {
        protected readonly Func<TSrc, TDst> Converter;
        protected readonly IReadOnlyStorage<TSrc> Source;
        public ReadOnlyStorageWrapper(
            IReadOnlyStorage<TSrc> src,
            Func<TSrc, TDst> converter) {
            this.Source    = src;
            this.Converter = converter;
        }
        [Category("Storage")]
        public int Count {
            get { return this.Source.Count; }
        }
        [Category("Storage")]
        public virtual bool IsReadOnly {
            get { return true; }
        }
        [Browsable(false)]
        public IEnumerable<int> IDs {
            get { return this.Source.IDs; }
        }
        [Browsable(false)]
        public IEnumerable<Item<TDst>> Items {
            get {
                var src = this.Source;
                // Lazy: conversion happens as the result is enumerated, and each item keeps its
                // source ID.
                return src.Items.Select((index) => {
                    return CoreUT.Item(index.ID, this.Converter(index.Value));
                });
            }
        }
        public virtual TDst this[int id] {
            get { return this.Converter(this.Source[id]); }
            set { throw new ReadOnlyException(); }
        }

        public virtual void Clear() {
            throw new ReadOnlyException();
        }
        public bool Contains(int id) {
            return this.Source.Contains(id);
        }
        public bool Find(int id, out TDst val) {
            TSrc tmp;
            if (this.Source.Find(id, out tmp)) {
                val = this.Converter(tmp);
                return true;
            }
            // On a miss the converter is not called and val is default(TDst).
            val = default(TDst);
            return false;
        }
        [Browsable(false)]
        public IEnumerable<TDst> Values {
            get {
                var src = this.Source;
                // Each enumeration converts every value anew.
                return src.Values.Select(this.Converter);
            }
        }
        public virtual int Put(TDst val) {
            throw new ReadOnlyException();
        }
        public virtual bool Remove(int id) {
            throw new ReadOnlyException();
        }
        public override string ToString() {
            return string.Format("Count = {0}", Count);
        }
    }
}
