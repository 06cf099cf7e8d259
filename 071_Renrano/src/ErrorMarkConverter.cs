/*
 * Converts an error mark between the PCB model and its version-1 MessagePack schema. It carries
 * the layer, the ID and separate X and Y coordinate lists. A null mark gives null in both
 * directions.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

internal sealed class ErrorMarkConverter : ISchemaInnerConverter<MessagePackSerializeSchemaErrorMark, ErrorMark>, ISchemaConverter
{
    internal static ErrorMarkConverter Instance()
    {
        return instance;
    }

    private static readonly ErrorMarkConverter instance = new ErrorMarkConverter();

    /// <summary>
    /// ErrorMark > MessagePackSerializeSchemaErrorMark
    /// </summary>
    public MessagePackSerializeSchemaErrorMark Convert(ErrorMark item)
    {
        if (item != null)
        {
            // Precondition: PointX and PointY must be non-null, because ToArray is called on them
            // without a null check, unlike the other nullable lists in these converters.
            return new MessagePackSerializeSchemaErrorMark
            {
                Version = 1,
                Layer = item.Layer,
                PointX = item.PointX.ToArray(),
                PointY = item.PointY.ToArray(),
                ID = item.ID,
            };
        }
        return null;
    }

    /// <summary>
    /// MessagePackSerializeSchemaErrorMark > ErrorMark
    /// </summary>
    public ErrorMark Convert(MessagePackSerializeSchemaErrorMark item)
    {
        if (item != null)
        {
            // The loaded long arrays are wrapped in new RaiseEventList<long> instances, so the
            // model gets its list type back.
            return new ErrorMark
            {
                Layer = item.Layer,
                PointX = new RaiseEventList<long>(item.PointX),
                PointY = new RaiseEventList<long>(item.PointY),
                ID = item.ID
            };
        }
        return null;
    }
}
