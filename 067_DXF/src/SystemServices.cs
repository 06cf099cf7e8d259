/*
 * Supplies the library's runtime system services and activates the library on construction using
 * two resource strings.
 */
using Teigha.Core;

internal sealed class SystemServices : RxSystemServicesImpl
{
    public SystemServices()
        : base()
    {
        Globals.odActivate(ResourceStrings.LookupString(24787), ResourceStrings.LookupString(24830));
    }
}
