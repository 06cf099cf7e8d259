/*
 * Returns a sheet name.
 */
namespace Renrano.Data.Interface
{
    public interface ISheetName
    {
        string GetSheetName();
    }
}
