/*
 * Declares an empty configuration class with no fields or behavior.
 */
namespace Renrano.UserControlLibrary.Vms
{
    public class FloatViewConfig
    {
    }
}
