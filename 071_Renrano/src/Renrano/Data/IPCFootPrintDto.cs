/*
 * Carries a settable copy of an IPCFootPrint's values for MessagePack serialization under the
 * MPackIPCFootPrint schema. The model constructor reads each property once into its backing field,
 * copying Elements and Metas into new arrays and assigning everything else as is. A DTO built with
 * the parameterless constructor has null strings, null arrays and a null ModifiedAt until the
 * setters run.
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
    /// MPackIPCFootPrint
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackIPCFootPrint)]
    public class IPCFootPrintDto : IDto
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(IPCFootPrint);
        /// <inheritdoc/>
        public Interface.SchemaType SchemaType => Interface.SchemaType.MPackIPCFootPrint;
        /// <summary>
        /// Returns MessagePack on every call, with no backing field.
        /// </summary>
        public Interface.SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

       
		/// <summary>
		/// When built from a model, this holds its own array rather than the model's collection.
		/// </summary>
		private Element[] _elements;
		/// <inheritdoc cref=" IPCFootPrint.Elements"/>
		public Element[] Elements
		{
			get => _elements;
			set => _elements = value;

		}
		
		private string _dataSymbolType;
		/// <inheritdoc cref=" IPCFootPrint.DataSymbolType"/>
		public string DataSymbolType
		{
			get => _dataSymbolType;
			set => _dataSymbolType = value;

		}
		
		private string _breath;
		/// <inheritdoc cref=" IPCFootPrint.Breath"/>
		public string Breath
		{
			get => _breath;
			set => _breath = value;

		}
		
		private string _version;
		/// <inheritdoc cref=" IPCFootPrint.Version"/>
		public string Version
		{
			get => _version;
			set => _version = value;

		}
		
		private Directory _directory;
		/// <inheritdoc cref=" IPCFootPrint.Directory"/>
		public Directory Directory
		{
			get => _directory;
			set => _directory = value;

		}
		
		/// <summary>
		/// Null means the model had no modification time; the constructor does not substitute a
		/// default DateTime.
		/// </summary>
		private DateTime? _modifiedAt;
		/// <inheritdoc cref=" IPCFootPrint.ModifiedAt"/>
		public DateTime? ModifiedAt
		{
			get => _modifiedAt;
			set => _modifiedAt = value;

		}
		
		private Modifier _modifier;
		/// <inheritdoc cref=" IPCFootPrint.Modifier"/>
		public Modifier Modifier
		{
			get => _modifier;
			set => _modifier = value;

		}
		
		private UserProfile _userProfile;
		/// <inheritdoc cref=" IPCFootPrint.UserProfile"/>
		public UserProfile UserProfile
		{
			get => _userProfile;
			set => _userProfile = value;

		}
		
		private Meta[] _metas;
		/// <inheritdoc cref=" IPCFootPrint.Metas"/>
		public Meta[] Metas
		{
			get => _metas;
			set => _metas = value;

		}
		
		private string _iD;
		/// <inheritdoc cref=" IPCFootPrint.ID"/>
		public string ID
		{
			get => _iD;
			set => _iD = value;

		}
		
		private string _name;
		/// <inheritdoc cref=" IPCFootPrint.Name"/>
		public string Name
		{
			get => _name;
			set => _name = value;

		}

        public IPCFootPrintDto()
        {
        }

        public IPCFootPrintDto(IPCFootPrint model)
        {
            // A null model throws NullReferenceException here. A null Elements or Metas stays null
            // through ?.ToArray(). A model with, say, two Elements gives a new two-element array
            // that later changes to the model's collection do not affect.
            this.Elements = model.Elements?.ToArray();
            this.DataSymbolType = model.DataSymbolType;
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
