using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    /// <summary>
    /// The project document: the root folder of a design's identifiers (sheets, PCBs, panels and
    /// folders), the identifiers of its setting files, and the environments those setting files
    /// load into it (ProjectSettingIdentifier.WriteProject sets them, WriteToNode reads them back).
    /// The field list is the one the design file stores (MessagePackSerializeSchemaDataProject).
    /// </summary>
    [Serializable()]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot("Project", Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContract(Name = "Project", Namespace = "http://schemas.vendor.example/2011")]
    public partial class Project : FolderIdentifier
    {
        private RaiseEventList<ProjectSettingIdentifier> settingIdentifiersField;
        private LibraryList librariesField;
        private ProjectEnvironment projectEnvironmentField;
        private SchematicEnvironment schematicEnvironmentField;
        private ErrorDataDictionary errorDataDictionaryField;
        private DrarizoEnvironment drarizoEnvironmentField;
        private ElefabEnvironment elefabEnvironmentField;
        private ProjectAttributesEnvironment projectAttributesEnvironmentField;
        private SpiceEnvironment spiceEnvironmentField;
        private ConnectionInfoCollection connectionInfosField;
        private ForceWorkspace forceWorkspaceField;
        private List<AbstractDataIdentifier> _org_identifiers = new List<AbstractDataIdentifier>();

        public Project()
        {
            // A project is its own parent, so the identifiers that ask their ParentProject for IO or
            // paths get the project's own.
            ParentProject = this;
        }

        /// <summary>The IO the project was loaded from (ProjectBone.LoadBody sets it).</summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IPartsIO IO { get; set; }

        /// <summary>Set while the project is bound to a CPM workspace; null for a local project.</summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public ICpmFileIdMapper CpmFileIdMapper { get; set; }

        /// <summary>Name given to a setting file that is created for the project.</summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public string DefaultSettingName => Name.IsEmpty() ? "default" : Name;

        [DataMember]
        public RaiseEventList<ProjectSettingIdentifier> SettingIdentifiers
        {
            get { return settingIdentifiersField ??= new RaiseEventList<ProjectSettingIdentifier>(); }
            set { SetField(ref settingIdentifiersField, value, nameof(SettingIdentifiers)); }
        }

        [DataMember]
        public ProjectEnvironment ProjectEnvironment
        {
            get { return projectEnvironmentField ??= new ProjectEnvironment(); }
            set { SetField(ref projectEnvironmentField, value, nameof(ProjectEnvironment)); }
        }

        [DataMember]
        public SchematicEnvironment SchematicEnvironment
        {
            get { return schematicEnvironmentField ??= new SchematicEnvironment(); }
            set { SetField(ref schematicEnvironmentField, value, nameof(SchematicEnvironment)); }
        }

        [DataMember]
        public string InnerDb_Path { get; set; }

        [DataMember]
        public DateTime InnerDb_UpdatedAt { get; set; }

        [DataMember]
        public ErrorDataDictionary ErrorDataDictionary
        {
            get { return errorDataDictionaryField ??= new ErrorDataDictionary(); }
            set { SetField(ref errorDataDictionaryField, value, nameof(ErrorDataDictionary)); }
        }

        [DataMember]
        public DrarizoEnvironment DrarizoEnvironment
        {
            get { return drarizoEnvironmentField ??= new DrarizoEnvironment(); }
            set { SetField(ref drarizoEnvironmentField, value, nameof(DrarizoEnvironment)); }
        }

        [DataMember]
        public ElefabEnvironment ElefabEnvironment
        {
            get { return elefabEnvironmentField ??= new ElefabEnvironment(); }
            set { SetField(ref elefabEnvironmentField, value, nameof(ElefabEnvironment)); }
        }

        [DataMember]
        public ProjectAttributesEnvironment ProjectAttributesEnvironment
        {
            get { return projectAttributesEnvironmentField ??= new ProjectAttributesEnvironment(); }
            set { SetField(ref projectAttributesEnvironmentField, value, nameof(ProjectAttributesEnvironment)); }
        }

        [DataMember]
        public SpiceEnvironment SpiceEnvironment
        {
            get { return spiceEnvironmentField ??= new SpiceEnvironment(); }
            set { SetField(ref spiceEnvironmentField, value, nameof(SpiceEnvironment)); }
        }

        [DataMember]
        public ConnectionInfoCollection ConnectionInfos
        {
            get { return connectionInfosField ??= new ConnectionInfoCollection(); }
            set { SetField(ref connectionInfosField, value, nameof(ConnectionInfos)); }
        }

        [DataMember]
        public ForceWorkspace ForceWorkspace
        {
            get { return forceWorkspaceField ??= new ForceWorkspace(); }
            set { SetField(ref forceWorkspaceField, value, nameof(ForceWorkspace)); }
        }

        /// <summary>The libraries the project holds (the ProjectHasLibrary setting file).</summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public LibraryList Libraries
        {
            get { return librariesField ??= new LibraryList(); }
            set { SetField(ref librariesField, value, nameof(Libraries)); }
        }

        public override IPartsIO GetIO(bool or_default = true)
        {
            return IO ?? (or_default ? Renrano.Data.IO.Parts.DefaultIO : null);
        }

        /// <summary>The identifier (at any folder depth) whose header has the given ID, else null.</summary>
        public AbstractDataIdentifier GetIdentifierAtID(string id)
        {
            if (id == null) return null;
            return GetIdentifiers().Select(pair => pair.Type2)
                .FirstOrDefault(identifier => (identifier.Header as ProjectNode)?.ID == id);
        }

        /// <summary>All identifiers below the project, at any folder depth, of the given type.</summary>
        public IEnumerable<T> GetIdentifiersAtType<T>() where T : AbstractDataIdentifier
        {
            return GetIdentifiers().Select(pair => pair.Type2).OfType<T>();
        }

        /// <summary>
        /// The setting identifiers whose file holds the type of the given full name (the project's environments,
        /// which 089's project compare looks up by type name, as the project bone's GetNodesAtType does).
        /// </summary>
        public IEnumerable<ProjectSettingIdentifier> GetIdentifiersAtType(string type_full_name)
        {
            return SettingIdentifiers.Tap().Where(identifier => identifier.FixType == type_full_name);
        }

        /// <summary>The setting identifier whose file holds the type of the given full name, else null.</summary>
        public ProjectSettingIdentifier GetSettingIdentifier(string type_full_name)
        {
            return SettingIdentifiers.Tap().FirstOrDefault(identifier => identifier.FixType == type_full_name);
        }

        /// <summary>
        /// The setting identifier for the given type; when the project has none, a new one with the
        /// given name is added to it.
        /// </summary>
        public ProjectSettingIdentifier GetOrCreateSettingIdentifier(string type_full_name, string name)
        {
            var found = GetSettingIdentifier(type_full_name);
            if (found != null) return found;

            var created = new ProjectSettingIdentifier { FixType = type_full_name, ParentProject = this };
            created.FixName = name;
            SettingIdentifiers.Add(created);
            return created;
        }

        /// <summary>
        /// Keeps the identifiers the project holds now (the ones read from its file), so the ones
        /// added or removed afterwards can be told apart.
        /// </summary>
        public void BackUpOrgIdentifiers()
        {
            _org_identifiers = GetIdentifiers().Select(pair => pair.Type2)
                .Concat(SettingIdentifiers.Tap())
                .ToList();
        }

        /// <summary>The identifiers kept by the last BackUpOrgIdentifiers.</summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IReadOnlyList<AbstractDataIdentifier> OrgIdentifiers => _org_identifiers;

        /// <summary>A child identifier changed: the project is marked as changed.</summary>
        public void OnIsUpdatedChanged()
        {
            IsUpdated = true;
        }

        private void SetField<T>(ref T field, T value, string name) where T : class
        {
            if (ReferenceEquals(field, value)) return;
            OnBeforePropertyChanged(name, this);
            field = value;
            OnAfterPropertyChanged(name, this);
        }
    }
}
