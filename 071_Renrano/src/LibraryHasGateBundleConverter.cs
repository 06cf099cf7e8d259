/*
 * Converts a gate bundle, a list of gate infos plus a symbol path and name, between the model and
 * its V1 MessagePack record. The Gates list is mapped element by element through
 * GateBundleHasGateInfoConverter. The two directions treat a missing list differently: null on the
 * way out, an empty list on the way in. Null input gives null output.
 */
using System;
using System.Linq;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;


internal sealed class LibraryHasGateBundleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasGateBundle, LibraryHasGateBundle>, ISchemaConverter
{
    private static readonly LibraryHasGateBundleConverter self = new LibraryHasGateBundleConverter();

    internal static LibraryHasGateBundleConverter GetInstance() { return LibraryHasGateBundleConverter.self; }
    public MessagePackSerializeSchemaLibraryHasGateBundle Convert(LibraryHasGateBundle item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaLibraryHasGateBundle()
            {
                Version = 1,
                Gates = item.Gates?.Select(GateBundleHasGateInfoConverter.Instance().Convert).ToArray(),
                SymbolPath = item.SymbolPath,
                SymbolName = item.SymbolName
            };

        }
        return null;
    }

    public LibraryHasGateBundle Convert(MessagePackSerializeSchemaLibraryHasGateBundle item)
    {

        if (item != null)
        {
            return new LibraryHasGateBundle()
            {
                Gates = new RaiseEventList<GateBundleHasGateInfo>(item.Gates?.Select(GateBundleHasGateInfoConverter.Instance().Convert) ?? Enumerable.Empty<GateBundleHasGateInfo>()),
                SymbolPath = item.SymbolPath,
                SymbolName = item.SymbolName
            };

        }
        return null;
    }
}
