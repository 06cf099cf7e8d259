using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Renrano.Type;

using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// 部品番号設定カラム
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [DataContract(Name = "PartCoordinateSettingAttributeHeader", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    public class PartCoordinateSettingAttributeHeader : Entity
    {
        #region Private Fields

        /// <summary>
        /// 属性名
        /// </summary>
        private string attributeNameField;

        #endregion

        #region Public Properties

        /// <summary>
        /// 属性名を取得・設定します。
        /// </summary>
        [DataMember()]
        public string AttributeName
        {
            get
            {
                return this.attributeNameField;
            }
            set
            {
                if ((this.attributeNameField == null || !this.attributeNameField.Equals(value)))
                {
                    this.OnBeforePropertyChanged("AttributeName", this);
                    this.attributeNameField = value;
                    this.OnAfterPropertyChanged("AttributeName", this);
                }
            }
        }

        #endregion

        #region Private Fields

        private static DefinitionedAttribute[] _necessary_attribute =
        {
            Renrano.Type.DefinitionedAttribute.Reference,

            Renrano.Type.DefinitionedAttribute.PlacementX,

            Renrano.Type.DefinitionedAttribute.PlacementY,
            Renrano.Type.DefinitionedAttribute.PlacementSide,
            Renrano.Type.DefinitionedAttribute.PlacementAngle,
        };

        #endregion

        #region Public Methods

        public static bool IsNecessaryAttribute(string name)
        {
            var attribute = name.ToDefinitionedAttribute();
            if (attribute == null)
                return false;
            return _necessary_attribute.Contains((DefinitionedAttribute)attribute);
        }

        #endregion
    }
}
