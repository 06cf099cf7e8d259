/*
 * Stores a legacy project as a UTF-8 text file with one file name per line, converting between
 * that text and a LegacySchemaProjectFileDto.
 */
using System;
using System.Text;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class LegacySchemaProjectFileSerializeStrategy : ISerializeStrategy
    {
        public IDto Deserialize(IFileInfo file_info)
        {
            switch (file_info.SchemaType)
            {
                case SchemaType.LegacySchemaProjectFile:
                    var bin = file_info.Payload.Body;

                    var ascii = Encoding.UTF8.GetString(bin);

                    // Splitting on Environment.NewLine with empty entries removed drops blank
                    // lines and the trailing break left by AppendLine, so "a\r\n\r\nb\r\n" on
                    // Windows gives ["a","b"].
                    var list = ascii.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                    return new LegacySchemaProjectFileDto()
                    {
                        FileNames = list,
                    };

                default:
                    throw new NotSupportedException(string.Format("SchemaType of file {0} is not supported.", file_info.SchemaType));
            }
        }

        public IFileInfo Serialize(IDto dto)
        {
            if (dto is LegacySchemaProjectFileDto project)
            {
                var sb = new StringBuilder();

                // AppendLine ends every name with Environment.NewLine, the same separator the
                // reader splits on. An empty name becomes a blank line and is lost on reading, and
                // a name containing that separator reads back as several names.
                foreach (var item in project.FileNames)
                    sb.AppendLine(item);

                return new FenvoDexileInfo(new RenranoPayload(Encoding.UTF8.GetBytes(sb.ToString())), FenvoDexileType.RenranoAsciiFile, 1, SchemaType.LegacySchemaProjectFile, 1);
            }
            else
                throw new NotSupportedException("Dto of type " + dto.GetType().Name + " is not supported.");
        }
    }
}
