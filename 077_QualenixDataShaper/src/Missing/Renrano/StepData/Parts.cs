using System.Runtime.Serialization;

namespace Renrano.StepData
{
    /// <summary>
    /// A placed component: reference, position, angle (degrees), side, colour (0xAARRGGBB), its assembly
    /// areas and its 3D model files.
    /// </summary>
    [DataContract(Namespace = "")]
    public class ComponentPart
    {
        [DataMember(Order = 0)]
        public string Name { get; set; }

        [DataMember(Order = 1)]
        public double X { get; set; }

        [DataMember(Order = 2)]
        public double Y { get; set; }

        [DataMember(Order = 3)]
        public double Angle { get; set; }

        [DataMember(Order = 4)]
        public bool IsTop { get; set; }

        [DataMember(Order = 5)]
        public uint Color { get; set; } = 0xff_2d_2d_30;

        [DataMember(Order = 6)]
        public AssemblyAreaData[] AssemblyAreaData { get; set; } = [];

        [DataMember(Order = 7)]
        public Component3dBodyData[] Component3dBodyData { get; set; } = [];
    }

    /// <summary>
    /// An assembly area: its height and outline.
    /// </summary>
    [DataContract(Namespace = "")]
    public class AssemblyAreaData
    {
        [DataMember(Order = 0)]
        public double Height { get; set; }

        [DataMember(Order = 1)]
        public Path[] Outline { get; set; } = [];
    }

    /// <summary>
    /// A component's 3D model file with its offset and rotation about each axis.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Component3dBodyData
    {
        [DataMember(Order = 0)]
        public string FilePath { get; set; }

        [DataMember(Order = 1)]
        public double OffsetX { get; set; }

        [DataMember(Order = 2)]
        public double OffsetY { get; set; }

        [DataMember(Order = 3)]
        public double OffsetZ { get; set; }

        [DataMember(Order = 4)]
        public double RotationX { get; set; }

        [DataMember(Order = 5)]
        public double RotationY { get; set; }

        [DataMember(Order = 6)]
        public double RotationZ { get; set; }
    }

    /// <summary>
    /// A 3D body placed on the board itself (not on a component): name, model file, offset and rotation.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Pcb3dBodyData
    {
        [DataMember(Order = 0)]
        public string Name { get; set; }

        [DataMember(Order = 1)]
        public string FilePath { get; set; }

        [DataMember(Order = 2)]
        public double OffsetX { get; set; }

        [DataMember(Order = 3)]
        public double OffsetY { get; set; }

        [DataMember(Order = 4)]
        public double OffsetZ { get; set; }

        [DataMember(Order = 5)]
        public double RotationX { get; set; }

        [DataMember(Order = 6)]
        public double RotationY { get; set; }

        [DataMember(Order = 7)]
        public double RotationZ { get; set; }
    }
}
