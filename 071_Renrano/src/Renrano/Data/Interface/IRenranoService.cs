/*
 * Service that exposes the command attribute manager.
 */
namespace Renrano.Data.Interface
{
    public interface IRenranoService
    {
        ICommandAttributeManager CommandAttributeManager { get; }
    }
}
