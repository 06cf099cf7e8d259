using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// The PCB files that PCB image snaps refer to, kept with the settings (SettingModelPcbImageRefPcb)
    /// so an image can be redrawn without the referred board. Stored as one file per board
    /// (SchemaPcbImageFileDto) in a zip stream (PcbImageRefPcbDto).
    /// </summary>
    public partial class PcbImageRefPcbModel : IModel, ISettingModel
    {
        public List<SchemaPcbFileModel> PcbFileModels { get; set; } = new List<SchemaPcbFileModel>();

        public PcbImageRefPcbModel()
        {
        }

        public PcbImageRefPcbModel(PcbImageRefPcbDto dto)
        {
            if (dto.FileDtos != null)
                PcbFileModels = dto.FileDtos.Select(a => new SchemaPcbFileModel(a)).ToList();
        }

        public SettingModelKey GetSettingModelKey() => SettingModelKey.SettingModelPcbImageRefPcb;
    }

    /// <summary>
    /// One referred board of a PcbImageRefPcbModel: the contract of a legacy PCB file, stored as a
    /// snap image file (LegacySchemaPcbSnapImageFile).
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/2011")]
    public class SchemaPcbImageFileDto : LegacySchemaPcbFileDto, IDto
    {
        public SchemaPcbImageFileDto(SchemaPcbFileModel model) : base(model)
        {
        }

        SchemaType IDto.SchemaType => SchemaType.LegacySchemaPcbSnapImageFile;

        SerializeStrategyType IDto.SerializeType => SerializeStrategyType.LegacyIdentifierFile;
    }
}
