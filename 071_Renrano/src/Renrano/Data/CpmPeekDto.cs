/*
 * Carries four nullable CAD timestamps as a MessagePack DTO: file regeneration, in-memory item
 * regeneration, its revision, and export update. The model constructor copies each value from
 * CadUpdateTimes, and the parameterless one leaves all four null.
 */
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    [QMessagePackDtoMetadata(SchemaType.MPackForceCpmPeek)]
    public class CpmPeekDto : IDto
    {
        public System.Type SourceModelType => typeof(CadUpdateTimes);

        public SchemaType SchemaType => SchemaType.MPackForceCpmPeek;

        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>
        /// CADデータファイルの再生成時刻（作成日時ではない）
        /// </summary>
        public DateTime? CadFileUpdatedAt { get; set; }

        /// <summary>
        /// CADデータオンメモリキャッシュの再生成時刻（アプリケーション管理）
        /// </summary>
        public DateTime? CadItemsUpdatedAt { get; set; }

        /// <summary>
        /// 上記リビジョン管理
        /// </summary>
        public DateTime? CadItemsRevisionUpdatedAt { get; set; }

        /// <summary>
        /// CPM出力の更新時刻
        /// </summary>
        public DateTime? CadExportUpdatedAt { get; set; }

        #region constructor

        /// <summary>
        /// Nullable DateTime is a value type, so each timestamp is copied. Changing the model
        /// afterwards does not change this DTO.
        /// </summary>
        internal CpmPeekDto(CadUpdateTimes model)
        {
            CadFileUpdatedAt = model.CadFileUpdatedAt;
            CadItemsUpdatedAt = model.CadItemsUpdatedAt;
            CadItemsRevisionUpdatedAt = model.CadItemsRevisionUpdatedAt;
            CadExportUpdatedAt = model.CadExportUpdatedAt;
        }

        internal CpmPeekDto()
        {
        }

        #endregion constructor
    }
}
