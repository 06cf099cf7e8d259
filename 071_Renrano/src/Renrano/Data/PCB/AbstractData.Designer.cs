namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    using ProtoBuf;
    
    
    public abstract partial class AbstractData : SerializableObject, Renrano.Data.Interface.IGetableIsShowLayer, Renrano.Data.Interface.ICheckableLayer, Renrano.Data.Interface.IFilterableIType, Renrano.Core.IBreath, Renrano.Core.IMemorable, Renrano.Data.Interface.ICenterPoint, Renrano.Data.Interface.IAbstractData, Renrano.Utility.Collection.IGetArea {
        
        protected enum EditTargets {
            StartPoint,
            EndPoint,
            Point,
            Points,
            Angle,
            StartAngle,
            EndAngle,
            Align,
            Layer,
        }
    }
}
