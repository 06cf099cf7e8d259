/*
 * Carries one component's solid placement: name, X/Y position, board thickness, top or bottom
 * side, angle, packed color, and assembly-area and 3D body record arrays. Every field is set once
 * in the constructor and exposed read-only, though each array property hands out the same array
 * instance, so callers can still change its elements.
 */
using Renrano.QualenixKernel.Shared.Records.Step;
using System;

namespace Renrano.CalleNix.Shared.Products
{
    public class ComponentPartSolidProduct
    {
        readonly string name;

        readonly double x;

        readonly double y;

        readonly double boardThickness;

        readonly bool isTop;

        readonly double angle;

        readonly uint color = 0xff_2d_2d_30;

        readonly AssemblyAreaRecord[] assemblyAreaData = Array.Empty<AssemblyAreaRecord>();

        readonly Component3dBodyRecord[] component3dBodyData = Array.Empty<Component3dBodyRecord>();

        public ComponentPartSolidProduct(string name, double x, double y, double board_thickness, bool is_top, double angle, uint color, AssemblyAreaRecord[] assembly_area_data, Component3dBodyRecord[] body_3d_data)
        {
            this.name = name;
            this.x = x;
            this.y = y;
            this.boardThickness = board_thickness;
            this.isTop = is_top;
            this.angle = angle;
            this.color = color;
            // Null arrays become empty ones, so the two array properties never return null.
            this.assemblyAreaData = assembly_area_data ?? Array.Empty<AssemblyAreaRecord>();
            this.component3dBodyData = body_3d_data ?? Array.Empty<Component3dBodyRecord>();
        }

        public string Name => name;

        public double X => x;

        public double Y => y;

        public double BoardThickness => boardThickness;

        public bool IsTop => isTop;

        public double Angle => angle;

        public uint Color => color;

        public AssemblyAreaRecord[] AssemblyAreaData => assemblyAreaData;

        /// <summary>
        /// Returns the records passed in as body_3d_data.
        /// </summary>
        public Component3dBodyRecord[] Component3dBodyRecord => component3dBodyData;
    }
}
