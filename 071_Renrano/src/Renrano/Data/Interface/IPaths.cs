/*
 * Path vertices held in a shared event-raising list, and ToOnePath, which returns them as a single
 * list.
 */
using System.Collections.Generic;
using Renrano.Utility.Collection;
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IPaths
    {
        List<AbstractPathVertex> ToOnePath();

        RaiseEventList<AbstractPathVertex> SharedPathVertexes { get; }
    }
}
