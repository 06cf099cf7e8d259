/*
 * Copies a rule-check filter's single ActiveFilter property into a Version 1 schema type and back,
 * returning null for null input in either direction.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class RuleCheckFilterConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbRuleCheckFilter, RuleCheckFilter>
{
	public MessagePackSerializeSchemaPcbRuleCheckFilter Convert(RuleCheckFilter item)
	{
		if (item is null)
		{
			return null;
		}

		return new MessagePackSerializeSchemaPcbRuleCheckFilter()
		{
			Version = 1,
			ActiveFilter = item.ActiveFilter,
		};
	}

	/// <summary>
	/// The schema's Version is ignored here, so a record stamped with any other number decodes the
	/// same way as one stamped 1.
	/// </summary>
	public RuleCheckFilter Convert(MessagePackSerializeSchemaPcbRuleCheckFilter item)
	{
		if (item is null)
		{
			return null;
		}

		return new RuleCheckFilter()
		{
			ActiveFilter = item.ActiveFilter,
		};
	}

	internal static RuleCheckFilterConverter GetInstance() => _msgpackSerializeSchemaPcbRuleCheckFilterConverter;

	private static readonly RuleCheckFilterConverter _msgpackSerializeSchemaPcbRuleCheckFilterConverter = new RuleCheckFilterConverter();
}
