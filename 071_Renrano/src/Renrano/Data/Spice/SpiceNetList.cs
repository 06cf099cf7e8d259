/*
 * Builds parts of a SPICE netlist from environment settings and library items, writes a temporary
 * model library, starts the simulator executable and reads text files with encoding detection.
 * SpiceOption turns a multi-line option value into one SpiceNetString per non-empty line, and
 * SpiceGndNetName collects indexed variable values into a set for ground-name lookups. SpiceLib
 * gathers the model names of ASCII-model-file devices and adds their hierarchy model names. It
 * writes non-encrypted model data into one temporary .lib file and keeps encrypted model file
 * paths for separate .lib lines. SpiceNetString joins tokens with single spaces.
 */
using static Renrano.Data.Netlist;
using Renrano;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.Utility.Const;

namespace Renrano.Data.Spice
{
    using IO = Renrano.Utility.IO;
    using SpicePinOrder = Renrano.Type.SpicePinOrder;
  public class SpiceOption : SpiceEnvValueObject
  {
    public SpiceOption(SpiceEnvironment item) : base(item)
    {
      _key = SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeOption;
    }

    public bool Validate(Component component, List<string> errors)
    {
      return true;
    }

    public IEnumerable<SpiceNetString> ToSpiceNetList()
    {
      // Line endings are normalized first, "\r\n" and then a lone "\r" becoming "\n", so
      // "a\r\nb\rc" yields "a", "b" and "c". Empty lines, such as the one after a trailing
      // newline, are skipped.
      foreach (string line in GetStringValue().Replace("\r\n", "\r").Replace('\r', '\n').Split('\n'))
      {
        if (line.IsEmpty())
        {
          continue;
        }
        yield return new SpiceNetString(line);
      }
    }
  }

  public class SpiceGndNetName : SpiceEnvValueObject
  {
    public SpiceGndNetName(SpiceEnvironment item) : base(item)
    {
      _key = SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName;

      int i = 0;
      // Reads the variable values at indexes 0, 1, 2 and so on, stopping at the first null, so no
      // value after a gap is read. Duplicate names collapse in the HashSet.
      for (; ; )
      {
        var variable_gnd_name = GetVariableStringValue(i++);
        if (variable_gnd_name == null)
        {
          break;
        }
        _net_names.Add(variable_gnd_name);
      }
    }

    public bool Validate(Component component, List<string> errors)
    {
      return true;
    }

    public bool IsGndNetName(string net_name)
    {
      return _net_names.Contains(net_name);
    }

    HashSet<string> _net_names = new HashSet<string>();
  }

  public class SpiceLib
  {
    public SpiceLib(IEnumerable<LibraryHasSpiceItem> items)
    {
      var model_name_sets = new Dictionary<SpiceDeviceType, HashSet<string>>();
      foreach (var item in items)
      {
        var spice_item_type = new SpiceItemType(item);
        // Only device items are handled; other item types fall through the switch. Undefined
        // devices and devices without an ASCII model file are skipped.
        switch (spice_item_type.ToEnum())
        {
        case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
          var device_identity = new SpiceDeviceIdentify(item);
          if (device_identity.IsUndefined())
          {
            continue;
          }
          if (!device_identity.IsAsciiModelFIleDevice())
          {
            continue;
          }
          // Model names are grouped by device type, and the set of types is later passed to the
          // SpiceModelManager.
          HashSet<string> model_names;
          if (
            !model_name_sets.TryGetValue(device_identity.GetSpiceDeviceType(), out model_names)
            )
          {
            model_names = new HashSet<string>();
            model_name_sets.Add(device_identity.GetSpiceDeviceType(), model_names);
          }
          model_names.Add(new SpiceModel(item).GetStringValue());
          break;
        }
      }
      _spice_model_manager = new SpiceModelManager(model_name_sets.Keys);
      var model_names_ = new HashSet<string>();
      foreach (var names in model_name_sets.Values)
      {
        model_names_.AddRange(names);
      }
      // ToArray materializes the hierarchy names before AddRange changes model_names_, since
      // adding to the set while it is enumerated would throw. Only names present before this call
      // are expanded; names added here are not expanded again.
      model_names_.AddRange(
        model_names_.SelectMany(GetHierarchyModelNames).Select(i => i.ToString()).ToArray()
        );
      // Data for non-encrypted models goes into the single temporary library. Encrypted models are
      // referenced through their own file paths in the loop below.
      var hierarchy_lib_contents = new List<string>();
      foreach (var model_name_ in model_names_)
      {
        if (_spice_model_manager.IsEncryptedModel(model_name_))
        {
          continue;
        }
        hierarchy_lib_contents.Add(_spice_model_manager.GetModelData(model_name_));
      }
      _encrypted_model_lib_file_paths = new List<string>();
      foreach (var model_name_ in model_names_)
      {
        if (!_spice_model_manager.IsEncryptedModel(model_name_))
        {
          continue;
        }
        _encrypted_model_lib_file_paths.Add(
          _spice_model_manager.GetModelFilePath(model_name_, string.Empty)
          );
      }
      // The temporary file is written as ASCII, one model data entry per line.
      _lib_file_path = ApplicationPath.GetTemporaryFile(".lib");
      WriteLine(_lib_file_path, hierarchy_lib_contents);
    }

    /// <summary>
    /// Produces ".lib &lt;path&gt;", which points at the temporary library written by the
    /// constructor.
    /// </summary>
    public SpiceNetString ToSpiceNetList()
    {
      var net = new SpiceNetString();
      net.Add(".lib");
      net.Add(_lib_file_path);
      return net;
    }

    public IEnumerable<SpiceNetString> ToSpiceEncryptedModelNames()
    {
      foreach (var encrypted_model_lib_file_path in _encrypted_model_lib_file_paths)
      {
        var net = new SpiceNetString();
        net.Add(".lib");
        net.Add(encrypted_model_lib_file_path);
        yield return net;
      }
    }

    /// <summary>
    /// The minimum and maximum pin counts both equal the node count, so exactly that many pins are
    /// expected.
    /// </summary>
    public SpicePinOrder ToSpicePinOrder(string model_name)
    {
      var nodes = _spice_model_manager.GetPinNode(model_name);
      SpicePinOrder order = new SpicePinOrder();
      order.MaxPinNum = nodes.Length;
      order.MinPinNum = nodes.Length;
      order.PinNodes = nodes;
      return order;
    }

    private bool WriteLine(string path, IEnumerable<string> lines)
    {
      return WriteLine(path, lines, Encoding.ASCII);
    }

    /// <summary>
    /// The file is overwritten rather than appended to, and any exception is reported as false
    /// instead of propagating.
    /// </summary>
    private bool WriteLine(string path, IEnumerable<string> lines, Encoding encoding)
    {
      try
      {
        using (var stream = new StreamWriter(path, false, encoding))
        {
          foreach (var line in lines)
          {
            stream.WriteLine(line);
          }
          stream.Close();
        }
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }

    private IEnumerable<SpiceModelFileReader.SpiceModelName> GetHierarchyModelNames(string model_name)
    {
      return _spice_model_manager.GetHierarchyModelNames(model_name);
    }

    string _lib_file_path;
    List<string> _encrypted_model_lib_file_paths;
    SpiceModelManager _spice_model_manager;
  }

  public class SpiceExe
  {
    public SpiceExe()
    {
    }

    public void StartNetList(string path)
    {
      var start_info = new System.Diagnostics.ProcessStartInfo();
      // The path is quoted so that a path containing spaces is passed as one argument. The process
      // is started without waiting for it to finish.
      start_info.Arguments = start_info.Arguments + string.Format("\"{0}\" ", path);
      start_info.FileName = new SpiceFilePath().GetSpiceExePath();
      start_info.UseShellExecute = false;
      start_info.ErrorDialog = false;
      start_info.CreateNoWindow = true;
      start_info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
      System.Diagnostics.Process.Start(start_info);
    }
  }

  /// <summary>
  /// Add appends after a single space and Insert prepends before one, while empty arguments are
  /// ignored. For example, Add("R1"), Add("1"), Insert("X") gives "X R1 1".
  /// </summary>
  public class SpiceNetString
  {
    public SpiceNetString() { }

    public SpiceNetString(string net_string) { _net_string = net_string; }

    public bool IsEmpty()
    {
      return _net_string.IsEmpty();
    }

    public void Add(string arg_string)
    {
      if (arg_string.IsEmpty())
      {
        return;
      }
      if (_net_string.IsEmpty())
      {
        _net_string = arg_string;
        return;
      }
      _net_string = string.Format("{0} {1}", _net_string, arg_string);
    }

    public void Insert(string arg_string)
    {
      if (arg_string.IsEmpty())
      {
        return;
      }
      if (_net_string.IsEmpty())
      {
        _net_string = arg_string;
        return;
      }
      // The placeholders are swapped so that arg_string comes first.
      _net_string = string.Format("{1} {0}", _net_string, arg_string);
    }

    public override string ToString()
    {
      return _net_string;
    }

    string _net_string = string.Empty;
  }

  public class AsciiFlieReader
  {
    public AsciiFlieReader(string path, bool skip_comment = true)
    {
      _error = string.Empty;
      _file_path = path;
      _is_skip_comment = skip_comment;
    }

    public string Read(long size)
    {
      byte[] buf = null;
      try
      {
        var file_stream_buffer_size = 2048;
        // The FileStream buffer is at most 2048 bytes and shrinks to the requested size when that
        // is smaller.
        if (size < 2048)
        {
          file_stream_buffer_size = (int)size;
        }
        using (var file = new FileStream(
          _file_path,
          FileMode.Open,
          FileAccess.Read,
          FileShare.ReadWrite,
          file_stream_buffer_size,
          FileOptions.SequentialScan))
        {
          // If the file is larger than requested, the buffer grows to the file length so that the
          // whole file is attempted in one read.
          if (size < file.Length)
          {
            size = file.Length;
          }
          buf = new byte[size];
          // A single Read call; the buffer is trimmed to the number of bytes actually read.
          var read_length = file.Read(buf, 0, buf.Length);
          Array.Resize(ref buf, read_length);
          // An empty read is treated as a missing file: its message is stored in _error and an
          // empty string is returned.
          if (buf.Length == 0)
          {
            throw new FileNotFoundException();
          }
        }
      }
      catch (Exception e)
      {
        _error = string.Format("{0}", e.Message);
        return string.Empty;
      }

      // ファイルの文字コードを判定
      var enc = IO.BigTextHelper.get_encoding(buf);
      // The UTF-8 byte order mark is removed only after the encoding has been detected, and only
      // when more than three bytes were read.
      if(3 < buf.Count() && buf[0] == 0xEF && buf[1] == 0xBB && buf[2] == 0xBF)
      {
        buf = buf.Skip(3).ToArray();
      }
      // Only ASCII, UTF-8, UTF-16 little-endian (Encoding.Unicode) and code page 932 are accepted.
      // Any other encoding sets _error and returns an empty string.
      if (!enc.EqualsAny(Encoding.ASCII, Encoding.UTF8, Encoding.Unicode, Encoding.GetEncoding(932)))
      {
        _error = string.Format("{0} : Unsupported character code file.", Renrano_.Message(Renrano_.R935));
        return string.Empty;
      }
      return enc.GetString(buf);
    }

    /// <summary>
    /// Read file line by line
    /// </summary>
    /// <returns>Lines</returns>
    public IEnumerable<string> ReadLines()
    {
      // Uses the same line-ending normalization as SpiceOption but keeps empty lines. A failed
      // read yields a single empty line, because splitting "" gives [""].
      var str = Read(ApplicationPath.MaxSpiceTextLength);
      foreach (var line in str.Replace("\r\n", "\r").Replace('\r', '\n').Split('\n'))
      {
        yield return line;
      }
    }

    /// <summary>
    /// Stays empty until a Read fails.
    /// </summary>
    public string GetError()
    {
      return _error;
    }

    private string _error;
    private string _file_path;
    private bool _is_skip_comment;
  }
}
