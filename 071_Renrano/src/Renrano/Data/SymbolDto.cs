using Renrano.Data.Interface;
using Renrano.Data.Web;
using System;
using System.Linq;

namespace Renrano.Data
{
	/// <summary>
	/// Carries a library symbol between Symbol and its MessagePack form. Collections are copied
	/// into new arrays, while the other members are references shared with the model.
	/// </summary>
	[QMessagePackDtoMetadata(SchemaType.MPackSymbol)]
	public class SymbolDto : IDto
	{
		public System.Type SourceModelType => typeof(Web.Symbol);
		public SchemaType SchemaType => SchemaType.MPackSymbol;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

		#region Symbol対応分

		public SymbolPinAssign[] Pins { get; set; } = null;

		public Alternate[] Alternates { get; set; } = null;

		public Web.EntityHash EntityHash { get; set; } = null;
		public string Breath { get; set; } = null;
		public string Version { get; set; } = null;
		public Directory Directory { get; set; } = null;
		public DateTime? ModifiedAt { get; set; } = null;
		public Modifier Modifier { get; set; } = null;
		public UserProfile UserProfile { get; set; } = null;

		public Meta[] Metas { get; set; } = null;
		public string ID { get; set; } = null;
		public string Name { get; set; } = null;
		public AttributeAssign[] Attributes { get; set; } = null;
		#endregion

		public SymbolDto()
		{
		}

		public SymbolDto(Web.Symbol model)
		{
			#region Symbol対応分
			// The null-conditional calls keep null collections as null rather than turning them
			// into empty arrays.
			Pins = model.Pins?.ToArray();
			Alternates = model.Alternates?.ToArray();
			EntityHash = model.EntityHash;
			Breath = model.Breath;
			Version = model.Version;
			Directory = model.Directory;
			ModifiedAt = model.ModifiedAt;
			Modifier = model.Modifier;
			UserProfile = model.UserProfile;
			Metas = model.Metas?.ToArray();
			ID = model.ID;
			Name = model.Name;
			Attributes = model.Attributes?.ToArray();
			#endregion
		}
	}
}
