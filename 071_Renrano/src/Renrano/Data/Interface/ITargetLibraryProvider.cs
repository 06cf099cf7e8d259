/*
 * Provides the selected target libraries and same-library lookups, sheet names and addresses by
 * ID, and a check for unselected gates. It also has a typed library getter whose type argument
 * must be a class.
 */
using System.Collections.Generic;
using Renrano.Data.Interface.TargeteLibraryScopeOption;

namespace Renrano.Data.Interface
{
    public interface ITargetLibraryProvider : ISameLibraryGateProvider
    {
        IEnumerable<ITargetLibraryInfo> SelectedLibraries { get; }
        string GetSheetName(int id);
        string GetAddress(int id);
        bool IsExistUnselectedGates();
        IEnumerable<ITargetLibraryInfo> GetSameLibraries(bool is_exclude_same_gate);
        T GetTargetLibrary<T>(int id) where T : class;
    }
}
