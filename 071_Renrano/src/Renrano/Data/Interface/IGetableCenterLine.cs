/*
 * Returns a shape's center line as an AbstractVector.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IGetableCenterLine
    {
        AbstractVector GetCenterLine();
    }
}
