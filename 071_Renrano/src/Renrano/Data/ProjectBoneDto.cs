/*
 * Carries a settable copy of a ProjectBone's values, including its Nodes, for MessagePack
 * serialization under the MPackProjectBone schema. The model constructor reads each property once
 * into its backing field, copying Nodes and Metas into new arrays and assigning the rest as is.
 * The parameterless constructor leaves all fields at their defaults for the setters to fill. Nodes
 * holds ProjectNode model objects, not ProjectNodeDto instances, so no nested DTO conversion
 * happens here.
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
    /// MPackProjectBone
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackProjectBone)]
    public class ProjectBoneDto : IDto
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(ProjectBone);
        /// <inheritdoc/>
        public Interface.SchemaType SchemaType => Interface.SchemaType.MPackProjectBone;
        /// <summary>
        /// Fixed for the class with no backing field.
        /// </summary>
        public Interface.SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

       
		/// <summary>
		/// Nodes keep the order in which the model's Nodes sequence enumerated them at
		/// construction.
		/// </summary>
		private ProjectNode[] _nodes;
		/// <inheritdoc cref=" ProjectBone.Nodes"/>
		public ProjectNode[] Nodes
		{
			get => _nodes;
			set => _nodes = value;

		}
		
		private string _breath;
		/// <inheritdoc cref=" ProjectBone.Breath"/>
		public string Breath
		{
			get => _breath;
			set => _breath = value;

		}
		
		private string _version;
		/// <inheritdoc cref=" ProjectBone.Version"/>
		public string Version
		{
			get => _version;
			set => _version = value;

		}
		
		private Directory _directory;
		/// <inheritdoc cref=" ProjectBone.Directory"/>
		public Directory Directory
		{
			get => _directory;
			set => _directory = value;

		}
		
		/// <summary>
		/// Null when the model had no modification time.
		/// </summary>
		private DateTime? _modifiedAt;
		/// <inheritdoc cref=" ProjectBone.ModifiedAt"/>
		public DateTime? ModifiedAt
		{
			get => _modifiedAt;
			set => _modifiedAt = value;

		}
		
		private Modifier _modifier;
		/// <inheritdoc cref=" ProjectBone.Modifier"/>
		public Modifier Modifier
		{
			get => _modifier;
			set => _modifier = value;

		}
		
		private UserProfile _userProfile;
		/// <inheritdoc cref=" ProjectBone.UserProfile"/>
		public UserProfile UserProfile
		{
			get => _userProfile;
			set => _userProfile = value;

		}
		
		private Meta[] _metas;
		/// <inheritdoc cref=" ProjectBone.Metas"/>
		public Meta[] Metas
		{
			get => _metas;
			set => _metas = value;

		}
		
		private string _iD;
		/// <inheritdoc cref=" ProjectBone.ID"/>
		public string ID
		{
			get => _iD;
			set => _iD = value;

		}
		
		private string _name;
		/// <inheritdoc cref=" ProjectBone.Name"/>
		public string Name
		{
			get => _name;
			set => _name = value;

		}

        public ProjectBoneDto()
        {
        }

        public ProjectBoneDto(ProjectBone model)
        {
            // A null model throws NullReferenceException here, before any field is set. A null
            // Nodes or Metas stays null rather than becoming an empty array.
            this.Nodes = model.Nodes?.ToArray();
            this.Breath = model.Breath;
            this.Version = model.Version;
            this.Directory = model.Directory;
            this.ModifiedAt = model.ModifiedAt;
            this.Modifier = model.Modifier;
            this.UserProfile = model.UserProfile;
            this.Metas = model.Metas?.ToArray();
            this.ID = model.ID;
            this.Name = model.Name;
        }


    }


}
