/*
 * Drives the generated glue's pending-exception store through reflection, so no native call is
 * needed. A helper parks an exception, and Retrieve hands it back and clears it. Parking a second
 * exception while one is still waiting raises an error instead. The store is static, so each test
 * must retrieve what it parks.
 */
using System;
using System.Reflection;
using Xunit;

namespace QUALENIX.Kernel.Tests
{
    /// <summary>
    /// The glue's error translation: a native error callback parks a managed exception, which the
    /// wrapper throws when the call returns. Run on the DbConstraints glue, without the native library.
    /// </summary>
    public class PendingExceptionTests
    {
        /// <summary>
        /// Passing true makes GetType throw if the glue type is absent, so a missing assembly fails
        /// the test at once.
        /// </summary>
        static readonly Type Glue = Assembly.Load("QUALENIX.Drawings.DbConstraints").GetType("QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE", true);
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;

        /// <summary>
        /// Invoke wraps whatever the glue throws in TargetInvocationException. Rethrowing the inner
        /// exception lets Assert.Throws see the glue's own exception type.
        /// </summary>
        static object Call(string nested, string method, params object[] args)
        {
            try { return Glue.GetNestedType(nested, BindingFlags.Public | BindingFlags.NonPublic).GetMethod(method, Any).Invoke(null, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void NativeErrorsArePendingUntilRetrievedAndAMissedOneIsFatal()
        {
            Call("SWIGExceptionHelper", "SetPendingApplicationException", "kernel failed");
            Assert.True((bool)Glue.GetNestedType("SWIGPendingException").GetProperty("Pending").GetValue(null));
            var e = (Exception)Call("SWIGPendingException", "Retrieve");
            Assert.IsType<ApplicationException>(e);
            Assert.Equal("kernel failed", e.Message);
            // Retrieve clears the pending flag, so the next Set starts from an empty store.
            Assert.False((bool)Glue.GetNestedType("SWIGPendingException").GetProperty("Pending").GetValue(null));

            // The argument helper keeps the parameter name apart from the message, and
            // ArgumentNullException.ParamName later reports it.
            Call("SWIGExceptionArgumentHelper", "SetPendingArgumentNullException", "no entity", "entity");
            var arg = Assert.IsType<ArgumentNullException>(Call("SWIGPendingException", "Retrieve"));
            Assert.Equal("entity", arg.ParamName);

            // "first" stays parked, so the next Set finds an exception that was never retrieved.
            Call("SWIGPendingException", "Set", new InvalidOperationException("first"));
            try
            {
                var missed = Assert.Throws<ApplicationException>(() => Call("SWIGPendingException", "Set", new InvalidOperationException("second")));
                Assert.Contains("missed", missed.Message);
            }
            finally
            {
                // Retrieving "first" in finally empties the static store even when an assertion
                // above fails.
                Call("SWIGPendingException", "Retrieve");
            }
        }
    }
}
