namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// Step of the running edit command (not stored with the design).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public PCBCreatingMode CreatingMode
        {
            get { return _creatingMode; }
            set
            {
                if (_creatingMode == value) return;
                _creatingMode = value;
                CreatingModeChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }
        private PCBCreatingMode _creatingMode;

        /// <summary>
        /// Raised when CreatingMode changes (the PCB command states listen).
        /// </summary>
        public event System.EventHandler CreatingModeChanged;

        /// <summary>
        /// True while the parts of footprints are edited on their own (not stored with the design).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public bool IsEditableFootPrintMode { get; set; }

        /// <summary>
        /// The snap a running command put in place, or null (not stored with the design).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public Renrano.Data.AbstractCustomSnap CustomSnap { get; set; }
    }

    public partial class PCBEnvironmentModeRouteLengthMode
    {
        /// <summary>
        /// RouteLengthTypeString as its type (null while the string is empty).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public Renrano.Type.RouteLengthType RouteLengthType
        {
            get { return string.IsNullOrEmpty(RouteLengthTypeString) ? null : Renrano.Type.RouteLengthType.GetType(RouteLengthTypeString); }
            set { RouteLengthTypeString = value?.ToString(); }
        }
    }
}

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// A new environment for the edit type with the system values, and the user defaults
        /// stored for that edit type (if any) laid over them, as SchematicEnvironment.GetDefaultSetting does.
        /// </summary>
        public static PCBEnvironment GetDefaultSetting(Renrano.Type.EditType editType)
        {
            var setting = new PCBEnvironment();
            var env = Renrano.Data.Web.Environment.CreateDefault(editType.ToString());
            if (env != null) Renrano.Data.Web.Environment.SetValue(setting, env);
            return setting;
        }
    }
}
