/*
 * Converts PCB physical layers and rule-check error data between the in-memory model and the
 * MessagePack schema objects, in both directions. Dispatcher methods pattern-match the runtime
 * subtype and pass each object to a per-subtype converter. Those converters copy fields one by one
 * and stamp Version 1 on every schema object they build. Lists become arrays when writing and
 * become RaiseEventList instances when reading. Editable layers go through the shared
 * EditableLayerConverter, and the error-data dictionary sends each list entry through the
 * error-data dispatcher and its view filter through the filter converters.
 */
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

internal sealed partial class PcbSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbEnvironment, PCBEnvironment>
{

	/// <summary>
	/// Picks the schema converter by the layer's runtime type. C# takes the first case that
	/// matches, so a type that derives from a listed subtype would go to the earlier branch.
	/// </summary>
	private MessagePackSerializeSchemaAbstractPhysicalLayer ToSchemaAbstractPhysicalLayer(AbstractPhysicalLayer a)
	{
		switch (a)
		{
			case InsulatingPhysicalLayer b:
				return ToSchemaInsulatingLayer(b);
			case ConductivePhysicalLayer b:
				return ToSchemaConductiveLayer(b);
			case NonePhysicalLayer b:
				return ConvertNonePhysicalLayerToSchema(b);
			default:
				// Reached for null or for a subtype that has no case. Null calls the debug break
				// hook and returns null. Any other subtype is written as the concrete base schema
				// record, which carries only the common layer number, visibility and enable
				// fields.
				if (a == null)
				{
					Renrano.Utility.Debug.Setting.Break();
					return null;
				}
				else
				{
					return new MessagePackSerializeSchemaConcreteAbstractPhysicalLayer()
					{
						Version = 1,
						LayerNumber = a.temp,
						IsVisible = a.IsVisible,
						IsEnable = a.IsEnable
					};
				}
		}
	}

	/// <summary>
	/// This reverse dispatcher has no generic fallback. Null, or any schema type other than the
	/// three listed, calls the debug break hook and returns null.
	/// </summary>
	private AbstractPhysicalLayer FromSchemaAbstractPhysicalLayer(MessagePackSerializeSchemaAbstractPhysicalLayer a)
	{
		switch (a)
		{
			case MessagePackSerializeSchemaInsulatingPhysicalLayer b:
				return FromSchemaInsulatingLayer(b);
			case MessagePackSerializeSchemaConductivePhysicalLayer b:
				return FromSchemaConductiveLayer(b);
			case MessagePackSerializeSchemaNonePhysicalLayer b:
				return ConvertNonePhysicalLayerFromSchema(b);
			default:
				Renrano.Utility.Debug.Setting.Break();
				return null;
		}
	}

	/// <summary>
	/// Returns null for null input. The model's temp field is stored as the schema's LayerNumber,
	/// and the reverse converter maps it back.
	/// </summary>
	private MessagePackSerializeSchemaInsulatingPhysicalLayer ToSchemaInsulatingLayer(InsulatingPhysicalLayer a)
	{
		if (a == null)
		{
			return null;
		}
		return new MessagePackSerializeSchemaInsulatingPhysicalLayer()
		{
			Version = 1,
			MaterialName = a.MaterialName,
			Thickness = a.Thickness,
			LayerNumber = a.temp,
			IsVisible = a.IsVisible,
			IsEnable = a.IsEnable
		};
	}

	/// <summary>
	/// Mirrors ToSchemaInsulatingLayer without a Version field. LayerNumber is restored into temp.
	/// </summary>
	private InsulatingPhysicalLayer FromSchemaInsulatingLayer(MessagePackSerializeSchemaInsulatingPhysicalLayer a)
	{
		if (a == null)
		{
			return null;
		}
		return new InsulatingPhysicalLayer()
		{
			MaterialName = a.MaterialName,
			Thickness = a.Thickness,
			temp = a.LayerNumber,
			IsVisible = a.IsVisible,
			IsEnable = a.IsEnable
		};
	}

	/// <summary>
	/// Editable layers are converted one by one by the shared EditableLayerConverter instance. A
	/// null Layers list stays null in the schema because of the null-conditional call.
	/// </summary>
	private MessagePackSerializeSchemaConductivePhysicalLayer ToSchemaConductiveLayer(ConductivePhysicalLayer a)
	{
		if (a == null)
		{
			return null;
		}
		return new MessagePackSerializeSchemaConductivePhysicalLayer()
		{
			Version = 1,
			No = a.No,
			Name = a.Name,
			Layers = a.Layers?.Select(EditableLayerConverter.GetEditableLayerConverter().Convert).ToArray(),
			MaterialName = a.MaterialName,
			Thickness = a.Thickness,
			CopperLayerName = a.CopperLayerName,
			LayerNumber = a.temp,
			IsVisible = a.IsVisible,
			IsEnable = a.IsEnable
		};
	}

	private ConductivePhysicalLayer FromSchemaConductiveLayer(MessagePackSerializeSchemaConductivePhysicalLayer a)
	{
		if (a == null)
		{
			return null;
		}
		// When reading, a null Layers array becomes an empty RaiseEventList rather than null. A
		// layer saved with Layers null therefore comes back with an empty list, so code after
		// loading can enumerate Layers without a null check.
		return new ConductivePhysicalLayer()
		{
			No = a.No,
			Name = a.Name,
			Layers = new RaiseEventList<EditableLayer>(a.Layers?.Select(EditableLayerConverter.GetEditableLayerConverter().Convert) ?? Enumerable.Empty<EditableLayer>()),
			MaterialName = a.MaterialName,
			Thickness = a.Thickness,
			CopperLayerName = a.CopperLayerName,
			temp = a.LayerNumber,
			IsVisible = a.IsVisible,
			IsEnable = a.IsEnable
		};
	}

	/// <summary>
	/// Writes three parallel groups of check data, prefixed Drc, Mrc and Frc, then the shared
	/// rule-check display settings and the view filter. Within each group, the raw data field comes
	/// from the lowercase drc, mrc or frc member. Each error list is mapped entry by entry through
	/// ToSchemaAbstractErrorData, and a null list stays null.
	/// </summary>
	private MessagePackSerializeSchemaPcbErrorDataDictionary ToSchemaErrorDataDictionary(ErrorDataDictionary a)
	{
		if (a == null)
		{
			return null;
		}
		return new MessagePackSerializeSchemaPcbErrorDataDictionary()
		{
			Version = 1,
			DrcData = a.drc,
			DrcErrorDatas = a.DrcErrorDatas?.Select(ToSchemaAbstractErrorData).ToArray(),
			DrcIsVisibleApproved = a.DrcIsVisibleApproved,
			DrcIsVisibleUnsupported = a.DrcIsVisibleUnsupported,
			DrcIsVisibleFalsePositive = a.DrcIsVisibleFalsePositive,
			DrcIsVisibleRevisionRequest = a.DrcIsVisibleRevisionRequest,
			DrcIsVisibleFixed = a.DrcIsVisibleFixed,
			DrcDeletedCount = a.DrcDeletedCount,
			DrcNotice = a.DrcNotice,
			DrcUpdateDate = a.DrcUpdateDate,
			MrcData = a.mrc,
			MrcErrorDatas = a.MrcErrorDatas?.Select(ToSchemaAbstractErrorData).ToArray(),
			MrcIsVisibleApproved = a.MrcIsVisibleApproved,
			MrcIsVisibleUnsupported = a.MrcIsVisibleUnsupported,
			MrcIsVisibleFalsePositive = a.MrcIsVisibleFalsePositive,
			MrcIsVisibleRevisionRequest = a.MrcIsVisibleRevisionRequest,
			MrcIsVisibleFixed = a.MrcIsVisibleFixed,
			MrcDeletedCount = a.MrcDeletedCount,
			MrcNotice = a.MrcNotice,
			MrcUpdateDate = a.MrcUpdateDate,
			FrcData = a.frc,
			FrcErrorDatas = a.FrcErrorDatas?.Select(ToSchemaAbstractErrorData).ToArray(),
			FrcIsVisibleApproved = a.FrcIsVisibleApproved,
			FrcIsVisibleUnsupported = a.FrcIsVisibleUnsupported,
			FrcIsVisibleFalsePositive = a.FrcIsVisibleFalsePositive,
			FrcIsVisibleRevisionRequest = a.FrcIsVisibleRevisionRequest,
			FrcIsVisibleFixed = a.FrcIsVisibleFixed,
			FrcDeletedCount = a.FrcDeletedCount,
			FrcNotice = a.FrcNotice,
			FrcUpdateDate = a.FrcUpdateDate,
			rule_check = a.rule_check,
			RcShowError = a.RcShowError,
			RcShowWarning = a.RcShowWarning,
			RcShowDRC = a.RcShowDRC,
			RcShowMRC = a.RcShowMRC,
			RcShowFRC = a.RcShowFRC,
			RcIsVisibleUnsupported = a.RcIsVisibleUnsupported,
			RcIsVisibleApproved = a.RcIsVisibleApproved,
			RcIsVisibleFalsePositive = a.RcIsVisibleFalsePositive,
			RcIsVisibleRevisionRequest = a.RcIsVisibleRevisionRequest,
			RcIsVisibleFixed = a.RcIsVisibleFixed,
			RcUpdateDate = a.RcUpdateDate,
			RcViewFilters = ToSchemaRcViewFilter(a.RcViewFilters),
		};
	}

	/// <summary>
	/// Rebuilds the dictionary field for field. As with conductive layers, each null error array
	/// becomes an empty RaiseEventList. An entry whose schema type the dispatcher does not
	/// recognize is kept as a null element, so list counts are preserved.
	/// </summary>
	private ErrorDataDictionary FromSchemaErrorDataDictionary(MessagePackSerializeSchemaPcbErrorDataDictionary a)
	{
		if (a == null)
		{
			return null;
		}
		return new ErrorDataDictionary()
		{
			drc = a.DrcData,
			DrcErrorDatas = new RaiseEventList<AbstractErrorData>(a.DrcErrorDatas?.Select(FromSchemaAbstractErrorData) ?? Enumerable.Empty<AbstractErrorData>()),
			DrcIsVisibleApproved = a.DrcIsVisibleApproved,
			DrcIsVisibleUnsupported = a.DrcIsVisibleUnsupported,
			DrcIsVisibleFalsePositive = a.DrcIsVisibleFalsePositive,
			DrcIsVisibleRevisionRequest = a.DrcIsVisibleRevisionRequest,
			DrcIsVisibleFixed = a.DrcIsVisibleFixed,
			DrcDeletedCount = a.DrcDeletedCount,
			DrcNotice = a.DrcNotice,
			DrcUpdateDate = a.DrcUpdateDate,
			mrc = a.MrcData,
			MrcErrorDatas = new RaiseEventList<AbstractErrorData>(a.MrcErrorDatas?.Select(FromSchemaAbstractErrorData) ?? Enumerable.Empty<AbstractErrorData>()),
			MrcIsVisibleApproved = a.MrcIsVisibleApproved,
			MrcIsVisibleUnsupported = a.MrcIsVisibleUnsupported,
			MrcIsVisibleFalsePositive = a.MrcIsVisibleFalsePositive,
			MrcIsVisibleRevisionRequest = a.MrcIsVisibleRevisionRequest,
			MrcIsVisibleFixed = a.MrcIsVisibleFixed,
			MrcDeletedCount = a.MrcDeletedCount,
			MrcNotice = a.MrcNotice,
			MrcUpdateDate = a.MrcUpdateDate,
			frc = a.FrcData,
			FrcErrorDatas = new RaiseEventList<AbstractErrorData>(a.FrcErrorDatas?.Select(FromSchemaAbstractErrorData) ?? Enumerable.Empty<AbstractErrorData>()),
			FrcIsVisibleApproved = a.FrcIsVisibleApproved,
			FrcIsVisibleUnsupported = a.FrcIsVisibleUnsupported,
			FrcIsVisibleFalsePositive = a.FrcIsVisibleFalsePositive,
			FrcIsVisibleRevisionRequest = a.FrcIsVisibleRevisionRequest,
			FrcIsVisibleFixed = a.FrcIsVisibleFixed,
			FrcDeletedCount = a.FrcDeletedCount,
			FrcNotice = a.FrcNotice,
			FrcUpdateDate = a.FrcUpdateDate,
			rule_check = a.rule_check,
			RcShowError = a.RcShowError,
			RcShowWarning = a.RcShowWarning,
			RcShowDRC = a.RcShowDRC,
			RcShowMRC = a.RcShowMRC,
			RcShowFRC = a.RcShowFRC,
			RcIsVisibleUnsupported = a.RcIsVisibleUnsupported,
			RcIsVisibleApproved = a.RcIsVisibleApproved,
			RcIsVisibleFalsePositive = a.RcIsVisibleFalsePositive,
			RcIsVisibleRevisionRequest = a.RcIsVisibleRevisionRequest,
			RcIsVisibleFixed = a.RcIsVisibleFixed,
			RcUpdateDate = a.RcUpdateDate,
			RcViewFilters = FromSchemaRcViewFilter(a.RcViewFilters),
		};
	}

	/// <summary>
	/// Only FilterXmlString is carried over. A null filter maps to null.
	/// </summary>
	private MessagePackSerializeSchemaPcbRcViewFilter ToSchemaRcViewFilter(RcViewFilter a)
	{
		if (a != null)
		{
			return new MessagePackSerializeSchemaPcbRcViewFilter()
			{
				Version = 1,
				FilterXmlString = a.FilterXmlString,
			};
		}
		return null;
	}

	/// <summary>
	/// Reverse of ToSchemaRcViewFilter. Null input gives null, and otherwise only FilterXmlString
	/// is copied.
	/// </summary>
	private RcViewFilter FromSchemaRcViewFilter(MessagePackSerializeSchemaPcbRcViewFilter a)
	{
		if (a != null)
		{
			return new RcViewFilter()
			{
				FilterXmlString = a.FilterXmlString,
			};
		}
		return null;
	}

	/// <summary>
	/// Has the same shape as the layer dispatcher. Each of the Drc, Frc and Mrc types has its own
	/// converter; null calls the debug hook, and any other subtype falls back to the concrete base
	/// record with only the common fields.
	/// </summary>
	private MessagePackSerializeSchemaPcbAbstractErrorData ToSchemaAbstractErrorData(AbstractErrorData a)
	{
		switch (a)
		{
			case DrcErrorData b:
				return ToSchemaDrcErrorData(b);
			case FrcErrorData b:
				return ToSchemaFrcErrorData(b);
			case MrcErrorData b:
				return ToSchemaMrcErrorData(b);
			default:
				if (a == null)
				{
					Renrano.Utility.Debug.Setting.Break();
					return null;
				}
				else
				{
					return new MessagePackSerializeSchemaConcretePcbAbstractErrorData()
					{
						Version = 1,
						IsPast = a.IsPast,
						IsVisible = a.IsVisible,
						ErrorType = a.ErrorType,
						Index = a.Index,
						ErrorDate = a.ErrorDate
					};
				}
		}
	}

	/// <summary>
	/// Only the Drc, Frc and Mrc schema types are recognized. Null or any other type calls the
	/// debug break hook and returns null into the caller's list.
	/// </summary>
	private AbstractErrorData FromSchemaAbstractErrorData(MessagePackSerializeSchemaPcbAbstractErrorData a)
	{
		switch (a)
		{
			case MessagePackSerializeSchemaPcbDrcErrorData b:
				return FromSchemaDrcErrorData(b);
			case MessagePackSerializeSchemaPcbFrcErrorData b:
				return FromSchemaFrcErrorData(b);
			case MessagePackSerializeSchemaMrcErrorData b:
				return FromSchemaMrcErrorData(b);
			default:
				Renrano.Utility.Debug.Setting.Break();
				return null;
		}
	}

	/// <summary>
	/// Layers is read without a null-conditional, so a DrcErrorData whose Layers list is null makes
	/// ToArray throw. This is unlike the layer and dictionary lists above, where null is passed
	/// through. ErrorPoints is assigned directly, not transformed.
	/// </summary>
	private MessagePackSerializeSchemaPcbDrcErrorData ToSchemaDrcErrorData(DrcErrorData a)
	{
		if (a == null)
		{
			return null;
		}
		// The Drc record holds a From/To setting range plus SettingName and ExtraInfo, as well as
		// the common error fields IsPast, IsVisible, ErrorType, Index and ErrorDate.
		return new MessagePackSerializeSchemaPcbDrcErrorData()
		{
			Version = 1,
			ErrorPoints = a.ErrorPoints,
			CheckType = a.CheckType,
			Layers = a.Layers.ToArray(),
			Target1 = a.Target1,
			Target2 = a.Target2,
			MeasuredValue = a.MeasuredValue,
			SettingValueFrom = a.SettingValueFrom,
			SettingValueTo = a.SettingValueTo,
			StatusType = a.StatusType,
			Comment = a.Comment,
			SettingName = a.SettingName,
			Approver = a.Approver,
			ExtraInfo = a.ExtraInfo,
			IsPast = a.IsPast,
			IsVisible = a.IsVisible,
			ErrorType = a.ErrorType,
			Index = a.Index,
			ErrorDate = a.ErrorDate
		};
	}

	/// <summary>
	/// Returns null for null input. The saved layer indices are passed to a new RaiseEventList of
	/// int. Unlike the error lists, there is no empty-collection fallback here if the array is
	/// null.
	/// </summary>
	private DrcErrorData FromSchemaDrcErrorData(MessagePackSerializeSchemaPcbDrcErrorData a)
	{
		if (a == null)
		{
			return null;
		}
		return new DrcErrorData()
		{
			ErrorPoints = a.ErrorPoints,
			CheckType = a.CheckType,
			Layers = new RaiseEventList<int>(a.Layers),
			Target1 = a.Target1,
			Target2 = a.Target2,
			MeasuredValue = a.MeasuredValue,
			SettingValueFrom = a.SettingValueFrom,
			SettingValueTo = a.SettingValueTo,
			StatusType = a.StatusType,
			Comment = a.Comment,
			SettingName = a.SettingName,
			Approver = a.Approver,
			ExtraInfo = a.ExtraInfo,
			IsPast = a.IsPast,
			IsVisible = a.IsVisible,
			ErrorType = a.ErrorType,
			Index = a.Index,
			ErrorDate = a.ErrorDate
		};
	}

	/// <summary>
	/// FRC errors store a single SettingValue instead of a From/To range, and have no SettingName
	/// or ExtraInfo. As with DRC, a null Layers list makes ToArray throw.
	/// </summary>
	private MessagePackSerializeSchemaPcbFrcErrorData ToSchemaFrcErrorData(FrcErrorData a)
	{
		if (a == null)
		{
			return null;
		}
		return new MessagePackSerializeSchemaPcbFrcErrorData()
		{
			Version = 1,
			ErrorPoints = a.ErrorPoints,
			CheckType = a.CheckType,
			Layers = a.Layers.ToArray(),
			Target1 = a.Target1,
			Target2 = a.Target2,
			SettingValue = a.SettingValue,
			MeasuredValue = a.MeasuredValue,
			StatusType = a.StatusType,
			Comment = a.Comment,
			Approver = a.Approver,
			IsPast = a.IsPast,
			IsVisible = a.IsVisible,
			ErrorType = a.ErrorType,
			Index = a.Index,
			ErrorDate = a.ErrorDate
		};
	}

	/// <summary>
	/// Mirrors ToSchemaFrcErrorData field for field. The layer array goes straight into a new
	/// RaiseEventList with no null fallback.
	/// </summary>
	private FrcErrorData FromSchemaFrcErrorData(MessagePackSerializeSchemaPcbFrcErrorData a)
	{
		if (a == null)
		{
			return null;
		}
		return new FrcErrorData()
		{
			ErrorPoints = a.ErrorPoints,
			CheckType = a.CheckType,
			Layers = new RaiseEventList<int>(a.Layers),
			Target1 = a.Target1,
			Target2 = a.Target2,
			SettingValue = a.SettingValue,
			MeasuredValue = a.MeasuredValue,
			StatusType = a.StatusType,
			Comment = a.Comment,
			Approver = a.Approver,
			IsPast = a.IsPast,
			IsVisible = a.IsVisible,
			ErrorType = a.ErrorType,
			Index = a.Index,
			ErrorDate = a.ErrorDate
		};
	}

	/// <summary>
	/// MRC errors keep the DRC-style From/To range and SettingName, add SettingValueAngle, and have
	/// no ExtraInfo. Layers is again read without a null check, so it must be non-null.
	/// </summary>
	private MessagePackSerializeSchemaMrcErrorData ToSchemaMrcErrorData(MrcErrorData a)
	{
		if (a == null)
		{
			return null;
		}
		return new MessagePackSerializeSchemaMrcErrorData()
		{
			Version = 1,
			ErrorPoints = a.ErrorPoints,
			CheckType = a.CheckType,
			Layers = a.Layers.ToArray(),
			Target1 = a.Target1,
			Target2 = a.Target2,
			MeasuredValue = a.MeasuredValue,
			SettingValueFrom = a.SettingValueFrom,
			SettingValueTo = a.SettingValueTo,
			SettingValueAngle = a.SettingValueAngle,
			StatusType = a.StatusType,
			Comment = a.Comment,
			SettingName = a.SettingName,
			Approver = a.Approver,
			IsPast = a.IsPast,
			IsVisible = a.IsVisible,
			ErrorType = a.ErrorType,
			Index = a.Index,
			ErrorDate = a.ErrorDate
		};
	}

}
