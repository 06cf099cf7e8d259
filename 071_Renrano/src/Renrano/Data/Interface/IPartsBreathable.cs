/*
 * Holds a settable Breath string and a method that increments it.
 */
namespace Renrano.Data.Interface
{
    public interface IPartsBreathable
    {
        string Breath { get; set; }
        void BreathIncrement();
    }
}
