/*
 * Remotable callback target that the client process publishes so the server can report back. A
 * remote call to OnQFileEvent raises QFileCallbackHandler inside the hosting process with the
 * marshaled arg. The call is dropped when no handler is attached.
 */
using System;
using System.Security.Permissions;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Lifetime;

namespace Renrano.QFileCreator
{
    public class QFileCallback : MarshalByRefObject
    {

        public delegate void QFileCallbackDelegate(QFileCallbackArg arg);
        public event QFileCallbackDelegate QFileCallbackHandler;
    
        public void OnQFileEvent(QFileCallbackArg arg)
        {
            if (QFileCallbackHandler != null) {
                QFileCallbackHandler(arg);
            }
        }
    
        [SecurityPermission(SecurityAction.Demand, Flags=SecurityPermissionFlag.Infrastructure)]
        public override Object InitializeLifetimeService()
        {
            ILease lease = (ILease)base.InitializeLifetimeService();
            if (lease.CurrentState == LeaseState.Initial)
            {
                // A zero initial lease never expires, so the published object outlives gaps
                // between callbacks.
                lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lease;
        }
    
    }

}
