#region Default

// GENERAL
using System;

// PROPRIETARY
using Renrano.Utility;

#endregion Default

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Holds the settings for exporting a schematic diff to Excel as a MessagePack-serializable
    /// object: the output and format file paths, the before and after targets (each chosen by a
    /// type string and an index), the diff attributes, and a set of on/off options. Each public
    /// property is only a get/set over its own private field and carries a fixed integer key from 0
    /// to 17. With integer keys, MessagePack writes the object as an array ordered by key. Version
    /// starts at 1 and every other member starts at its type default: null, false or 0.
    /// </summary>
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaExportSchematicsExcelDiffSetting : Interface.ISerializeSchema
    {
        #region Member 

        // GENERAL
        private int _version = 1;
        /// <summary>
        /// The key number, not source order, sets where a value sits in the array, so renumbering
        /// or reusing a key makes data already written read into the wrong properties.
        /// </summary>
        [MessagePack.Key(0)]
        public int Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        // EXPORT SCHEMATICS EXCEL DIFF OTHER
        private string _exportPath = default;
        /// <summary>
        /// Both paths stay null until set, so readers of an instance that was never filled must
        /// expect null rather than an empty string.
        /// </summary>
        [MessagePack.Key(1)]
        public string ExportPath { get => _exportPath; set => _exportPath = value; }
        private string _formatFilePath = default;
        [MessagePack.Key(2)]
        public string FormatFilePath { get => _formatFilePath; set => _formatFilePath = value; }
        private bool _useSimpleSetting = default;
        [MessagePack.Key(3)]
        public bool UseSimpleSetting { get => _useSimpleSetting; set => _useSimpleSetting = value; }

        /// <summary>
        /// The index partners of these two type strings sit at keys 13 and 14, so related settings
        /// are not adjacent on the wire.
        /// </summary>
        private string _beforeTargetType = default;
        [MessagePack.Key(4)]
        public string BeforeTargetType { get => _beforeTargetType; set => _beforeTargetType = value; }
        private string _afterTargetType = default;
        [MessagePack.Key(5)]
        public string AfterTargetType { get => _afterTargetType; set => _afterTargetType = value; }

        /// <summary>
        /// Each element is written with its own MessagePack schema, so that type must stay
        /// serializable too; the array itself is null until set.
        /// </summary>
        private MessagePackSerializeSchemaDiffAttribute[] _diffAttributes = default;
        [MessagePack.Key(6)]
        public MessagePackSerializeSchemaDiffAttribute[] DiffAttributes { get => _diffAttributes; set => _diffAttributes = value; }

        private bool _isCountNoMountLibrary = default;
        [MessagePack.Key(7)]
        public bool IsCountNoMountLibrary { get => _isCountNoMountLibrary; set => _isCountNoMountLibrary = value; }
        private bool _isExportNoMountLibrary = default;
        [MessagePack.Key(8)]
        public bool IsExportNoMountLibrary { get => _isExportNoMountLibrary; set => _isExportNoMountLibrary = value; }
        private bool _isGroupingSameAttribute = default;
        [MessagePack.Key(9)]
        public bool IsGroupingSameAttribute { get => _isGroupingSameAttribute; set => _isGroupingSameAttribute = value; }
        private bool _isGroupingViewFormatListing = default;
        [MessagePack.Key(10)]
        public bool IsGroupingViewFormatListing { get => _isGroupingViewFormatListing; set => _isGroupingViewFormatListing = value; }
        private bool _isExportPCB = default;
        [MessagePack.Key(11)]
        public bool IsExportPCB { get => _isExportPCB; set => _isExportPCB = value; }
        private string _resultReplaceKeyword = default;
        [MessagePack.Key(12)]
        public string ResultReplaceKeyword { get => _resultReplaceKeyword; set => _resultReplaceKeyword = value; }
        private int _beforeTargetIndex = default;
        [MessagePack.Key(13)]
        public int BeforeTargetIndex { get => _beforeTargetIndex; set => _beforeTargetIndex = value; }
        private int _afterTargetIndex = default;
        [MessagePack.Key(14)]
        public int AfterTargetIndex { get => _afterTargetIndex; set => _afterTargetIndex = value; }

        private bool _isFetchSecretAttribute = default;
        [MessagePack.Key(15)]
        public bool IsFetchSecretAttribute { get => _isFetchSecretAttribute; set => _isFetchSecretAttribute = value; }
        private bool _isUsedLatestAttribute = default;
        [MessagePack.Key(16)]
        public bool IsUsedLatestAttribute { get => _isUsedLatestAttribute; set => _isUsedLatestAttribute = value; }

        private bool _isExportNoDiffLibrary = default;
        /// <summary>
        /// This is the highest key in use, so a new member would take key 18.
        /// </summary>
        [MessagePack.Key(17)]
        public bool IsExportNoDiffLibrary { get => _isExportNoDiffLibrary; set => _isExportNoDiffLibrary = value; }
        #endregion Member

        #region Constructor
        /// <summary>
        /// The public parameterless constructor gives deserialization an instance whose field
        /// initializers have already run, so Version reads 1 before the keyed values are filled in.
        /// </summary>
        public MessagePackSerializeSchemaExportSchematicsExcelDiffSetting() : base()
        {
            // Nothing
        }
        #endregion Constructor
    }
}
