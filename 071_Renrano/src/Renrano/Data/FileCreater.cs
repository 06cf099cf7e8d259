/*
 * Picks a header by file type: ASCII files get the ASCII header and every other type gets the
 * serialize header, which then builds the file.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class FileCreater : IFileFactory
    {
        public IFile Create(IFileInfo file_info)
        {
            if(file_info.FileType == FenvoDexileType.RenranoAsciiFile)
            {
                return new RenranoAsciiFileHeader(file_info).Create();
            }
            return new RenranoSerializeFileHeader(file_info).Create();
        }
    }
}
