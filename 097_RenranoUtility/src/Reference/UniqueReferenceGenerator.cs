/*
 * Produces a reference such as C1 that does not appear in a given list of existing references.
 * Reference splits a string into a fixed prefix and a trailing number of up to four digits. On the
 * first collision of a call, PrimaryReferenceGenerator builds a table that keeps, for each prefix,
 * 9999 flags marking which numbers are taken, and the first free number from a starting point
 * becomes the candidate. Each public method loops until its candidate is absent from the list.
 * When no free number exists, the digit 2 is appended to the whole string and the loop goes on.
 */
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Reference
{
    public class UniqueReferenceGenerator
    {
        #region メンバ変数

        /// <summary>既存のリファレンス</summary>
        private IEnumerable<string>? mExistReferences;

        /// <summary>自動アサイン</summary>
        private PrimaryReferenceGenerator? mPrimaryAssigner;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UniqueReferenceGenerator(IEnumerable<string> exist_references)
        {
            // The sequence itself is kept, not a copy. Every loop check calls Contains on it, and
            // the number table reads it at the first collision of each call.
            mExistReferences = exist_references;
        }

        #endregion

        #region パブリック メソッド

        public string GetUniqueReference(string? reference)
        {
            // Null or blank input becomes C1, so the loop always starts from a real reference.
            reference = reference.ToStringOrEmpty().Trim();
            if (reference.IsEmpty()) { reference = "C1"; }

            string result = reference;
            // Reset so that the number table is rebuilt from mExistReferences at this call's first
            // collision. A table kept from an earlier call would miss references added to the
            // sequence since then.
            mPrimaryAssigner = null;
            // The loop ends only on a string that is absent from mExistReferences. A number taken
            // from the table is therefore checked again here against the actual strings.
            while (mExistReferences.Contains(result))
            {
                /* 重複する場合 既存部品の属性とシンボル名から一意なシンボル名を取得 */
                result = GetAppendDefaultReference(result);
            }

            return result;
        }
        /// <summary>
        /// 既存のリファレンスから重複しないリファレンスを割り当てる
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="start_num"></param>
        /// <param name="increment"></param>
        /// <returns></returns>
        public string GetUniqeReferenceForUpdateReference(string? reference, int start_num, int increment)
        {
            reference = reference.ToStringOrEmpty().Trim();
            if (reference.IsEmpty()) { reference = "C1"; }

            /* アノテーションリファレンスを取得 */
            string anno_ref = Math.Instance.GetReferenceString(reference) + start_num.ToString();
            mPrimaryAssigner = null;

            /* アペンド値を取得 */
            while (mExistReferences.Contains(anno_ref))
            {
                // Each step searches the same prefix from the candidate's number onward, stepping
                // by increment; an increment of 0 or less is treated as 1 further down.
                anno_ref = GetAppendReference(anno_ref, increment);
            }

            return anno_ref;
        }

        #endregion

        #region プライベート メソッド

        /// <summary>
        /// リファレンスを付加
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string GetAppendDefaultReference(string value)
        {
            /* Tips:QTN-657
            ReferenceのVariableは最大4枠、を追加しています。 */
            Reference reference = new Reference(value);
            // True when the prefix still ends in a digit: R12345 keeps only its last four digits,
            // giving prefix R1 and number 2345. Appending 2 and reparsing gives R123452, with
            // prefix R12 and number 3452; the check is made only once.
            if (reference.IsMoreThanMaxDigitsOfVariableValue())
            {
                reference = new Reference(reference.GetRowValue() + "2");
            }

            // The table is built from the existing references at the first collision of each call
            // and reused for the rest of that call.
            if (mPrimaryAssigner == null) { mPrimaryAssigner = new PrimaryReferenceGenerator(mExistReferences); }

            // Starts from the highest number already used with this prefix, so gaps are not
            // filled: with C1 and C3 existing, C1 becomes C4 and C2 stays unused. A prefix with no
            // numbered entry starts at 1, so an existing U gives U1.
            int variable_value_result = mPrimaryAssigner.GetNonRedundantReference(reference);
            if (variable_value_result == -1)
            {
                /* 最初から最大値まで検索して見つからなかった場合、アペンド値とインクリメント値を加算したものを返す */
                Reference ref_result = new Reference(reference.GetRowValue() + "2");
                // -1 means no free number was found, for example when C1 through C9999 all exist.
                // C9999 then becomes C99992, which the caller's loop checks and, if taken,
                // reparses with prefix C9.
                return ref_result.GetRowValue();
            }
            return new Reference(reference.NonVariableValue, variable_value_result).GetRowValue();
        }

        /// <summary>
        /// リファレンスを付加
        /// </summary>
        /// <param name="value"></param>
        /// <param name="increment"></param>
        /// <returns></returns>
        private string GetAppendReference(string value, int increment)
        {
            /* Tips:QTN-657
            ReferenceのVariableは最大4枠、を追加しています。 */
            Reference reference = new Reference(value);
            if (reference.IsMoreThanMaxDigitsOfVariableValue())
            {
                reference = new Reference(reference.GetRowValue() + "2");
            }

            if (mPrimaryAssigner == null) { mPrimaryAssigner = new PrimaryReferenceGenerator(mExistReferences); }

            // Starts from the candidate's own number rather than the highest used one, and steps
            // by increment. The -1 fallback below works as in GetAppendDefaultReference.
            int variable_value_result = mPrimaryAssigner.GetNonRedundantReference(reference, increment);
            if (variable_value_result == -1)
            {
                /* 最初から最大値まで検索して見つからなかった場合、アペンド値とインクリメント値を加算したものを返す */
                Reference ref_result = new Reference(reference.GetRowValue() + "2");
                return ref_result.GetRowValue();
            }
            return new Reference(reference.NonVariableValue, variable_value_result).GetRowValue();
        }

        #endregion
        /// <summary>
        /// An immutable split of a reference string. VariableValue is -1 when the string ends in no
        /// digit, and GetRowValue then returns the prefix alone.
        /// </summary>
        public class Reference
        {
            /// <summary>
            /// 変数部分の最大桁数
            /// </summary>
            public const int MaxDigitsOfVariableValue = 4;

            /// <summary>
            /// リファレンスの固定部分を所得する
            /// </summary>
            public string NonVariableValue { get { return this.mNonVariableValue; } }
            private readonly string mNonVariableValue;
            /// <summary>
            /// リファレンスの変数部分を取得する
            /// </summary>
            public int VariableValue
            {
                get
                {
                    return this.mvariable_value;
                }
            }
            private readonly int mvariable_value;
            /// <summary>
            /// FindVariableValueのオーバーロード
            /// </summary>
            /// <param name="row_value"></param>
            public Reference(string row_value)
            {
                int variable_value = FindVariableValue(row_value);
                if (variable_value != -1)
                {
                    // The prefix length comes from the digit count of the parsed number, not from
                    // the digits read. A leading zero therefore stays in the prefix: C01 reads 01,
                    // parses to 1 and cuts one character, leaving prefix C0.
                    this.mNonVariableValue = row_value.Substring(0, row_value.Length - variable_value.ToString().Length);
                    this.mvariable_value = variable_value;
                }
                else
                {
                    this.mNonVariableValue = row_value;
                    this.mvariable_value = -1;
                }
            }
            /// <summary>
            /// ReferenceのNonVariableValue部分とVariableValue部分を分割して上手く取りやすくするうよう
            /// </summary>
            /// <param name="non_variable_value">NonVariablevalueの文字列</param>
            /// <param name="variable_value">Variablevalueの文字列</param>
            public Reference(string non_variable_value, int variable_value)
            {
                this.mNonVariableValue = non_variable_value;
                this.mvariable_value = variable_value;
            }

            /// <summary>
            /// 文字列を取得
            /// </summary>
            /// <returns></returns>
            public string GetRowValue()
            {
                if (this.VariableValue != -1)
                {
                    return this.NonVariableValue + this.VariableValue.ToString();
                }
                return this.NonVariableValue;
            }
            /// <summary>
            /// 変数部分が最大値を超えているかを返す
            /// </summary>
            /// <returns></returns>
            public bool IsMoreThanMaxDigitsOfVariableValue()
            {
                if (NonVariableValue.IsEmpty())
                {
                    return false;
                }
                int result;
                return int.TryParse(NonVariableValue.Last().ToString(), out result);
            }
            /// <summary>
            /// Referenceの末尾の数字(最大4桁)を数値に変換して返す。数字でなければ-1を返す
            /// </summary>
            /// <param name="value"></param>
            private int FindVariableValue(string value)
            {
                /* アペンドしたい値を取得 */
                string append_value = string.Empty;
                if (value.IsEmpty()){return -1;}
                //最後から4つだけTryparse
                int convert;
                // Reads at most four characters from the end and stops at the first non-digit, so
                // C12 gives 12 and X5Y gives -1 because its last character is not a digit.
                for (int i = value.Length - 1; i >= 0 && i >= value.Length - Reference.MaxDigitsOfVariableValue; i--)
                {
                    if (!int.TryParse(value[i].ToString(), out convert))
                    {
                        break;
                    }
                    else
                    {
                        append_value = value[i].ToString() + append_value;
                    }
                }
                if (append_value.Length == 0)
                {
                    /* 数値を取得できなかった場合は-1を返す */
                    return -1;
                }
                else
                {
                    /* 最大値がアペンド値を取得できた場合はそれを返す */
                    int result = int.Parse(append_value);
                    return result;
                }
            }
        }
        /////////////////////////////////////////////////////////////////////////////////////////////////////////
        /// UniqueReferenceGeneratorの割当をメモリ効率良く実装したクラス
        /// Dicitionary<string,int>("C",1),<"C",2),<"D",4),<"D"5)で保持している。もしNumbers内にfalseがあったら割り当てる
        /// Dictionaryのefficacyを利用したクラス
        //////////////////
        /////////////////////////////////////////////////////////////////////////////////
        private class PrimaryReferenceGenerator
        {
            /// <summary>
            /// 主にUniqueを生成するのに使うクラス。Referenceの最大値を持つClass
            /// </summary>
            private Dictionary<string, (int, int[])> mprimary_generator = null!;


            /// <summary>
            /// Dictionaryの実装
            /// </summary>
            /// <param name="enumerable">リファレンス値が代入されたIEnumerable</param>
            public PrimaryReferenceGenerator(IEnumerable<string> enumerable)
            {
                // Each entry maps a prefix to a pair. Item1 is the 0-based index of the first free
                // slot when the table was built, or -1 when all slots are taken; entries added
                // later during a lookup start with 1. Item2 holds 9999 flags, where slot n-1 is 1
                // when number n is in use.
                mprimary_generator = new Dictionary<string, (int, int[])>();
                SetUpMaxVariableValue(enumerable);
            }

            /// <summary>
            /// Referenceの変数部分の照準上限を表すメソッド。intで4桁
            /// </summary>
            /// <returns></returns>
            public int GetUpperValue()
            {
                // new String('9', 4) is "9999", so numbers 1 to 9999 map to slots 0 to 9998.
                return Int32.Parse(new String('9', Reference.MaxDigitsOfVariableValue));
            }

            /// <summary>
            /// Referenceに割り当て可能なVariableValueを取得
            /// </summary>
            /// <param name="reference"></param>
            /// <returns></returns>
            public int GetNonRedundantReference(Reference reference)
            {
                int redundant_value = FindRedundantValue(reference);
                if (redundant_value != -1) { return GetNonRedundantReference(reference, redundant_value, 1); }
                else { return GetNonRedundantReference(reference, 1, 1); }
            }
        /// <summary>
        /// 主にUniqueの実装でUniqueを生成するのに使い
        /// </summary>
        /// <param name="reference">Referenceの情報</param>
        /// <param name="increment_value">Referenceの変数部分が重複していたらアペンドする変数</param>
        /// <returns></returns>
        public int GetNonRedundantReference(Reference reference, int increment_value)
            {
                if (increment_value <= 0) { increment_value = 1; }
                // A candidate numbered 1 or more starts its search at that number. One with no
                // number (-1) or with 0 starts at that value plus the increment.
                if (reference.VariableValue >= 1) { return GetNonRedundantReference(reference, reference.VariableValue, increment_value); }
                return GetNonRedundantReference(reference, reference.VariableValue + increment_value, increment_value);
            }

            /// <summary>
            /// 割り当て可能なRedundantValueの取得
            /// </summary>
            /// <param name="reference"></param>
            /// <returns></returns>
            private int FindRedundantValue(Reference reference)
            {
                if (!mprimary_generator.ContainsKey(reference.NonVariableValue))
                {
                    return -1;
                }
                else
                {
                    var result = mprimary_generator[reference.NonVariableValue];
                    // Scans from the top, so the first set flag found is the highest number in
                    // use, returned 1-based: slots 0 and 2 set gives 3.
                    for (int i = result.Item2.Length - 1; i >= 0; i--)
                    {
                        if ((result.Item2[i] & 1) == 1) { return i + 1; }
                    }
                    return -1;
                }
            }

            /// <summary>
            /// Primary generatorはDicitionaryが管理している.
            /// </summary>
            /// <param name="reference"></param>
            /// <param name="variable_num"></param>
            /// <param name="increment_value"></param>
            /// <returns></returns>
            private int GetNonRedundantReference(Reference reference, int variable_num, int increment_value)
            {
                if (!mprimary_generator.ContainsKey(reference.NonVariableValue))
                {
                    // A prefix that never appeared in the existing list gets a fresh array in
                    // which every number is free.
                    mprimary_generator[reference.NonVariableValue] = (1, new int[GetUpperValue()]);
                }
                var generator = mprimary_generator[reference.NonVariableValue];
                if (generator.Item1 == -1) { return -1; }//generatorが全部割り当て終わったらここをチェック

                if (variable_num < generator.Item1)
                {
                    // Moves the start up to the first value of the sequence variable_num,
                    // variable_num + increment, and so on, that is at least Item1. With Item1 5,
                    // start 2 and increment 2, the remainder is 1 and the start becomes 6. The
                    // loop below still tests each flag, so skipping ahead never assumes a number
                    // is free.
                    var reminder = (generator.Item1 - variable_num) % increment_value;
                    if (reminder == 0) { variable_num = generator.Item1; }
                    else { variable_num = generator.Item1 + increment_value - reminder; }
                }

                /*
                 Tips:QTN-669
                 Primary Generatorがフルになった場合のセーフティーネット

                1周目は variable_num の一つ前の位置から、2周目は先頭から走査する。
                2周目で variable_num の位置に達した場合はループを抜け、-1 を返す
                */
                int start = variable_num;
                for (int k = 0; k <= 1; k++)
                {
                    // Slot i holds number i + 1, so starting at start - 1 tests number start
                    // first. With increment 1 and start 5, the first pass tests 5 to 9999 and the
                    // second tests 1 to 6, stopping at slot index 5. With a larger increment, the
                    // second pass stops early only if a step lands exactly on that index.
                    for (int i = start - 1; i < generator.Item2.Length; i += increment_value)
                    {
                        if ((generator.Item2[i] & 1) == 0) { return i + 1; }
                        if (i == variable_num && k >= 1)
                        {
                            break;
                        }
                    }
                    start = 1;
                }
                if (System.Diagnostics.Debugger.IsAttached) { System.Diagnostics.Debugger.Break(); }    // 断続したものの一方を切り落として使い続けていた場合はこのルートへ来る。注意。
                return -1;
            }

            /// <summary>
            /// Ref上限設定メソッド
            /// </summary>
            /// <param name="enumerable"></param>
            private void SetUpMaxVariableValue(IEnumerable<string> enumerable)
            {
                foreach (var groupedValue in SetUpUpperValueGroupByNonVariableValue(enumerable))
                {
                    var numbers = new int[this.GetUpperValue()];
                    var sortedVariableValues = groupedValue.Select(g => g.VariableValue).ToList();
                    sortedVariableValues.Sort();
                    foreach (var VariableValue in sortedVariableValues)
                    {
                        if (VariableValue < 1) { continue; }
                        // Only numbers of 1 or more are marked. A reference with no trailing
                        // digits or ending in 0 still creates its prefix's entry but takes no
                        // slot. Four digits at most keep every number at or below 9999, inside the
                        // array.
                        numbers[VariableValue - 1] = 1;
                    }

                    // With C1 and C2 existing, the first free slot index is 2. When all 9999
                    // numbers are in use it is -1, which makes every later lookup for that prefix
                    // return -1.
                    mprimary_generator[groupedValue.Key] = (Array.IndexOf(numbers, 0), numbers);
                }
            }

            /// <summary>
            /// RerfenceをきめてNonVariablevalueで別け。キーがNULLのグループは除く
            /// </summary>
            /// <param name="enumerable">Reference"C1"etc</param>
            /// <returns></returns>
            private IEnumerable<IGrouping<string, Reference>> SetUpUpperValueGroupByNonVariableValue(IEnumerable<string> enumerable)
            {
                // Each existing string is parsed once here, and strings sharing a prefix, such as
                // C1 and C20, fall into one group.
                return enumerable.Select(g => new Reference(g)).GroupBy(g => g.NonVariableValue).Where(g => g.Key != null);
            }
        }

    }
}
