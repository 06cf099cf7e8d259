/*
 * Declares a class with no members and an empty constructor.
 */
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid
{
    public class SolidEnvironment
    {
        public SolidEnvironment()
        {
        }
    }
}
