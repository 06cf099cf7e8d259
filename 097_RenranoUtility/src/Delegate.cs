using System;

namespace Renrano.Utility
{
    //
    // Summary:
    //     Represents the method that has five parameters and returns a value of the type
    //     specified by the TResult parameter.
    //
    // Type parameters:
    //   _1:
    //     The first parameter of the method that this delegate encapsulates.
    //
    //   _2:
    //     The second parameter of the method that this delegate encapsulates.
    //
    //   _3:
    //     The third parameter of the method that this delegate encapsulates.
    //
    //   _4:
    //     The 4th parameter of the method that this delegate encapsulates.
    //
    //   _5:
    //     The 5th parameter  of the method that this delegate encapsulates.
    //
    //   TResult:
    //     The type of the return value of this delegate.
    public delegate TResult ResultDelegate<T1, T2, T3, T4, T5, TResult>(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5);

    //
    // Summary:
    //     Represents the method that has no parameters.

    public delegate void SimpleDelegate();

    //
    // Summary:
    //     Represents the method that has a parameter.
    //
    // Type parameters:
    //   T1:
    //     The first type of the method that this delegate encapsulates.
    public delegate void SimpleDelegate<T1>(T1 _1);

    //
    // Summary:
    //     Represents the method that has two parameters.
    //
    // Type parameters:
    //   T1:
    //     The first type of the method that this delegate encapsulates.
    //
    //   T2:
    //     The second type of the method that this delegate encapsulates.
    public delegate void SimpleDelegate<T1, T2>(T1 _1, T2 _2);

    /// <summary>
    /// Same pattern with three parameters.
    /// </summary>
    public delegate void SimpleDelegate<T1, T2, T3>(T1 _1, T2 _2, T3 _3);

    /// <summary>
    /// Same pattern with four parameters.
    /// </summary>
    public delegate void SimpleDelegate<T1, T2, T3, T4>(T1 _1, T2 _2, T3 _3, T4 _4);

    /// <summary>
    /// Same pattern with five parameters and no return value, paired with ResultDelegate.
    /// </summary>
    public delegate void SimpleDelegate<T1, T2, T3, T4, T5>(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5);
}
