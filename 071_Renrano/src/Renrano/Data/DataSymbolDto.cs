/*
 * Holds a settable copy of a Symbol's values for MessagePack serialization, tagged with the
 * MPackDataSymbol schema both by its class attribute and by its SchemaType property. Data comes in
 * through the model constructor, which reads each Symbol property once and stores it in a private
 * backing field. The parameterless constructor leaves every field at its default so the setters
 * can fill them in later. Only Attributes is copied into a new array; every other value, including
 * InnerObjects and CcmWorkspace, is assigned as is. No member reads another, so the properties can
 * be set in any order.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Type;
namespace Renrano.Data
{
    /// <summary>
    /// MPackDataSymbol
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackDataSymbol)]
    public class DataSymbolDto : IDto
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(Symbol);
        /// <inheritdoc/>
        public Interface.SchemaType SchemaType => Interface.SchemaType.MPackDataSymbol;
        /// <summary>
        /// Returns MessagePack for every instance and has no backing field; SourceModelType and
        /// SchemaType are likewise fixed for the class.
        /// </summary>
        public Interface.SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

       
		private string _libraryInstanceID;
		/// <inheritdoc cref=" Symbol.LibraryInstanceID"/>
		public string LibraryInstanceID
		{
			get => _libraryInstanceID;
			set => _libraryInstanceID = value;

		}
		
		private string _symbolGroupInstanceID;
		/// <inheritdoc cref=" Symbol.SymbolGroupInstanceID"/>
		public string SymbolGroupInstanceID
		{
			get => _symbolGroupInstanceID;
			set => _symbolGroupInstanceID = value;

		}
		
		private string _gateInstanceID;
		/// <inheritdoc cref=" Symbol.GateInstanceID"/>
		public string GateInstanceID
		{
			get => _gateInstanceID;
			set => _gateInstanceID = value;

		}
		
		/// <summary>
		/// Defaults to false when the parameterless constructor is used and nothing sets it.
		/// </summary>
		private bool _visible;
		/// <inheritdoc cref=" Symbol.Visible"/>
		public bool Visible
		{
			get => _visible;
			set => _visible = value;

		}
		
		/// <summary>
		/// The coordinate fields are 64-bit longs and stay at 0 until set.
		/// </summary>
		private long _pointX;
		/// <inheritdoc cref=" Symbol.PointX"/>
		public long PointX
		{
			get => _pointX;
			set => _pointX = value;

		}
		
		private long _pointY;
		/// <inheritdoc cref=" Symbol.PointY"/>
		public long PointY
		{
			get => _pointY;
			set => _pointY = value;

		}
		
		private DataDictionary _innerObjects;
		/// <inheritdoc cref=" Symbol.InnerObjects"/>
		public DataDictionary InnerObjects
		{
			get => _innerObjects;
			set => _innerObjects = value;

		}
		
		private SymbolHasAttribute[] _attributes;
		/// <inheritdoc cref=" Symbol.Attributes"/>
		public SymbolHasAttribute[] Attributes
		{
			get => _attributes;
			set => _attributes = value;

		}
		
		private string _alternateAxisSymbolPath;
		/// <inheritdoc cref=" Symbol.AlternateAxisSymbolPath"/>
		public string AlternateAxisSymbolPath
		{
			get => _alternateAxisSymbolPath;
			set => _alternateAxisSymbolPath = value;

		}
		
		private Ccm2Workspace _ccmWorkspace;
		/// <inheritdoc cref=" Symbol.CcmWorkspace"/>
		public Ccm2Workspace CcmWorkspace
		{
			get => _ccmWorkspace;
			set => _ccmWorkspace = value;

		}
		
		private string _path;
		/// <inheritdoc cref=" Symbol.Path"/>
		public string Path
		{
			get => _path;
			set => _path = value;

		}
		
		private string _name;
		/// <inheritdoc cref=" Symbol.Name"/>
		public string Name
		{
			get => _name;
			set => _name = value;

		}
		
		private string _breath;
		/// <inheritdoc cref=" Symbol.Breath"/>
		public string Breath
		{
			get => _breath;
			set => _breath = value;

		}
		
		private string _mirrorAngleType;
		/// <inheritdoc cref=" Symbol.MirrorAngleType"/>
		public string MirrorAngleType
		{
			get => _mirrorAngleType;
			set => _mirrorAngleType = value;

		}
		
		private string _instanceID;
		/// <inheritdoc cref=" Symbol.InstanceID"/>
		public string InstanceID
		{
			get => _instanceID;
			set => _instanceID = value;

		}

        public DataSymbolDto()
        {
        }

        public DataSymbolDto(Symbol model)
        {
            // The model is read on every line, so a null model throws NullReferenceException here,
            // before any field is set.
            this.LibraryInstanceID = model.LibraryInstanceID;
            this.SymbolGroupInstanceID = model.SymbolGroupInstanceID;
            this.GateInstanceID = model.GateInstanceID;
            this.Visible = model.Visible;
            this.PointX = model.PointX;
            this.PointY = model.PointY;
            this.InnerObjects = model.InnerObjects;
            // ToArray takes a snapshot, so items later added to or removed from the model's
            // Attributes do not show up here. A null Attributes stays null instead of throwing.
            this.Attributes = model.Attributes?.ToArray();
            this.AlternateAxisSymbolPath = model.AlternateAxisSymbolPath;
            this.CcmWorkspace = model.CcmWorkspace;
            this.Path = model.Path;
            this.Name = model.Name;
            this.Breath = model.Breath;
            this.MirrorAngleType = model.MirrorAngleType;
            this.InstanceID = model.InstanceID;
        }


    }


}
