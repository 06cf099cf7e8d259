/*
 * Gathers the object keys of premium symbols and footprints assigned to a library, then copies the
 * stored binary behind each key into another parts IO with a rebuilt header and body. The key
 * enumerator takes gate and bundle paths only when a symbol thumbnail creator is set, and
 * footprint paths only when a footprint thumbnail creator is set. For each key, the apply method
 * reads the stored object, rebuilds its header, reserializes any body as XML, writes the result
 * through temp_io and yields the key with its header. Both methods are lazy iterators, so nothing
 * runs until the caller enumerates them.
 */
using Renrano.Data.Extension;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.IO
{
    public partial class PartsCcm2IO : PartsBaseUcrIO
    {
        /// <summary>
        /// A null library yields nothing. Symbol keys come before footprint keys, and duplicate
        /// paths are not filtered.
        /// </summary>
        private IEnumerable<SQLite.ObjectKey> _get_used_premium_symbol_keys(Web.Library library)
        {
            if (library is null)
            {
                yield break;
            }

            // Symbol
            if (_library_symbol_thumbnail_creator is not null)
            {
                foreach (var group in library.AssignedSymbolGroups)
                {
                    if (group is Web.SymbolGroup symbol_group)
                    {
                        foreach (var gate in symbol_group.Gates)
                        {
                            yield return SQLite.ObjectKey.Create(gate.Path);
                        }
                    }
                    else if (group is Web.GateBundleSymbolGroup bundle_group)
                    {
                        foreach (var bundle in bundle_group.Bundles)
                        {
                            yield return SQLite.ObjectKey.Create(bundle.Path);
                        }
                    }
                }
            }

            // FootPrint
            if (_library_footprint_thumbnail_creator is not null)
            {
                // Top-side footprints come before bottom-side ones.
                var footprints = library.TopFootprints.AssignedFootprints.Concat(
                    library.BottomFootprints.AssignedFootprints).ToArray();

                for (int c = 0; c < footprints.Length; c++)
                {
                    var footprint = footprints[c];
                    yield return SQLite.ObjectKey.Create(footprint.Path);
                }

                footprints = null;
            }
        }

        private IEnumerable<(SQLite.ObjectKey Key, Web.AbstractHeader Header)> _apply_library_model_files(IEnumerable<SQLite.ObjectKey> keys, Interface.IPartsIO temp_io)
        {
            // STEP1: Apply Header
            foreach (var key in keys)
            {
                var result = _storage.FindObject(key.ID, UseApprovedLatest()) as SQLite.SearchResult.CcmObject;
                using var v = this.ReadBinary(result);

                // A key whose binary has no head is skipped, so it is neither written nor yielded.
                if (v?.head is null)
                {
                    continue;
                }

                // The header is built from the stored head bytes and then given the not-new flag,
                // the search result and this IO.
                var header = Parts.CreateHeader(v.head).Dips("!IsNew").Dips(result).Dips(this) as Web.AbstractHeader;

                if (result.Type == Parts.Header.SubTypes.libraries)
                {
                    header = (header as Web.Entity)
                        .Dips(new UcrOrCcmAttributes(result.SharedID, header as Web.Library, true, UcrOrCcmAttributes.Option.Component))
                        .DipsForCcm(result) as Web.AbstractHeader;
                }

                // The old head is disposed before it is replaced with the binary form of the
                // rebuilt header.
                v.head.SafeDispose();
                v.head = Parts.HeaderToBinary(header);

                if (v.body is not null)
                {
                    var body = Parts.CreateBody(header, v.body);

                    (body as Entity).DipsForCcm(header, result).Dips(v.ex_model_files);
                    (body as PCB.Entity).DipsForCcm(header, result).Dips(v.ex_model_files);

                    /*
                     * In many cases, it is mainly to read complete data.
                     * It's performance is poor, so use TemporaryMemoryStore for reading.
                     */
                    var temp_store = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.writable_file);

                    // The writer is disposed before the store replaces the body, which ends the
                    // write first. Only footprint or symbol bodies write anything.
                    using (var writer = temp_store.CreateStreamWriter())
                    {
                        (body as PCB.IOFootPrint)?.SerializeXml(writer);
                        (body as Symbol)?.SerializeXml(writer);
                    }

                    v.body.SafeDispose();
                    v.body = temp_store;
                }

                // This write also runs when the object has no body.
                temp_io.WriteBinary(result, v);

                // The pair is yielded only after its write is done.
                yield return new(key, header);
            }
        }
    }
}
