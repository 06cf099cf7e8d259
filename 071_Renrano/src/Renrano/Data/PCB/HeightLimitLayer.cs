namespace Renrano.Data.PCB
{
    /// <summary>
    /// 高さ制限層定義情報クラス
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "HeightLimitLayer", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    public class HeightLimitLayer : EditableLayer
    {
        #region Public Properties

        /// <summary>
        /// 共有名称
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedName
        {
            get
            {
                return LT_HEIGHTLIMIT;
            }
            set
            {
            }
        }

        #endregion

        /// <summary>
        /// 高さ限定層定義情報クラスを初期化
        /// </summary>
        /// <remarks>デフォルトコンストラクタ。</remarks>
        public HeightLimitLayer()
        {
        }
    }
}
