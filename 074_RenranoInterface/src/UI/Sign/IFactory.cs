/*
 * Creates the license and the three sign dialogs. License_Create builds a license from a prefix
 * and a sequence of key-value string attributes, while CreateLicense takes no arguments.
 */
using System.Collections.Generic;

namespace Renrano.Interface.UI.Sign
{
    public interface IFactory
    {
        ILicense CreateLicense();
        ILicense License_Create(string prefix, IEnumerable<KeyValuePair<string, string>> attributes);
        ISelectModeDialog CreateSelectModeDialog();
        ILicenseUpdateDialog CreateLicenseUpdateDialog();
        ICertificationSwitchDialog CreateCertificationSwitchDialog();
    }
}
