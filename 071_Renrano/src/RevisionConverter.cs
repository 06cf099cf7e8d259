/*
 * Converts a revision record, its value and modification time, to and from a Version 1 schema
 * type, mapping null to null. The decode side copies only Value and ModifiedAt and does not read
 * Version.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class RevisionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRevision, Revision>
{
	public MessagePackSerializeSchemaRevision Convert(Revision item)
	{
		if (item is null)
		{
			return null;
		}

		return new MessagePackSerializeSchemaRevision()
		{
			Version = 1,
			Value = item.Value,
			ModifiedAt = item.ModifiedAt,
		};
	}

	public Revision Convert(MessagePackSerializeSchemaRevision item)
	{
		if (item is null)
		{
			return null;
		}

		return new Revision()
		{
			Value = item.Value,
			ModifiedAt = item.ModifiedAt,
		};
	}

	/// <summary>
	/// All callers receive the same instance.
	/// </summary>
	internal static RevisionConverter GetInstance() => _msgpackSerializeSchemaRevisionConverter;

	private static readonly RevisionConverter _msgpackSerializeSchemaRevisionConverter = new RevisionConverter();
}
