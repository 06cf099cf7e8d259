/*
 * Carries a settable copy of a Web.FootPrint's values for MessagePack serialization under the
 * MPackFootPrint schema. The model constructor reads each FootPrint property once into its backing
 * field. The parameterless constructor leaves all fields at their defaults so the setters can fill
 * them later. Metas and Attributes are copied into new arrays, and the other values are assigned
 * as is.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Type;
using Renrano.Data.Web;
namespace Renrano.Data
{
    /// <summary>
    /// MPackFootPrint
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackFootPrint)]
    public class FootPrintDto : IDto
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(Web.FootPrint);
        /// <inheritdoc/>
        public Interface.SchemaType SchemaType => Interface.SchemaType.MPackFootPrint;
        /// <summary>
        /// Fixed for the class and backed by no field, as are SourceModelType and SchemaType.
        /// </summary>
        public Interface.SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

       
		private Web.EntityHash _entityHash;
		/// <inheritdoc cref=" FootPrint.EntityHash"/>
		public Web.EntityHash EntityHash
		{
			get => _entityHash;
			set => _entityHash = value;

		}
		
		private string _breath;
		/// <inheritdoc cref=" FootPrint.Breath"/>
		public string Breath
		{
			get => _breath;
			set => _breath = value;

		}
		
		private string _version;
		/// <inheritdoc cref=" FootPrint.Version"/>
		public string Version
		{
			get => _version;
			set => _version = value;

		}
		
		private Directory _directory;
		/// <inheritdoc cref=" FootPrint.Directory"/>
		public Directory Directory
		{
			get => _directory;
			set => _directory = value;

		}
		
		/// <summary>
		/// Nullable, so a model with no modification time copies through as null rather than as a
		/// default DateTime.
		/// </summary>
		private DateTime? _modifiedAt;
		/// <inheritdoc cref=" FootPrint.ModifiedAt"/>
		public DateTime? ModifiedAt
		{
			get => _modifiedAt;
			set => _modifiedAt = value;

		}
		
		private Modifier _modifier;
		/// <inheritdoc cref=" FootPrint.Modifier"/>
		public Modifier Modifier
		{
			get => _modifier;
			set => _modifier = value;

		}
		
		private UserProfile _userProfile;
		/// <inheritdoc cref=" FootPrint.UserProfile"/>
		public UserProfile UserProfile
		{
			get => _userProfile;
			set => _userProfile = value;

		}
		
		private Meta[] _metas;
		/// <inheritdoc cref=" FootPrint.Metas"/>
		public Meta[] Metas
		{
			get => _metas;
			set => _metas = value;

		}
		
		private string _iD;
		/// <inheritdoc cref=" FootPrint.ID"/>
		public string ID
		{
			get => _iD;
			set => _iD = value;

		}
		
		private string _name;
		/// <inheritdoc cref=" FootPrint.Name"/>
		public string Name
		{
			get => _name;
			set => _name = value;

		}
		
		private AttributeAssign[] _attributes;
		/// <inheritdoc cref=" FootPrint.Attributes"/>
		public AttributeAssign[] Attributes
		{
			get => _attributes;
			set => _attributes = value;

		}

        public FootPrintDto()
        {
        }

        public FootPrintDto(Web.FootPrint model)
        {
            // A null model throws NullReferenceException here, before any field is written.
            this.EntityHash = model.EntityHash;
            this.Breath = model.Breath;
            this.Version = model.Version;
            this.Directory = model.Directory;
            this.ModifiedAt = model.ModifiedAt;
            this.Modifier = model.Modifier;
            this.UserProfile = model.UserProfile;
            // Both collections go through ?.ToArray(). A null collection stays null; otherwise the
            // DTO gets its own array, which later changes to the model's collection do not alter.
            // For example, a model with three Metas gives a three-element array even if a fourth
            // is added afterwards.
            this.Metas = model.Metas?.ToArray();
            this.ID = model.ID;
            this.Name = model.Name;
            this.Attributes = model.Attributes?.ToArray();
        }


    }


}
