/*
 * Stores one default environment path per element type as data-contract string properties, and
 * turns a type name into a Web.Environment loaded through Parts.DefaultIO. A type name is resolved
 * in two ways: GetPath and SetPath map it to a stored path, and ToElementsType maps it to an
 * ElementsType whose fixed header in DefaultEnvIDs gives the ID and path of a fallback
 * environment. If no stored environment is found, the shared default settings directory is saved
 * when it is missing, and a new Environment inside that directory is returned without being saved.
 * When environment data is read, the model string is parsed, and for a model needing conversion
 * the DeviceBlock environment is filled with default elements, saved, and its path stored back.
 */
using System.Collections.Generic;
using ElementsType = Renrano.Data.Web.Environment.ElementsType;

namespace Renrano.Data.Serialize.Config
{
    using System;
    using System.Xml.Serialization;
    using System.Text;
    using System.Runtime.Serialization;
    using Renrano.Data.IO;
    using Renrano.Data.Interface;
    using Renrano.Data.Web;
    using static Renrano.Data.IO.Parts;
    using Header = Renrano.Data.IO.Parts.Header;
    using Renrano.Data.Extension;
    using Renrano.Utility.Extension;
    using Renrano.Utility;
    
    
    /// <summary>
    /// The contract name and namespace fix the serialized identity of this type, so changing either
    /// value stops previously written data from matching this class.
    /// </summary>
    [DataContract(Name = "DefaultEnvironmentsSettingConfig", Namespace = "http://schema.vendor.example/2011")]
    public class DefaultEnvironmentsSettingConfig : ConfigSupport, IEnvironmentableObject
    {
        /// <summary>
        /// Shared directory used by every fallback environment from the two GetOrCreate methods.
        /// Its Path comes from a Header_directories built with the same ID, so ID and path stay
        /// consistent. It has no parent ID.
        /// </summary>
        public static readonly Directory DefaultSettingsDirectory = new Directory
        {
            ID = "51a80d63e814761b90b2cce0",
            Path = new Header_directories(Header.Spatials.unknown, "51a80d63e814761b90b2cce0", null).Path,
            Name = "DefaultSettings",
            ParentID = null,
        };


        /// <summary>
        /// Local Library-type header with its own fixed ID. It is separate from the Library entry
        /// in DefaultEnvIDs and is built with the overload that also takes an ElementsType.
        /// </summary>
        public static readonly Header ComponentSettings_ja = new Header_environments
            (Header.Spatials.local, ElementsType.Library, "52463646f814a22bc86fe71d", null);
        public static readonly Header ComponentSettings_en = new Header_environments
            (Header.Spatials.local, ElementsType.Library, "52463866f814a22bc86fe71e", null);

        /// <summary>
        /// Fixed local header for each of the 15 element types. The two GetOrCreate methods index
        /// it with [], so a type missing here would throw KeyNotFoundException. ToElementsType
        /// never yields System or Workspace, so those two entries are not reached through the shown
        /// methods.
        /// </summary>
        public static readonly Dictionary<ElementsType, Header> DefaultEnvIDs = new Dictionary<ElementsType, Header>
        {
            { ElementsType.System, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cce1", null) },
            { ElementsType.Frame, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cce2", null) },
            { ElementsType.Pin, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cce3", null) },
            { ElementsType.PowerPin, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cce4", null) },
            { ElementsType.PortPin, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cce5", null) },
            { ElementsType.Symbol, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cce6", null) },
            { ElementsType.Library, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cce7", null) },
            { ElementsType.Schematic, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cce8", null) },
            { ElementsType.FootPrint, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cce9", null) },
            { ElementsType.IPCFootPrint, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2ccea", null) },
            { ElementsType.PCB, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cceb", null) },
            { ElementsType.Project, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2ccec", null) },
            { ElementsType.Workspace, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2cced", null) },
            { ElementsType.Panel, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2ccee", null) },
            { ElementsType.DeviceBlock, new Header_environments(Header.Spatials.local, "51a80d63e814761b90b2ccef", null) },
        };


        /// <summary>
        /// The path fields stay null until they are set or deserialized, and GetPath can return
        /// that null to callers. Each property setter treats a null field as always changed.
        /// </summary>
        private string defaultFramePathField;
        
        private string defaultPinPathField;
        
        private string defaultPowerPinPathField;

        private string defaultPortPinPathField;

        private string defaultSymbolPathField;
        
        private string defaultLibraryPathField;

        private string defaultSchematicPathField;

        private string defaultDeviceBlockPathField;

        private string defaultFootPrintPathField;

        /// <summary>
        /// This one field also serves the "DataSymbol" type name, through GetPath, SetPath and
        /// ToElementsType.
        /// </summary>
        private string defaultIPCFootPrintPathField;

        private string defaultPCBPathField;

        private string defaultPanelPathField;

        private string defaultProjectPathField;

        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so anything
        /// initialised here would be skipped for loaded instances.
        /// </summary>
        public DefaultEnvironmentsSettingConfig()
        {
        }
        
        /// <summary>
        /// With no Name given, the member is serialized under the property name DefaultFramePath.
        /// Renaming the property changes the stored name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultFramePath
        {
            get
            {
                return this.defaultFramePathField;
            }
            // The events fire only on a real change. If the field is non-null, string.Equals
            // compares the values ordinally and case-sensitively: setting "a" over "a" fires
            // nothing, while "A" over "a" fires both events. If the field is null, both events
            // always fire, even when null is set over null. Non-null to null counts as a change,
            // because Equals(null) is false.
            set
            {
                if ((this.defaultFramePathField != null))
                {
                    if ((this.defaultFramePathField.Equals(value) != true))
                    {
                        // Raised while the old value is still stored, and the After event is
                        // raised once the new one is in place. Handlers reading through the sender
                        // therefore see the old value first and the new value second.
                        this.OnBeforePropertyChanged("DefaultFramePath", this);
                        this.defaultFramePathField = value;
                        this.OnAfterPropertyChanged("DefaultFramePath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultFramePath", this);
                    this.defaultFramePathField = value;
                    this.OnAfterPropertyChanged("DefaultFramePath", this);
                }
            }
        }

        /// <summary>
        /// Same notify-on-change setter as DefaultFramePath, reached by the "Pin" type name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultPinPath
        {
            get
            {
                return this.defaultPinPathField;
            }
            set
            {
                if ((this.defaultPinPathField != null))
                {
                    if ((this.defaultPinPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultPinPath", this);
                        this.defaultPinPathField = value;
                        this.OnAfterPropertyChanged("DefaultPinPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultPinPath", this);
                    this.defaultPinPathField = value;
                    this.OnAfterPropertyChanged("DefaultPinPath", this);
                }
            }
        }

        /// <summary>
        /// Same notify-on-change setter, reached by the "PowerPin" type name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultPowerPinPath
        {
            get
            {
                return this.defaultPowerPinPathField;
            }
            set
            {
                if ((this.defaultPowerPinPathField != null))
                {
                    if ((this.defaultPowerPinPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultPowerPinPath", this);
                        this.defaultPowerPinPathField = value;
                        this.OnAfterPropertyChanged("DefaultPowerPinPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultPowerPinPath", this);
                    this.defaultPowerPinPathField = value;
                    this.OnAfterPropertyChanged("DefaultPowerPinPath", this);
                }
            }
        }

        /// <summary>
        /// Same notify-on-change setter, reached by the "PortPin" type name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultPortPinPath
        {
            get
            {
                return this.defaultPortPinPathField;
            }
            set
            {
                if ((this.defaultPortPinPathField != null))
                {
                    if ((this.defaultPortPinPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultPortPinPath", this);
                        this.defaultPortPinPathField = value;
                        this.OnAfterPropertyChanged("DefaultPortPinPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultPortPinPath", this);
                    this.defaultPortPinPathField = value;
                    this.OnAfterPropertyChanged("DefaultPortPinPath", this);
                }
            }
        }

        /// <summary>
        /// Same notify-on-change setter, reached by the "Symbol" type name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultSymbolPath
        {
            get
            {
                return this.defaultSymbolPathField;
            }
            set
            {
                if ((this.defaultSymbolPathField != null))
                {
                    if ((this.defaultSymbolPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultSymbolPath", this);
                        this.defaultSymbolPathField = value;
                        this.OnAfterPropertyChanged("DefaultSymbolPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultSymbolPath", this);
                    this.defaultSymbolPathField = value;
                    this.OnAfterPropertyChanged("DefaultSymbolPath", this);
                }
            }
        }
        
        /// <summary>
        /// Same notify-on-change setter, reached by the "Library" type name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultLibraryPath
        {
            get
            {
                return this.defaultLibraryPathField;
            }
            set
            {
                if ((this.defaultLibraryPathField != null))
                {
                    if ((this.defaultLibraryPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultLibraryPath", this);
                        this.defaultLibraryPathField = value;
                        this.OnAfterPropertyChanged("DefaultLibraryPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultLibraryPath", this);
                    this.defaultLibraryPathField = value;
                    this.OnAfterPropertyChanged("DefaultLibraryPath", this);
                }
            }
        }

        /// <summary>
        /// Same notify-on-change setter, reached by the "Schematic" type name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultSchematicPath
        {
            get
            {
                return this.defaultSchematicPathField;
            }
            set
            {
                if ((this.defaultSchematicPathField != null))
                {
                    if ((this.defaultSchematicPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultSchematicPath", this);
                        this.defaultSchematicPathField = value;
                        this.OnAfterPropertyChanged("DefaultSchematicPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultSchematicPath", this);
                    this.defaultSchematicPathField = value;
                    this.OnAfterPropertyChanged("DefaultSchematicPath", this);
                }
            }
        }

        /// <summary>
        /// Reached by the "DeviceBlock" type name. The model converter also writes it after saving
        /// the upgraded DeviceBlock environment.
        /// </summary>
        [DataMember()]
        public virtual string DefaultDeviceBlockPath
        {
            get
            {
                return this.defaultDeviceBlockPathField;
            }
            set
            {
                if ((this.defaultDeviceBlockPathField != null))
                {
                    if ((this.defaultDeviceBlockPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultDeviceBlockPath", this);
                        this.defaultDeviceBlockPathField = value;
                        this.OnAfterPropertyChanged("DefaultDeviceBlockPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultDeviceBlockPath", this);
                    this.defaultDeviceBlockPathField = value;
                    this.OnAfterPropertyChanged("DefaultDeviceBlockPath", this);
                }
            }
        }

        /// <summary>
        /// Same notify-on-change setter, reached by the "FootPrint" type name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultFootPrintPath
        {
            get
            {
                return this.defaultFootPrintPathField;
            }
            set
            {
                if ((this.defaultFootPrintPathField != null))
                {
                    if ((this.defaultFootPrintPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultFootPrintPath", this);
                        this.defaultFootPrintPathField = value;
                        this.OnAfterPropertyChanged("DefaultFootPrintPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultFootPrintPath", this);
                    this.defaultFootPrintPathField = value;
                    this.OnAfterPropertyChanged("DefaultFootPrintPath", this);
                }
            }
        }

        /// <summary>
        /// Both "IPCFootPrint" and "DataSymbol" read and write this property, so setting one type's
        /// path changes the other's.
        /// </summary>
        [DataMember]
        public virtual string DefaultIPCFootPrintPath
        {
            get { return defaultIPCFootPrintPathField; }
            set
            {
                if ((this.defaultIPCFootPrintPathField != null))
                {
                    if ((this.defaultIPCFootPrintPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultIPCFootPrintPath", this);
                        this.defaultIPCFootPrintPathField = value;
                        this.OnAfterPropertyChanged("DefaultIPCFootPrintPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultIPCFootPrintPath", this);
                    this.defaultIPCFootPrintPathField = value;
                    this.OnAfterPropertyChanged("DefaultIPCFootPrintPath", this);
                }
            }
        }

        /// <summary>
        /// Same notify-on-change setter, reached by the "PCB" type name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultPCBPath
        {
            get
            {
                return this.defaultPCBPathField;
            }
            set
            {
                if ((this.defaultPCBPathField != null))
                {
                    if ((this.defaultPCBPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultPCBPath", this);
                        this.defaultPCBPathField = value;
                        this.OnAfterPropertyChanged("DefaultPCBPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultPCBPath", this);
                    this.defaultPCBPathField = value;
                    this.OnAfterPropertyChanged("DefaultPCBPath", this);
                }
            }
        }

        /// <summary>
        /// Same notify-on-change setter, reached by the "Panel" type name.
        /// </summary>
        [DataMember()]
        public virtual string DefaultPanelPath
        {
            get
            {
                return this.defaultPanelPathField;
            }
            set
            {
                if ((this.defaultPanelPathField != null))
                {
                    if ((this.defaultPanelPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultPanelPath", this);
                        this.defaultPanelPathField = value;
                        this.OnAfterPropertyChanged("DefaultPanelPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultPanelPath", this);
                    this.defaultPanelPathField = value;
                    this.OnAfterPropertyChanged("DefaultPanelPath", this);
                }
            }
        }

        /// <summary>
        /// Same notify-on-change setter, reached by the "Project" type name.
        /// </summary>
        [DataMember]
        public virtual string DefaultProjectPath
        {
            get { return defaultProjectPathField; }
            set
            {
                if ((this.defaultProjectPathField != null))
                {
                    if ((this.defaultProjectPathField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultProjectPath", this);
                        this.defaultProjectPathField = value;
                        this.OnAfterPropertyChanged("DefaultProjectPath", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultProjectPath", this);
                    this.defaultProjectPathField = value;
                    this.OnAfterPropertyChanged("DefaultProjectPath", this);
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base post-deserialization step. It is an override point that keeps
        /// base behaviour.
        /// </summary>
        public override void AfterDeserialize()
        {
            base.AfterDeserialize();
        }

        /// <summary>
        /// Saves the shared directory only when io.Exists reports its path absent, so repeated
        /// calls don't save it again. It runs before a fallback environment is returned, so the
        /// directory that environment points to exists in storage.
        /// </summary>
        public static void SaveDefaultSettingsDirectory(IPartsIO io)
        {
            if (!io.Exists(DefaultSettingsDirectory.Path))
                io.Save(DefaultSettingsDirectory);
        }

        /// <summary>
        /// Tries the configured path for the type first, and falls back to the fixed default
        /// header. Unlike GetOrCreateDefaultEnvironment, the fallback never looks up the default
        /// header in storage: it always builds a new object.
        /// </summary>
        public Web.Environment GetOrCreateSavableEnvironment(string type)
        {
            var io = Parts.DefaultIO;
            // For "System", GetPath returns an empty string, and if no environment is found there,
            // ToElementsType then throws ArgumentOutOfRangeException. An unknown type also gets an
            // empty path before it throws at the same point.
            var path = this.GetPath(type);
            var header = Header.Create(path);
            // The as-cast means that a stored object which is not a Web.Environment is treated the
            // same as nothing found.
            var exist = io.At(header) as Web.Environment;
            if (exist != null)
                return exist;
            else
            {
                var etype = ToElementsType(type);
                // The header is replaced so that the new environment takes the fixed default ID
                // and path for the type, not the configured path that failed to resolve.
                header = DefaultEnvIDs[etype];
                SaveDefaultSettingsDirectory(io);
                // The object is only built here and not saved. The model converter saves it
                // explicitly before storing its path.
                return new Web.Environment
                {
                    ID = header.ID,
                    Path = header.Path,
                    Name = "Setting_{0}".F(etype),
                    Directory = DefaultSettingsDirectory,
                };
            }
        }
        
        /// <summary>
        /// Ignores the configured paths and looks only at the fixed header for the type. The type
        /// is converted first, so an unknown name throws before any storage access.
        /// </summary>
        public Web.Environment GetOrCreateDefaultEnvironment(string type)
        {
            var io = Parts.DefaultIO;
            var etype = ToElementsType(type);
            var header = DefaultEnvIDs[etype];
            var exist = io.At(header) as Web.Environment;
            if (exist != null)
                return exist;
            else
            {
                SaveDefaultSettingsDirectory(io);
                return new Web.Environment
                {
                    ID = header.ID,
                    Path = header.Path,
                    Name = "Setting_{0}".F(etype),
                    Directory = DefaultSettingsDirectory,
                };
            }
        }

        /// <summary>
        /// Maps a type name to an ElementsType, using the same names as GetPath and SetPath.
        /// "DataSymbol" maps to IPCFootPrint, matching the shared path property. "System" and
        /// "Workspace" have no case here.
        /// </summary>
        private static ElementsType ToElementsType(string type)
        {
            switch (type)
            {
                case "Frame":
                    return ElementsType.Frame;
                case "Pin":
                    return ElementsType.Pin;
                case "PowerPin":
                    return ElementsType.PowerPin;
                case "PortPin":
                    return ElementsType.PortPin;
                case "Symbol":
                    return ElementsType.Symbol;
                case "Library":
                    return ElementsType.Library;
                case "Schematic":
                    return ElementsType.Schematic;
                case "DataSymbol":
                    return ElementsType.IPCFootPrint;
                case "FootPrint":
                    return ElementsType.FootPrint;
                case "IPCFootPrint":
                    return ElementsType.IPCFootPrint;
                case "PCB":
                    return ElementsType.PCB;
                case "Project":
                    return ElementsType.Project;
                case "DeviceBlock":
                    return ElementsType.DeviceBlock;
                case "Panel":
                    return ElementsType.Panel;
                default:
                    // The debug hook runs before the throw, so an unmapped name stops there when
                    // that hook is active, and only then does the exception propagate.
                    Renrano.Utility.Debug.Setting.Break();
                    throw new ArgumentOutOfRangeException(nameof(type));
                
            }
        }

        /// <summary>
        /// Returns the stored path for a type name, which may be null if it was never set. "System"
        /// explicitly maps to an empty string without the debug hook. Unknown names also return an
        /// empty string after the hook instead of throwing, unlike ToElementsType.
        /// </summary>
        public string GetPath(string type)
        {
            switch (type)
            {
                case "Frame":
                    return DefaultFramePath;
                case "Pin":
                    return DefaultPinPath;
                case "PowerPin":
                    return DefaultPowerPinPath;
                case "PortPin":
                    return DefaultPortPinPath;
                case "Symbol":
                    return DefaultSymbolPath;
                case "Library":
                    return DefaultLibraryPath;
                case "Schematic":
                    return DefaultSchematicPath;
                case "DataSymbol":
                    return DefaultIPCFootPrintPath;
                case "FootPrint":
                    return DefaultFootPrintPath;
                case "IPCFootPrint":
                    return DefaultIPCFootPrintPath;
                case "PCB":
                    return DefaultPCBPath;
                case "Project":
                    return DefaultProjectPath;
                case "DeviceBlock":
                    return DefaultDeviceBlockPath;
                case "Panel":
                    return DefaultPanelPath;
                case "System":
                    return string.Empty;
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    return string.Empty;
            }
        }

        /// <summary>
        /// Writes through the properties, so change events fire whenever the value differs.
        /// "System" and unknown names fall to the default branch: the hook runs and nothing is
        /// stored.
        /// </summary>
        public void SetPath(string type, string path)
        {
            switch (type)
            {
                case "Frame":
                    DefaultFramePath = path;
                    break;
                case "Pin":
                    DefaultPinPath = path;
                    break;
                case "PowerPin":
                    DefaultPowerPinPath = path;
                    break;
                case "PortPin":
                    DefaultPortPinPath = path;
                    break;
                case "Symbol":
                    DefaultSymbolPath = path;
                    break;
                case "Library":
                    DefaultLibraryPath = path;
                    break;
                case "Schematic":
                    DefaultSchematicPath = path;
                    break;
                case "DataSymbol":
                    DefaultIPCFootPrintPath = path;
                    break;
                case "FootPrint":
                    DefaultFootPrintPath = path;
                    break;
                case "IPCFootPrint":
                    DefaultIPCFootPrintPath = path;
                    break;
                case "PCB":
                    DefaultPCBPath = path;
                    break;
                case "Project":
                    DefaultProjectPath = path;
                    break;
                case "DeviceBlock":
                    DefaultDeviceBlockPath = path;
                    break;
                case "Panel":
                    DefaultPanelPath = path;
                    break;
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    break;
            }
        }

        /// <summary>
        /// An explicit interface implementation, so it can only be called through
        /// IEnvironmentableObject. The model string is parsed into a Model before conversion.
        /// </summary>
        void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            ModelConverter.Convert(Web.Environment.Models.Parse(model), this);
        }

        /// <summary>
        /// Holds the upgrade steps applied to this config after environment data is read. Its only
        /// member is static.
        /// </summary>
        private static class ModelConverter
        {
            public static void Convert(Web.Environment.Model fromVer, DefaultEnvironmentsSettingConfig target)
            {
                // Runs the DeviceBlock upgrade only when Models.IsConvertModel reports that the
                // parsed model needs conversion with respect to Variant10. Otherwise the config is
                // left unchanged.
                if (Web.Environment.Models.IsConvertModel(Web.Environment.Model.Variant10, fromVer))
                {
                    var DeviceBlock = "DeviceBlock";
                    // Uses the configured DeviceBlock environment if it resolves, otherwise a new
                    // environment under the fixed DeviceBlock header in the default settings
                    // directory.
                    var x = target.GetOrCreateSavableEnvironment(DeviceBlock);
                    // Merges the defaults into the environment without overwriting. A default
                    // element is added only when its Name is not already a key of x.Dicitonary, so
                    // elements that already exist are kept as they are.
                    foreach (var e in Web.Environment.CreateDefault(ElementsType.DeviceBlock).Elements)
                    {
                        if (!x.Dicitonary.ContainsKey(e.Name))
                            x.Elements.Add(e);
                    }
                    // Saving before SetPath means the stored path points to an environment that is
                    // already saved. For a newly built environment, x.Path is the fixed
                    // DeviceBlock header path, which SetPath then stores and announces through the
                    // property change events.
                    Parts.DefaultIO.Save(x);
                    target.SetPath(DeviceBlock, x.Path);
                }
            }
        }
    }
}
