/*
 * Keeps, for an IEntry, one typed element per child entry, creating a missing element on first use
 * and storing it back on that child entry. Build snapshots those elements into Elements, whereas
 * Sources walks them live for the breath graph. UT orders a type's ancestors and runs actions
 * through the current ErrorReport when there is one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.OccConverter.Occ.Core {
    public abstract class TreeElement<KeyT> : BreathObject, IElement {
        private KeyT[] _elements;
        protected TreeElement() {
            this._elements = new KeyT[0];
        }

        public virtual void Build() {
            // Elements keeps this snapshot, which is empty before the first Build, until Build
            // runs again.
            this._elements = GetElements().ToArray();
        }

        public IEnumerable<KeyT> Elements {
            get { return this._elements; }
        }

        public IEnumerable<IBreath> Sources {
            get {
                yield return this.Entry;
                // A disabled entry contributes only itself; its children and the subclass sources
                // are left out.
                if (this.Entry.Enabled == false) { yield break; }
                foreach (KeyT item in this.GetElements()) {
                    yield return item as IBreath;
                }
                foreach (IBreath source in this.GetSources()) {
                    yield return source;
                }
            }
        }

        public IEntry Entry {
            get; set;
        }
        private KeyT CreateElement() {
            // Instantiates this object's runtime type, not KeyT, so that type needs a public
            // parameterless constructor and must cast to KeyT.
            return (KeyT)GetType().GetConstructor(Type.EmptyTypes).Invoke(new object[0]);
        }
        private KeyT GetElement(IEntry entry) {
            var item = entry.GetElement<KeyT>();
            if (item == null) {
                item = CreateElement();
                entry.SetElement(item);
            }
            return item;
        }
        private IEnumerable<KeyT> GetElements() {
            return this.Entry.Entries.Select(e => GetElement(e));
        }
        protected abstract IEnumerable<IBreath> GetSources();
    }

    internal static class UT {
        private static IEnumerable<Type> GetBaseTypes(Type type) {
            if (type.BaseType != null) { yield return type.BaseType; }
            foreach (var itype in type.GetInterfaces()) { yield return itype; }
        }
        private static IEnumerable<Type> SearchInheritanceDAG(Type type, Set<Type> visit) {
            if (!visit.Contains(type)) {
                visit.Add(type);
                foreach (var atype in GetBaseTypes(type)) {
                    foreach (var stype in SearchInheritanceDAG(atype, visit)) {
                        yield return stype;
                    }
                }
                yield return type;
            }
        }
        public static Type[] SortInheritanceDAG(Type type) {
            var list = new List<Type>();
            var visit = new Set<Type>();
            foreach (var child in SearchInheritanceDAG(type, visit)) {
                list.Add(child);
            }
            // Reversed so that the type comes first. Example: for B : A with no interfaces, the
            // walk yields object, A, B, and the result is B, A, object.
            list.Reverse();
            return list.ToArray();
        }
        public static bool Try(Action action) {
            return Try(null, action);
        }
        public static bool Try(object reporter, Action action) {
            if (ErrorReport.Current != null) {
                return ErrorReport.Current.Try(reporter, action);
            }
            // Without a current ErrorReport, exceptions from the action propagate, and true is
            // returned only on success.
            action();
            return true;
        }
    }
}
