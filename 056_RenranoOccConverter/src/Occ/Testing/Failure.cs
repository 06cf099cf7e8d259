/*
 * Exception thrown by Assert when an assertion does not hold.
 */
using System;

namespace Renrano.OccConverter.Occ.Testing
{
    public class Failure : System.Exception
    {
        public Failure(string message)
                : base(message)
        {
        }
    }
}
