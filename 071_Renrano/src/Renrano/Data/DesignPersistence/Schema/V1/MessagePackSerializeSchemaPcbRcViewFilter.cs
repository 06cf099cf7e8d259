/*
 * Holds the rule-check view filter as a single XML string at key 1. The schema stores the text
 * without parsing it, so its format is decided wherever the string is read.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaPcbRcViewFilter : MessagePackSerializeSchemaPcbSerializableObject
	{
		private string filterXmlString;

		[Key(1)]
		public string FilterXmlString
		{
			get
			{
				return this.filterXmlString;
			}
			set
			{
				this.filterXmlString = value;
			}
		}
	}
}
