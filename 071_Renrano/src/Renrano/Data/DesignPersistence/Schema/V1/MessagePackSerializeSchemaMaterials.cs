/*
 * Serialized material records for the board. There is a solder property with thickness and
 * specific gravity, and there are insulator and conductor materials that get a name and specific
 * gravity from a common base. The base holds Name at key 1 and SpecificGravity at key 2. The
 * insulator adds permittivity and dissipation factor at keys 3 and 4, and the conductor adds
 * conductivity at key 3. The solder record does not derive from that base and keeps its own
 * specific gravity field.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Circuitクラスのアクセサ SolderProperty に相当するシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaSolderProperty : MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// ソルダーの厚さ
        /// </summary>
        private long thickness;

        /// <summary>
        /// ソルダーの厚さ
        /// </summary>
        [Key(1)]
        public long Thickness
        {
            // Thickness is an integer while the gravities are doubles; none of these values is
            // range-checked.
            get { return thickness; }
            set { thickness = value; }
        }

        /// <summary>
        /// ソルダーの比重
        /// </summary>
        private double specificGravity;

        /// <summary>
        /// ソルダーの比重
        /// </summary>
        [Key(2)]
        public double SpecificGravity
        {
            get { return specificGravity; }
            set { specificGravity = value; }
        }
    }

    /// <summary>
    /// Circuitクラスのアクセサステートメントの Insulator[i] に相当するシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaInsulatingMaterial : MessagePackSerializeSchemaAbstractMaterial
    {
        /// <summary>
        /// 比誘電率
        /// </summary>
        private double relativePermittivity;

        /// <summary>
        /// 誘電正接
        /// </summary>
        private double dissipationFactor;

        /// <summary>
        /// 比誘電率
        /// </summary>
        [Key(3)]
        public double RelativePermittivity
        {
            // Keys 3 and 4 follow the base class's keys 1 and 2; reusing 1 or 2 here would clash
            // with Name and SpecificGravity.
            get { return relativePermittivity; }
            set { relativePermittivity = value; }
        }

        /// <summary>
        /// 誘電正接
        /// </summary>
        [Key(4)]
        public double DissipationFactor
        {
            get { return dissipationFactor; }
            set { dissipationFactor = value; }
        }
    }

    /// <summary>
    /// 誘電体材料、導体材料の抽象クラス
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaAbstractMaterial : MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// 材料名
        /// </summary>
        private string name;

        /// <summary>
        /// 比重
        /// </summary>
        private double specificGravity;

        /// <summary>
        /// 材料名
        /// </summary>
        [Key(1)]
        public string Name
        {
            // Name and SpecificGravity are shared by every material subclass, so changing their
            // keys changes both the insulator and the conductor layouts.
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 比重
        /// </summary>
        [Key(2)]
        public double SpecificGravity
        {
            get { return specificGravity; }
            set { specificGravity = value; }
        }
    }

    /// <summary>
    /// Circuitクラスのアクセサステートメントの Conductor[i] に相当するシリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaConductiveMaterial : MessagePackSerializeSchemaAbstractMaterial
    {
        private double conductivity;

        /// <summary>
        /// 導電率
        /// </summary>
        [Key(3)]
        public double Conductivity
        {
            // Conductivity takes key 3 like the insulator's permittivity; the two types are
            // separate, so the shared number does not clash.
            get { return conductivity; }
            set { conductivity = value; }
        }
    }
}
