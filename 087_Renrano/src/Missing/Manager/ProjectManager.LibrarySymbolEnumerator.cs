/*
 * Filters the sorted sheet-and-symbol sequence lazily. Nothing is read until the first MoveNext,
 * each call resumes the same inner enumerator and stops at the next match, and Reset is not
 * supported. The int state tracks progress: 0 means ready, -3 an open inner enumerator, 1
 * suspended after a match, and -1 finished or disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Utility;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager
    {
        // The iterator members of the symbols placed from one library instance (ProjectManager.ObjectEnumerators.cs holds its
        // fields and constructor): every sheet's symbol, in the sorted order of _get_sorted_symbols_from_all_sheets,
        // whose LibraryInstanceID is the given one (as IProjectManager.GetAllSymbolByInstanceID yields them).
        private sealed partial class LibrarySymbolEnumerator
        {
            bool IEnumerator.MoveNext()
            {
                try
                {
                    switch (state)
                    {
                        case 0:
                            // State -1 is set before the sorted sequence is requested, so if that
                            // call throws, the Dispose in the catch sees no open enumerator and
                            // touches nothing.
                            state = -1;
                            symbolEnumerator = Manager._get_sorted_symbols_from_all_sheets().GetEnumerator();
                            state = -3;
                            break;
                        case 1:
                            state = -3;
                            break;
                        default:
                            return false;
                    }
                    while (symbolEnumerator.MoveNext())
                    {
                        var (sheet, symbol) = symbolEnumerator.Current;
                        if (symbol.LibraryInstanceID != libraryInstanceId) continue;
                        current = Pair.New(sheet, symbol);
                        state = 1;
                        return true;
                    }
                    ((IDisposable)this).Dispose();
                    // By now the inner enumerator is exhausted and disposed and state is -1, so
                    // any further MoveNext takes the default case and returns false.
                    return false;
                }
                catch
                {
                    ((IDisposable)this).Dispose();
                    throw;
                }
            }

            void IDisposable.Dispose()
            {
                // Only states -3 and 1 hold an open inner enumerator, so disposing before the
                // first MoveNext leaves symbolEnumerator alone.
                if (state == -3 || state == 1)
                {
                    symbolEnumerator?.Dispose();
                }
                state = -1;
            }

            Pair<IDataCoreInfo, Symbol> IEnumerator<Pair<IDataCoreInfo, Symbol>>.Current => current;

            object IEnumerator.Current => current;

            void IEnumerator.Reset() => throw new NotSupportedException();

            IEnumerator<Pair<IDataCoreInfo, Symbol>> IEnumerable<Pair<IDataCoreInfo, Symbol>>.GetEnumerator()
            {
                LibrarySymbolEnumerator result;
                // The object is reused only from state -2 and only on its creating thread. Any
                // other caller gets a fresh enumerator with the same Manager, so two enumerations
                // never share state.
                if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
                {
                    state = 0;
                    result = this;
                }
                else
                {
                    result = new LibrarySymbolEnumerator(0) { Manager = Manager };
                }
                // The filter id is copied here, so each enumeration keeps the LibraryInstanceId
                // that was current when it started.
                result.libraryInstanceId = LibraryInstanceId;
                return result;
            }

            IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<Pair<IDataCoreInfo, Symbol>>)this).GetEnumerator();
        }
    }
}
