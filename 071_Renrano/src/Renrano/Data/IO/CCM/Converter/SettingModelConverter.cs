using Renrano.Data.Force;
using Renrano.Data.Interface;


namespace Renrano.Data.IO.CCM.Converter
{

    // データモデル(クラス) <-> 各種データ形式(クラス) 変換機

    public class SettingModelConverter
    {
        /// <summary>
        /// The steps build a DTO, choose a strategy for it, serialize it and wrap the result as a
        /// file; the strategy depends on the DTO, so the order is fixed. The file info is left
        /// empty.
        /// </summary>
        public static ICcmSettingFile Convert(IModel value)
        {
            var dto = new DtoFactory().Create(value);
            var fst = new StrategyFactory().Create(dto);
            var ret = fst.Serialize(dto);
            var fis = new FileCreater().Create(ret);

            return new CcmSettingFile(
                fis,
                new CcmSettingFileInfo()
                );
        }

        public static IModel ConvertBack(ICcmSettingFile value)
        {
            var (stt, fin) = new FileAnalyzer().Analyze(value.File);
            // Any analysis result other than Success gives a default BatchSetting instead of
            // throwing, so callers cannot tell a failed read from an empty setting.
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
