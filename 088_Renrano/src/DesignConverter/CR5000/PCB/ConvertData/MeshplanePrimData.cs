/*
 * Wraps a mesh plane primitive made of a MeshplaneData geometry and a property list, both created
 * empty in the constructor. SetDatas first lets the base class consume its own entries. It then
 * finds the mesh child and hands each nested entry whose type differs from the mesh tag to the
 * command registered for that type; the last MeshplaneData returned is kept. ToObjects expands
 * that geometry into output objects and stamps each with the primitive's net name.
 */
using Renrano.DesignConverter.Utility;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// ParsecData の MeshplanePrimData に対応するクラスです
    /// </summary>
    [DataContract(Name = "MeshplanePrimData", Namespace = "http://schema.designconv.example/2011/qconv")]
    public partial class MeshplanePrimData : AbstractPrimitiveData
    {
        
        private MeshplaneData meshplaneGeometry;
        /// <summary>
        /// メッシュプレーン形状データです
        /// </summary>
        [DataMember]
        public MeshplaneData MeshplaneGeometry
        {
            get => meshplaneGeometry;
            set
            {
                // The first assignment always notifies because the field starts null. After that,
                // notifications fire only when Equals reports a different value.
                if (meshplaneGeometry == null || !meshplaneGeometry.Equals(value))
                {
                    OnBeforePropertyChanged("MeshplaneGeometry",this);
                    meshplaneGeometry = value;
                    OnAfterPropertyChanged("MeshplaneGeometry",this);
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<PropertyData> property;
        /// <summary>
        /// 属性リストです
        /// </summary>
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<PropertyData> Property
        {
            get => property;
            set
            {
                if (property == null || !property.Equals(value))
                {
                    OnBeforePropertyChanged("Property",this);
                    property = value;
                    OnAfterPropertyChanged("Property",this);
                }
            }
        }

        /// <summary>
        /// MeshplanePrimData クラスのインスタンスを初期化します
        /// </summary>
        public MeshplanePrimData()
        {
            // Fields are assigned directly, bypassing the setters, so only the after-change
            // notification is raised for each.
            property = new System.Collections.ObjectModel.ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property",this);
            meshplaneGeometry = new MeshplaneData();
            OnAfterPropertyChanged("MeshplaneGeometry",this);
        }
		/// <summary>
		/// 現在の Clone を複製します
		/// </summary>
		public virtual MeshplanePrimData Clone()
		{
			// Shallow copy: the clone shares the same geometry object and property collection as
			// the original, so changes made through either reference show in both.
			return (MeshplanePrimData)this.MemberwiseClone();
		}
        /// <summary>
        /// ベースクラスの ParsecData の情報をセットします
        /// </summary>
        /// <param name="data">parsec のデータです</param>
        public override void SetDatas(ParsecData data)
        {
            // base.SetDatas runs first and handles the tags listed in _baseSetTypes; the loop
            // skips those tags so they are not reported as errors here.
            base.SetDatas(data);
            if (data.Propertys != null)
            {
                foreach (var obj in data.Propertys)
                {
                    string type = obj.GetTypeName();
                    //基底クラスと基底クラスを同じ場合か、基底クラスが、基底クラスと等しい場合は何もしない
                    if (type == data.GetTypeName() || this._baseSetTypes.Contains(type))
                    {
                        continue;
                    }

                    if (type.Equals(MeshplanePrimData._mesh))
                    {
                        foreach (var nobj in obj.Propertys)
                        {
                            var type1 = nobj.GetTypeName();
                            // Nested entries carrying the mesh tag itself are skipped. Every other
                            // nested entry is dispatched by its own type name, with the mesh tag
                            // passed as context, and each successful result replaces the previous
                            // geometry.
                            if (!type.Equals(type1))
                            {
                                var result = ParsecData.Commands[type1].Excecute(nobj, type) as MeshplaneData;
                                if (result != null)
                                {
                                    this.MeshplaneGeometry = result;
                                }
                                else
                                {
                                    // A result that is not MeshplaneData is logged against the
                                    // mesh child, and the remaining nested entries are still
                                    // tried.
                                    CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
                                }
                                continue;
                            }
                        }
                        continue;
                    }

                    // Any child other than the mesh tag, and not skipped above, is logged as
                    // unexpected.
                    CommandCheck.Instance.SetErrorCommand(obj, data.GetTypeName());
                }
                return;
            }
            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            return;
        }
        /// <summary>
        /// ConvertData の形状データを作成するオブジェクトを作成します
        /// </summary>
        /// <returns>オブジェクトです</returns>
        public override List<Renrano.Data.PCB.AbstractData> ToObjects()
        {
            var result = new List<Renrano.Data.PCB.AbstractData>();
            // The geometry's objects are produced on each call. Each one gets PrimNet as its
            // shared net name, so every piece of the mesh belongs to the primitive's net.
            foreach (var data in MeshplaneGeometry.ToObjects())
            {
                data.SharedNetName = this.PrimNet;
                result.Add(data);
            }

            return result;
        }
    }
}
