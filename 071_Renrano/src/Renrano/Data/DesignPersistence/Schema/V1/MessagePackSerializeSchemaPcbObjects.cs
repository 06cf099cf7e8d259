/*
 * Groups what a panel saves besides its paths: the design data dictionary at key 1 and the
 * rule-check error dictionary at key 2. Either one may be null independently of the other.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaPcbObjects : MessagePackSerializeSchemaPcbSerializableObject
	{
		private MessagePackSerializeSchemaAbstractDataDictionary dataDictionary;

		private MessagePackSerializeSchemaPcbErrorDataDictionary errorDataDictionary;

		[Key(1)]
		public MessagePackSerializeSchemaAbstractDataDictionary DataDictionary
		{
			get
			{
				return this.dataDictionary;
			}
			set
			{
				this.dataDictionary = value;
			}
		}

		[Key(2)]
		public MessagePackSerializeSchemaPcbErrorDataDictionary ErrorDataDictionary
		{
			get
			{
				return this.errorDataDictionary;
			}
			set
			{
				this.errorDataDictionary = value;
			}
		}
	}
}
