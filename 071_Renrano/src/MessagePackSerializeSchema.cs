/*
 * Converts PCB design data (data dictionaries, clonable entities, view filters and error records)
 * to and from their MessagePack schema V1 objects, with one class per type and a pair of Convert
 * overloads, one for each direction. The base-type converters switch on the runtime type and pass
 * the item to the matching concrete converter's shared instance. List members are converted
 * element by element through PcbAbstractDataConverter or PcbEntityConverter. Every schema object
 * built here is stamped Version = 1. The converters hold no state, so their single static
 * instances can be reused across calls.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using System;
using System.Linq;
using System.Text;
using Entity = Renrano.Data.PCB.Entity;

/// <summary>
/// Chooses the schema shape from the runtime type of the dictionary; only the DataDictionary
/// subtype carries its contents through.
/// </summary>
internal class AbstractDataDictionaryConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractDataDictionary, AbstractDataDictionary>
{
    private static readonly AbstractDataDictionaryConverter _instance = new AbstractDataDictionaryConverter();
    public static AbstractDataDictionaryConverter Instance() => _instance;
    /// <summary>
    /// Type patterns never match null, so the explicit null case is what keeps a null item out of
    /// default; any other subtype is written as a record holding only the version number.
    /// </summary>
    public MessagePackSerializeSchemaAbstractDataDictionary Convert(AbstractDataDictionary item)
    {
        switch (item)
        {
            case DataDictionary pcb:
                return DataDictionaryConverter.Instance.Convert(pcb);
            case null:
                Setting.Break();
                return null;
            default:
                return new MessagePackSerializeSchemaConcreteAbstractDataDictionary { Version = 1 };
        }
    }

    /// <summary>
    /// A schema record that is not the PCB form, such as the version-only record from the method
    /// above, comes back as an empty AbstractDataDictionary.
    /// </summary>
    public AbstractDataDictionary Convert(MessagePackSerializeSchemaAbstractDataDictionary item)
    {
        switch (item)
        {
            case MessagePackSerializeSchemaPcbDataDictionary pcb:
                return DataDictionaryConverter.Instance.Convert(pcb);
            case null:
                Setting.Break();
                return null;
            default:
                return new AbstractDataDictionary();
        }
    }
}

/// <summary>
/// Maps the dictionary's Datas list to an array and back, converting each element with
/// PcbAbstractDataConverter.
/// </summary>
internal class DataDictionaryConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbDataDictionary, DataDictionary>
{
    public static DataDictionaryConverter Instance { get; } = new DataDictionaryConverter();
    /// <summary>
    /// A null Datas list is written as a null array, not an empty one.
    /// </summary>
    public MessagePackSerializeSchemaPcbDataDictionary Convert(DataDictionary item)
    {
        return item == null
            ? null
            : new MessagePackSerializeSchemaPcbDataDictionary
            {
                Version = 1,
                Datas = item.Datas?.Select(e => PcbAbstractDataConverter.GetInstance().Convert(e)).ToArray()
            };
    }

    /// <summary>
    /// A null Datas array is read back as an empty RaiseEventList, so a dictionary saved with Datas
    /// = null returns with Datas holding zero items.
    /// </summary>
    public DataDictionary Convert(MessagePackSerializeSchemaPcbDataDictionary item)
    {
        return item == null
            ? null
            : new DataDictionary { Datas = new RaiseEventList<AbstractData>(item.Datas?.Select(e => PcbAbstractDataConverter.GetInstance().Convert(e)) ?? Enumerable.Empty<AbstractData>()) };
    }
}

/// <summary>
/// Converts the single AnyEntity and each AnyEntities element with PcbEntityConverter, using the
/// same null-to-empty rule for the list on reading.
/// </summary>
internal class ClonableEntityConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbClonableEntity, ClonableEntity>
{
    public static ClonableEntityConverter Instance { get; } = new ClonableEntityConverter();
    public MessagePackSerializeSchemaPcbClonableEntity Convert(ClonableEntity item)
    {
        return item == null
            ? null
            : new MessagePackSerializeSchemaPcbClonableEntity
            {
                Version = 1,
                AnyEntity = PcbEntityConverter.GetInstance().Convert(item.AnyEntity),
                AnyEntities = item.AnyEntities?.Select(e => PcbEntityConverter.GetInstance().Convert(e)).ToArray()
            };
    }

    public ClonableEntity Convert(MessagePackSerializeSchemaPcbClonableEntity item)
    {
        return item == null
          ? null
          : new ClonableEntity
          {
              AnyEntity = PcbEntityConverter.GetInstance().Convert(item.AnyEntity),
              AnyEntities = new RaiseEventList<Entity>(item.AnyEntities?.Select(e => PcbEntityConverter.GetInstance().Convert(e)) ?? Enumerable.Empty<Entity>())
          };
    }
}

/// <summary>
/// The filter is carried only as its XML string, so nothing in the string is parsed or checked
/// here.
/// </summary>
internal class RcViewFilterConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbRcViewFilter, RcViewFilter>
{
    private static readonly RcViewFilterConverter _instance = new RcViewFilterConverter();
    public static RcViewFilterConverter Instance() => _instance;
    public MessagePackSerializeSchemaPcbRcViewFilter Convert(RcViewFilter item)
    {
        return item == null
            ? null
            : new MessagePackSerializeSchemaPcbRcViewFilter
            {
                Version = 1,
                FilterXmlString = item.FilterXmlString
            };
    }

    public RcViewFilter Convert(MessagePackSerializeSchemaPcbRcViewFilter item)
    {
        return item == null
            ? null
            : new RcViewFilter { FilterXmlString = item.FilterXmlString };
    }
}

/// <summary>
/// Dispatches error records to the DRC, FRC or MRC converter by runtime type.
/// </summary>
internal class AbstractErrorDataConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbAbstractErrorData, AbstractErrorData>
{
    private static readonly AbstractErrorDataConverter _instance = new AbstractErrorDataConverter();
    public static AbstractErrorDataConverter Instance() => _instance;

    /// <summary>
    /// An error type with no dedicated converter is written through default using only the fields
    /// shared by all error records: IsPast, IsVisible, ErrorType, Index and ErrorDate.
    /// </summary>
    public MessagePackSerializeSchemaPcbAbstractErrorData Convert(AbstractErrorData item)
    {
        switch (item)
        {
            case DrcErrorData drc:
                return DrcErrorDataConverter.Instance.Convert(drc);
            case FrcErrorData fca:
                return FrcErrorDataConverter.GetInstance().Convert(fca);
            case MrcErrorData mrc:
                return MrcErrorDataConverter.GetInstance().Convert(mrc);
            case null:
                Setting.Break();
                return null;
            default:
                return new MessagePackSerializeSchemaConcretePcbAbstractErrorData
                {
                    Version = 1,
                    IsPast = item.IsPast,
                    IsVisible = item.IsVisible,
                    ErrorType = item.ErrorType,
                    Index = item.Index,
                    ErrorDate = item.ErrorDate
                };
        }
    }

    /// <summary>
    /// Only the three schema subtypes listed are turned back into error data; null and any other
    /// schema type, the concrete base record included, go to default, which calls Setting.Break and
    /// returns null.
    /// </summary>
    public AbstractErrorData Convert(MessagePackSerializeSchemaPcbAbstractErrorData item)
    {
        switch (item)
        {
            case MessagePackSerializeSchemaPcbDrcErrorData drc:
                return DrcErrorDataConverter.Instance.Convert(drc);
            case MessagePackSerializeSchemaPcbFrcErrorData fca:
                return FrcErrorDataConverter.GetInstance().Convert(fca);
            case MessagePackSerializeSchemaMrcErrorData mrc:
                return MrcErrorDataConverter.GetInstance().Convert(mrc);
            default:
                Setting.Break();
                return null;
        }
    }
}

/// <summary>
/// Copies every DRC field one to one, changing only the container of Layers.
/// </summary>
internal class DrcErrorDataConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbDrcErrorData, DrcErrorData>
{
    public static DrcErrorDataConverter Instance { get; } = new DrcErrorDataConverter();

    /// <summary>
    /// Layers goes from a list to an array, and the base error fields are copied here directly
    /// instead of through AbstractErrorDataConverter.
    /// </summary>
    public MessagePackSerializeSchemaPcbDrcErrorData Convert(DrcErrorData item)
    {
        return item == null
            ? null
            : new MessagePackSerializeSchemaPcbDrcErrorData
            {
                Version = 1,
                ErrorPoints = item.ErrorPoints,
                CheckType = item.CheckType,
                Layers = item.Layers.ToArray(),
                Target1 = item.Target1,
                Target2 = item.Target2,
                MeasuredValue = item.MeasuredValue,
                SettingValueFrom = item.SettingValueFrom,
                SettingValueTo = item.SettingValueTo,
                StatusType = item.StatusType,
                Comment = item.Comment,
                SettingName = item.SettingName,
                Approver = item.Approver,
                ExtraInfo = item.ExtraInfo,
                IsPast = item.IsPast,
                IsVisible = item.IsVisible,
                ErrorType = item.ErrorType,
                Index = item.Index,
                ErrorDate = item.ErrorDate
            };
    }

    /// <summary>
    /// The Layers array is wrapped in a new RaiseEventList&lt;int&gt;; the remaining fields are
    /// assigned as read.
    /// </summary>
    public DrcErrorData Convert(MessagePackSerializeSchemaPcbDrcErrorData item)
    {
        return item == null
            ? null
            : new DrcErrorData
            {
                ErrorPoints = item.ErrorPoints,
                CheckType = item.CheckType,
                Layers = new RaiseEventList<int>(item.Layers),
                Target1 = item.Target1,
                Target2 = item.Target2,
                MeasuredValue = item.MeasuredValue,
                SettingValueFrom = item.SettingValueFrom,
                SettingValueTo = item.SettingValueTo,
                StatusType = item.StatusType,
                Comment = item.Comment,
                SettingName = item.SettingName,
                Approver = item.Approver,
                ExtraInfo = item.ExtraInfo,
                IsPast = item.IsPast,
                IsVisible = item.IsVisible,
                ErrorType = item.ErrorType,
                Index = item.Index,
                ErrorDate = item.ErrorDate
            };
    }
}
