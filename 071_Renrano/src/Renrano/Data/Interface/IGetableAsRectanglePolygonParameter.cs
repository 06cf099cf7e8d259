/*
 * Rectangle outline as segments, each exposable as arc or line parameters.
 */
namespace Renrano.Data.Interface
{
    using System.Collections.Generic;
    using Renrano.Data.PCB;

    interface IGetableAsRectanglePolygonParameter
    {
        public IEnumerable<IGetableAsArcOrLineParameter> Outlines { get; }
    }
}
