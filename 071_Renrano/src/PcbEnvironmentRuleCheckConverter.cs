/*
 * Copies the rule-check switches EnableDRC, EnableMRC, EnableFRC and OnlineDRC into a Version 1
 * schema type and back, with null giving null. Names match on both sides, so each step is a direct
 * assignment. The schema's Version is written here but not read by the decoding method.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class PcbEnvironmentRuleCheckConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbEnvironmentRuleCheck, PcbEnvironmentRuleCheck>
{
	public MessagePackSerializeSchemaPcbEnvironmentRuleCheck Convert(PcbEnvironmentRuleCheck item)
	{
		if (item is null)
		{
			return null;
		}
		return new MessagePackSerializeSchemaPcbEnvironmentRuleCheck()
		{
			Version = 1,
			EnableDRC = item.EnableDRC,
			EnableMRC = item.EnableMRC,
			EnableFRC = item.EnableFRC,
			OnlineDRC = item.OnlineDRC,
		};
	}

	public PcbEnvironmentRuleCheck Convert(MessagePackSerializeSchemaPcbEnvironmentRuleCheck item)
	{
		if (item is null)
		{
			return null;
		}
		return new PcbEnvironmentRuleCheck()
		{
			EnableDRC = item.EnableDRC,
			EnableMRC = item.EnableMRC,
			EnableFRC = item.EnableFRC,
			OnlineDRC = item.OnlineDRC,
		};
	}

	/// <summary>
	/// One shared instance serves all callers; the class has no other fields.
	/// </summary>
	internal static PcbEnvironmentRuleCheckConverter GetInstance() => _msgpackSerializeSchemaPcbEnvironmentRuleCheckConverter;

	private static readonly PcbEnvironmentRuleCheckConverter _msgpackSerializeSchemaPcbEnvironmentRuleCheckConverter = new PcbEnvironmentRuleCheckConverter();
}
