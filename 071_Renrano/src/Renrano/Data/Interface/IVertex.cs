/*
 * Pairs two target vectors with their crossing point and with an array of objects to highlight.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    using AbstractData = Renrano.Data.PCB.AbstractData;
    public interface IVertex
    {
        AbstractVector FirstTargetVector { get; }

        AbstractVector SecondTargetVector { get; }

        AbstractData[] HilightObjects { get; }

        System.Drawing.PointL CrossPoint { get; }
    }
}
