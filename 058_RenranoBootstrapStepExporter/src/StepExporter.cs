/*
 * Runs one export: opens a QualenixExStepServices scope, maps the model into solid products with
 * SolidProductMapper, and passes them with the model's metadata to StepFileExporter, returning its
 * success flag.
 */
using Renrano.CalleNix.Shared.Exporter;
using Renrano.CalleNix.Shared.Products;
using Renrano.QualenixInitialize.Shared.Services;
using Renrano.StepData;

namespace Renrano.Bootstrap.StepExporter
{
    public class StepExporter
    {
        public bool Export(StepModelData step_model_data, string output_file_path)
        {
            // The using declaration keeps the scope open until Export returns, so both the mapping
            // and the file write happen inside it.
            using var license_scope = QualenixExStepServices.CreateScope();
            var (board_products, component_part_products, pcb_3d_body_part_products) = new SolidProductMapper(step_model_data).ConvertToProducts();
            // Metadata is dereferenced here, so it must not be null; its schema type and
            // descriptive fields are passed through unchanged.
            var exporter = new StepFileExporter(step_model_data.Metadata.SchemaType, output_file_path, board_products, component_part_products, pcb_3d_body_part_products)
            {
                Authors = step_model_data.Metadata.Authors,
                Organizations = step_model_data.Metadata.Organizations,
                OriginatingSystem = step_model_data.Metadata.OriginatingSystem,
                OriginalName = step_model_data.Metadata.OriginalName,
                Description = step_model_data.Metadata.Description,
                Authorization = step_model_data.Metadata.Authorization
            };
            return exporter.Export();
        }
    }
}
