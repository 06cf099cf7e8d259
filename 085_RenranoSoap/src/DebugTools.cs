/*
 * Launches an external comparison program on two inputs when a registry setting names one, and
 * otherwise returns without doing anything. Each public compare method first calls chkPgmdiff,
 * which reads the program path from the current user's registry once and caches it in two static
 * fields. String and object inputs are written to new temporary files, with objects first turned
 * into indented XML by object_to_xml. The two paths and their titles are then passed on the
 * command line.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Renrano.Soap
{
  public static class DebugTools
  {
    /// <summary>
    /// Path of the comparison program; it stays null when no value is configured.
    /// </summary>
    static string pgmdiff;
    /// <summary>
    /// Set after the first lookup, so the registry is read at most once per process, even when
    /// nothing was found.
    /// </summary>
    static bool chkdiff;
    static bool chkPgmdiff()
    {
      if (chkdiff)
        return pgmdiff != null;

      chkdiff = true;

      // Any failure here, such as a missing key, is swallowed and leaves pgmdiff null, which makes
      // every compare method return early.
      try
      {
        var rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"software\renrano");
        var v = rk.GetValue("pgmdiff");
        rk.Close();
        if (v != null)
          pgmdiff = v.ToString();
      }
      catch
      {
      }

      return pgmdiff != null;
    }

    /// <summary>
    /// Titles sit inside double quotes on the command line, so any embedded double quote becomes a
    /// single quote: a title of say "hi" becomes say 'hi'.
    /// </summary>
    static string escapeTitle(string title)
    {
      return title.Replace("\"", "'");
    }

    public static void Object2Object(object o1, object o2, string title1=null,string title2=null)
    {
      if (!chkPgmdiff())
        return;
      string f1 = System.IO.Path.GetTempFileName();
      string f2 = System.IO.Path.GetTempFileName();
      string s1 = object_to_xml(o1);
      string s2 = object_to_xml(o2);
      string opt = "";

      System.IO.File.WriteAllText(f1, s1, System.Text.Encoding.UTF8);
      System.IO.File.WriteAllText(f2, s2, System.Text.Encoding.UTF8);

      // Process.Start returns without waiting for the program, and this code never deletes the
      // temporary files.
      System.Diagnostics.Process.Start(pgmdiff,
        string.Format(@"""{0}"" ""{1}"" {2} --title1 ""{3}"" --title2 ""{4}""",
          f1, f2, opt,
          escapeTitle(title1 ?? "first object"),
          escapeTitle(title2 ?? "second object")));
    }

    public static void String2String(string s1, string s2, string title1 = null, string title2 = null)
    {
      if (!chkPgmdiff())
        return;
      string f1 = System.IO.Path.GetTempFileName();
      string f2 = System.IO.Path.GetTempFileName();
      string opt = "";

      System.IO.File.WriteAllText(f1, s1, System.Text.Encoding.UTF8);
      System.IO.File.WriteAllText(f2, s2, System.Text.Encoding.UTF8);

      System.Diagnostics.Process.Start(pgmdiff,
        string.Format(@"""{0}"" ""{1}"" {2} --title1 ""{3}"" --title2 ""{4}""",
          f1, f2, opt,
          escapeTitle(title1 ?? "first data"),
          escapeTitle(title2 ?? "second data")));
    }

    public static void Dir2Dir(string file1, string file2)
    {
      if (!chkPgmdiff())
        return;
      // The given paths are passed on unchanged, and the titles first and second are fixed.
      string f1 = file1;
      string f2 = file2;
      string opt = "";

      System.Diagnostics.Process.Start(pgmdiff,
        string.Format(@"""{0}"" ""{1}"" {2} --title1 first --title2 second",
          f1, f2, opt));
    }

    public static void File2File(string file1, string file2)
    {
      if (!chkPgmdiff())
        return;
      string f1 = file1;
      string f2 = file2;
      string opt = "";

      System.Diagnostics.Process.Start(pgmdiff,
        string.Format(@"""{0}"" ""{1}"" {2} --title1 ""first"" --title2 ""second""",
          f1, f2, opt));
    }

    /// <summary>
    /// The string is written to a temporary file on the left side, and the existing file is the
    /// right side; File2String swaps the two sides.
    /// </summary>
    public static void String2File(string s1, string file)
    {
      if (!chkPgmdiff())
        return;
      string f1 = System.IO.Path.GetTempFileName();
      string f2 = file;
      string opt = "";

      System.IO.File.WriteAllText(f1, s1, System.Text.Encoding.UTF8);

      System.Diagnostics.Process.Start(pgmdiff,
        string.Format(@"""{0}"" ""{1}"" {2} --title1 ""first"" --title2 ""second""",
          f1, f2, opt));
    }

    public static void File2String(string file, string s2)
    {
      if (!chkPgmdiff())
        return;
      string f1 = file;
      string f2 = System.IO.Path.GetTempFileName();
      string opt = "";

      System.IO.File.WriteAllText(f2, s2, System.Text.Encoding.UTF8);

      System.Diagnostics.Process.Start(pgmdiff,
        string.Format(@"""{0}"" ""{1}"" {2} --title1 ""first"" --title2 ""second""",
          f1, f2, opt));
    }

    public static string object_to_xml<T>(T obj)
    {
      // A null input yields an empty string, so the comparison still runs against an empty file.
      if (obj == null)
        return string.Empty;

      string result;
      // When T is object, the serializer is built for the runtime type, so the members of the
      // concrete type are written.
      var dcs = new DataContractSerializer(typeof(T) == typeof(object) ? obj.GetType() : typeof(T));
      // With no byte-order mark and no XML declaration, the decoded text starts directly with the
      // root element.
      var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true };
      using (var ms = new System.IO.MemoryStream())
      using (var writer = XmlWriter.Create(ms, settings))
      {
        dcs.WriteObject(writer, obj);
        // The writer is flushed before the stream is read, so the buffered end of the XML is
        // included in the result.
        writer.Flush();
        result = settings.Encoding.GetString(ms.ToArray());
      }
      return result;
    }

    public static void CacheClear()
    {
    }
  }
}
