/*
 * Polygon parameters: an invalid flag, an outline of path vertices, cutouts typed
 * IGetableAsPolygonOrCircleParameter, and the winding direction of the outline.
 */
namespace Renrano.Data.Interface
{
    using System.Collections.Generic;
    using Renrano.Data.PCB;

    interface IGetableAsPolygonParameter
    {
        /// <summary>
        /// Invalid Pour
        /// </summary>
        public bool IsInvalid { get; }
        
        public IEnumerable<AbstractPathVertex> OutlinePathVertexes { get; }

        public IEnumerable<IGetableAsPolygonOrCircleParameter> Cutouts { get; }

        public bool IsClockWise { get; }
    }
}
