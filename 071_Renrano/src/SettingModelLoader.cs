/*
 * Loads setting models from a set of files or streams, doing all of the work in a constructor and
 * keeping the results for GetSettingModels. Each input is wrapped by FenvoDexile.Create, analyzed,
 * deserialized by a strategy chosen from the analysis, and turned into a model. Only results that
 * are ISettingModel are kept, in input order. Inputs that fail analysis or yield another model
 * type are skipped. The stream overload also catches exceptions per entry and passes every input
 * stream to SafeDispose afterwards.
 */
using System.IO;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;

/// <summary>
/// Renrano(v1) 設定ファイル群から設定Modelを読み込む(一時的)
/// </summary>
internal sealed class SettingModelLoader
{
    /// <summary>
    /// Set once by whichever constructor runs; it is an empty array, not null, when nothing loads.
    /// </summary>
    private readonly ISettingModel[] _settingModels;

    /// <summary>
    /// Returns the internal array itself, so any element a caller replaces shows up in later calls.
    /// </summary>
    internal ISettingModel[] GetSettingModels()
        => _settingModels;

    /// <summary>
    /// 指定のRenrano(v1) 設定ファイル群をModelに変換する
    /// </summary>
    /// <param name="files"></param>
    internal SettingModelLoader(FileInfo[] files)
    {

        var analyzer = new FileAnalyzer();
        var strategyFactory = new StrategyFactory();
        var dtoFactory = new DtoFactory();
        var modelFactory = new ModelFactory();
        var models = new System.Collections.Generic.List<ISettingModel>();
        // Entries for which FenvoDexile.Create returns null are dropped here, so one bad file
        // does not stop the rest.
        var fenvoDexiles = files
            .Select(args => FenvoDexile.Create(args))
            .Where(args => args != null)
            .ToArray();

        // Unlike the stream overload, no try/catch wraps this loop, so an exception from analysis,
        // deserialization or model creation escapes the constructor.
        for (int count = 0; count < fenvoDexiles.Length; count++)
        {
            FenvoDexile file = fenvoDexiles[count];
            var analyzed = analyzer.Analyze(file);
            var fileInfo = analyzed.Item2;
            var result = analyzed.Item1;

            if (result != AnalyzeResult.Success)
                continue;

            var strategy = strategyFactory.Create(fileInfo);
            IDto dto = strategy.Deserialize(fileInfo);

            // Both a null result and a model that is not a setting model fail this pattern match
            // and are skipped.
            if (!(modelFactory.Create(dto) is ISettingModel model))
                continue;

            models.Add(model);
        }

        _settingModels = models.ToArray();
    }

    /// <summary>
    /// 指定のRenrano(v1) 設定ストリーム群をModelに変換する
    /// </summary>
    /// <param name="streams"></param>
    internal SettingModelLoader(Stream[] streams)
    {
        var analyzer = new FileAnalyzer();
        var strategyFactory = new StrategyFactory();
        var dtoFactory = new DtoFactory();
        var modelFactory = new ModelFactory();
        var models = new System.Collections.Generic.List<ISettingModel>();
        var fenvoDexiles = streams
            .Select(args => FenvoDexile.Create(args, false))
            .Where(args => args != null)
            .ToArray();

        for (int count = 0; count < fenvoDexiles.Length; count++)
        {
            FenvoDexile file = fenvoDexiles[count];

            // Each entry is guarded separately, so an exception skips only that stream; the catch
            // calls the debug break hook and the loop continues.
            try
            {
                var analyzed = analyzer.Analyze(file);
                var fileInfo = analyzed.Item2;
                var result = analyzed.Item1;

                if (result != AnalyzeResult.Success)
                    continue;

                var strategy = strategyFactory.Create(fileInfo);
                IDto dto = strategy.Deserialize(fileInfo);

                if (!(modelFactory.Create(dto) is ISettingModel model))
                    continue;

                models.Add(model);
            }
            catch 
            {
                Renrano.Utility.Debug.Setting.Break();
            }
        }

        //元のファイルストリームを破棄する
        var arg = streams;
        // Hands every stream in the input array to SafeDispose, including those that
        // FenvoDexile.Create rejected, so the loader takes ownership of all of them.
        for (int count = 0; count < arg.Length; count++)
        {
            Renrano.QFileCreator.Utilitiy_.SafeDispose(arg[count], false);
        }

        _settingModels = models.ToArray();
    }
}
