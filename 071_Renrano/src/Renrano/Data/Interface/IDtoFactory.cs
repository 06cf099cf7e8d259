/*
 * Creates an IDto from an IModel.
 */
namespace Renrano.Data.Interface
{
    public interface IDtoFactory
    {
        IDto Create(IModel model);
    }
}
