/*
 * Settable version string with a method that increments it.
 */
namespace Renrano.Data.Interface
{
    public interface IPartsVersioning
    {
        string Version { get; set; }
        void VersionIncrement();
    }
}
