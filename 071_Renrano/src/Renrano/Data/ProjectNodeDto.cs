/*
 * Carries a settable copy of a Web.ProjectNode's values for MessagePack serialization under the
 * MPackProjectNode schema. The model constructor reads each property once into its backing field.
 * Only Metas is copied into a new array; everything else, including both Hash and EntityHash, is
 * assigned as is. The parameterless constructor leaves every field at its default for later
 * filling. ParentID is stored as a plain string, so links between nodes are kept as ids rather
 * than object references.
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
    /// MPackProjectNode
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackProjectNode)]
    public class ProjectNodeDto : IDto
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(Web.ProjectNode);
        /// <inheritdoc/>
        public Interface.SchemaType SchemaType => Interface.SchemaType.MPackProjectNode;
        public Interface.SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

       
		/// <summary>
		/// Holds the parent's id as given; nothing here checks that a node with that id exists.
		/// </summary>
		private string _parentID;
		/// <inheritdoc cref=" ProjectNode.ParentID"/>
		public string ParentID
		{
			get => _parentID;
			set => _parentID = value;

		}
		
		/// <summary>
		/// Inside namespace Renrano.Data, a bare Type in a type position resolves to the
		/// imported-over Renrano.Type namespace, so SourceModelType above has to be written as
		/// System.Type.
		/// </summary>
		private string _type;
		/// <inheritdoc cref=" ProjectNode.Type"/>
		public string Type
		{
			get => _type;
			set => _type = value;

		}
		
		/// <summary>
		/// Hash is a string and EntityHash is a Web.EntityHash; the constructor copies each on its
		/// own, and neither is computed from the other.
		/// </summary>
		private string _hash;
		/// <inheritdoc cref=" ProjectNode.Hash"/>
		public string Hash
		{
			get => _hash;
			set => _hash = value;

		}
		
		private Web.EntityHash _entityHash;
		/// <inheritdoc cref=" ProjectNode.EntityHash"/>
		public Web.EntityHash EntityHash
		{
			get => _entityHash;
			set => _entityHash = value;

		}
		
		private string _breath;
		/// <inheritdoc cref=" ProjectNode.Breath"/>
		public string Breath
		{
			get => _breath;
			set => _breath = value;

		}
		
		private string _version;
		/// <inheritdoc cref=" ProjectNode.Version"/>
		public string Version
		{
			get => _version;
			set => _version = value;

		}
		
		private Directory _directory;
		/// <inheritdoc cref=" ProjectNode.Directory"/>
		public Directory Directory
		{
			get => _directory;
			set => _directory = value;

		}
		
		private DateTime? _modifiedAt;
		/// <inheritdoc cref=" ProjectNode.ModifiedAt"/>
		public DateTime? ModifiedAt
		{
			get => _modifiedAt;
			set => _modifiedAt = value;

		}
		
		private Modifier _modifier;
		/// <inheritdoc cref=" ProjectNode.Modifier"/>
		public Modifier Modifier
		{
			get => _modifier;
			set => _modifier = value;

		}
		
		private UserProfile _userProfile;
		/// <inheritdoc cref=" ProjectNode.UserProfile"/>
		public UserProfile UserProfile
		{
			get => _userProfile;
			set => _userProfile = value;

		}
		
		private Meta[] _metas;
		/// <inheritdoc cref=" ProjectNode.Metas"/>
		public Meta[] Metas
		{
			get => _metas;
			set => _metas = value;

		}
		
		private string _iD;
		/// <inheritdoc cref=" ProjectNode.ID"/>
		public string ID
		{
			get => _iD;
			set => _iD = value;

		}
		
		private string _name;
		/// <inheritdoc cref=" ProjectNode.Name"/>
		public string Name
		{
			get => _name;
			set => _name = value;

		}

        public ProjectNodeDto()
        {
        }

        public ProjectNodeDto(Web.ProjectNode model)
        {
            // A null model throws NullReferenceException on this first read, so no field is set.
            this.ParentID = model.ParentID;
            this.Type = model.Type;
            this.Hash = model.Hash;
            this.EntityHash = model.EntityHash;
            this.Breath = model.Breath;
            this.Version = model.Version;
            this.Directory = model.Directory;
            this.ModifiedAt = model.ModifiedAt;
            this.Modifier = model.Modifier;
            this.UserProfile = model.UserProfile;
            // The only collection copied into a new array here. Null stays null; otherwise the DTO
            // keeps its own array of the Metas present at construction.
            this.Metas = model.Metas?.ToArray();
            this.ID = model.ID;
            this.Name = model.Name;
        }


    }


}
