/*
 * Serves as the common base for library registration records; each KnownType and XmlInclude pair
 * lets DataContract and XmlSerializer serialization accept the pad, padstack, footprint, package
 * and part subclasses wherever this base type is declared.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// ライブラリ登録データの基底クラス
    /// </summary>
    [KnownType(typeof(LibPadData))]
    [XmlInclude(typeof(LibPadData))]
    [KnownType(typeof(LibPadstackData))]
    [XmlInclude(typeof(LibPadstackData))]
    [KnownType(typeof(LibFootprintData ))]
    [XmlInclude(typeof(LibFootprintData ))]
    [KnownType(typeof(LibPackageData))]
    [XmlInclude(typeof(LibPackageData))]
    [KnownType(typeof(LibPartData))]
    [XmlInclude(typeof(LibPartData))]

    [DataContract(Name = "AbstractLibraryEntityData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class AbstractLibraryEntityData : AbstractParsecData
    {
        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>プロパティと同じ値を持つ新規作成したオブジェクト</returns>
        public virtual AbstractLibraryEntityData Clone()
        {
            // MemberwiseClone keeps the runtime type, so a subclass instance comes back as that
            // subclass, with members copied shallowly.
            return (AbstractLibraryEntityData)MemberwiseClone();
        }
    }
}
