/*
 * Returns the IDs of gates in the same library as a given ID.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface ISameLibraryGateProvider
    {
        IEnumerable<int> GetSameLibraryGateID(int id);
    }
}
