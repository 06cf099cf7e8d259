/*
 * Remotable request target that the server process publishes. A client's call to OnQFileEvent on
 * its proxy raises QFileEventHandler inside the server with the marshaled arg. The call is dropped
 * when no handler is subscribed.
 */
using System;
using System.Security.Permissions;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Lifetime;

namespace Renrano.QFileCreator
{

    public class QFileEvent : MarshalByRefObject
    {

        public delegate void QFileEventDelegate(QFileEventArg arg);
        public event QFileEventDelegate QFileEventHandler;
    
        public void OnQFileEvent(QFileEventArg arg)
        {
            if (QFileEventHandler != null) {
                QFileEventHandler(arg);
            }
        }
    
        [SecurityPermission(SecurityAction.Demand, Flags=SecurityPermissionFlag.Infrastructure)]
        public override Object InitializeLifetimeService()
        {
            ILease lease = (ILease)base.InitializeLifetimeService();
            if (lease.CurrentState == LeaseState.Initial)
            {
                // A zero initial lease never expires, so the object stays reachable while no
                // requests arrive.
                lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lease;
        }
    
    }

}
