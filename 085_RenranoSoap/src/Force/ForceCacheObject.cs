/*
 * Base for cached objects that record the model name they were saved under. _original_model is set
 * from _current_model at construction and by UpdateModel; CheckModel compares it with the last
 * entry of _known_models and calls _convert_model when they differ. The base _known_models throws
 * NotImplementedException, so derived types must override it.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using System;

namespace Renrano.Soap.Force
{
    [DataContract(Name = "ForceCacheObject", Namespace = "http://schema.example/2011")]
    internal class ForceCacheObject<T> : Interface.ISerializedAt, IModelUpdater
    {
        [IgnoreDataMember]
        [XmlIgnore]
        DateTime Interface.ISerializedAt.SerializedAt { get; set; }

        /// <summary>
        /// As a DataMember this value is written with the object, so a loaded object carries the
        /// model name it was saved with.
        /// </summary>
        [DataMember]
        protected string _original_model { get; private set; }

        internal ForceCacheObject()
        {
            // Calling the virtual _current_model here makes construction throw for a derived type
            // that does not override _known_models.
            _original_model = _current_model();
        }

        public void UpdateModel()
        {
            _original_model = _current_model();
        }

        public string GetOriginalModel()
        {
            return _original_model;
        }

        public bool IsCurrentModel()
        {
            return _original_model == _current_model();
        }

        public void CheckModel()
        {
            if (IsCurrentModel() == false)
            {
                _convert_model();
            }
        }

        protected virtual void _convert_model()
        {

        }

        protected virtual string[] _known_models()
        {
            Renrano.Utility.Debug.Setting.Break();
            throw new NotImplementedException();
        }

        protected virtual string _current_model()
        {
            // The last known model counts as current; an empty array yields null.
            return _known_models().LastOrDefault();
        } 
    }
}
