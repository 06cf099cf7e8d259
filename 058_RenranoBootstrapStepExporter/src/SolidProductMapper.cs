/*
 * Turns a read STEP model's board, component parts and PCB 3D bodies into the three product arrays
 * that the STEP file export uses. The constructor captures the three model collections, and
 * ConvertToProducts runs one private converter per collection. The board converter sorts drills
 * into circular and complex cutouts before passing them to StepBoardSolidBuilder. The component
 * converter reverses clockwise assembly-area outlines in the caller's own arrays and sets each
 * outline's Z from the board side and thickness.
 */
using Renrano.CalleNix.Shared.Products;
using Renrano.StepData;
using System;
using System.Linq;
using Renrano.QualenixDataShaper;
using Renrano.QualenixKernel.Shared.Geometries;
using Renrano.QualenixKernel.Shared.Records.Step;

namespace Renrano.Bootstrap.StepExporter
{
    internal class SolidProductMapper
    {
        readonly private Board _board_model_data;
        readonly private ComponentPart[] _parts_model_data;
        readonly private Pcb3dBodyData[] _pcb_3d_body_data;

        /// <summary>
        /// Each of the three collections must be present; a null one throws ArgumentNullException
        /// naming step_model_data rather than the missing member, while empty arrays are accepted.
        /// </summary>
        public SolidProductMapper(StepModelData step_model_data)
        {
            this._board_model_data = step_model_data.Board ?? throw new ArgumentNullException(nameof(step_model_data));
            this._parts_model_data = step_model_data.ComponentParts ?? throw new ArgumentNullException(nameof(step_model_data));
            this._pcb_3d_body_data = step_model_data.Pcb3dBodyDatas ?? throw new ArgumentNullException(nameof(step_model_data));
        }

        /// <summary>
        /// The board array holds no element when the board has no outline and one element
        /// otherwise; the other two arrays hold one product per source entry, in source order.
        /// </summary>
        public (BoardSolidProduct[], ComponentPartSolidProduct[], Pcb3dBodyPartSolidProduct[]) ConvertToProducts()
        {
            var board_product = this._get_board_solid_shape_product();
            var parts = this._get_component_parts_solid_shape_products();
            var pcb_3d_body_parts = this._get_pcb_3d_body_parts_solid_shape_products();
            if (board_product is null) return ([], parts, pcb_3d_body_parts);
            return ([board_product], parts, pcb_3d_body_parts);
        }

        private BoardSolidProduct? _get_board_solid_shape_product()
        {
            var board_data = this._board_model_data;

            // A null or empty outline produces no board product at all, not a product without a
            // solid.
            if (board_data.Outline?.Any() is not true)
            {
                return null;
            }

            var thickness = board_data.Thickness;
            // The top face sits at minus the thickness, e.g. a thickness of 1.6 gives -1.6.
            var top_height = -thickness;
            var outlines = board_data.Outline.OfType<Path>().ToArray();
            // Only drills with StartLayer 1 and EndLayer 255 are cut into the board; every other
            // drill is left out of the solid.
            var drills = board_data.Drills.Where(d => d.EndLayer == 255 && d.StartLayer == 1).ToArray();
            // A drill is complex when its first outline element exists and is not a CirclePath. A
            // drill with an empty outline lands in the circle group and then drops out below,
            // because OfType finds no circle.
            var drill_complexes = drills.Where(d =>
                {
                    var first_outline = d.Outline.FirstOrDefault();
                    return first_outline is not null && first_outline is not CirclePath;
                }
            );
            var drill_circles = drills.Except(drill_complexes);
            // Complex outlines with fewer than three path elements are discarded, e.g. a
            // four-segment slot is kept but a two-segment outline is not.
            var drill_complex_paths = drill_complexes
                .Select(d => d.Outline)
                .Where(path_array => path_array.Length >= 3)
                .ToArray();
            var drill_circle_paths = drill_circles
                .Select(d => d.Outline.FirstOrDefault())
                .OfType<CirclePath>().ToArray();

            var builder = new StepBoardSolidBuilder();

            // With fewer than two outline paths no solid is built, but a Board product with empty
            // records is still returned.
            var records = outlines.Length < 2
                ? Array.Empty<BoardSolidRecord>()
                : builder.BuildBoardSolidRecords(
                    board_data,
                    top_height,
                    outlines,
                    drill_complex_paths,
                    drill_circle_paths
                );

            return new BoardSolidProduct(
                "Board",
                thickness,
                board_data.Color,
                records
            );
        }

        private Pcb3dBodyPartSolidProduct[] _get_pcb_3d_body_parts_solid_shape_products()
        {
            var parts = new System.Collections.Generic.List<Pcb3dBodyPartSolidProduct>();
            
            foreach (var pcb_3d_body in this._pcb_3d_body_data)
            {
                // Each PCB 3D body is copied field for field, with no filtering or transformation.
                var product = new Pcb3dBodyPartSolidProduct(
                    pcb_3d_body.Name,
                    pcb_3d_body.FilePath,
                    pcb_3d_body.OffsetX,
                    pcb_3d_body.OffsetY,
                    pcb_3d_body.OffsetZ,
                    pcb_3d_body.RotationX,
                    pcb_3d_body.RotationY,
                    pcb_3d_body.RotationZ
                );
                parts.Add(product);
            }
            
            return parts.ToArray();
        }

        private ComponentPartSolidProduct[] _get_component_parts_solid_shape_products()
        {
            var source_parts = _parts_model_data;
            var converted_products = new System.Collections.Generic.List<ComponentPartSolidProduct>();

            foreach (var source_part in source_parts)
            {
                // Reverses clockwise outlines in place, so the caller's model data is changed too;
                // a missing area list or outline is skipped, as the conversion below skips it.
                foreach (var assembly_area in source_part.AssemblyAreaData ?? [])
                {
                    if (assembly_area.Outline != null && StepBoardSolidBuilder.IsClockwise(assembly_area.Outline))
                    {
                        Array.Reverse(assembly_area.Outline);
                    }
                }
                var assembly_areas = source_part.AssemblyAreaData?.Select(a =>
                {
                    var height = a.Height;
                    // Top-side outlines lie at Z 0, and bottom-side ones lie below the board by
                    // its thickness plus the area height, e.g. thickness 1.6 and height 2 give Z
                    // -3.6. A missing outline gives an empty point array.
                    var outline = a.Outline?.Select(p => new Point3D(p.X, p.Y, source_part.IsTop ? 0.0 : (-this._board_model_data.Thickness - a.Height))).ToArray() ?? [];
                    return new AssemblyAreaRecord(height, outline);
                }).ToArray() ?? [];
                // A missing 3D body list becomes an empty array, and each body's file path,
                // offsets and rotations are copied unchanged.
                var component_3d_bodies = source_part.Component3dBodyData?.Select(b => new Component3dBodyRecord(b.FilePath, b.OffsetX, b.OffsetY, b.OffsetZ, b.RotationX, b.RotationY, b.RotationZ)).ToArray() ?? [];
                var converted_data = new ComponentPartSolidProduct(
                    source_part.Name,
                    source_part.X,
                    source_part.Y,
                    this._board_model_data.Thickness,
                    source_part.IsTop,
                    source_part.Angle,
                    source_part.Color,
                    assembly_areas,
                    component_3d_bodies
                );
                converted_products.Add(converted_data);
            }

            return converted_products.ToArray();
        }
    }
}
