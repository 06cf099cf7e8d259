/*
 * Three-valued integer enumeration: MAIN, SUB and Fix, numbered 0 to 2.
 */
namespace Renrano.UserControlLibrary
{
    public enum ADType : int
    {
        MAIN = 0,
        SUB = 1,
        Fix = 2,
    }
}
