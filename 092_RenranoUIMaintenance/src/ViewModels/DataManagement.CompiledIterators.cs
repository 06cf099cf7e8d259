/*
 * Two iterator objects walk the nested dictionary reached through fr, a map from group key to a
 * map from entry key to l, group by group and then entry by entry. s produces one string per entry
 * from ft(groupKey, entryKey). t produces an m item only for entries whose qm() returns true, and
 * fills each item through gg, gh and gi. Each object is both the sequence and its cursor: an
 * integer state records whether enumeration is idle, ready, suspended between items, holding open
 * key enumerators, or finished. MoveNext resumes from that state, and Dispose closes whichever key
 * enumerators the state marks as open.
 */
using Renrano.Data;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Renrano.UI.Maintenance.ViewModels
{
    public partial class DataManagement : Entity
    {
        private partial class k
        {
            internal sealed partial class s : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator
            {
                /// <summary>
                /// Closes open enumerators according to the state: -4 and 1 mean both the entry and
                /// group key enumerators are open, and -3 means only the group one is. The finally
                /// ensures the group enumerator is closed even if closing the entry enumerator
                /// throws. Afterwards the fields are cleared and the state becomes -2, so any later
                /// MoveNext returns false.
                /// </summary>
                void IDisposable.Dispose()
                {
                    int state = hv;
                    if (state == -4 || state == -3 || state == 1)
                    {
                        try
                        {
                            if (state == -4 || state == 1)
                            {
                                DisposeEntries();
                            }
                        }
                        finally
                        {
                            DisposeGroups();
                        }
                    }
                    hz = default(Dictionary<string, Dictionary<string, l>>.KeyCollection.Enumerator);
                    ia = null;
                    ib = default(Dictionary<string, l>.KeyCollection.Enumerator);
                    hv = -2;
                }

                bool IEnumerator.MoveNext()
                {
                    // completed stays false only if an exception escapes, such as the
                    // InvalidOperationException a dictionary key enumerator throws when its
                    // dictionary changed during enumeration; the finally then disposes so no key
                    // enumerator is left open.
                    bool completed = false;
                    try
                    {
                        bool resumeEntries;
                        // State 0 is a fresh start: the group key enumerator is opened, with state
                        // -1 while opening and -3 once open. State 1 means an item was returned
                        // last time, so the inner loop resumes on the same entry enumerator. Any
                        // other state, including -2 after Dispose or -1 after reaching the end,
                        // returns false.
                        if (hv == 0)
                        {
                            hv = -1;
                            hz = hy.fr.Keys.GetEnumerator();
                            hv = -3;
                            resumeEntries = false;
                        }
                        else if (hv == 1)
                        {
                            hv = -4;
                            resumeEntries = true;
                        }
                        else
                        {
                            completed = true;
                            return false;
                        }

                        while (true)
                        {
                            // On resume the next group is not fetched, so the entry enumerator
                            // keeps its position within the current group.
                            if (!resumeEntries)
                            {
                                if (!hz.MoveNext())
                                {
                                    break;
                                }
                                ia = hz.Current;
                                // State -4 marks both enumerators as open, so Dispose closes the
                                // entry enumerator before the group one.
                                ib = hy.fr[ia].Keys.GetEnumerator();
                                hv = -4;
                            }
                            resumeEntries = false;

                            // The body always returns, so each call yields at most one entry and
                            // leaves state 1 so the next call continues here. Example: with groups
                            // A {x, y} and B {}, calls return ft(A, x), then ft(A, y), then B
                            // yields nothing and the call returns false.
                            while (ib.MoveNext())
                            {
                                string key = ib.Current;
                                hw = hy.ft(ia, key);
                                hv = 1;
                                completed = true;
                                return true;
                            }

                            // Group exhausted: its entry enumerator is closed (state -3) before
                            // the next group is fetched, so at most one entry enumerator is open
                            // at a time.
                            DisposeEntries();
                            ib = default(Dictionary<string, l>.KeyCollection.Enumerator);
                            ia = null;
                        }

                        // DisposeGroups leaves state -1, which makes later MoveNext calls return
                        // false without reopening anything.
                        DisposeGroups();
                        hz = default(Dictionary<string, Dictionary<string, l>>.KeyCollection.Enumerator);
                        completed = true;
                        return false;
                    }
                    finally
                    {
                        if (!completed)
                        {
                            ((IDisposable)this).Dispose();
                        }
                    }
                }

                /// <summary>
                /// The state is changed before disposing, so a Dispose running after a failure here
                /// no longer treats the group enumerator as open.
                /// </summary>
                private void DisposeGroups()
                {
                    hv = -1;
                    hz.Dispose();
                }

                private void DisposeEntries()
                {
                    hv = -3;
                    ib.Dispose();
                }

                /// <summary>
                /// Holds the value from the last MoveNext that returned true; it is not cleared
                /// when the sequence ends.
                /// </summary>
                string IEnumerator<string>.Current
                {
                    get
                    {
                        return hw;
                    }
                }

                /// <summary>
                /// A new pass needs a fresh call to GetEnumerator.
                /// </summary>
                void IEnumerator.Reset()
                {
                    throw new NotSupportedException();
                }

                object IEnumerator.Current
                {
                    get
                    {
                        return hw;
                    }
                }

                /// <summary>
                /// On the creating thread, while this object is still in state -2, the object
                /// itself becomes the cursor. Otherwise, on another thread or while this instance
                /// is already in use, a new instance at state 0 is built sharing the same hy, so
                /// each enumeration keeps its own position. Because Dispose also sets -2, a
                /// disposed instance can be handed out again on its creating thread.
                /// </summary>
                IEnumerator<string> IEnumerable<string>.GetEnumerator()
                {
                    if (hv == -2 && hx == Environment.CurrentManagedThreadId)
                    {
                        hv = 0;
                        return this;
                    }
                    s result = new s(0);
                    result.hy = hy;
                    return result;
                }

                IEnumerator IEnumerable.GetEnumerator()
                {
                    return ((IEnumerable<string>)this).GetEnumerator();
                }
            }

            /// <summary>
            /// Same walk as s, but it yields m items and skips entries whose l value's qm() is
            /// false.
            /// </summary>
            internal sealed class t : IEnumerable<m>, IEnumerable, IEnumerator<m>, IDisposable, IEnumerator
            {
                /// <summary>
                /// -2 idle or disposed, 0 ready, -1 running or finished with nothing open, -3 group
                /// enumerator open, -4 both open, 1 suspended after yielding an item.
                /// </summary>
                private int state;
                private m current;
                private int initialThreadId;
                public k ij;
                private Dictionary<string, Dictionary<string, l>>.KeyCollection.Enumerator groupEnumerator;
                private string groupKey;
                private Dictionary<string, l>.KeyCollection.Enumerator entryEnumerator;

                /// <summary>
                /// GetEnumerator passes 0, so the new copy is ready for MoveNext at once.
                /// </summary>
                public t(int initialState)
                {
                    state = initialState;
                    initialThreadId = Environment.CurrentManagedThreadId;
                }

                void IDisposable.Dispose()
                {
                    int currentState = state;
                    if (currentState == -4 || currentState == -3 || currentState == 1)
                    {
                        try
                        {
                            if (currentState == -4 || currentState == 1)
                            {
                                DisposeEntries();
                            }
                        }
                        finally
                        {
                            DisposeGroups();
                        }
                    }
                    groupEnumerator = default(Dictionary<string, Dictionary<string, l>>.KeyCollection.Enumerator);
                    groupKey = null;
                    entryEnumerator = default(Dictionary<string, l>.KeyCollection.Enumerator);
                    state = -2;
                }

                bool IEnumerator.MoveNext()
                {
                    bool completed = false;
                    try
                    {
                        bool resumeEntries;
                        if (state == 0)
                        {
                            state = -1;
                            groupEnumerator = ij.fr.Keys.GetEnumerator();
                            state = -3;
                            resumeEntries = false;
                        }
                        else if (state == 1)
                        {
                            state = -4;
                            resumeEntries = true;
                        }
                        else
                        {
                            completed = true;
                            return false;
                        }

                        while (true)
                        {
                            if (!resumeEntries)
                            {
                                if (!groupEnumerator.MoveNext())
                                {
                                    break;
                                }
                                groupKey = groupEnumerator.Current;
                                entryEnumerator = ij.fr[groupKey].Keys.GetEnumerator();
                                state = -4;
                            }
                            resumeEntries = false;

                            // Filtered-out entries continue the loop instead of returning, so one
                            // MoveNext call may pass over several entries or whole groups before
                            // it yields or ends. Example: group A {x with qm false, y with qm
                            // true} makes the first call skip x and return the item for A and y.
                            while (entryEnumerator.MoveNext())
                            {
                                string key = entryEnumerator.Current;
                                l entry = ij.fr[groupKey][key];
                                if (!entry.qm())
                                {
                                    continue;
                                }
                                // The item takes the group key through gg, fs of the entry through
                                // gh, and through gi the same ft string that s yields for this
                                // pair.
                                m item = default(m);
                                item.gg(groupKey);
                                item.gh(ij.fs(entry));
                                item.gi(ij.ft(groupKey, key));
                                current = item;
                                state = 1;
                                completed = true;
                                return true;
                            }

                            DisposeEntries();
                            entryEnumerator = default(Dictionary<string, l>.KeyCollection.Enumerator);
                            groupKey = null;
                        }

                        DisposeGroups();
                        groupEnumerator = default(Dictionary<string, Dictionary<string, l>>.KeyCollection.Enumerator);
                        completed = true;
                        return false;
                    }
                    finally
                    {
                        if (!completed)
                        {
                            ((IDisposable)this).Dispose();
                        }
                    }
                }

                private void DisposeGroups()
                {
                    state = -1;
                    groupEnumerator.Dispose();
                }

                private void DisposeEntries()
                {
                    state = -3;
                    entryEnumerator.Dispose();
                }

                m IEnumerator<m>.Current
                {
                    get
                    {
                        return current;
                    }
                }

                void IEnumerator.Reset()
                {
                    throw new NotSupportedException();
                }

                object IEnumerator.Current
                {
                    get
                    {
                        return current;
                    }
                }

                /// <summary>
                /// Same reuse rule as in s: the first call on the creating thread in state -2
                /// returns this object, and any other call returns a new instance at state 0
                /// sharing ij.
                /// </summary>
                IEnumerator<m> IEnumerable<m>.GetEnumerator()
                {
                    if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
                    {
                        state = 0;
                        return this;
                    }
                    t result = new t(0);
                    result.ij = ij;
                    return result;
                }

                IEnumerator IEnumerable.GetEnumerator()
                {
                    return ((IEnumerable<m>)this).GetEnumerator();
                }
            }
        }
    }
}
