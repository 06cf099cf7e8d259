/*
 * Named filter identified by a BigInteger bit value.
 */
namespace Renrano.UI.Dialog
{
    public interface IFilter
    {
        BigInteger Bit { get; }

        string Name { get; }
    }
}
