using Moq;
using OpenTK.Graphics.OpenGL;
using Renrano.Command.Solid;
using Renrano.Data.Solid;
using Renrano.Data.Solid.DrawData;
using Renrano.Interface.Manager;
using Xunit;

namespace Renrano.Command.Solid.Tests
{
    /// <summary>
    /// The 3D view's commands, called as the view's buttons call them (SolidCommandManager.Commands -> the resolver's
    /// command), on a real SolidDataManager whose scene holds the camera and light the GL window would set up; the
    /// data core is a fake of its contracts, and no rendering window is attached (no OpenGL here).
    /// </summary>
    public class SolidCommandTests
    {
        [Fact]
        public void TheFrontViewLooksAtTheModelCentreFromMinusYWithZUp()
        {
            var core = new Mock<ISolidDataCore>();
            var data = new SolidDataManager(core.As<ISolidDataCoreInfo>().Object);
            core.As<ISolidDataCoreInfo>().SetupGet(c => c.DataManager).Returns(data);
            var manager = new SolidCommandManager(core.Object);
            core.SetupGet(c => c.CommandManager).Returns(manager);

            var scene = data.SolidScene;
            scene.cam = new Camera(0, 0, 30, 0, 0, 0, 0, 1, 0) { ModelCenter = new[] { 2f, 3f, 4f }, LastDistance = 50f };
            scene.light0 = new Light(LightName.Light0, LightType.DirectionalLight, 0, 0, 7, -0.3f, -0.3f, -1.0f);

            manager.Commands.ViewFront.Exucecute();

            Assert.Equal(new[] { 2f, -50f, 4f }, scene.cam.position);
            Assert.Equal(new[] { 2f, 3f, 4f }, scene.cam.center);
            Assert.Equal(new[] { 0f, 0f, 1f }, scene.cam.up);
            Assert.Equal(new[] { 0f, -7f, 0f }, scene.light0.position);
            Assert.Equal(new[] { 0.3f, 1f, 0.3f }, scene.light0.direction);
            Assert.False(scene._IsCancelKeyInput.State);
        }

        [Fact]
        public void FitViewMovesACameraThatIsTooCloseAwayFromTheModel()
        {
            var core = new Mock<ISolidDataCore>();
            var data = new SolidDataManager(core.As<ISolidDataCoreInfo>().Object);
            core.As<ISolidDataCoreInfo>().SetupGet(c => c.DataManager).Returns(data);
            var manager = new SolidCommandManager(core.Object);
            core.SetupGet(c => c.CommandManager).Returns(manager);

            var scene = data.SolidScene;
            scene.cam = new Camera(0, 0, 30, 0, 0, 0, 0, 1, 0) { ModelCenter = new[] { 0f, 0f, 0f }, LastDistance = 50f };
            scene.light0 = new Light(LightName.Light0, LightType.DirectionalLight, 0, 0, 7, -0.3f, -0.3f, -1.0f);
            scene.CamAnimation = new CameraAnimation(scene);
            data.ModelList.Add(new MeshModel());
            // A 100 x 100 model is fitted from 100 * 3.8 = 380, farther than the camera's 50.
            data.FitTarget = new AABB { width = 100f, height = 100f };

            try
            {
                manager.Commands.ViewFit.Exucecute();

                Assert.Equal(380f, scene.CamAnimation.TargetDistance);
                Assert.Equal(ZOOMTYPE.ZOOMOUT, scene.CamAnimation.ZoomType);
            }
            finally
            {
                scene.fpsController.StopAsync();
            }
        }
    }
}
