/*
 * Sets a filter from a BigInteger value, so the value is not limited to 64 bits.
 */
namespace Renrano.Data.Interface
{
    public interface ISetableFilter
    {
        void SetFilter(System.Numerics.BigInteger filter_type);
    }
}
