/*
 * Exposes a sequence of VectorsSet values as the shapes of an object.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface IVectorsShape
    {
        IEnumerable<VectorsSet> Shapes { get; }
    }
}
