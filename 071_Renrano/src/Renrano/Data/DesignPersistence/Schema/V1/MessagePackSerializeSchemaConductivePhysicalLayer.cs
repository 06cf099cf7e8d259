/*
 * Serialized conductive physical layer, stored under union tag 1 of the physical layer base. After
 * the base keys 1 to 3 it stores a number, a name, the editable layers it holds, a material, a
 * thickness and a copper layer name at keys 4 to 9.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaConductivePhysicalLayer : MessagePackSerializeSchemaAbstractPhysicalLayer
	{
		private int no;

		private string name;

		private MessagePackSerializeSchemaEditableLayer[] layers;

		private string materialName;

		private long thickness;

		private string copperLayerName;

		[Key(4)]
		public int No
		{
			get
			{
				return this.no;
			}
			set
			{
				this.no = value;
			}
		}

		[Key(5)]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		/// <summary>
		/// Each element is written with its editable layer union tag, so one array can mix layer
		/// kinds. A null array is written as nil and reads back as null.
		/// </summary>
		[Key(6)]
		public MessagePackSerializeSchemaEditableLayer[] Layers
		{
			get
			{
				return this.layers;
			}
			set
			{
				this.layers = value;
			}
		}

		[Key(7)]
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

		[Key(8)]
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

		[Key(9)]
		public string CopperLayerName
		{
			get
			{
				return this.copperLayerName;
			}
			set
			{
				this.copperLayerName = value;
			}
		}
	}
}
