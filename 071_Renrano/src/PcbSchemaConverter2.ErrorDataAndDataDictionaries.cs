/*
 * Converts a PCB's design-rule-check results and its generic data dictionaries between the
 * in-memory model and MessagePack schema objects, in both directions. Every ToSchema method stamps
 * Version = 1, and no FromSchema method reads Version back. Polymorphic values go through a
 * switch-based dispatcher that picks the concrete converter by runtime type. Collections leave the
 * model through ToArray, and on the way back they are rebuilt as new RaiseEventList instances.
 * Data dictionary entries are handed off to the PcbAbstractDataConverter singleton.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;

internal sealed partial class PcbSchemaConverter2
{
    #region Alter(PCB)

    #region Error

    /// <summary>
    /// Copies three parallel groups of check results (Drc, Mrc, Frc), each with its raw data, error
    /// list, visibility flags, deleted count, notice and update date, plus the shared rule_check
    /// display settings. Each error list is converted element by element through
    /// ToSchemaAbstractErrorData. A null list stays null because of the ?. operator, but a null
    /// element inside a list becomes a null array slot.
    /// </summary>
    MessagePackSerializeSchemaPcbErrorDataDictionary ToSchemaErrorDataDictionary(ErrorDataDictionary dictionary)
    {
        // A null dictionary maps to a null schema rather than an empty one, so callers must accept
        // null back.
        if (dictionary == null) return null;
        // Version is written as 1 here, but FromSchemaErrorDataDictionary never inspects it.
        return new MessagePackSerializeSchemaPcbErrorDataDictionary()
        {
            Version = 1,

            DrcData = dictionary.drc,
            DrcErrorDatas = dictionary.DrcErrorDatas?.Select(ToSchemaAbstractErrorData).ToArray(),
            DrcIsVisibleApproved = dictionary.DrcIsVisibleApproved,
            DrcIsVisibleUnsupported = dictionary.DrcIsVisibleUnsupported,
            DrcIsVisibleFalsePositive = dictionary.DrcIsVisibleFalsePositive,
            DrcIsVisibleRevisionRequest = dictionary.DrcIsVisibleRevisionRequest,
            DrcIsVisibleFixed = dictionary.DrcIsVisibleFixed,
            DrcDeletedCount = dictionary.DrcDeletedCount,
            DrcNotice = dictionary.DrcNotice,
            DrcUpdateDate = dictionary.DrcUpdateDate,

            MrcData = dictionary.mrc,
            MrcErrorDatas = dictionary.MrcErrorDatas?.Select(ToSchemaAbstractErrorData).ToArray(),
            MrcIsVisibleApproved = dictionary.MrcIsVisibleApproved,
            MrcIsVisibleUnsupported = dictionary.MrcIsVisibleUnsupported,
            MrcIsVisibleFalsePositive = dictionary.MrcIsVisibleFalsePositive,
            MrcIsVisibleRevisionRequest = dictionary.MrcIsVisibleRevisionRequest,
            MrcIsVisibleFixed = dictionary.MrcIsVisibleFixed,
            MrcDeletedCount = dictionary.MrcDeletedCount,
            MrcNotice = dictionary.MrcNotice,
            MrcUpdateDate = dictionary.MrcUpdateDate,

            FrcData = dictionary.frc,
            FrcErrorDatas = dictionary.FrcErrorDatas?.Select(ToSchemaAbstractErrorData).ToArray(),
            FrcIsVisibleApproved = dictionary.FrcIsVisibleApproved,
            FrcIsVisibleUnsupported = dictionary.FrcIsVisibleUnsupported,
            FrcIsVisibleFalsePositive = dictionary.FrcIsVisibleFalsePositive,
            FrcIsVisibleRevisionRequest = dictionary.FrcIsVisibleRevisionRequest,
            FrcIsVisibleFixed = dictionary.FrcIsVisibleFixed,
            FrcDeletedCount = dictionary.FrcDeletedCount,
            FrcNotice = dictionary.FrcNotice,
            FrcUpdateDate = dictionary.FrcUpdateDate,

            rule_check = dictionary.rule_check,
            RcShowError = dictionary.RcShowError,
            RcShowWarning = dictionary.RcShowWarning,
            RcShowDRC = dictionary.RcShowDRC,
            RcShowMRC = dictionary.RcShowMRC,
            RcShowFRC = dictionary.RcShowFRC,

            RcIsVisibleUnsupported = dictionary.RcIsVisibleUnsupported,
            RcIsVisibleApproved = dictionary.RcIsVisibleApproved,
            RcIsVisibleFalsePositive = dictionary.RcIsVisibleFalsePositive,
            RcIsVisibleRevisionRequest = dictionary.RcIsVisibleRevisionRequest,
            RcIsVisibleFixed = dictionary.RcIsVisibleFixed,
            RcUpdateDate = dictionary.RcUpdateDate,

            RcViewFilters = ToSchemaRcViewFilter(dictionary.RcViewFilters)
        };
    }
    /// <summary>
    /// Mirrors ToSchemaErrorDataDictionary field for field, but this direction treats null error
    /// arrays differently: they become empty RaiseEventLists instead of null. For example, a schema
    /// with DrcErrorDatas = null and MrcErrorDatas holding two entries yields an empty Drc list and
    /// a two-item Mrc list. If one of those entries has no matching case in
    /// FromSchemaAbstractErrorData, that item is null.
    /// </summary>
    ErrorDataDictionary FromSchemaErrorDataDictionary(MessagePackSerializeSchemaPcbErrorDataDictionary schema)
    {
        // A null schema returns null before any list is built.
        if (schema == null) return null;
        return new ErrorDataDictionary()
        {
            drc = schema.DrcData,
            DrcErrorDatas = new Renrano.Utility.Collection.RaiseEventList<AbstractErrorData>(schema.DrcErrorDatas?.Select(FromSchemaAbstractErrorData) ?? System.Linq.Enumerable.Empty<AbstractErrorData>()),
            DrcIsVisibleApproved = schema.DrcIsVisibleApproved,
            DrcIsVisibleUnsupported = schema.DrcIsVisibleUnsupported,
            DrcIsVisibleFalsePositive = schema.DrcIsVisibleFalsePositive,
            DrcIsVisibleRevisionRequest = schema.DrcIsVisibleRevisionRequest,
            DrcIsVisibleFixed = schema.DrcIsVisibleFixed,
            DrcDeletedCount = schema.DrcDeletedCount,
            DrcNotice = schema.DrcNotice,
            DrcUpdateDate = schema.DrcUpdateDate,

            mrc = schema.MrcData,
            MrcErrorDatas = new Renrano.Utility.Collection.RaiseEventList<AbstractErrorData>(schema.MrcErrorDatas?.Select(FromSchemaAbstractErrorData) ?? System.Linq.Enumerable.Empty<AbstractErrorData>()),
            MrcIsVisibleApproved = schema.MrcIsVisibleApproved,
            MrcIsVisibleUnsupported = schema.MrcIsVisibleUnsupported,
            MrcIsVisibleFalsePositive = schema.MrcIsVisibleFalsePositive,
            MrcIsVisibleRevisionRequest = schema.MrcIsVisibleRevisionRequest,
            MrcIsVisibleFixed = schema.MrcIsVisibleFixed,
            MrcDeletedCount = schema.MrcDeletedCount,
            MrcNotice = schema.MrcNotice,
            MrcUpdateDate = schema.MrcUpdateDate,

            frc = schema.FrcData,
            FrcErrorDatas = new Renrano.Utility.Collection.RaiseEventList<AbstractErrorData>(schema.FrcErrorDatas?.Select(FromSchemaAbstractErrorData) ?? System.Linq.Enumerable.Empty<AbstractErrorData>()),
            FrcIsVisibleApproved = schema.FrcIsVisibleApproved,
            FrcIsVisibleUnsupported = schema.FrcIsVisibleUnsupported,
            FrcIsVisibleFalsePositive = schema.FrcIsVisibleFalsePositive,
            FrcIsVisibleRevisionRequest = schema.FrcIsVisibleRevisionRequest,
            FrcIsVisibleFixed = schema.FrcIsVisibleFixed,
            FrcDeletedCount = schema.FrcDeletedCount,
            FrcNotice = schema.FrcNotice,
            FrcUpdateDate = schema.FrcUpdateDate,

            rule_check = schema.rule_check,
            RcShowError = schema.RcShowError,
            RcShowWarning = schema.RcShowWarning,
            RcShowDRC = schema.RcShowDRC,
            RcShowMRC = schema.RcShowMRC,
            RcShowFRC = schema.RcShowFRC,

            RcIsVisibleUnsupported = schema.RcIsVisibleUnsupported,
            RcIsVisibleApproved = schema.RcIsVisibleApproved,
            RcIsVisibleFalsePositive = schema.RcIsVisibleFalsePositive,
            RcIsVisibleRevisionRequest = schema.RcIsVisibleRevisionRequest,
            RcIsVisibleFixed = schema.RcIsVisibleFixed,
            RcUpdateDate = schema.RcUpdateDate,

            RcViewFilters = FromSchemaRcViewFilter(schema.RcViewFilters),
        };
    }
    /// <summary>
    /// The filter is carried only as its FilterXmlString, which is passed through without being
    /// parsed or checked.
    /// </summary>
    MessagePackSerializeSchemaPcbRcViewFilter ToSchemaRcViewFilter(RcViewFilter view)
    {
        if (view == null) return null;
        return new MessagePackSerializeSchemaPcbRcViewFilter() { Version = 1, FilterXmlString = view.FilterXmlString };
    }
    /// <summary>
    /// Rebuilds the filter from the stored string alone. Any other state RcViewFilter may hold
    /// comes from its constructor.
    /// </summary>
    RcViewFilter FromSchemaRcViewFilter(MessagePackSerializeSchemaPcbRcViewFilter schema)
    {
        if (schema == null) return null;
        return new RcViewFilter() { FilterXmlString = schema.FilterXmlString };
    }
    /// <summary>
    /// Picks the concrete schema type from the runtime type of the model object. Cases are tested
    /// top to bottom and the first match wins. The type patterns never match null, so a null item
    /// falls through to the explicit null case.
    /// </summary>
    MessagePackSerializeSchemaPcbAbstractErrorData ToSchemaAbstractErrorData(AbstractErrorData data)
    {
        switch (data)
        {
            case DrcErrorData drc:
                return ToSchemaDrcErrorData(drc);
            case FrcErrorData frc:
                return ToSchemaFrcErrorData(frc);
            case MrcErrorData mrc:
                return ToSchemaMrcErrorData(mrc);
            case null:
                // Setting.Break is called before returning null, so a null list element still
                // produces a null slot in the output array instead of throwing.
                Setting.Break();
                return null;
            // Any other subclass is written as a base-only record holding IsPast, IsVisible,
            // ErrorType, Index and ErrorDate. All fields specific to that subclass are dropped.
            default:
                return new MessagePackSerializeSchemaConcretePcbAbstractErrorData()
                {
                    Version = 1,

                    IsPast = data.IsPast,
                    IsVisible = data.IsVisible,
                    ErrorType = data.ErrorType,
                    Index = data.Index,

                    ErrorDate = data.ErrorDate,
                };
        }
    }
    /// <summary>
    /// Dispatches on the schema subtype to rebuild the matching model object. There is no case for
    /// the base-only concrete record produced by the default branch of ToSchemaAbstractErrorData.
    /// Such records, and null, reach the default case and come back as null after Setting.Break.
    /// </summary>
    AbstractErrorData FromSchemaAbstractErrorData(MessagePackSerializeSchemaPcbAbstractErrorData schema)
    {
        switch (schema)
        {
            case MessagePackSerializeSchemaPcbDrcErrorData drc:
                return FromSchemaDrcErrorData(drc);
            case MessagePackSerializeSchemaPcbFrcErrorData frc:
                return FromSchemaFrcErrorData(frc);
            case MessagePackSerializeSchemaMrcErrorData mrc:
                return FromSchemaMrcErrorData(mrc);
            default:
                Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Converts one DRC entry, including its from/to setting range, SettingName and ExtraInfo.
    /// Layers is dereferenced without a null check, unlike the dictionary-level error lists, so
    /// every DrcErrorData is expected to carry a Layers collection.
    /// </summary>
    MessagePackSerializeSchemaPcbDrcErrorData ToSchemaDrcErrorData(DrcErrorData data)
    {
        if (data == null) return null;
        return new MessagePackSerializeSchemaPcbDrcErrorData()
        {
            Version = 1,

            ErrorPoints = data.ErrorPoints,
            CheckType = data.CheckType,
            Layers = data.Layers.ToArray(),
            Target1 = data.Target1,
            Target2 = data.Target2,
            MeasuredValue = data.MeasuredValue,
            SettingValueFrom = data.SettingValueFrom,
            SettingValueTo = data.SettingValueTo,
            StatusType = data.StatusType,
            Comment = data.Comment,
            SettingName = data.SettingName,
            Approver = data.Approver,

            ExtraInfo = data.ExtraInfo,

            IsPast = data.IsPast,
            IsVisible = data.IsVisible,
            ErrorType = data.ErrorType,
            Index = data.Index,

            ErrorDate = data.ErrorDate,
        };
    }
    /// <summary>
    /// Restores the same fields that ToSchemaDrcErrorData writes. Layers is wrapped in a new
    /// RaiseEventList&lt;int&gt; built from the stored array, so the model gets its own list
    /// object.
    /// </summary>
    DrcErrorData FromSchemaDrcErrorData(MessagePackSerializeSchemaPcbDrcErrorData schema)
    {
        if (schema == null) return null;
        return new DrcErrorData()
        {
            ErrorPoints = schema.ErrorPoints,
            CheckType = schema.CheckType,
            Layers = new Renrano.Utility.Collection.RaiseEventList<int>(schema.Layers),
            Target1 = schema.Target1,
            Target2 = schema.Target2,
            MeasuredValue = schema.MeasuredValue,
            SettingValueFrom = schema.SettingValueFrom,
            SettingValueTo = schema.SettingValueTo,
            StatusType = schema.StatusType,
            Comment = schema.Comment,
            SettingName = schema.SettingName,
            Approver = schema.Approver,

            ExtraInfo = schema.ExtraInfo,

            IsPast = schema.IsPast,
            IsVisible = schema.IsVisible,
            ErrorType = schema.ErrorType,
            Index = schema.Index,

            ErrorDate = schema.ErrorDate,
        };
    }
    /// <summary>
    /// FRC entries carry a single SettingValue instead of a from/to range, and have no SettingName
    /// or ExtraInfo. This member set must stay aligned with FromSchemaFrcErrorData.
    /// </summary>
    MessagePackSerializeSchemaPcbFrcErrorData ToSchemaFrcErrorData(FrcErrorData data)
    {
        if (data == null) return null;
        return new MessagePackSerializeSchemaPcbFrcErrorData()
        {
            Version = 1,

            ErrorPoints = data.ErrorPoints,
            CheckType = data.CheckType,
            Layers = data.Layers.ToArray(),
            Target1 = data.Target1,
            Target2 = data.Target2,
            SettingValue = data.SettingValue,
            MeasuredValue = data.MeasuredValue,
            StatusType = data.StatusType,
            Comment = data.Comment,
            Approver = data.Approver,

            IsPast = data.IsPast,
            IsVisible = data.IsVisible,
            ErrorType = data.ErrorType,
            Index = data.Index,

            ErrorDate = data.ErrorDate,
        };
    }
    /// <summary>
    /// Same field set as ToSchemaFrcErrorData, with Layers rebuilt into a new
    /// RaiseEventList&lt;int&gt;. Version is ignored.
    /// </summary>
    FrcErrorData FromSchemaFrcErrorData(MessagePackSerializeSchemaPcbFrcErrorData schema)
    {
        if (schema == null) return null;
        return new FrcErrorData()
        {
            ErrorPoints = schema.ErrorPoints,
            CheckType = schema.CheckType,
            Layers = new Renrano.Utility.Collection.RaiseEventList<int>(schema.Layers),
            Target1 = schema.Target1,
            Target2 = schema.Target2,
            SettingValue = schema.SettingValue,
            MeasuredValue = schema.MeasuredValue,
            StatusType = schema.StatusType,
            Comment = schema.Comment,
            Approver = schema.Approver,

            IsPast = schema.IsPast,
            IsVisible = schema.IsVisible,
            ErrorType = schema.ErrorType,
            Index = schema.Index,

            ErrorDate = schema.ErrorDate,
        };
    }

    /// <summary>
    /// MRC entries add SettingValueAngle to the DRC-style from/to range and have no ExtraInfo. As
    /// with the other two converters, Layers must be non-null for ToArray.
    /// </summary>
    MessagePackSerializeSchemaMrcErrorData ToSchemaMrcErrorData(MrcErrorData data)
    {
        if (data == null) return null;
        return new MessagePackSerializeSchemaMrcErrorData()
        {
            Version = 1,

            ErrorPoints = data.ErrorPoints,
            CheckType = data.CheckType,
            Layers = data.Layers.ToArray(),
            Target1 = data.Target1,
            Target2 = data.Target2,
            MeasuredValue = data.MeasuredValue,
            SettingValueFrom = data.SettingValueFrom,
            SettingValueTo = data.SettingValueTo,
            SettingValueAngle = data.SettingValueAngle,
            StatusType = data.StatusType,
            Comment = data.Comment,
            SettingName = data.SettingName,
            Approver = data.Approver,

            IsPast = data.IsPast,
            IsVisible = data.IsVisible,
            ErrorType = data.ErrorType,
            Index = data.Index,

            ErrorDate = data.ErrorDate,
        };
    }
    /// <summary>
    /// Inverse of ToSchemaMrcErrorData. Any field added to one side must also be added here, or it
    /// silently resets to its default on load.
    /// </summary>
    MrcErrorData FromSchemaMrcErrorData(MessagePackSerializeSchemaMrcErrorData schema)
    {
        if (schema == null) return null;
        return new MrcErrorData()
        {
            ErrorPoints = schema.ErrorPoints,
            CheckType = schema.CheckType,
            Layers = new Renrano.Utility.Collection.RaiseEventList<int>(schema.Layers),
            Target1 = schema.Target1,
            Target2 = schema.Target2,
            MeasuredValue = schema.MeasuredValue,
            SettingValueFrom = schema.SettingValueFrom,
            SettingValueTo = schema.SettingValueTo,
            SettingValueAngle = schema.SettingValueAngle,
            StatusType = schema.StatusType,
            Comment = schema.Comment,
            SettingName = schema.SettingName,
            Approver = schema.Approver,

            IsPast = schema.IsPast,
            IsVisible = schema.IsVisible,
            ErrorType = schema.ErrorType,
            Index = schema.Index,

            ErrorDate = schema.ErrorDate,
        };
    }
    #endregion

    #region DataDictionary

    /// <summary>
    /// Only DataDictionary gets a full conversion. Any other non-null AbstractDataDictionary
    /// subtype is saved as an empty concrete schema carrying just Version, so its contents are not
    /// persisted.
    /// </summary>
    MessagePackSerializeSchemaAbstractDataDictionary ToSchemaAbstractDataDictionary(AbstractDataDictionary data)
    {
        switch (data)
        {
            case DataDictionary dataDictionary:
                return ToSchemaDataDictionary(dataDictionary);
            // Null does not match the DataDictionary pattern, so it lands here, calls
            // Setting.Break and yields null.
            case null:
                Setting.Break();
                return null;
            default:
                return new MessagePackSerializeSchemaConcreteAbstractDataDictionary() { Version = 1 };
        }
    }
    /// <summary>
    /// Reverse dispatch for data dictionaries. An unrecognised schema subtype, including the empty
    /// concrete form written by ToSchemaAbstractDataDictionary, comes back as a bare
    /// AbstractDataDictionary with no entries.
    /// </summary>
    AbstractDataDictionary FromSchemaAbstractDataDictionary(MessagePackSerializeSchemaAbstractDataDictionary schema)
    {
        switch (schema)
        {
            case MessagePackSerializeSchemaPcbDataDictionary pcbDataDictionary:
                return FromSchemaDataDictionary(pcbDataDictionary);
            case null:
                Setting.Break();
                return null;
            default:
                return new AbstractDataDictionary();
        }
    }

    /// <summary>
    /// Each entry in Datas is converted by the PcbAbstractDataConverter singleton. GetInstance is
    /// evaluated once, when the method-group delegate is created, not once per element. A null
    /// Datas stays null in the schema.
    /// </summary>
    MessagePackSerializeSchemaPcbDataDictionary ToSchemaDataDictionary(DataDictionary data)
    {
        if (data == null) return null;
        return new MessagePackSerializeSchemaPcbDataDictionary()
        {
            Version = 1,
            Datas = data.Datas?.Select(PcbAbstractDataConverter.GetInstance().Convert).ToArray()
        };
    }
    /// <summary>
    /// A null Datas array becomes an empty RaiseEventList&lt;AbstractData&gt;, so a dictionary
    /// saved with null Datas reloads with an empty list. The same Convert member name resolves here
    /// to the overload that takes schema elements.
    /// </summary>
    DataDictionary FromSchemaDataDictionary(MessagePackSerializeSchemaPcbDataDictionary schema)
    {
        if (schema == null) return null;
        return new DataDictionary()
        {
            Datas = new Renrano.Utility.Collection.RaiseEventList<AbstractData>(schema.Datas?.Select(PcbAbstractDataConverter.GetInstance().Convert) ?? System.Linq.Enumerable.Empty<AbstractData>())
        };
    }

    #endregion

    #endregion
}
