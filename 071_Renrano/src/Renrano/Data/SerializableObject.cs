namespace Renrano.Data
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;

    using global::System.IO;
    using global::System.Xml;
    using global::System.CodeDom.Compiler;
    using Renrano.Utility.Cache;
    using Renrano.Utility.Interface;
    using Renrano.Utility.IO;


    /// <remarks/>
    [ProtoBuf.ProtoContract]
    [ProtoBuf.ProtoInclude(2, typeof(Renrano.Data.SystemEnvironment))]
    [ProtoBuf.ProtoInclude(31, typeof(Data.SCHClipboard))]
    [ProtoBuf.ProtoInclude(32, typeof(Data.AbstractData))]
    [ProtoBuf.ProtoInclude(33, typeof(Data.PcbImageKey))]
    [ProtoBuf.ProtoInclude(34, typeof(Data.PcbExportLayerSetting))]
    [ProtoBuf.ProtoInclude(35, typeof(Data.ExportLayerSet))]
    [ProtoBuf.ProtoInclude(36, typeof(Data.Scale))]
    [ProtoBuf.ProtoInclude(37, typeof(Data.BoardSize))]
    [ProtoBuf.ProtoInclude(38, typeof(Data.PcbImageSideViewFilter))]
    [ProtoBuf.ProtoInclude(39, typeof(Data.HeightFilter))]
    [ProtoBuf.ProtoInclude(40, typeof(Data.ReferenceFilter))]
    [ProtoBuf.ProtoInclude(41, typeof(Data.PcbSheetID))]
    [ProtoBuf.ProtoInclude(42, typeof(Data.DataDictionary))]
    [ProtoBuf.ProtoInclude(43, typeof(Data.DeviceBlockEntity))]
    [ProtoBuf.ProtoInclude(44, typeof(Data.ClonableEntity))]

    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.designsuite.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.designsuite.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SerializableObject", Namespace="http://schemas.designsuite.example/2011")]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.RcViewFilter))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.RcViewFilter))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AbstractErrorData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AbstractErrorData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.FrcErrorData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.FrcErrorData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DrcErrorData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DrcErrorData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SoldafenErrorData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SoldafenErrorData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.ErrorDataDictionary))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ErrorDataDictionary))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AbstractDataIdentifier))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AbstractDataIdentifier))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AbsoluteFileIdentifier))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AbsoluteFileIdentifier))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.ProjectSettingIdentifier))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ProjectSettingIdentifier))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.FolderIdentifier))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.FolderIdentifier))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Project))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Project))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.FileIdentifier))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.FileIdentifier))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PanelFileIdentifier))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PanelFileIdentifier))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PCBFileIdentifier))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PCBFileIdentifier))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SchematicFileIdentifier))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SchematicFileIdentifier))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AbstractData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AbstractData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AbstractEditData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AbstractEditData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Symbol))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Symbol))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Library))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Library))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SchematicEnvironment))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SchematicEnvironment))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SystemEnvironment))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SystemEnvironment))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PrinterSettingData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PrinterSettingData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.BatchPrintData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.BatchPrintData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AbstractPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AbstractPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PartCoordinatePrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PartCoordinatePrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.IPCPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.IPCPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.OdbPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.OdbPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.NCDrillChartPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.NCDrillChartPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.NCDrillPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.NCDrillPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.GerberExportPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.GerberExportPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.GerberPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.GerberPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PCBExportPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PCBExportPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SchSheetPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SchSheetPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.BomPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.BomPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PCBBomPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PCBBomPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SchBomPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SchBomPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PCBNetlistPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PCBNetlistPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.NetlistPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.NetlistPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DRCReportPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DRCReportPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SOLDAFENReportPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SOLDAFENReportPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.BatchPrintSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.BatchPrintSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.BatchPrintSettings))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.BatchPrintSettings))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SchematicEnvironment))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SchematicEnvironment))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SCHClipboard))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SCHClipboard))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PcbSheetID))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PcbSheetID))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.ReferenceFilter))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ReferenceFilter))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.HeightFilter))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.HeightFilter))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PcbImageSideViewFilter))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PcbImageSideViewFilter))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.BoardSize))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.BoardSize))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Scale))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Scale))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.ExportLayerSet))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ExportLayerSet))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PcbExportLayerSetting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PcbExportLayerSetting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PcbImageKey))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PcbImageKey))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AbstractData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AbstractData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.ControlPoint))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ControlPoint))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PCBImage))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PCBImage))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.CheckableObject))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.CheckableObject))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.CheckBox))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.CheckBox))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.RadioButton))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.RadioButton))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.ConnectionPoint))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ConnectionPoint))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Junction))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Junction))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PinPoint))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PinPoint))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Image))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Image))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Text))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Text))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.CommentText))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.CommentText))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Note))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Note))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.CommentMemo))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.CommentMemo))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Label))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Label))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AttributeText))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AttributeText))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.FreeLine))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.FreeLine))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Circle))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Circle))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.CommentCircle))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.CommentCircle))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Arc))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Arc))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Polygon))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Polygon))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Rectangle))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Rectangle))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.CommentRectangle))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.CommentRectangle))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Line))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Line))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.CommentLine))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.CommentLine))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Arrow))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Arrow))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Bus))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Bus))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.SignalWire))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SignalWire))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AbstractEditData))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AbstractEditData))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Frame))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Frame))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Symbol))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Symbol))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Library))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Library))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.AbstractPin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.AbstractPin))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PowerPin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PowerPin))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.PortPin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PortPin))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.ConnectorPin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ConnectorPin))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.ProbePin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ProbePin))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.Pin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Pin))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DevicePort))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DevicePort))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DeviceBlock))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DeviceBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DataDictionary))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DataDictionary))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DeviceBlockEntity))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DeviceBlockEntity))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.ClonableEntity))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ClonableEntity))]
    public class SerializableObject : Entity
    {
        private static ISerializer defaultSerializer1 = XmlDataContractSerializer.Create(typeof(SerializableObject));

        public SerializableObject() { }

        #region SerializableObject

        public virtual void SerializeXml(XmlWriter io)
        {
            defaultSerializer1.Serialize(this, io);
        }

        public virtual void SerializeXml(Stream io)
        {
            defaultSerializer1.Serialize(this, io);
        }

        public virtual string SerializeXml()
        {
            return defaultSerializer1.Serialize(this);
        }

        public static SerializableObject DeserializeXml(TemporaryMemoryStore store)
        {
            using (Stream r = store.CreateStreamReader())
                return defaultSerializer1.Deserialize(r) as SerializableObject;
        }

        public static SerializableObject DeserializeXml(XmlReader io)
        {
            return defaultSerializer1.Deserialize(io) as SerializableObject;
        }

        public static SerializableObject DeserializeXml(Stream io)
        {
            return defaultSerializer1.Deserialize(io) as SerializableObject;
        }

        public static SerializableObject DeserializeXml(string xml)
        {
            return defaultSerializer1.Deserialize(xml) as SerializableObject;
        }

        public static SerializableObject DeserializeXml(byte[] xml)
        {
            return defaultSerializer1.Deserialize(xml) as SerializableObject;
        }

        #endregion

        #region SerializableObject With Inherit Class

        public virtual void SerializeXmlWithInheritClass(TemporaryMemoryStore store)
        {
            ISerializer se = XmlDataContractSerializer.Create(GetType());
            using (Stream action = store.CreateStreamWriter())
                se.Serialize(this, action);
        }

        public virtual void SerializeXmlWithInheritClass(XmlWriter io)
        {
            XmlDataContractSerializer.Create(GetType()).Serialize(this, io);
        }

        public virtual void SerializeXmlWithInheritClass(Stream io)
        {
            XmlDataContractSerializer.Create(GetType()).Serialize(this, io);
        }

        public virtual string SerializeXmlWithInheritClass()
        {
            return XmlDataContractSerializer.Create(GetType()).Serialize(this);
        }

        public static T DeserializeXmlWithInheritClass<T>(TemporaryMemoryStore store) where T : Entity
        {
            ISerializer se = XmlDataContractSerializer.Create(typeof(T));
            using (Stream action = store.CreateStreamReader())
                return se.Deserialize(action) as T;
        }

        public static T DeserializeXmlWithInheritClass<T>(XmlReader io) where T : Entity
        {
            return XmlDataContractSerializer.Create(typeof(T)).Deserialize(io) as T;
        }

        public static T DeserializeXmlWithInheritClass<T>(Stream io) where T : Entity
        {
            return XmlDataContractSerializer.Create(typeof(T)).Deserialize(io) as T;
        }

        public static T DeserializeXmlWithInheritClass<T>(string xml) where T : Entity
        {
            return XmlDataContractSerializer.Create(typeof(T)).Deserialize(xml) as T;
        }

        public static T DeserializeXmlWithInheritClass<T>(byte[] xml) where T : Entity
        {
            return XmlDataContractSerializer.Create(typeof(T)).Deserialize(xml) as T;
        }

        #endregion
    }

    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemEnvironment", Namespace="http://schemas.designsuite.example/2011")]
    [ProtoBuf.ProtoContract]
    public class SystemEnvironment : SerializableObject
    {
        public SystemEnvironment() { }
    }
}
