/*
 * Holds a board's solid description: a name fixed at construction, plus a height, a packed 32-bit
 * color and hole solid shapes that stay changeable through properties.
 */
using Renrano.QualenixKernel.Shared.Records.Step;
using System;

namespace Renrano.CalleNix.Shared.Products
{
    public class BoardSolidProduct
    {
        double height;

        /// <summary>
        /// The only constructor overwrites this initializer, as it does the color and hole
        /// defaults.
        /// </summary>
        readonly string name = "Board";

        uint color = 0xff_00_80_00;

        BoardSolidRecord[] holeSolidShapes = Array.Empty<BoardSolidRecord>();

        public BoardSolidProduct(string name, double height, uint color, BoardSolidRecord[] hole_solid_shapes)
        {
            this.name = name;
            Height = height;
            Color = color;
            // A null hole list becomes an empty array, but the HoleSolidShapes setter stores null
            // as given.
            HoleSolidShapes = hole_solid_shapes ?? Array.Empty<BoardSolidRecord>();
        }

        public string Name => name;

        public double Height
        {
            get => height;
            set => height = value;
        }

        public uint Color
        {
            get => color;
            set => color = value;
        }

        public BoardSolidRecord[] HoleSolidShapes
        {
            get => holeSolidShapes;
            set => holeSolidShapes = value;
        }
    }
}
