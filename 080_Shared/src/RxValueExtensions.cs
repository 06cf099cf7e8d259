using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

internal static class RxValueExtensions
{
    /// <summary>
    /// Extracts the value of type <typeparamref name="T"/> from the QualenixSdaiKernel.OdRxValue.
    /// </summary>
    public static T? CastValue<T>(this OdRxValue x) => x is not null ? OdRxValueHelper.rxvalue_cast<T>(x) : default;
    /// <summary>
    /// False both when the input is null and when the cast yields null, so y is non-null exactly
    /// when this returns true.
    /// </summary>
    public static bool TryCastValue<T>(this OdRxValue x, out T? y) where T : class
    {
        y = x is not null ? OdRxValueHelper.rxvalue_cast<T>(x) : null;
        return y is not null;
    }
    /// <summary>
    /// Only a select-wrapped value is unwrapped, and only one level deep; any other value type
    /// returns false with y left null.
    /// </summary>
    public static bool TryUnwrapValue(OdRxValue x, out OdRxValue? y)
    {
        y = null;
        if (TryCastValue(x, out OdDAI_Select? s))
        {
            // A fresh value receives the select's contents; on a failed read it is dropped so y is
            // never a half-filled value.
            y = OdRxValue.create();
            if (!s!.getValue(y))
            {
                y = null;
                return false;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Extracts the <see cref="QUALENIX.Sdai.sdai.OdDAIObjectId"/> from the QualenixSdaiKernel.OdRxValue.
    /// </summary>
    public static bool TryGetObjectId(OdRxValue x, out OdDAIObjectId? y)
    {
        y = null;
        // The direct cast is tried first, so a plain id is returned without allocating an unwrap
        // value.
        if (TryCastValue<OdDAIObjectId>(x, out OdDAIObjectId? obj_id)) // Try cast directly as OdDAIObjectId.
            y = obj_id;
        else if (TryUnwrapValue(x, out OdRxValue? value) && // Try get OdRxValue.
            TryCastValue<OdDAIObjectId>(value!, out OdDAIObjectId? obj_value)) // Try cast directly as OdDAIObjectId.
            y = obj_value;
        return y is not null;
    }
    /// <summary>
    /// Extracts the <see cref="QUALENIX.Sdai.sdai.OdDAIObjectId"/> from the QualenixSdaiKernel.OdRxValue.
    /// </summary>
    public static OdDAIObjectId? CastValue(this OdRxValue x)
    {
        return TryGetObjectId(x, out OdDAIObjectId? y) ? y : null;
    }
}
