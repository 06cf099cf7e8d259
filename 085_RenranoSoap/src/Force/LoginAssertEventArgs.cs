/*
 * Carries login-check event data: which workspace condition was found, and its Domain.
 */
using System;

namespace Renrano.Soap.Force
{
    public class LoginAssertEventArgs : EventArgs
    {
        public AssertType Type;
        public Domain Domain;

        public enum AssertType
        {
            NotWorkspace,
            MultiWorkspace
        }
    }
}
