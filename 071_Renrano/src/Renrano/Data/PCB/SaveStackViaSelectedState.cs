/*
 * Collects integer object IDs in a set until disposed; after Dispose releases the set, Add stops
 * recording and simply reports true.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data.PCB;

public class SaveStackViaSelectedState : IDisposable
{
    private HashSet<int> _SelectedObjectIDs;
    private bool disposedValue;

    public SaveStackViaSelectedState()
    {
        _SelectedObjectIDs = new HashSet<int>();
    }

    public bool Add(int ID)
    {
        // Before disposal, returns true only for a new ID, while a duplicate returns false.
        return _SelectedObjectIDs?.Add(ID) ?? true;
    }

	protected virtual void Dispose(bool disposing)
    {
        // This guard makes repeated Dispose calls harmless.
        if (!disposedValue)
        {
            if (disposing) //  managed
            {
                _SelectedObjectIDs = null;
            }

            disposedValue = true;
        }
    }

    public void Dispose()
    {
        Dispose(disposing: true);
    }
}
