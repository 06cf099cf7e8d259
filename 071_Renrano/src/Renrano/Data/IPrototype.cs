/*
 * Generic contract whose ClonePrototype returns a T from the implementing instance.
 */
namespace Renrano.Data
{
	public interface IPrototype<T>
	{
		T ClonePrototype();
	}
}
