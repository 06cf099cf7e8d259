/*
 * Static tests for whether a single char is an ASCII digit '0' through '9' or a period.
 */
namespace Renrano.Utility.Checker;

public class CharChecker
{
    public static bool IsNumber(char a)
    {
        if ('0' <= a && a <= '9')
        {
            return true;
        }
        return false;
    }

    public static bool IsDot(char a)
    {
        if ('.'.Equals(a))
        {
            return true;
        }
        return false;
    }
}
