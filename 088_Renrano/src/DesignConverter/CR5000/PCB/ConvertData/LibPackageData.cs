/*
 * Holds a library package's name and fills it from one parsed node through SetDatas. SetDatas
 * takes the name from the node's second child. No other child type is recognised, so every child
 * that is not skipped is reported to CommandCheck as an error. The Name setter notifies listeners
 * through the base class only when the value changes, and the class yields no output objects or
 * layers.
 */
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 変換用パッケージのデータ定義クラス
    /// </summary>
    [DataContractAttribute(
       Name = "LibPackageData",
       Namespace = "http://schema.vendor.example/2011/qconv")]
    public class LibPackageData : AbstractLibraryEntityData
    {
        #region DataMember define

        #region Varient

        /// <summary>
        /// パッケージ名
        /// </summary>
        private string _name;

        #endregion

        /// <summary>
        /// パッケージ名
        /// </summary>
        [DataMemberAttribute]
        public string Name
        {
            get { return _name; }
            set
            {
                // A null field always counts as a change, even when the new value is null too.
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
        public virtual LibPackageData Clone()
        {
            // Shallow copy; the only field declared here is a string.
            return (LibPackageData)this.MemberwiseClone();
        }

        /// <summary>
        /// 任意のオブジェクトから値のコピーを作ります
        /// </summary>
        public void SetDatas(ParsecData data)
        {

            // With fewer than two children, Name is left as it was.
            if (data.Propertys != null && 1 < data.Propertys.Count)
                this.Name = data.Propertys[1].Data;

            if (data.Propertys != null)
            {
                foreach (var p in data.Propertys)
                {
                    // Skips the name child and any other child whose Data equals the name by
                    // value.
                    if (this.Name == p.Data)
                        continue;

                    var typeName = p.GetTypeName();

                    // Only children typed like the parent get through; every other child reaches
                    // the error branch below.
                    if (typeName == data.GetTypeName())
                        continue;
                    else
                        CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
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
            // Each call returns a new empty list because a package yields no output objects.
            return new System.Collections.Generic.List<AbstractData>();
            
        }

        /// <summary>
        /// Builds no layer list for a package.
        /// </summary>
        public override void CreateLayerList()
        {

        }

        #endregion
    }
}
