/*
 * Store holds the reload state for one footprint. The constructor fixes the source footprint, its
 * path, the ID derived from that path, its reference and the two replacement flags.
 * LibraryReplaced and FootReplaced are public fields that callers fill in after construction. The
 * predicate methods classify the store and check that the needed replacements are present.
 * IsNgJumperStore and GetNotFoundPinNoInFootReplaced read FootReplaced directly, so they need it
 * assigned first.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.DetailCommand.ValidationAssign;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Converter;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Command.PCB.Operation.ReloadLibraryCommand
{
    /// <summary>
    /// ライブラリ の置き換えを行うストア
    /// </summary>
    public class Store
    {
        /// <summary>
        /// ライブラリ の置き換えを行う場合True
        /// </summary>
        public bool IsNeedLibraryReplaced { get; private set; }

        /// <summary>
        /// フットプリント の置き換えを行う場合True
        /// </summary>
        public bool IsNeedFootReplaced { get; private set; }

        /// <summary>
        /// 置き換え対象 のライブラリ
        /// </summary>
        public Library LibraryReplaced;
        
        /// <summary>
        /// 置き換え対象 のフットプリント
        /// </summary>
        public FootPrint Foot;

        /// <summary>
        /// 置き換え先 のフットプリント
        /// </summary>
        public FootPrint FootReplaced;
        
        /// <summary>
        /// パーツパス
        /// </summary>
        public string Path { get; private set; }

        /// <summary>
        /// パーツID
        /// </summary>
        public string ID { get; private set; }

        /// <summary>
        /// リファレンスID
        /// </summary>
        public string Reference { get; private set; }

        /// <summary>
        /// データコア
        /// </summary>
        public IPCBDataCore Core;

        /// <summary>
        /// ストア情報作成
        /// </summary>
        /// <param name="core"></param>
        /// <param name="foot"></param>
        /// <param name="is_update_attribute"></param>
        /// <param name="is_update_footprint"></param>
        public Store(IPCBDataCore core, FootPrint foot, bool is_update_attribute, bool is_update_footprint)
        {
            this.Core = core;
            this.Foot = foot;
            this.Path = foot.Path;
            // A library replacement is needed only when some update was requested and the
            // footprint is a library. For example, an attribute-only update on a library gives
            // true, while a footprint update on a non-library gives false here but true for
            // IsNeedFootReplaced.
            this.IsNeedLibraryReplaced = (is_update_attribute || is_update_footprint) && this.IsLibStore();
            this.IsNeedFootReplaced = is_update_footprint;
            // ID is derived from the path through Header.Path2ID, not read from the footprint.
            this.ID = Header.Path2ID(this.Path);
            this.Reference = foot.Reference;
        }
        
        /// <summary>
        /// ライブラリか判定
        /// </summary>
        /// <returns></returns>
        public bool IsLibStore()
        {
            // IsLibStore and IsFootPrintStore both read Foot.IsLibrary with opposite results, so
            // exactly one of them is true for a given Foot.
            return this.Foot.IsLibrary;
        }

        /// <summary>
        /// フットプリントか判定
        /// </summary>
        /// <returns></returns>
        public bool IsFootPrintStore()
        {
            return !this.Foot.IsLibrary;
        }

        /// <summary>
        /// NGジャンパーか判定
        /// </summary>
        /// <returns></returns>
        public bool IsNgJumperStore()
        {
            FootPrintType type = this.Foot.SharedFootPrintType;

            if (type != FootPrintType.Jumper) { return false; }
            // A jumper counts as NG only when its replacement has more than two pad stacks. Three
            // pad stacks gives true and two gives false; a footprint of any other type gives false
            // before FootReplaced is read.
            if (!(this.FootReplaced.SharedInnerObjects.PadStackIDs.Count() > 2)) { return false; }

            return true;
        }

        /// <summary>
        /// 空のストアかどうか
        /// </summary>
        /// <returns></returns>
        public bool IsEmpty()
        {
            return this.Foot == null;
        }

        /// <summary>
        /// 存在するランドで見付からないものをリスト化
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> GetNotFoundPinNoInFootReplaced()
        {
            // Lazily yields each pin number in the source footprint's netlist keys that has no pad
            // stack in FootReplaced, so results appear only when the sequence is enumerated.
            foreach (string pinNo in this.Foot.ExtractNetlist().Keys)
            {
                if(this.FootReplaced.GetPadStack(pinNo) == null)
                {
                    yield return pinNo;
                }
            }
        }

        /// <summary>
        /// 置き換え先が空か判定
        /// </summary>
        /// <returns></returns>
        public bool IsReplacedEmpty()
        {
            // True only when both replacements are null; one assigned replacement is enough to
            // make it false.
            return this.LibraryReplaced == null && this.FootReplaced == null;
        }

        /// <summary>
        /// 検査用共有フットプリントか判定
        /// </summary>
        /// <returns></returns>
        public bool IsShareStore()
        {
            // Matches by prefix, with a case-sensitive check under the current culture, against
            // string-table entry 51286.
            return this.ID.StartsWith(StringTable.GetString(51286));
        }

        /// <summary>
        /// ストアが実際に使用できる状態か判定
        /// </summary>
        /// <returns></returns>
        public bool IsValidStore()
        {
            // With both flags set, a store is valid only if LibraryReplaced is non-null, passes
            // CheckAssign for this reference, and FootReplaced is non-null. A footprint-only store
            // needs only FootReplaced, and an attribute-only library store needs only
            // LibraryReplaced.
            if (this.IsNeedLibraryReplaced && this.LibraryReplaced == null) { return false; }

            if (this.IsNeedFootReplaced)
            {
                if (this.IsNeedLibraryReplaced)
                {
                    if (!(new ValidationFootprintAssignCommand().CheckAssign(this.Reference, this.LibraryReplaced)).Result) { return false; }
                }
            }

            if (this.IsNeedFootReplaced && this.FootReplaced == null) { return false; }
            
            return true;
        }

        public override string ToString()
        {
            // The format string and the number of arguments follow the IsLibrary split, so a
            // library store also prints LibraryReplaced.
            if (IsLibStore()) return string.Format(StringTable.GetString(51284), Foot, FootReplaced, LibraryReplaced);
            if (IsFootPrintStore()) return string.Format(StringTable.GetString(52157), Foot, FootReplaced);
            return string.Format(StringTable.GetString(52136), Foot, FootReplaced, LibraryReplaced);
        }
    }
}
