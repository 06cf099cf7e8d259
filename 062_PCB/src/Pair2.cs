/*
 * Holds two values that cannot be changed; Equals compares both parts with default comparers, and
 * GetHashCode mixes them in a way that matches.
 */
using System;
using System.Collections.Generic;

internal sealed class Pair2<T0, T1>
{
    private readonly T0 _tFirst;
    private readonly T1 _tSecond;

    public T0 First() { return this._tFirst; }
    public T1 Second() { return this._tSecond; }
    public Pair2(T0 first, T1 second)
    {
        this._tFirst = first;
        _tSecond = second;
    }
    public override bool Equals(object value)
    {
        Pair2<T0, T1> thisPair = value as Pair2<T0, T1>;

        // If both refer to the same instance, the parts are not compared.
        if ((object)this == (object)thisPair) {
            return true;
        }
        if (thisPair != null) {
            return (EqualityComparer<T0>.Default.Equals(_tFirst, thisPair._tFirst) && EqualityComparer<T1>.Default.Equals(_tSecond, thisPair._tSecond));
        }
        else {
            return false;
        }
    }
    public override int GetHashCode()
    {
        int hc = -913227249;
        // Multiplying before adding the second part's hash makes order matter, so (a, b) and (b,
        // a) usually hash differently.
        hc = hc * -1521134295 + EqualityComparer<T0>.Default.GetHashCode(_tFirst);
        return hc * -1521134295 + EqualityComparer<T1>.Default.GetHashCode(_tSecond);
    }
    public override string ToString()
    {
        // A null part gives null through ?., which string.Format writes as empty.
        return string.Format(StringTable.GetString(13817), this._tFirst?.ToString(), this._tSecond?.ToString());
    }
}
