/*
 * Carries a settable copy of a Web.Library's values for MessagePack serialization under the
 * MPackLibrary schema. The model constructor reads each Library property once into a private
 * backing field. The parameterless constructor leaves all fields at their defaults so the setters
 * can fill them later. Seven sequences are copied into new arrays: Attributes, SymbolGroups,
 * AssignedSymbolGroups, Pins, FootPrints, IPCFootPrints and Metas. Single values such as the
 * component heights, the top and bottom Footprints, SpiceItem and CcmWorkspace are assigned as is.
 * No member reads another, so the setters can run in any order.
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
    /// MPackLibrary
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackLibrary)]
    public class LibraryDto : IDto
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(Web.Library);
        /// <inheritdoc/>
        public Interface.SchemaType SchemaType => Interface.SchemaType.MPackLibrary;
        /// <summary>
        /// Fixed for the class with no backing field, like SourceModelType and SchemaType.
        /// </summary>
        public Interface.SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

       
		private AttributeAssign[] _attributes;
		/// <inheritdoc cref=" Library.Attributes"/>
		public AttributeAssign[] Attributes
		{
			get => _attributes;
			set => _attributes = value;

		}
		
		private SymbolGroup[] _symbolGroups;
		/// <inheritdoc cref=" Library.SymbolGroups"/>
		public SymbolGroup[] SymbolGroups
		{
			get => _symbolGroups;
			set => _symbolGroups = value;

		}
		
		/// <summary>
		/// Typed as AbstractSymbolGroup, unlike SymbolGroups; the constructor copies it into its
		/// own array in the same way.
		/// </summary>
		private AbstractSymbolGroup[] _assignedSymbolGroups;
		/// <inheritdoc cref=" Library.AssignedSymbolGroups"/>
		public AbstractSymbolGroup[] AssignedSymbolGroups
		{
			get => _assignedSymbolGroups;
			set => _assignedSymbolGroups = value;

		}
		
		private LibraryPinAssign[] _pins;
		/// <inheritdoc cref=" Library.Pins"/>
		public LibraryPinAssign[] Pins
		{
			get => _pins;
			set => _pins = value;

		}
		
		/// <summary>
		/// MaxHeightTop and MaxHeightBottom are separate fields, each copied on its own; neither is
		/// derived from the other.
		/// </summary>
		private ComponentHeight _maxHeightTop;
		/// <inheritdoc cref=" Library.MaxHeightTop"/>
		public ComponentHeight MaxHeightTop
		{
			get => _maxHeightTop;
			set => _maxHeightTop = value;

		}
		
		private ComponentHeight _maxHeightBottom;
		/// <inheritdoc cref=" Library.MaxHeightBottom"/>
		public ComponentHeight MaxHeightBottom
		{
			get => _maxHeightBottom;
			set => _maxHeightBottom = value;

		}
		
		private string _oldLibraryID;
		/// <inheritdoc cref=" Library.OldLibraryID"/>
		public string OldLibraryID
		{
			get => _oldLibraryID;
			set => _oldLibraryID = value;

		}
		
		/// <summary>
		/// Web.Footprints is a single value, not an array, so unlike FootPrints it is assigned
		/// without a ToArray snapshot.
		/// </summary>
		private Web.Footprints _topAssignedFootprints;
		/// <inheritdoc cref=" Library.TopAssignedFootprints"/>
		public Web.Footprints TopAssignedFootprints
		{
			get => _topAssignedFootprints;
			set => _topAssignedFootprints = value;

		}
		
		private Web.Footprints _bottomAssignedFootprints;
		/// <inheritdoc cref=" Library.BottomAssignedFootprints"/>
		public Web.Footprints BottomAssignedFootprints
		{
			get => _bottomAssignedFootprints;
			set => _bottomAssignedFootprints = value;

		}
		
		private LibraryFootPrint[] _footPrints;
		/// <inheritdoc cref=" Library.FootPrints"/>
		public LibraryFootPrint[] FootPrints
		{
			get => _footPrints;
			set => _footPrints = value;

		}
		
		/// <summary>
		/// Kept apart from FootPrints; the model constructor copies each one separately.
		/// </summary>
		private LibraryIPCFootPrint[] _iPCFootPrints;
		/// <inheritdoc cref=" Library.IPCFootPrints"/>
		public LibraryIPCFootPrint[] IPCFootPrints
		{
			get => _iPCFootPrints;
			set => _iPCFootPrints = value;

		}
		
		/// <summary>
		/// Stored as given; nothing here checks it against the entries in FootPrints or
		/// IPCFootPrints.
		/// </summary>
		private string _activeFootPrintPath;
		/// <inheritdoc cref=" Library.ActiveFootPrintPath"/>
		public string ActiveFootPrintPath
		{
			get => _activeFootPrintPath;
			set => _activeFootPrintPath = value;

		}
		
		private Web.LibraryHasSpiceItem _spiceItem;
		/// <inheritdoc cref=" Library.SpiceItem"/>
		public Web.LibraryHasSpiceItem SpiceItem
		{
			get => _spiceItem;
			set => _spiceItem = value;

		}
		
		private LibraryHasCcm2Workspace _ccmWorkspace;
		/// <inheritdoc cref=" Library.CcmWorkspace"/>
		public LibraryHasCcm2Workspace CcmWorkspace
		{
			get => _ccmWorkspace;
			set => _ccmWorkspace = value;

		}
		
		private string _breath;
		/// <inheritdoc cref=" Library.Breath"/>
		public string Breath
		{
			get => _breath;
			set => _breath = value;

		}
		
		private string _version;
		/// <inheritdoc cref=" Library.Version"/>
		public string Version
		{
			get => _version;
			set => _version = value;

		}
		
		private Directory _directory;
		/// <inheritdoc cref=" Library.Directory"/>
		public Directory Directory
		{
			get => _directory;
			set => _directory = value;

		}
		
		/// <summary>
		/// Null when the model had no modification time.
		/// </summary>
		private DateTime? _modifiedAt;
		/// <inheritdoc cref=" Library.ModifiedAt"/>
		public DateTime? ModifiedAt
		{
			get => _modifiedAt;
			set => _modifiedAt = value;

		}
		
		private Modifier _modifier;
		/// <inheritdoc cref=" Library.Modifier"/>
		public Modifier Modifier
		{
			get => _modifier;
			set => _modifier = value;

		}
		
		private UserProfile _userProfile;
		/// <inheritdoc cref=" Library.UserProfile"/>
		public UserProfile UserProfile
		{
			get => _userProfile;
			set => _userProfile = value;

		}
		
		private Meta[] _metas;
		/// <inheritdoc cref=" Library.Metas"/>
		public Meta[] Metas
		{
			get => _metas;
			set => _metas = value;

		}
		
		private string _iD;
		/// <inheritdoc cref=" Library.ID"/>
		public string ID
		{
			get => _iD;
			set => _iD = value;

		}
		
		private string _name;
		/// <inheritdoc cref=" Library.Name"/>
		public string Name
		{
			get => _name;
			set => _name = value;

		}

        public LibraryDto()
        {
        }

        public LibraryDto(Web.Library model)
        {
            // A null model throws NullReferenceException on this first read, before any field is
            // set. Each ?.ToArray() keeps a null sequence as null and otherwise gives the DTO its
            // own array. For example, a model with four Pins gives a four-element array that stays
            // at four if the model later gains a fifth.
            this.Attributes = model.Attributes?.ToArray();
            this.SymbolGroups = model.SymbolGroups?.ToArray();
            this.AssignedSymbolGroups = model.AssignedSymbolGroups?.ToArray();
            this.Pins = model.Pins?.ToArray();
            // From here on, single values are assigned directly, without a snapshot.
            this.MaxHeightTop = model.MaxHeightTop;
            this.MaxHeightBottom = model.MaxHeightBottom;
            this.OldLibraryID = model.OldLibraryID;
            this.TopAssignedFootprints = model.TopAssignedFootprints;
            this.BottomAssignedFootprints = model.BottomAssignedFootprints;
            this.FootPrints = model.FootPrints?.ToArray();
            this.IPCFootPrints = model.IPCFootPrints?.ToArray();
            this.ActiveFootPrintPath = model.ActiveFootPrintPath;
            this.SpiceItem = model.SpiceItem;
            this.CcmWorkspace = model.CcmWorkspace;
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
