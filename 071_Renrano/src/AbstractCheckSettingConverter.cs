/*
 * Converts rule-check settings between the PCB data model and the version 1 MessagePack schema, in
 * both directions. Each public Convert checks the runtime type first: resist-mask-existence and
 * thermal-spoke settings go to private overloads that also carry LeastCount. Any other non-null
 * value maps to a base object holding only Enable and ErrorType. Null input calls the debug Break
 * hook and yields null. Schema objects written here get Version = 1, and one shared instance is
 * reached through GetInstance.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using MsgPack = Renrano.Data.DesignPersistence.Schema.V1;

/// <summary>
/// {Renrano.Data.PCB.AbstractCheckStting} と {Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractCheckStting} の変換の実装
/// </summary>
sealed class AbstractCheckSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractCheckStting, AbstractCheckStting>, ISchemaConverter
{
	#region Instance

	/// <summary>
	/// Returns the single instance built when the type is initialised; the class has no instance
	/// fields, so every caller shares it.
	/// </summary>
	internal static AbstractCheckSettingConverter GetInstance()
	{
		return instance;
	}

	private static readonly AbstractCheckSettingConverter instance = new AbstractCheckSettingConverter();

	#endregion // Instance

	#region Entity

	public MessagePackSerializeSchemaAbstractCheckStting Convert(AbstractCheckStting item)
	{
		// Subtype cases must come before the generic fallback below; otherwise a thermal-spoke
		// setting would be written as the concrete base schema and its LeastCount dropped. A null
		// item matches no type pattern and falls through.
		switch (item)
		{
			case PCBManufacturingRuleCheckResistMaskExistence resistMaskExistence:
				// The pattern variable's static type selects the private overload at compile time,
				// so this does not recurse into the public method.
				return this.Convert(resistMaskExistence);
			case PCBDesignRuleCheckThermalSpoke thermalSpoke:
				return this.Convert(thermalSpoke);
		}
		if (item != null)
		{
			// For example, a plain setting with Enable = true becomes a concrete base schema
			// object with Version 1 and the same Enable and ErrorType.
			return new MessagePackSerializeSchemaConcreteAbstractCheckStting
			{
				Version = 1,
				Enable = item.Enable,
				ErrorType = item.ErrorType,
			};
		}
		// Only null reaches this point: the debug Break hook is called, then null is returned
		// instead of throwing.
		Renrano.Utility.Debug.Setting.Break();
		return null;
	}

	public AbstractCheckStting Convert(MessagePackSerializeSchemaAbstractCheckStting item)
	{
		switch (item)
		{
			// Same ordering rule as when writing: the schema subtypes are matched before the
			// generic copy.
			case MsgPack.MessagePackSerializeSchemaPcbManufacturingRuleCheckResistMaskExistence resistMaskExistence:
				return this.Convert(resistMaskExistence);
			case MsgPack.MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke thermalSpoke:
				return this.Convert(thermalSpoke);
		}
		if (item != null)
		{
			// Any schema subtype not listed above, including the concrete base, loads as a plain
			// AbstractCheckStting, and fields specific to that subtype are not kept.
			return new AbstractCheckStting
			{
				Enable = item.Enable,
				ErrorType = item.ErrorType,
			};
		}
		Renrano.Utility.Debug.Setting.Break();
		return null;
	}

	private MessagePackSerializeSchemaPcbManufacturingRuleCheckResistMaskExistence Convert(PCBManufacturingRuleCheckResistMaskExistence entity)
	{
		if (entity != null)
		{
			return new MessagePackSerializeSchemaPcbManufacturingRuleCheckResistMaskExistence
			{
				Version = 1,
				LeastCount = entity.LeastCount,
				Enable = entity.Enable,
				ErrorType = entity.ErrorType,
			};
		}
		return null;
	}

	private PCBManufacturingRuleCheckResistMaskExistence Convert(MessagePackSerializeSchemaPcbManufacturingRuleCheckResistMaskExistence entity)
	{
		if (entity != null)
		{
			return new PCBManufacturingRuleCheckResistMaskExistence
			{
				LeastCount = entity.LeastCount,
				Enable = entity.Enable,
				ErrorType = entity.ErrorType,
			};
		}
		return null;
	}

	private MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke Convert(PCBDesignRuleCheckThermalSpoke entity)
	{
		if (entity != null)
		{
			return new MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke
			{
				Version = 1,
				LeastCount = entity.LeastCount,
				Enable = entity.Enable,
				ErrorType = entity.ErrorType,
			};
		}
		return null;
	}

	private PCBDesignRuleCheckThermalSpoke Convert(MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke entity)
	{
		if (entity != null)
		{
			return new PCBDesignRuleCheckThermalSpoke
			{
				LeastCount = entity.LeastCount,
				Enable = entity.Enable,
				ErrorType = entity.ErrorType,
			};
		}
		return null;
	}

	#endregion // Entity
}
