using System.Linq;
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

        public AbstractPath[] Outline { get; set; } = [];

        public AbstractPath[][] Cutouts { get; set; } = [];

        // The model builder hands in arrays of straight vertices (Path[]) held as AbstractPath[], which the serializer
        // can't cast: the file is written from copies of the declared kind, under the same element names.
        [DataMember(Order = 1, Name = nameof(Outline))]
        AbstractPath[] OutlineData { get => Outline?.ToArray(); set => Outline = value; }

        [DataMember(Order = 2, Name = nameof(Cutouts))]
        AbstractPath[][] CutoutsData { get => Cutouts?.Select(c => c?.ToArray()).ToArray(); set => Cutouts = value; }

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
