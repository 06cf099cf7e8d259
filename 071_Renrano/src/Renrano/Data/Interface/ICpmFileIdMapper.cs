/*
 * Maps string keys to file info, with separate slots for the project and setting files and a
 * lookup by data identifier.
 */
namespace Renrano.Data.Interface
{
    public interface ICpmFileIdMapper
    {
        ICpmFileInfo this[string key] { get; set; }
        ICpmFileInfo ProjectCpmFileInfo { get; set; }
        ICpmFileInfo SettingCpmFileInfo { get; set; }
        void Set(string key, ICpmFileInfo info);
        ICpmFileInfo Get(AbstractDataIdentifier identifier);
        void Remove(string key);
    }
}
