/*
 * A draw filter that ignores the area it is given: ShouldDraw returns true for every area by
 * default, or false for every area when constructed inverted.
 */
using Renrano.Data.PCB;

namespace Renrano.UserControlLibrary
{
    public class EmtyAssemblyDrawFilter : Renrano.Interface.Data.IAssemblyDrawFilter 
    {
        private readonly bool _is_inverted;

        public EmtyAssemblyDrawFilter(bool is_inverted = false)
        {
            _is_inverted = is_inverted;
        }

        public bool ShouldDraw(AssemblyArea area)
        {
            return !_is_inverted;
        }
    }
}
