/*
 * Holds the nodes a net inspector shows, saved as a data contract, plus a selected node that
 * neither serializer stores. The Nodes getter creates an empty collection on first read and raises
 * the after-change notification. The setter raises notifications before and after the change. Most
 * other overrides just call the base class.
 */
using Renrano.Data;
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = nameof(NetInspectorViewModel))]
    public class NetInspectorViewModel : MementoBase
    {
        public NetInspectorViewModel() : base()
        {
        }

        [DataMember]
        public virtual ObservableCollection<NetInspectorNode> Nodes
        {
            get
            {
                // Data-contract deserialization skips constructors, so this lazy creation keeps
                // reads from returning null when nothing was stored.
                if (_Nodes == null)
                {
                    _Nodes = new ObservableCollection<NetInspectorNode>();
                    OnAfterPropertyChanged("Nodes", this);
                }
                return _Nodes;
            }
            set
            {
                // ObservableCollection uses reference equality, so assigning the same instance
                // raises nothing, while a null stored field always counts as a change.
                if (_Nodes == null || !_Nodes.Equals(value))
                {
                    OnBeforePropertyChanged("Nodes", this);
                    _Nodes = value;
                    OnAfterPropertyChanged("Nodes", this);
                }
            }
        }
        ObservableCollection<NetInspectorNode> _Nodes;
        /// <summary>
        /// Has no change notification and is never saved, so it reads null after a save and load.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public NetInspectorNode SelectedNode { get; set; }
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
        }
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        public override Data.Web.Cache LoadUI()
        {
            return base.LoadUI();
        }
        public override Data.Web.Cache SaveUI()
        {
            return base.SaveUI();
        }
        /// <summary>
        /// Returns a new empty instance and reads no stored state.
        /// </summary>
        public static NetInspectorViewModel LoadView()
        {
            return new NetInspectorViewModel();
        }
    }
}
