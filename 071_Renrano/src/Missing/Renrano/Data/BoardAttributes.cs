/*
 * Defines board attributes built on AbstractBoardAttribute: an abstract base for attributes that
 * follow a board value and report which one through TargetType, a name-following attribute that
 * treats every instance as equal, and a plain user-defined attribute with no added behaviour.
 */
namespace Renrano.Data
{
    /// <summary>
    /// 基板(PCBファイル)の情報に連動する基板属性の基底です。種類ごとに一つだけ持てます。
    /// </summary>
    public abstract class PcbLinkedBoardAttributeBase : AbstractBoardAttribute
    {
        /// <summary>
        /// 連動する基板情報の種類
        /// </summary>
        public enum TargetType
        {
            Name,
            Weight,
        }

        /// <summary>
        /// Each subclass returns one fixed TargetType, so callers can tell which board value an
        /// attribute follows without checking its concrete type.
        /// </summary>
        public abstract TargetType Type { get; }

        protected PcbLinkedBoardAttributeBase(string attribute_name, string value)
            : base(attribute_name, value)
        {
        }
    }

    /// <summary>
    /// 基板名に連動する基板属性
    /// </summary>
    public class BoardNameAttribute : PcbLinkedBoardAttributeBase
    {
        public BoardNameAttribute(string attribute_name, string value)
            : base(attribute_name, value)
        {
        }

        public override TargetType Type => TargetType.Name;

        /// <summary>
        /// 種類だけで判定する(BoardWeightAttribute と同じく、一つの集合に一つだけ)
        /// </summary>
        public override bool Equals(object obj) => obj is BoardNameAttribute;

        /// <summary>
        /// Hashing on the runtime type matches Equals, so all BoardNameAttribute instances share
        /// one hash, and a hash set keeps only the first one added, whatever its name or value.
        /// </summary>
        public override int GetHashCode() => GetType().GetHashCode();
    }

    /// <summary>
    /// ユーザーが追加する任意の基板属性
    /// </summary>
    public class CustomBoardAttribute : AbstractBoardAttribute
    {
        public CustomBoardAttribute(string attribute_name, string value)
            : base(attribute_name, value)
        {
        }
    }
}
