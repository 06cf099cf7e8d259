/*
 * Physical layer for insulating material, stored under union tag 2 of the physical layer base. It
 * holds only a material name and a thickness at keys 4 and 5, after the base's number and flags.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaInsulatingPhysicalLayer : MessagePackSerializeSchemaAbstractPhysicalLayer
	{
		private string materialName;

		private long thickness;

		[Key(4)]
		public string MaterialName
		{
			get
			{
				return this.materialName;
			}
			set
			{
				this.materialName = value;
			}
		}

		[Key(5)]
		public long Thickness
		{
			get
			{
				return this.thickness;
			}
			set
			{
				this.thickness = value;
			}
		}
	}
}
