/*
 * Copies a single MrcErrorData entry to and from its MessagePack schema form, property by
 * property. It follows the same pattern as the Frc entry converter. In place of one SettingValue
 * it carries SettingValueFrom, SettingValueTo and SettingValueAngle, and it adds a SettingName.
 * GetInstance returns one shared stateless instance, and both Convert overloads map null to null.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

sealed class MrcErrorDataConverter : ISchemaInnerConverter<MessagePackSerializeSchemaMrcErrorData, MrcErrorData>
{
    static readonly MrcErrorDataConverter _Converter = new MrcErrorDataConverter();
    internal static MrcErrorDataConverter GetInstance() => _Converter;
    /// <summary>
    /// Write direction with Version stamped as 1. Layers is read without a null check and copied
    /// with ToArray, which throws on a null source, so an entry must carry a Layers list. A list of
    /// three layers gives a three-element array in the same order.
    /// </summary>
    public MessagePackSerializeSchemaMrcErrorData Convert(MrcErrorData item)
    {
        if(item is not null)
        {
            return new MessagePackSerializeSchemaMrcErrorData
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
                SettingValueAngle = item.SettingValueAngle,
                StatusType = item.StatusType,
                Comment = item.Comment,
                SettingName = item.SettingName,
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
    /// Read direction: Version is ignored, and the Layers array is handed directly to a new
    /// RaiseEventList. The three setting values and SettingName are copied back unchanged, so the
    /// From/To/Angle triple round-trips as written.
    /// </summary>
    public MrcErrorData Convert(MessagePackSerializeSchemaMrcErrorData item)
    {
        if(item is not null)
        {
            return new MrcErrorData
            {
                ErrorPoints = item.ErrorPoints,
                CheckType = item.CheckType,
                Layers = new RaiseEventList<int>(item.Layers),
                Target1 = item.Target1,
                Target2 = item.Target2,
                MeasuredValue = item.MeasuredValue,
                SettingValueFrom = item.SettingValueFrom,
                SettingValueTo = item.SettingValueTo,
                SettingValueAngle = item.SettingValueAngle,
                StatusType = item.StatusType,
                Comment = item.Comment,
                SettingName = item.SettingName,
                Approver = item.Approver,
                IsPast = item.IsPast,
                IsVisible = item.IsVisible,
                ErrorType = item.ErrorType,
                Index = item.Index,
                ErrorDate = item.ErrorDate,
            };
        }
        // Reached only when item is null.
        return null;
    }
}
