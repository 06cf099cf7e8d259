/*
 * Cache object that can return the names of its project items.
 */
using System.Collections.Generic;

namespace Renrano.Soap.Force.CPM
{
    public interface ICpmGetableProjectItemNames : IForceChacheObject
    {
        IEnumerable<string> GetProjectItemNames();
    }
}
