/*
 * Carries the header fields and payload of a Renrano file and converts between them and DTOs or
 * models. Serializing picks a strategy from StrategyFactory for the DTO, and deserializing picks
 * one for this info. Models pass through DtoFactory on the way out and through ModelFactory on the
 * way back in.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    // Renranoファイルの情報を保持するクラス
    public class FenvoDexileInfo : IFileInfo
    {
        public FenvoDexileType FileType { get; }
        public int FileVersion { get; }
        public SchemaType SchemaType { get; }
        public int SchemaVersion { get; }
        public IPayload Payload { get; }

        /// <summary>
        /// Defaults to RenranoSerializeFileLZ4 and file version 1, the only version FileAnalyzer
        /// accepts on read.
        /// </summary>
        public FenvoDexileInfo(IPayload payload, SchemaType schema_type, int schema_version)
        {
            Payload = payload;
            SchemaType = schema_type;
            SchemaVersion = schema_version;

            FileType = FenvoDexileType.RenranoSerializeFileLZ4;
            FileVersion = 1;
        }

        public FenvoDexileInfo(IPayload payload, FenvoDexileType file_type, int file_version, SchemaType schema_type, int schema_version)
        {
            FileType = file_type;
            FileVersion = file_version;
            SchemaType = schema_type;
            SchemaVersion = schema_version;
            Payload = payload;
        }

        /// <summary>
        /// Copies all five fields from another info; the payload object is shared, not duplicated.
        /// </summary>
        public FenvoDexileInfo(IFileInfo info)
        {
            FileType = info.FileType;
            FileVersion = info.FileVersion;
            SchemaType = info.SchemaType;
            SchemaVersion = info.SchemaVersion;
            Payload = info.Payload;
        }

        /// <summary>
        /// モデルを引数のデータに持つRenrano独自ファイル情報を生成する
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static IFileInfo Create(IModel model)
        {
            var dto_factory = new DtoFactory();
            return Create(dto_factory.Create(model));
        }

        /// <summary>
        /// DTOを引数のデータに持つRenrano独自ファイル情報を生成する
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static IFileInfo Create(IDto dto)
        {
            var strategy_factory = new StrategyFactory();
            // The strategy's Serialize result goes through the copying constructor, so the
            // returned object is always a FenvoDexileInfo.
            return new FenvoDexileInfo(strategy_factory.Create(dto).Serialize(dto));
        }

        /// <summary>
        /// 自身のRenrano独自ファイル情報からDTO生成を行う
        /// </summary>
        /// <returns></returns>
        public IDto CreateDto()
        {
            var factory = new StrategyFactory();
            // The strategy is chosen from this info itself, and it then deserializes the payload
            // into a DTO.
            return factory.Create(this).Deserialize(this);
        }

        /// <summary>
        /// 自身のRenrano独自ファイル情報からモデル生成を行う
        /// </summary>
        /// <returns></returns>
        public Interface.IModel CreateModel()
        {
            var dto = CreateDto();
            var factory = new ModelFactory();
            return factory.Create(dto);
        }
    }
}
