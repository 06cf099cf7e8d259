/*
 * Writes each dictionary entry into a stream as a text form-data part, UTF-8 encoded, with one
 * part per key. A null or empty dictionary writes nothing. The closing boundary line is not
 * written here.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MultipartFormData
{   
    public static class DictionaryExtensions
    {
        public const string FormDataTemplate = "--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n";

        public static void WriteMultipartFormData(this Dictionary<string, string> dictionary, Stream stream, string mime_boundary)
        {
            // The empty check comes before the argument checks, so an empty dictionary with a null
            // stream returns without throwing.
            if (dictionary == null || dictionary.Count <= 0) return;
            if (stream == null) throw new ArgumentNullException(@"stream");
            if (mime_boundary == null) throw new ArgumentNullException(@"mime_boundary");
            if (mime_boundary.Length == 0) throw new ArgumentException("MIME Boundary should not be empty", @"mime_boundary");
            foreach (string key in dictionary.Keys)
            {
                string entry = String.Format(FormDataTemplate, mime_boundary, key, dictionary[key]);
                byte[] entry_bytes = System.Text.Encoding.UTF8.GetBytes(entry);
                stream.Write(entry_bytes, 0, entry_bytes.Length);
            }
        }
    }
}
