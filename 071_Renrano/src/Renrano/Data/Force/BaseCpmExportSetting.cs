/*
 * Tracks which model version a serialized export setting was written with. The constructor and
 * UpdateModel record the newest name from _known_models, and that name is serialized as a data
 * member. CheckModel calls _convert_model only when the stored name differs from the current one.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;

namespace Renrano.Data.Force
{
    [DataContract(Name = "BaseCpmExportSetting", Namespace = "http://schema.circuitdesign.example/2011")]
    public abstract class BaseCpmExportSetting : ISerializedAt, IModelUpdater
    {
        [IgnoreDataMember, XmlIgnore]
        DateTime ISerializedAt.SerializedAt { get; set; }
        [DataMember]
        protected string _original_model { get;private set; }


        public BaseCpmExportSetting()
        {
            _original_model = _current_model();
        }
        public virtual void UpdateModel() => _original_model = _current_model();
        public string GetOriginalModel() => _original_model;

        public virtual bool IsCurrentModel() => _original_model == _current_model();
        public virtual void CheckModel()
        {
            if (!IsCurrentModel()) _convert_model();
        }
        
        protected virtual void _convert_model(){}
        /// <summary>
        /// With an empty known-models array the current model is null, so a stored null still
        /// counts as current.
        /// </summary>
        protected virtual string _current_model() => _known_models().LastOrDefault();
        protected abstract string[] _known_models();
    }
}
