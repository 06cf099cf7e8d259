/*
 * Translates an ErrorDataDictionary to and from its MessagePack schema object, field by field, in
 * both directions. The fields fall into three parallel groups with the prefixes Drc, Mrc and Frc,
 * each holding a data value, an error list, five visibility flags, a deleted count, a notice and
 * an update date, plus a set of rule_check/Rc display settings. Each error list is converted one
 * entry at a time through AbstractErrorDataConverter, and RcViewFilters goes through
 * RcViewFilterConverter. Callers share one stateless instance through GetInstance, and both
 * directions return null for a null input.
 */
using System;
using System.Linq;
using System.Text;

using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

using Renrano.Data.PCB;
using Renrano.Utility.Collection;

sealed class ErrorDataDictionaryConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbErrorDataDictionary, ErrorDataDictionary>
{
    /// <summary>
    /// The single shared instance; the class keeps no per-call state, so one object can serve every
    /// conversion.
    /// </summary>
    static readonly ErrorDataDictionaryConverter _converter = new ErrorDataDictionaryConverter();
    internal static ErrorDataDictionaryConverter GetInstance() => _converter;
    /// <summary>
    /// Write direction: builds the schema object from the in-memory dictionary. Every value is a
    /// direct copy except the three error lists, which become arrays of converted entries, and
    /// RcViewFilters, which is handed to its own converter.
    /// </summary>
    public MessagePackSerializeSchemaPcbErrorDataDictionary Convert(ErrorDataDictionary item)
    {
        // A null dictionary yields null rather than an empty schema object, so callers must handle
        // a null result.
        if(item is not null)
        {
            // Version is always stamped as 1, and the reverse Convert never reads it. For the
            // error lists, the ?. stops before Select when a list is null, so the array stays
            // null. A list with three entries gives a three-element array in the same order.
            return new MessagePackSerializeSchemaPcbErrorDataDictionary
            {
                Version = 1,
                DrcData = item.drc,
                DrcErrorDatas = item.DrcErrorDatas?.Select(v => AbstractErrorDataConverter.Instance().Convert(v)).ToArray(),
                DrcIsVisibleApproved = item.DrcIsVisibleApproved,
                DrcIsVisibleUnsupported = item.DrcIsVisibleUnsupported,
                DrcIsVisibleFalsePositive = item.DrcIsVisibleFalsePositive,
                DrcIsVisibleRevisionRequest = item.DrcIsVisibleRevisionRequest,
                DrcIsVisibleFixed = item.DrcIsVisibleFixed,
                DrcDeletedCount = item.DrcDeletedCount,
                DrcNotice = item.DrcNotice,
                DrcUpdateDate = item.DrcUpdateDate,
                
                MrcData = item.mrc,
                MrcErrorDatas = item.MrcErrorDatas?.Select(v => AbstractErrorDataConverter.Instance().Convert(v)).ToArray(),
                MrcIsVisibleApproved = item.MrcIsVisibleApproved,
                MrcIsVisibleUnsupported = item.MrcIsVisibleUnsupported,
                MrcIsVisibleFalsePositive = item.MrcIsVisibleFalsePositive,
                MrcIsVisibleRevisionRequest = item.MrcIsVisibleRevisionRequest,
                MrcIsVisibleFixed = item.MrcIsVisibleFixed,
                MrcDeletedCount = item.MrcDeletedCount,
                MrcNotice = item.MrcNotice,
                MrcUpdateDate = item.MrcUpdateDate,

                FrcData = item.frc,
                FrcErrorDatas = item.FrcErrorDatas?.Select(v => AbstractErrorDataConverter.Instance().Convert(v)).ToArray(),
                FrcIsVisibleApproved = item.FrcIsVisibleApproved,
                FrcIsVisibleUnsupported = item.FrcIsVisibleUnsupported,
                FrcIsVisibleFalsePositive = item.FrcIsVisibleFalsePositive,
                FrcIsVisibleRevisionRequest = item.FrcIsVisibleRevisionRequest,
                FrcIsVisibleFixed = item.FrcIsVisibleFixed,
                FrcDeletedCount = item.FrcDeletedCount,
                FrcNotice = item.FrcNotice,
                FrcUpdateDate = item.FrcUpdateDate,

                rule_check = item.rule_check,
                RcShowError = item.RcShowError,
                RcShowWarning = item.RcShowWarning,
                RcShowDRC = item.RcShowDRC,
                RcShowMRC = item.RcShowMRC,
                RcShowFRC = item.RcShowFRC,
                RcIsVisibleUnsupported = item.RcIsVisibleUnsupported,
                RcIsVisibleApproved = item.RcIsVisibleApproved,
                RcIsVisibleFalsePositive = item.RcIsVisibleFalsePositive,
                RcIsVisibleRevisionRequest = item.RcIsVisibleRevisionRequest,
                RcIsVisibleFixed = item.RcIsVisibleFixed,
                RcUpdateDate = item.RcUpdateDate,
                RcViewFilters = RcViewFilterConverter.Instance().Convert(item.RcViewFilters),
            };
        }
        // Reached only when item is null.
        return null;
    }

    /// <summary>
    /// Read direction: rebuilds the in-memory dictionary from a deserialized schema object and
    /// copies back every schema field except Version, mirroring the write direction.
    /// </summary>
    public ErrorDataDictionary Convert(MessagePackSerializeSchemaPcbErrorDataDictionary item)
    {
        if(item is not null)
        {
            // Each error array is wrapped in a new RaiseEventList, and the ?? Enumerable.Empty
            // fallback turns a null array into an empty list. A dictionary saved with a null
            // DrcErrorDatas therefore loads back with an empty list, not null. RcViewFilters is
            // passed on without a null check, so a missing value is left to RcViewFilterConverter.
            return new ErrorDataDictionary
            {
                drc = item.DrcData,
                DrcErrorDatas = new RaiseEventList<AbstractErrorData>(item.DrcErrorDatas?.Select(v => AbstractErrorDataConverter.Instance().Convert(v)) ?? Enumerable.Empty<AbstractErrorData>()),
                DrcIsVisibleApproved = item.DrcIsVisibleApproved,
                DrcIsVisibleUnsupported = item.DrcIsVisibleUnsupported,
                DrcIsVisibleFalsePositive = item.DrcIsVisibleFalsePositive,
                DrcIsVisibleRevisionRequest = item.DrcIsVisibleRevisionRequest,
                DrcIsVisibleFixed = item.DrcIsVisibleFixed,
                DrcDeletedCount = item.DrcDeletedCount,
                DrcNotice = item.DrcNotice,
                DrcUpdateDate = item.DrcUpdateDate,

                mrc = item.MrcData,
                MrcErrorDatas = new RaiseEventList<AbstractErrorData>(item.MrcErrorDatas?.Select(v => AbstractErrorDataConverter.Instance().Convert(v)) ?? Enumerable.Empty<AbstractErrorData>()),
                MrcIsVisibleApproved = item.MrcIsVisibleApproved,
                MrcIsVisibleUnsupported = item.MrcIsVisibleUnsupported,
                MrcIsVisibleFalsePositive = item.MrcIsVisibleFalsePositive,
                MrcIsVisibleRevisionRequest = item.MrcIsVisibleRevisionRequest,
                MrcIsVisibleFixed = item.MrcIsVisibleFixed,
                MrcDeletedCount = item.MrcDeletedCount,
                MrcNotice = item.MrcNotice,
                MrcUpdateDate = item.MrcUpdateDate,

                frc = item.FrcData,
                FrcErrorDatas = new RaiseEventList<AbstractErrorData>(item.FrcErrorDatas?.Select(v => AbstractErrorDataConverter.Instance().Convert(v)) ?? Enumerable.Empty<AbstractErrorData>()),
                FrcIsVisibleApproved = item.FrcIsVisibleApproved,
                FrcIsVisibleUnsupported = item.FrcIsVisibleUnsupported,
                FrcIsVisibleFalsePositive = item.FrcIsVisibleFalsePositive,
                FrcIsVisibleRevisionRequest = item.FrcIsVisibleRevisionRequest,
                FrcIsVisibleFixed = item.FrcIsVisibleFixed,
                FrcDeletedCount = item.FrcDeletedCount,
                FrcNotice = item.FrcNotice,
                FrcUpdateDate = item.FrcUpdateDate,

                rule_check = item.rule_check,
                RcShowError = item.RcShowError,
                RcShowWarning = item.RcShowWarning,
                RcShowDRC = item.RcShowDRC,
                RcShowMRC = item.RcShowMRC,
                RcShowFRC = item.RcShowFRC,
                RcIsVisibleUnsupported = item.RcIsVisibleUnsupported,
                RcIsVisibleApproved = item.RcIsVisibleApproved,
                RcIsVisibleFalsePositive = item.RcIsVisibleFalsePositive,
                RcIsVisibleRevisionRequest = item.RcIsVisibleRevisionRequest,
                RcIsVisibleFixed = item.RcIsVisibleFixed,
                RcUpdateDate = item.RcUpdateDate,
                RcViewFilters = RcViewFilterConverter.Instance().Convert(item.RcViewFilters),
            };
        }
        // A null schema object gives a null dictionary.
        return null;
    }

}
