/*
 * Search target with an ID, an item type string and a point.
 */
namespace Renrano.Data.Interface
{
    using Renrano.Data.PCB;

    public interface IProvidableSearchObject
    {
        int ID { get; }
        string SearchItemType { get; }


        System.Drawing.PointL GetPoint();
    }
}
