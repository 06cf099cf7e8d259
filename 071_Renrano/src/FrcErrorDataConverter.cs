/*
 * Copies a single FrcErrorData entry to and from its MessagePack schema form, one property at a
 * time. Layers is the only value whose container type changes: it is a list in memory and an array
 * in the schema. GetInstance exposes one shared stateless instance, and both Convert overloads
 * return null for a null input.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

sealed class FrcErrorDataConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbFrcErrorData, FrcErrorData>
{
    static readonly FrcErrorDataConverter _Converter = new FrcErrorDataConverter();
    internal static FrcErrorDataConverter GetInstance() => _Converter;
    /// <summary>
    /// Layers must be non-null here, because it is copied with ToArray, which throws on a null
    /// source. A list holding layers 1 and 4 becomes the array [1, 4]. Every other property is a
    /// plain copy, and Version is stamped as 1.
    /// </summary>
    public MessagePackSerializeSchemaPcbFrcErrorData Convert(FrcErrorData item)
    {
        if(item is not null)
        {
            return new MessagePackSerializeSchemaPcbFrcErrorData
            {
                Version = 1,
                ErrorPoints = item.ErrorPoints,
                CheckType = item.CheckType,
                Layers = item.Layers.ToArray(),
                Target1 = item.Target1,
                Target2 = item.Target2,
                SettingValue = item.SettingValue,
                MeasuredValue = item.MeasuredValue,
                StatusType = item.StatusType,
                Comment = item.Comment,
                Approver = item.Approver,
                IsPast = item.IsPast,
                IsVisible = item.IsVisible,
                ErrorType = item.ErrorType,
                Index = item.Index,
                ErrorDate = item.ErrorDate,
            };
        }
        return null;
    }

    /// <summary>
    /// Rebuilds the entry from schema data without reading Version back. The Layers array goes
    /// straight into the RaiseEventList constructor, without the empty-list fallback that
    /// ErrorDataDictionaryConverter uses for its lists.
    /// </summary>
    public FrcErrorData Convert(MessagePackSerializeSchemaPcbFrcErrorData item)
    {
        if(item is not null)
        {
            return new FrcErrorData
            {
                ErrorPoints = item.ErrorPoints,
                CheckType = item.CheckType,
                Layers = new RaiseEventList<int>(item.Layers),
                Target1 = item.Target1,
                Target2 = item.Target2,
                SettingValue = item.SettingValue,
                MeasuredValue = item.MeasuredValue,
                StatusType = item.StatusType,
                Comment = item.Comment,
                Approver = item.Approver,
                IsPast = item.IsPast,
                IsVisible = item.IsVisible,
                ErrorType = item.ErrorType,
                Index = item.Index,
                ErrorDate = item.ErrorDate,
            };
        }
        // A null schema entry gives a null FrcErrorData.
        return null;
    }
}
