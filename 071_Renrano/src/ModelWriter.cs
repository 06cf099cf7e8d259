/*
 * Writes a model to a stream entirely inside the constructor: the model becomes a DTO, a strategy
 * picked for that DTO serializes it to file info, and that is built into a file whose bytes are
 * written out.
 */
using System.IO;
using Renrano.Data;
using Renrano.Data.Interface;


/// <summary>
/// Modelをストリームに書き込む(一時的)
/// </summary>
internal sealed class ModelWriter
{
    /// <summary>
    /// 指定のModelをRenrano(v1) 形式でストリームに書き込む
    /// </summary>
    /// <param name="stream"></param>
    /// <param name="model"></param>
    internal ModelWriter(Stream stream, IModel model)
    {

        var strategyFactory = new StrategyFactory();
        var dtoFactory = new DtoFactory();
        var fileCreater = new FileCreater();
        IDto dto = dtoFactory.Create(model);
        IFileInfo fileInfo = strategyFactory.Create(dto).Serialize(dto);
        IFile file = fileCreater.Create(fileInfo);

        // Writes at the stream's current position and does not flush or dispose the stream, so the
        // caller still owns it.
        stream.Write(file.Body, 0, file.Length);
    }
}
