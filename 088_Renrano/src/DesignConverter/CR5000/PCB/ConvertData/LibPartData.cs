/*
 * Holds a library part's name and fills it through SetDatas. The name comes from running the
 * registered string command on the whole node, not from a child entry. The Name setter notifies
 * listeners through the base class only when the value changes, and the class yields no output
 * objects or layers.
 */
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 変換用部品のデータ定義クラス
    /// </summary>
    [DataContractAttribute(
       Name = "LibPartData",
       Namespace = "http://schema.vendor.example/2011/qconv")]
    public class LibPartData : AbstractLibraryEntityData
    {
        #region DataMember define

        #region Varient

        /// <summary>
        /// 部品名
        /// </summary>
        private string _name;

        #endregion

        /// <summary>
        /// 部品名
        /// </summary>
        [DataMemberAttribute]
        public string Name
        {
            get { return _name; }
            set
            {
                // A null field always counts as a change, even when the new value is null.
                if (_name == null || !_name.Equals(value))
                {
                    OnBeforePropertyChanged("Name", this);
                    _name = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// 値のコピーを作ります
        /// </summary>
        public virtual LibPartData Clone()
        {
            // Shallow copy; the only field declared here is a string.
            return (LibPartData)this.MemberwiseClone();
        }

        /// <summary>
        /// 任意のオブジェクトから値のコピーを作ります
        /// </summary>
        public void SetDatas(ParsecData data)
        {

            // A child list is required but not examined; it only gates the conversion below.
            if (data.Propertys != null)
            {
                // The whole node is converted, and only a StringData result sets Name.
                var str = ParsecData.Commands[StringData.Key].Excecute(data, string.Empty) as StringData;
                if (str != null)
                {
                    this.Name = str.Data;
                }
                else
                {
                    // A failed conversion is reported with the node's own type name, and Name is
                    // left unchanged.
                    CommandCheck.Instance.SetErrorCommand(data, data.GetTypeName());
                }
            }
            else
            {
                // A node without a child list is reported with an empty type name.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            // Each call returns a new empty list because a part yields no output objects.
            return new System.Collections.Generic.List<AbstractData>();
            
        }

        public override void CreateLayerList()
        {

        }

        #endregion
    }
}
