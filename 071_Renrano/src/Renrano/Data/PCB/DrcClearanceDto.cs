/*
 * Carries the DRC clearance table between DrcClearanceModel and MessagePack storage, and through
 * IDto reports its schema, its MessagePack strategy and its source model type. The model
 * constructor builds a new array with ToArray, so later adds or removes on the model's collection
 * do not change the DTO's array.
 */
namespace Renrano.Data.PCB
{
    using System;
    using System.Linq;
    using MessagePack;

    using Interface;
    
    /// <summary>
    /// MessagePack用DRCクリアランステーブル構成管理DTO
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackDRCClearance)]
    public class DrcClearanceDto : IDto
    {
        /// <summary>
        /// MessagePack用
        /// </summary>
        private LayerSettingClearance[] clearances;


        /// <inheritdoc />
        public Type SourceModelType { get => typeof(DrcClearanceModel); }

        /// <inheritdoc />
        public SchemaType SchemaType { get => SchemaType.MPackDRCClearance; }

        /// <inheritdoc />
        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>
        /// クリアランス値
        /// </summary>
        public LayerSettingClearance[] Clearances { get => this.clearances; set => this.clearances = value; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DrcClearanceDto(DrcClearanceModel model) => Clearances = model.Clearances.ToArray();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DrcClearanceDto()
        {
            // Starts empty rather than null, so code reading Clearances on a DTO built without a
            // model sees zero entries.
            Clearances = new LayerSettingClearance[] { };
        }
    }
}
