/*
 * Creates an IModel from an IDto.
 */
namespace Renrano.Data.Interface
{
    public interface IModelFactory
    {
        IModel Create(IDto dto);
    }
}
