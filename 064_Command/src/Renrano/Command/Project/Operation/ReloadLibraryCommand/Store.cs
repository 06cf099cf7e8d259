/*
 * Holds one reload target, either a project's library link or a symbol, together with the
 * replacement found for it, and answers questions about that pair. Path, ID and Reference are
 * copied from the source when the store is built, so reassigning PL or Sym later does not change
 * them. The replacement fields are public and are filled in afterwards, and the validity checks
 * read them in that later state.
 */
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;
using System;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Command.Project.Operation.ReloadLibraryCommand
{
    public class Store
    {
        public ProjectHasLibrary PL;
        public ProjectHasLibrary PLReplaced;
        public IDataCore Core;
        public Symbol Sym;
        public Symbol SymReplaced;
        /// <summary>
        /// Read only together with IsLibStore, so it has no effect on a symbol store.
        /// </summary>
        private bool is_update_symbol_;

        public string Reference { get; private set; }
        public string Path { get; private set; }
        public string ID { get; private set; }
        public Store(ProjectHasLibrary pl, IDataCore core,bool is_update_symbol)
        {
            PL = pl;
            Core = core;
            Path = PL.Library.Path;
            ID = Header.Path2ID(Path);
            is_update_symbol_ = is_update_symbol;
            Reference = pl.Library.Reference;
        }
        public Store(Symbol sym, IDataCore core, bool is_update_symbol)
        {
            Sym = sym;
            Core = core;
            Path = Sym.Path;
            ID = Header.Path2ID(Path);
            is_update_symbol_ = is_update_symbol;
            Reference = sym.Reference;
        }
        public bool IsLibStore()
        {
            return !(PL == null);
        }
        public bool IsSymStore()
        {
            return !(Sym == null);
        }
        public bool IsEmpty()
        {
            return PL == null && Sym == null;
        }
        public bool IsReplacedEmpty()
        {
            return PLReplaced == null && SymReplaced == null;
        }
        public bool IsNeedSymbolAssain()
        {
            return IsLibStore() && is_update_symbol_;
        }
        public bool IsNotAssainSymbol()
        {
            return PLReplaced != null && PLReplaced.InvalidStrict();
        }
        /// <summary>
        /// A source without a replacement is invalid, and so is a library store that updates
        /// symbols whose replacement fails InvalidStrict. The library check runs first, so
        /// PLReplaced is non-null by the second check. A store with neither source set passes.
        /// </summary>
        public bool IsValidStore()
        {
            if (IsLibStore())
                if (PLReplaced == null)
                    return false;
            if (IsNeedSymbolAssain())
                if (IsNotAssainSymbol())
                    return false;
            if (IsSymStore())
                if (SymReplaced == null)
                    return false;
            return true;
        }
        public bool IsShareStore()
        {
            // StartsWith(string) is case-sensitive and uses the current culture.
            return ID.StartsWith("WTS");
        }
        public bool IsUcrOcCCMComponentStore()
        {
            return IsLibStore() && PL.Library.IsUcrOrCcm;
        }
        public override string ToString()
        {
            if (IsLibStore())
                return string.Format("社内CAD部品ライブラリー：置き換え前{0} / 置き換え後 {1}", PL, PLReplaced);
            if (IsSymStore())
                return string.Format("社内CAD回路図記号：置き換え前{0} / 置き換え後 {1}", Sym, SymReplaced);
            // Reached only when PL and Sym are both null. It pairs the library and symbol values
            // before replacement with those after it.
            return string.Format("部品ライブラリー / 回路図記号の差し替え前： {0} {2} / 部品ライブラリー / 回路図記号の差し替え後： {1} {3}",
                PL, PLReplaced, Sym, SymReplaced);
        }
    }
}
