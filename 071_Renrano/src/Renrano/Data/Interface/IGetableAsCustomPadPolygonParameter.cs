/*
 * Custom pad outline as a sequence of path vertices, plus the winding direction of that sequence.
 */
namespace Renrano.Data.Interface
{
    using System.Collections.Generic;
    using Renrano.Data.PCB;

    interface IGetableAsCustomPadPolygonParameter
    {
        public IEnumerable<AbstractPathVertex> OutlinePathVertexes { get; }

        public bool IsClockWise { get; }
    }
}
