/*
 * Copper fill with an id, its AbstractData form, point containment by coordinates or PointL, its
 * area and a vector set.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface ICopperFilling
    {
        int ID { get; }
        PCB.AbstractData AsAbstractData { get; }
        bool Contains(long x, long y);
        bool Contains(PointL point);
        RectangleLClass GetArea();
        VectorsSet ToVectorsSet();
    }
}
