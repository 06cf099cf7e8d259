/*
 * Data object with an integer ID and a shared visibility flag, on top of the area lookup from
 * IGetArea.
 */
namespace Renrano.Data.Interface
{
	public interface IAbstractData : Renrano.Utility.Collection.IGetArea
	{
		int ID { get; }
		bool SharedVisible { get; }
	}
}
