/*
 * Untyped two-way conversion between serialize schemas and DTOs.
 */
namespace Renrano.Data.Interface
{
    public interface ISchemaDtoConverter
    {
        ISerializeSchema Convert(IDto dto);
        IDto Convert(ISerializeSchema dto);
    }
}
