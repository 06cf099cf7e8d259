using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver
    {
        private partial class CcmProjectPartsThread : Force.ForceManageBaseThread
        {
        }
    }
}
