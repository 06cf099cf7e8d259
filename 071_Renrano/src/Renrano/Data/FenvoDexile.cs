/*
 * Holds the raw bytes of a Renrano file and links them to the model and DTO layers. Writing goes
 * from a model or DTO through FenvoDexileInfo to FileCreater, which returns the file. Reading goes
 * the other way: FileAnalyzer turns the bytes into file info, and FenvoDexileInfo deserializes
 * that into a DTO or model. Loading from a path gives null on failure, and so does loading from a
 * stream unless the caller asks for the exception.
 */
using Renrano.Data.Interface;
using System.IO;

namespace Renrano.Data
{
    /// <summary>
    /// Renrano保存で利用するファイルを保持する
    /// </summary>
    public class FenvoDexile : IFile
    {
        public int Length { get; }
        public byte[] Body { get; }
        
        /// <summary>
        /// Keeps the given array itself, not a copy, and records its length once; a null array
        /// throws on the Length read.
        /// </summary>
        public FenvoDexile(byte[] body)
        {
            Length = body.Length;
            Body = body;
        }

        /// <summary>
        /// モデルのデータを保持するRenranoファイルを生成する
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static IFile Create(IModel model)
        {
            // The model is first converted to a DTO and serialized by FenvoDexileInfo.Create, and
            // only then is the file built.
            var file_info = FenvoDexileInfo.Create(model);
            return new FileCreater().Create(file_info);
        }

        /// <summary>
        /// DTOのデータをを保持するRenranoファイルを生成する
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static IFile Create(IDto dto)
        {
            var file_info = FenvoDexileInfo.Create(dto);
            return new FileCreater().Create(file_info);
        }

        /// <summary>
        /// モデルのデータを保持するRenranoファイル情報を生成する
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static IFileInfo CreateFileInfo(IModel model)
        {
            return FenvoDexileInfo.Create(model);
        }

        /// <summary>
        /// DTOのデータをを保持するRenranoファイル情報を生成する
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static IFileInfo CreateFileInfo(IDto dto)
        {
            return FenvoDexileInfo.Create(dto);
        }


        /// <summary>
        /// ファイルを元に保持するRenranoファイルを生成する
        /// </summary>
        /// <param name="file_info"></param>
        /// <returns></returns>
        public static FenvoDexile Create(FileInfo file_info)
        {
            try
            {
                // A missing file falls through to the null return. Any exception while opening or
                // reading, including one rethrown by the stream overload, is swallowed here, so
                // the caller also gets null.
                if (file_info.Exists)
                {
                    using (var stream = new FileStream(file_info.FullName, FileMode.Open, FileAccess.Read))
                    {
                        return Create(stream, true);
                    }
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// ストリームを元に保持するRenranoファイルを生成する
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static FenvoDexile Create(Stream stream, bool need_throw_exception = false)
        {
            try
            {
                // Sizes the buffer from stream.Length, so the stream must support Length; a
                // non-seekable stream throws here.
                var buffer = new byte[stream.Length];
                stream.Read(buffer, 0, buffer.Length);
                return new FenvoDexile(buffer);
            }
            catch(System.Exception e)
            {
                // With need_throw_exception false, the error is dropped and null is returned
                // instead.
                if (need_throw_exception)
                {
                    throw e;
                }
            }

            return null;
        }

        /// <summary>
        /// Renrano形式に従ったファイルを解析し、DTOを生成する
        /// </summary>
        /// <returns></returns>
        public (AnalyzeResult, IDto) CreateDto()
        {
            var analyzer = new FileAnalyzer();
            var analyze = analyzer.Analyze(this);

            var result = analyze.Item1;
            var file_info = analyze.Item2;

            // Only a Success result carries file info worth deserializing; any other result, such
            // as CheckSumError, is returned with a null DTO.
            return (result, result == AnalyzeResult.Success ? new FenvoDexileInfo(file_info).CreateDto() : null);
        }

        /// <summary>
        /// Renrano形式に従ったファイルを解析し、モデルを生成する
        /// </summary>
        /// <returns></returns>
        public (AnalyzeResult, IModel) CreateModel()
        {
            var analyzer = new FileAnalyzer();
            var analyze = analyzer.Analyze(this);

            var result = analyze.Item1;
            var file_info = analyze.Item2;

            // Same path as CreateDto, after which FenvoDexileInfo.CreateModel turns the DTO into a
            // model.
            return (result, result == AnalyzeResult.Success ? new FenvoDexileInfo(file_info).CreateModel() : null);
        }

    }
}
