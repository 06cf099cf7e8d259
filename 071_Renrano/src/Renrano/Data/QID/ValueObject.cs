/*
 * Wraps a reference-type value so that instances compare, hash and print by the wrapped value
 * rather than by reference. The == and != operators handle null operands themselves and otherwise
 * defer to Equals, which compares the wrapped values. The base class computes the hash code once
 * in the constructor. Implicit conversions run both ways between T and ValueObject<T>.
 * IMmutableValueObject adds nothing to the base, while MmutableValueObject computes its hash from
 * the current value on each call.
 */
using System;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Diagnostics.Contracts;
using Renrano.Data.IO;

/// <summary>
///  QIDの値オブジェクト
/// </summary>
namespace Renrano.Data.QID
{
    /// <summary>
    /// Renranoで使う多くの値オブジェクトクラスのベースとなる汎用値オブジェクトクラスです。
    /// 値オブジェクトとして厳密に扱う場合は
    /// IMmutableValueObject、
    /// Renranoモデル DXFファイル出力用の図形データ値オブジェクトとして可変に扱いたい場合は
    /// MmutableValueObject、
    /// を使用してください。
    /// 値オブジェクトの詳細はPPT「ソリッド紹介　20150108」を参照してください。
    /// </summary>
    /// <typeparam name="T">値オブジェクトの値</typeparam>
    public class ValueObject<T> : IValueHolder<T>
        where T : class
    {

        /// <summary>
        /// 値オブジェクトの中身、としてオブジェクト
        /// </summary>
        protected T _value;
        /// <summary>
        /// Cached by _recalc_hashcode; the base GetHashCode returns this field, not a fresh hash of
        /// _value.
        /// </summary>
        private int _hashcode=0;
        /// <summary>
        /// 値オブジェクトを生成します。
        /// </summary>
        /// <param name="value">値オブジェクトの値</param>
        public ValueObject(T value)
        {
            _value = value;
            // Hash is taken right after the value is stored, so a null value gives hash 0.
            this._recalc_hashcode();
        }

        /// <summary>
        /// hashcodeを再計算します。
        /// </summary>
        protected void _recalc_hashcode()
        {
            // A null _value maps to 0, matching MmutableValueObject's null rule.
            _hashcode = _value?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// 値オブジェクトの値を取り出します。
        /// </summary>
        public T Value
        {
            get
            {
                return this._value;
            }
        }

        #region オペレータ群

        /// <summary>
        /// 値オブジェクトの中身で判定します。
        /// </summary>
        /// <param name="a">比較対象の一つ目</param>
        /// <param name="b">比較対象の二つ目</param>
        /// <returns>値オブジェクトの中身が等しければtrue</returns>
        public static bool operator ==(ValueObject<T> a, ValueObject<T> b)
        {
            // Casting to object avoids calling this operator again, which would recurse without
            // end.
            if ((object)a == null && (object)b == null)
            {
                return true;
            }
            if ((object)a == null || (object)b == null)
            {
                return false;

            }
            // With both operands non-null, the result comes from Equals, so two separate wrappers
            // of "A" compare equal.
            var r = a?.Equals(b) ?? false;
            return r;
        }

        /// <summary>
        /// 値オブジェクトの中身で判定します。
        /// </summary>
        /// <param name="a">比較対象の一つ目</param>
        /// <param name="b">比較対象の二つ目</param>
        /// <returns>値オブジェクトの中身が等しくなければtrue</returns>
        public static bool operator !=(ValueObject<T> a, ValueObject<T> b)
        {

            if ((object)a == null && (object)b == null)
            {
                return false;
            }
            if ((object)a == null || (object)b == null)
            {
                return true;

            }
            var r = a?.Equals(b) ?? false;
            return !r;
        }


        /// <summary>
        /// ValueObjectは値オブジェクトの中身とキャストできます。
        /// </summary>
        /// <param name="a">ValueObject</param>
        #pragma warning disable CA2225
        public static implicit operator T(ValueObject<T> a)
        {
            // A null wrapper converts to null rather than throwing.
            if ((object)a == null)
            {
                return null;
            }
            return a.Value;
        }

        /// <summary>
        /// 値オブジェクトの中身と同じ型からValueObjectを生成します。
        /// </summary>
        /// <param name="a">値オブジェクトの中身となるオブジェクト</param>
        public static implicit operator ValueObject<T>(T a)
        {
            // Every conversion from T makes a new wrapper, including one that wraps null.
            return new ValueObject<T>(a);
        }
        #pragma warning restore CA2225

        #endregion
        /// <summary>
        ///　値オブジェクトの中身が等しい判定をします
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            var s = obj as ValueObject<T>;
            // This uses the overloaded ==, which returns true only when s is null. It catches both
            // a null argument and an argument that is not a ValueObject<T>, without calling back
            // into Equals.
            if (s == (ValueObject<T>)null)
            {
                return false;
            }
            // Two wrappers of null are equal, so new ValueObject<string>(null) equals another such
            // wrapper.
            if (s.Value == null && Value == null)
            {
                return true;
            }
            if (s.Value == null)
            {
                return false;
            }
            // When this Value is null and s.Value is not, this becomes s.Value.Equals(null).
            return s.Value.Equals(Value);
        }


        /// <summary>
        /// ハッシュコードを返します。
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Equal values give equal hashes only because both were hashed from the same kind of
            // value at construction.
            return _hashcode;
        }


        /// <summary>
        /// 値オブジェクトの中身の文字列表現を返します
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("{0}",_value );
        }

    }
    /// <summary>
    /// immutable値オブジェクトを作る場合はこちらのクラスを使ってください。
    /// </summary>
    /// <typeparam name="T">クラスの型</typeparam>
    public class IMmutableValueObject<T> : ValueObject<T>
        where T : class
    {
        /// <summary>
        /// 値の指定は一度だけ可能でコンストラクタからしかセットすることはできない。_hashcodeは不変であり恒久的にキャッシュする。
        /// </summary>
        /// <param name="value">値オブジェクトの中身となるオブジェクト</param>
        public IMmutableValueObject(T value) : base(value)
        {
        }
    }
    /// <summary>
    /// Renranoモデル DXFファイル出力用の図形データ値オブジェクトクラスを作る場合は、こちらのクラスを使ってください。
    /// </summary>
    /// <typeparam name="T">クラスの型</typeparam>
    public class MmutableValueObject<T> : ValueObject<T>
        where T : class
    {
        /// <summary>
        /// 値の指定は一度だけ可能でコンストラクタからしかセットすることはできない。
        /// </summary>
        /// <param name="value">値オブジェクトの中身となるオブジェクト</param>
        public MmutableValueObject(T value) : base(value)
        {
        }

        /// <summary>
        /// このコンストラクタ生成時は値オブジェクトのvalueはnullになります
        /// </summary>
        public MmutableValueObject() : base(null)
        {
        }

        /// <summary>
        /// Mmutableの場合のハッシュコード生成
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Recomputes from Value on each call instead of using the code cached at construction,
            // so it follows _value if a subclass changes it.
            return Value?.GetHashCode() ?? 0;
        }
    }
}
