/*
 * Groups mementos by the memorable object they belong to and exposes flattened views of the ids
 * and objects recorded in all of them. Each property is an iterator that walks Values anew on
 * every enumeration, so it reflects the current contents in dictionary order.
 */
using System.Collections.Generic;

namespace Renrano.Core
{
    /// <summary>
    /// 出来事
    /// </summary>
    public class Episode : Dictionary<IMemorable, IMemento>
    {
        #region プロパティ
        /// <summary>
        /// Concatenates each memento's TargetIds without removing duplicates, and an empty episode
        /// yields nothing. Changing the dictionary mid-enumeration makes its enumerator throw.
        /// </summary>
        public IEnumerable<int> TargetIds {
            get {
                foreach (var data in Values) {
                    foreach (int id in data.TargetIds) {
                        yield return id;
                    }
                }
            }
        }

        public IEnumerable<int> BeforeIds {
            get {
                foreach (var data in Values) {
                    foreach (int id in data.BeforeIds) {
                        yield return id;
                    }
                }
            }
        }

        public IEnumerable<int> AfterIds {
            get {
                foreach (var data in Values) {
                    foreach (int id in data.AfterIds) {
                        yield return id;
                    }
                }
            }
        }

        public IEnumerable<object> BeforeObjs {
            get {
                foreach (var data in Values) {
                    foreach (var obj in data.BeforeObjs) {
                        yield return obj;
                    }
                }
            }
        }

        /// <summary>
        /// Walks Values in the same order as BeforeObjs, so both follow one memento order while the
        /// dictionary is unchanged.
        /// </summary>
        public IEnumerable<object> AfterObjs {
            get {
                foreach (var data in Values) {
                    foreach (var obj in data.AfterObjs) {
                        yield return obj;
                    }
                }
            }
        }
        #endregion
    }
}
