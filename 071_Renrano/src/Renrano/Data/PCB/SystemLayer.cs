using Renrano.Resources;
using System;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// 配置情報のシステム層定義情報クラス
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SystemLayer", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    public class SystemLayer : AbstractLayer
    {
        #region Private Fields

        /// <summary>
        /// 共有名称
        /// </summary>
        private string sharedName;

        #endregion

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
                return this.sharedName;
            }
            set
            {
                this.sharedName = value;
            }
        }

        /// <summary>
        /// 表示レイヤ名
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string ViewName
        {
            get
            {
                switch (this.SharedName)
                {
                    case LT_CURSOR:
                        return LM.GetResource(LM.String.Str_Set_Cursor);
                    case LT_GRID:
                        return LM.GetResource(LM.String.Str_Set_Grid);
                    case LT_BACKGROUND:
                        return LM.GetResource(LM.String.Str_Set_BackColor);
                    case LT_HILIGHT:
                        return string.Empty;
                    case LT_ORIGIN:
                        return LM.GetResource(LM.String.Str_Set_Origin);
                    case LT_SELECT:
                        return LM.GetResource(LM.String.Str_Set_SelectItem);
                    case LT_SNAP:
                        return string.Empty;
                }
                System.Diagnostics.Debugger.Break();
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// レイヤの配置情報クラスを初期化
        /// </summary>
        /// <remarks>デフォルトコンストラクタ。</remarks>
        public SystemLayer()
        {
        }
    }
}
