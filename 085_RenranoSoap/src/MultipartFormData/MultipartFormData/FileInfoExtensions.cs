/*
 * Writes one file part of a multipart/form-data body into a stream, from either a file on disk or
 * a byte array. Both overloads check their arguments and write a UTF-8 header from HeaderTemplate
 * with the boundary, field name, file name and content type. They then write the raw bytes and a
 * trailing CRLF that ends the part. Neither writes the closing boundary, so text parts, file parts
 * and the final delimiter can be written one after another on the same stream.
 */
using System;
using System.IO;

namespace MultipartFormData.MultipartFormData
{
    public static class FileInfoExtensions
    {
        public const string HeaderTemplate = "--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: {3}\r\n\r\n";
        public static void WriteMultipartFormData(this FileInfo file, Stream stream, string mime_boundary, string mime_type, string form_key, string file_name = "")
        {
            if (file == null) throw new ArgumentNullException(@"file");
            if (!file.Exists) throw new FileNotFoundException("File does not exist", file.FullName);
            if (stream == null) throw new ArgumentNullException(@"stream");
            if (mime_boundary == null) throw new ArgumentNullException(@"mime_boundary");
            if (mime_boundary.Length == 0) throw new ArgumentException("MIME Boundary should not be empty", @"mime_boundary");
            if (mime_type == null) throw new ArgumentNullException(@"mime_type");
            if (mime_type.Length == 0) throw new ArgumentException("MIME Type should not be empty", @"mime_type");
            if (form_key == null) throw new ArgumentNullException("form_key");
            if (form_key.Length == 0) throw new ArgumentException("Form key should not be empty", @"form_key");
            // A null or empty file_name falls back to the file's own name with its extension, so a
            // path ending in a.png gives "a.png".
            if (String.IsNullOrEmpty(file_name))
            {
                file_name = file.Name;
            }
            string header = String.Format(HeaderTemplate,
                                          mime_boundary,
                                          form_key,
                                          file_name,
                                          mime_type);

            byte[] header_bytes = System.Text.Encoding.UTF8.GetBytes(header);
            stream.Write(header_bytes, 0, header_bytes.Length);

            // Write the file data directly to the Stream, rather than serializing it to a string.
            using (FileStream fileStream =
                new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Copies in 1 KB chunks so the file is never held whole in memory; a 2500-byte
                // file goes out as writes of 1024, 1024 and 452 bytes. The file is opened with
                // FileShare.ReadWrite, so other open handles that read or write it do not block
                // the open.
                byte[] buffer = new byte[1024]; // 1KB buffer
                int bytesRead;
                while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    stream.Write(buffer, 0, bytesRead);
                }
                fileStream.Close();
            }
            // This CRLF ends the part's content, so the next boundary line starting with "--"
            // begins on its own line.
            byte[] newlineBytes = System.Text.Encoding.UTF8.GetBytes("\r\n");
            stream.Write(newlineBytes, 0, newlineBytes.Length);
        }
        /// <summary>
        /// Uses the same layout as the FileInfo overload, but the whole array goes out in one Write
        /// call between the header and the CRLF.
        /// </summary>
        public static void WriteMultipartFormData(this byte[] file, Stream stream, string mime_boundary, string mime_type, string form_key, string file_name = "")
        {
            if (file == null) throw new ArgumentNullException(@"file");
            if (stream == null) throw new ArgumentNullException(@"stream");
            if (mime_boundary == null) throw new ArgumentNullException(@"mime_boundary");
            if (mime_boundary.Length == 0) throw new ArgumentException("MIME Boundary should not be empty", @"mime_boundary");
            if (mime_type == null) throw new ArgumentNullException(@"mime_type");
            if (mime_type.Length == 0) throw new ArgumentException("MIME Type should not be empty", @"mime_type");
            if (form_key == null) throw new ArgumentNullException("form_key");
            if (form_key.Length == 0) throw new ArgumentException("Form key should not be empty", @"form_key");
            // A byte array has no name to fall back on, so unlike the FileInfo overload an empty
            // or null file_name throws here.
            if (String.IsNullOrEmpty(file_name)) throw new ArgumentException("Form key should not be empty", @"file_name");
            string header = String.Format(HeaderTemplate,
                                          mime_boundary,
                                          form_key,
                                          file_name,
                                          mime_type);

            byte[] header_bytes = System.Text.Encoding.UTF8.GetBytes(header);
            stream.Write(header_bytes, 0, header_bytes.Length);

            // Write the file data directly to the Stream, rather than serializing it to a string.
            stream.Write(file, 0, file.Length);
            byte[] newlineBytes = System.Text.Encoding.UTF8.GetBytes("\r\n");
            stream.Write(newlineBytes, 0, newlineBytes.Length);
        }
    }
}
