/*
 * Decides, one AssemblyArea at a time, whether that area is drawn, through a single boolean test.
 */
using Renrano.Data.PCB;

namespace Renrano.Interface.Data
{
    public interface IAssemblyDrawFilter
    {
        bool ShouldDraw(AssemblyArea area);
    }
}
