/*
 * Extension methods that gzip a file into a new TemporaryFile, and read a gzip file back through a
 * decompressing stream into another TemporaryFile.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Resources;
using System.Runtime;
using Renrano.Utility.IO;

namespace Renrano.Utility.Extension.Compress
{
    public static class ext_compress_
    {
        public static TemporaryFile Compress(this FileInfo src)
		{
            var result = new TemporaryFile(true);
            using (var destination = result.CreateStreamWriter())
			{
				using (var compress = new GZipStream(destination, CompressionLevel.Fastest))
				{
					using (var Stream = src.OpenRead())
					{
						Byte[] buffer = new Byte[4096];
                        var readSize = 0;
						// Reads until Read returns 0 at end of file, writing only readSize bytes
						// each time, so a 5000-byte file goes out as 4096 then 904.
						while (0 < (readSize = Stream.Read(buffer, 0, buffer.Length)))
                        {
                            compress.Write(buffer, 0, readSize);
                        }
                        compress.Flush();
                    }
                }
            }
            return result;
        }

        public static TemporaryFile Decompress(this FileInfo src)
		{
            using (FileStream DecompressionStream = File.OpenRead(src.FullName)) 
            {
				using (GZipStream Input = new GZipStream(DecompressionStream, CompressionMode.Decompress))
				{
                    // The TemporaryFile constructor must read Input before returning, because both
                    // streams are disposed when this method exits.
                    return new TemporaryFile(Input, false);
                }
			}
		}
    }
}
