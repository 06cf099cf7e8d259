/*
 * Wraps a vector and a rectangle as either an arc or a line parameter, chosen by the vector's
 * runtime type, so at most one of Arc and Line is set.
 */
using Renrano.Data.PCB;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    internal sealed class ArcOrLineParameterAdapter : IGetableAsArcOrLineParameter
    {
        private IGetableAsArcParameter _arc;
        private IGetableAsLineParameter _line;

        internal ArcOrLineParameterAdapter(AbstractVector to, PCB.Rectangle from)
        {
            VectorArc VectorArc = to as VectorArc;
            if (VectorArc != null)
            {
                _arc = new ArcParameter(VectorArc, from);
                // Returning here keeps the line parameter null for arcs.
                return;
            }

            VectorLine VectorLine = to as VectorLine;
            if (VectorLine is null)
            {
                // A null vector or any type other than arc or line leaves both properties null.
                return;
            }

            _line = new LineParameter(VectorLine, from);
        }

        public IGetableAsArcParameter Arc
        {
            get { return _arc; }
        }

        public IGetableAsLineParameter Line
        {
            get { return _line; }
        }
    }
}
