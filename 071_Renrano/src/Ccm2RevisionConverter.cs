/*
 * Converts a Ccm2Revision, its revision value plus latest flag, to and from its schema type and
 * passes null through unchanged. Ccm2WorkspaceConverter calls it for both revisions a workspace
 * carries.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class Ccm2RevisionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbCcm2Revision, Ccm2Revision>
{
	// エンコード

	public MessagePackSerializeSchemaPcbCcm2Revision Convert(Ccm2Revision item)
	{
		if (item is null)
			return null;

		return new MessagePackSerializeSchemaPcbCcm2Revision()
		{
			Version = 1,
			Revision = item.Revision,
			IsLatest = item.IsLatest,
		};
	}

	/// <summary>
	/// The schema's Version is read nowhere here; only Revision and IsLatest are copied back.
	/// </summary>
	public Ccm2Revision Convert(MessagePackSerializeSchemaPcbCcm2Revision item)
	{
		if (item is null)
			return null;

		return new Ccm2Revision()
		{
			Revision = item.Revision,
			IsLatest = item.IsLatest
		};
	}

	internal static Ccm2RevisionConverter GetInstance() => _msgpackSerializeSchemaPcbCCM2RevisionConverter;

	private static readonly Ccm2RevisionConverter _msgpackSerializeSchemaPcbCCM2RevisionConverter = new Ccm2RevisionConverter();
}
