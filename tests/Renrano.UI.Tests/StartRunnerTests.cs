using System;
using System.Reflection;
using Moq;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The program start's finalization chain after a failed run: the environment-save finalizer is handed the error
    /// flag and does not touch the settings store (a fake of its contract). The initialization runner itself is not run
    /// here: its chain probes the network.
    /// </summary>
    public class StartRunnerTests
    {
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
    }
}
