using MessagePack;
using Renrano.Data.DesignPersistence.Schema.Interface;
using Utf8Json;
using Renrano.Data.Outline;
using Renrano.Data.DesignPersistence.Schema.V1.Converter;
using Renrano.Data.DesignPersistence.Schema.V2.Converter;
using Renrano.Data.Soldering;
using Renrano.Data.PadStackConnecting;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Has no fields of its own; it is the common parent that lets the abstract data union and the
    /// footprint root share one base.
    /// </summary>
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbSerializableObject : MessagePackSerializeSchemaPcbEntity
    {
    }
}
