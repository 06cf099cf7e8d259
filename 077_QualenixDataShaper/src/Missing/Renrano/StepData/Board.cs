using System.Runtime.Serialization;

namespace Renrano.StepData
{
    /// <summary>
    /// The board: thickness, closed outer outline, cutouts, drills and colour (0xAARRGGBB).
    /// </summary>
    [DataContract(Namespace = "")]
    public class Board
    {
        [DataMember(Order = 0)]
        public double Thickness { get; set; }

        [DataMember(Order = 1)]
        public AbstractPath[] Outline { get; set; } = [];

        [DataMember(Order = 2)]
        public AbstractPath[][] Cutouts { get; set; } = [];

        [DataMember(Order = 3)]
        public Drill[] Drills { get; set; } = [];

        [DataMember(Order = 4)]
        public uint Color { get; set; } = 0xff_00_80_00;
    }

    /// <summary>
    /// A drill hole: the layer span it drills and its outline (vertices or one circle).
    /// </summary>
    [DataContract(Namespace = "")]
    public class Drill
    {
        [DataMember(Order = 0)]
        public int StartLayer { get; set; }

        [DataMember(Order = 1)]
        public int EndLayer { get; set; }

        [DataMember(Order = 2)]
        public AbstractPath[] Outline { get; set; } = [];
    }
}
