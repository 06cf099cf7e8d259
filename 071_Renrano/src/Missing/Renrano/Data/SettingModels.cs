using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// The setting models a frame carries (SafetyGetModel/SetModel and Clone use them); they are
    /// stored apart from the frame's XML.
    /// </summary>
    public partial class Frame
    {
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<SettingModelKey, ISettingModel> SettingModels { get; set; } = new Dictionary<SettingModelKey, ISettingModel>();
    }

    /// <summary>
    /// The setting models of the project (batch settings, revision history, board info, ...);
    /// OnDeserializingSetup renews them when the environment is read.
    /// </summary>
    public partial class ProjectEnvironment
    {
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Dictionary<SettingModelKey, ISettingModel> SettingModels { get; set; } = new Dictionary<SettingModelKey, ISettingModel>();
    }
}
