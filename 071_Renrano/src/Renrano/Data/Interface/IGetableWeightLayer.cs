/*
 * Weight layer: a material name, and a weight computed from a surface area and a material.
 */
namespace Renrano.Data.Interface
{
    using Renrano.Data.PCB;
    
    public interface IGetableWeightLayer
    {
        string MaterialName { get; }

        double GetWeight(double surface_area, AbstractMaterial material);
    }
}
