/*
 * Converts a Ccm2Workspace and its schema type field by field. Both nested revisions, Revision and
 * LibraryRevision, go to the shared Ccm2RevisionConverter, so each nested object gets its own
 * Version 1 stamp. A null workspace gives null. A null nested revision stays null because the
 * revision converter returns null for it.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class Ccm2WorkspaceConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbCcm2Workspace, Ccm2Workspace>
{
	// エンコード

	public MessagePackSerializeSchemaPcbCcm2Workspace Convert(Ccm2Workspace item)
	{
		if (item is null)
			return null;

		return new MessagePackSerializeSchemaPcbCcm2Workspace()
		{
			Version = 1,
			Id = item.Id,
			Label = item.Label,
			Revision = Ccm2RevisionConverter.GetInstance().Convert(item.Revision),
			LibraryRevision = Ccm2RevisionConverter.GetInstance().Convert(item.LibraryRevision),
		};
	}

	public Ccm2Workspace Convert(MessagePackSerializeSchemaPcbCcm2Workspace item)
	{
		if (item is null)
			return null;

		return new Ccm2Workspace()
		{
			Id = item.Id,
			Label = item.Label,
			Revision = Ccm2RevisionConverter.GetInstance().Convert(item.Revision),
			LibraryRevision = Ccm2RevisionConverter.GetInstance().Convert(item.LibraryRevision)
		};
	}

	internal static Ccm2WorkspaceConverter GetInstance() => _msgpackSerializeSchemaPcbCCM2WorkspaceConverter;

	private static readonly Ccm2WorkspaceConverter _msgpackSerializeSchemaPcbCCM2WorkspaceConverter = new Ccm2WorkspaceConverter();
}
