/*
 * Converts a footprint list and its active selection between the PCB model and the V1 MessagePack
 * schema. Each entry of Assigns is passed to AssignedFootprintBaseConverter, and ActiveIndex is
 * copied as is. The two directions handle a missing list differently.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Data.DesignPersistence.Schema.V1;

/// <inheritdoc/>
internal sealed class FootprintsSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbFootprints, Footprints>
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly FootprintsSchemaConverter instance = new FootprintsSchemaConverter();
    internal static FootprintsSchemaConverter GetInstance()
    {
        return instance;
    }

    /// <inheritdoc/>
    public MessagePackSerializeSchemaPcbFootprints Convert(Footprints item)
    {
        if (item != null)
        {
            // On write, a null Assigns stays null because of the null-conditional chain. A list of
            // three entries becomes an array of three converted entries in the same order.
            // ActiveIndex is not checked against the array length.
            return new MessagePackSerializeSchemaPcbFootprints()
            {
                Version = 1,
                Assigns = item.Assigns?.Select((x) => AssignedFootprintBaseConverter.GetInstance().Convert(x))?.ToArray(),
                ActiveIndex = item.ActiveIndex
            };
        }

        return null;
    }
    /// <inheritdoc/>
    public Footprints Convert(MessagePackSerializeSchemaPcbFootprints item)
    {
        if (item != null)
        {
            // On read, a null Assigns becomes an empty RaiseEventList instead of null, so a
            // non-null record always gives a model with a list. Entries are converted in order,
            // and ActiveIndex is copied unchanged.
            return new Footprints()
            {
                Assigns = new RaiseEventList<AssignedFootprintBase>(item.Assigns?.Select((x) => AssignedFootprintBaseConverter.GetInstance().Convert(x)) ?? Enumerable.Empty<AssignedFootprintBase>()),
                ActiveIndex = item.ActiveIndex
            };
        }

        return null;
    }
}
