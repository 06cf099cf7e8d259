/*
 * Chooses a serialize strategy from either a file info or a DTO.
 */
namespace Renrano.Data.Interface
{
    public interface IStrategyFactory
    {
        ISerializeStrategy Create(IFileInfo file_info);
        ISerializeStrategy Create(IDto dto);
    }
}
