using System;
using System.Reflection;
using System.Threading;
using Moq;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Soap.Force;
using Renrano.Utility.Const;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The program start (087 Start, and 006's edition start in front of it): the initialization runner's chain, the
    /// finalization chain after a failed run, and a second start. The service hosts point at this machine; the
    /// hand-over of a second start's arguments to the running copy (an IPC channel) is not run: Mono refuses to
    /// register a secured channel.
    /// </summary>
    public class StartRunnerTests
    {
        [Fact]
        public void TheInitializationStopsWhileAnotherCopyIsFinalizing()
        {
            var type = typeof(Start).GetNestedType("InitializationRunner", BindingFlags.NonPublic);
            var runner = Activator.CreateInstance(type, true);
            var execute = type.GetMethod("Execute", BindingFlags.NonPublic | BindingFlags.Instance);
            StaticResource.SigninTokenGetter = null;

            using (ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.finalizing))
            {
                Assert.Equal((true, true), execute.Invoke(runner, null));
                // The token hooks, installed by the step after the lock check, are not.
                Assert.Null(StaticResource.SigninTokenGetter);
            }

            Assert.Equal((false, false), execute.Invoke(runner, null));
            Assert.NotNull(StaticResource.SigninTokenGetter);
        }

        [Fact]
        public void AfterAFailedRunTheEnvironmentIsNotSaved()
        {
            var type = typeof(Start).GetNestedType("EnvironmentSaveFinalizer", BindingFlags.NonPublic);
            var finalizer = (Start.IAppFinalizable)Activator.CreateInstance(type, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { true }, null);
            var before_io = Parts.SettingIO;
            var settings = new Mock<IPartsIO>();
            Parts.SetSettingIO(settings.Object);
            try
            {
                finalizer.AppFinalize();

                Assert.Empty(settings.Invocations);
            }
            finally
            {
                Parts.SetSettingIO(before_io);
            }
        }

        /// <summary>
        /// 006 sets its edition's role, then runs 087's start with no arguments: with a copy already running (its
        /// session semaphore held), the start exits without running any initializer.
        /// </summary>
        [Fact]
        public void TheEditionStartSetsItsRoleAndASecondStartWithoutArgumentsExits()
        {
            StaticResource.SigninTokenGetter = null;
            ApplicationRole.SetRole(ApplicationRole.RoleType.Quadcept_Professional);
            try
            {
                using (new Semaphore(1, 1, "Global\\Renrano"))
                    System.Type.GetType("bootstrap.soldelio.Start, bootstrap.soldelio").GetMethod("Main").Invoke(null, new object[] { new[] { "design.pcb" } });

                Assert.True(ApplicationRole.IsCommunity());
                Assert.Null(StaticResource.SigninTokenGetter);
            }
            finally
            {
                ApplicationRole.SetRole(ApplicationRole.RoleType.SoldeLio);
            }
        }
    }
}
