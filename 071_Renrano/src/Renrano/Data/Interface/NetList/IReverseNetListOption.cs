/*
 * IPcbNetListOption holds the jumper and test-land switches, and IReverseNetListOption adds
 * whether net names are fixed.
 */
namespace Renrano.Data.Interface.NetList
{
    public interface IPcbNetListOption
    {
        bool ContainsJumper { get; }
        bool ContainsTestLand { get; }
    }

    public interface IReverseNetListOption : IPcbNetListOption
    {
        bool IsFixNetName { get; }
    }
}
