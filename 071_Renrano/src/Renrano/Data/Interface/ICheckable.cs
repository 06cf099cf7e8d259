/*
 * Check contracts: a filter tested against a BigInteger type value, layer placement and
 * containment tests, a checkable marker with name, colors, thicknesses, size, position, style and
 * padding, and a shown-layer test by number and type.
 */
using System.Numerics;

namespace Renrano.Data.Interface
{
    public interface ICheckableFilter
    {
        /// <summary>
        /// A BigInteger is not limited to 64 bits, so filter type values can exceed the range of a
        /// long.
        /// </summary>
        bool IsCheck(BigInteger filter_type);
    }

    public interface ICheckableLayer
    {
        bool IsPlaceLayer(ILayer layer);
        bool ContainsLayer(ILayer layer);
    }

	public interface ICheckableObject
    {
        string Name { get; }
        bool IsChecked { get; }
        long OutsideThickness { get; }
        uint OutsideColor { get; }
        long InsideThickness { get; }
        uint InsideColor { get; }
        long Size { get; }
        long PointX { get; }
        long PointY { get; }
        string Style { get; }
        long Padding { get; }
        void SetCheckState(bool value);
        bool TrySetName(string name);
    }

    public interface ICheckableShowLayer
    {
        bool IsShowLayer(int layer_number, string layer_type, string innner_type);
    };
}
