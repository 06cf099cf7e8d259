/*
 * Guard helper that throws ArgumentNullException, naming param, when obj is null.
 */
using System;

namespace Renrano.Utility.Checker;

public class MethodChecker
{
    public static void NullCheck(string param, object obj)
    {
        if (obj == null)
        {
            throw new ArgumentNullException(param, "arg is null");
        }
    }
}
