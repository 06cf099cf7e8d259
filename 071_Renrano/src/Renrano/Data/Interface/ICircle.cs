/*
 * Circle contract; its center and radius members hide the same-named members it inherits from
 * IArc.
 */
namespace Renrano.Data.Interface
{
    public interface ICircle : IVectorData, IArc
    {
        long CenterX { get; set; }
        long CenterY { get; set; }
        long Radius { get; set; }
    }
}
