/*
 * Turns a settings model into a CPM setting file and back. Convert runs a fixed chain: the model
 * becomes a DTO, a strategy chosen for that DTO serializes it, and the result is wrapped as a file
 * with default info. ConvertBack analyzes the file and, on success, lets a strategy chosen from
 * the analysis deserialize a DTO and rebuilds the model from it.
 */
using Renrano.Data.Force;
using Renrano.Data.Interface;


namespace Renrano.Data.IO.CPM.Converter
{

    // データモデル(クラス) <-> 各種データ形式(クラス) 変換機

    public class SettingModelConverter
    {
        public static ICpmSettingFile Convert(IModel value)
        {
            var dto = new DtoFactory().Create(value);
            var fst = new StrategyFactory().Create(dto);
            var ret = fst.Serialize(dto);
            var fis = new FileCreater().Create(ret);

            return new CpmSettingFile(
                fis,
                new CpmSettingFileInfo()
                );
        }

        public static IModel ConvertBack(ICpmSettingFile value)
        {
            var (stt, fin) = new FileAnalyzer().Analyze(value.File);
            // Anything short of Success falls back to a default BatchSetting instead of throwing.
            if (stt != AnalyzeResult.Success)
            {
                return new BatchSetting();
            }

            var std = new StrategyFactory().Create(fin);
            var dto = std.Deserialize(fin);

            return new ModelFactory().Create(dto);
        }
    }
}
