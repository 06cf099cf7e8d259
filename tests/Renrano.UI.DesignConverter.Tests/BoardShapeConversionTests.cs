using System.Drawing;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Xunit;

namespace Renrano.UI.DesignConverter.Tests
{
    /// <summary>
    /// The board converter's shape helpers that turn a board file's figures into board objects: the inside test that
    /// nests the cutouts of a pour (CutoutList.Contants, used by BoardContainerData) and the thermal of a pad
    /// (CutoutList.ThermalFigureToCutout, used by PadData), and a surface's outline (SurfaceData.ToObjects).
    /// </summary>
    [Collection("EnvDatas")]
    public class BoardShapeConversionTests
    {
        [Fact]
        public void APointInsideASquareIsInsideIt()
        {
            var square = new Vectors(new long[] { 0, 1000, 1000, 0 }, new long[] { 0, 0, 1000, 1000 });

            Assert.True(CutoutList.Contants(square, new PointL(500, 500)));
            Assert.False(CutoutList.Contants(square, new PointL(500, 1500)));
        }

        [Fact]
        public void AThermalWithNoBridgeCountConvertsWithOneBridge()
        {
            var thermal = new ThermalFigureData { OuterSize = 1000, InnerSize = 500, BridgeWidth = 100, BridgeAngle = 45, NBridge = 0, Point = new PointVertexData() };

            Assert.NotEmpty(CutoutList.Instance.ThermalFigureToCutout(thermal));
        }

        [Fact]
        public void ASurfaceOfOneRepeatedPointConvertsToOnePolygon()
        {
            var surface = new SurfaceData();
            surface.Vertices.Add(new PointVertexData { x = 100, y = 100 });
            surface.Vertices.Add(new PointVertexData { x = 100, y = 100 });

            Assert.Single(surface.ToObjects());
            Assert.Single(surface.Vertices);
        }
    }
}
