/*
 * Holds one embedded image record: SetDatas copies its name, length, hex data and owner fields
 * from a parsed record, and ToObjects must run after it to decode the data. ToObjects turns the
 * hex text into bytes, inflates them and stores the result in ProtelFileHelper.Instance.EmbedData
 * under Name. Its return value is always an empty list, so its only effect is that shared
 * dictionary entry. Unknown or non-numeric properties are reported through CommandCheck, and
 * decoding failures through FailedMessageList.
 */
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
  [DataContract(Name = "EmbedImageData")]
  public class EmbedImageData
  : AbstractEmbedData
  {
    private string name;
    private int data_len;
    private string data;

    public void SetDatas(ParsecData data)
    {
      // A record with no properties, or with only one, is skipped and leaves every field
      // unchanged.
      if(data.Propertys == null || 1 >= data.Propertys.Count)
      {
        return;
      }

      foreach(var property in data.Propertys)
      {
        // Skips the property whose binary record matches the record's own.
        if(data.GetBinaryRecord() == property.GetBinaryRecord())
        {
          continue;
        }

        var property_name = property.GetTypeName();
        if(string.Equals(property_name, "NAME"))
        {
          this.Name = property.Data;
        }
        else if(string.Equals(property_name, "DATALEN"))
        {
          int val;
          if(int.TryParse(property.Data, out val))
          {
            this.DataLen = val;
          }
          else
          {
            // A non-numeric DATALEN is reported and the previous DataLen is kept.
            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
          }
        }
        else if(string.Equals(property_name, "DATA"))
        {
          // The DATA property holds the hex-encoded, compressed image bytes that ToObjects
          // later decodes.
          this.Data = property.Data;
        }
        else if(string.Equals(property_name, "OWNERINDEX"))
        {
          int val;
          if(int.TryParse(property.Data, out val))
          {
            // The parsed owner index is stored in OwernerDisplayMode.
            this.OwernerDisplayMode = val;
          }
          else
          {
            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
          }
        }
        else if(string.Equals(property_name, "OWNERPARTID"))
        {
          int val;
          if(int.TryParse(property.Data, out val))
          {
            this.OwernerPartID = val;
          }
          else
          {
            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
          }
        }
        else
        {
          // Any property name not handled above is reported as an error command against this
          // record type.
          CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
        }
      }
    }

    public override List<AbstractData> ToObjects()
    {
      var scenes = new List<byte>();
      // Null is normalized to an empty string, and an empty Data skips decoding entirely.
      if(string.IsNullOrEmpty(this.Data))
      {
        this.Data = string.Empty;
      }

      if(string.IsNullOrEmpty(this.Name))
      {
        this.Name = string.Empty;
      }

      if(!string.IsNullOrEmpty(this.Data))
      {
        try
        {
          var data_chars = this.Data.ToCharArray();
          // Each pair of characters forms one byte, with the first scaled by 0x10 as the high
          // nibble. For example, if CharToByte yields 7 and 15, the byte is 0x7F. An odd-length
          // string throws on the last i + 1 index, which the catch below turns into a failure
          // report.
          for(int i = 0; i < data_chars.Length; i += 2)
          {
            var n1 = (byte)(StringHelper.CharToByte(data_chars[i]) * 0x10);
            var n2 = (byte)StringHelper.CharToByte(data_chars[i + 1]);
            scenes.Add((byte)(n1 + n2));
          }

          var des_scenes = new List<byte>();
          using(var s = new MemoryStream(scenes.ToArray()))
          {
            var ch1 = s.ReadByte();
            var ch2 = s.ReadByte();
            // DeflateStream reads only raw deflate data, so the two-byte zlib header 0x78 0xDA is
            // stepped over. Any other start is read from offset 0.
            if(ch1 == 0x78 && ch2 == 0xda)
            {
              s.Seek(2, SeekOrigin.Begin);
            }
            else
            {
              s.Seek(0, SeekOrigin.Begin);
            }
            using(var d = new DeflateStream(s, CompressionMode.Decompress))
            {
              // The data is read in 4096-byte chunks, and Take(loop) keeps only the bytes actually
              // filled by each Read.
              byte[] date = new byte[4096];
              int loop;
              while(0 < (loop = d.Read(date, 0, date.Length)))
              {
                des_scenes.AddRange(date.Take(loop));
              }
            }
          }
          // The indexer overwrites any earlier image with the same Name, and an empty Name is used
          // as a key too.
          ProtelFileHelper.Instance.EmbedData[this.Name] = des_scenes.ToArray();
        }
        catch
        {
          // Any exception during hex decoding or inflation is reported with the image name, and no
          // entry is stored.
          FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.EmbedImage, this.Name);
        }
      }

      return new List<AbstractData>();
    }

    public EmbedImageData()
    {

    }

    [DataMember]
    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        // While the field is still null the equality check is skipped, so assigning null again
        // still raises both notifications.
        if(this.name != null && this.name.Equals(value))
        {
          return;
        }
        OnBeforePropertyChanged("Name", this);
        this.name = value;
        OnAfterPropertyChanged("Name", this);
      }
    }

    [DataMember]
    public int DataLen
    {
      get
      {
        return this.data_len;
      }
      set
      {
        if(this.data_len.Equals(value))
        {
          return;
        }
        OnBeforePropertyChanged("DataLen", this);
        this.data_len = value;
        OnAfterPropertyChanged("DataLen", this);
      }
    }

    [DataMember]
    public string Data
    {
      get
      {
        return this.data;
      }
      set
      {
        if(this.data != null && this.data.Equals(value))
        {
          return;
        }
        OnBeforePropertyChanged("Data", this);
        this.data = value;
        OnAfterPropertyChanged("Data", this);
      }
    }

    /// <summary>
    /// Hides the base Clone with the same shallow copy, typed as EmbedImageData.
    /// </summary>
    public virtual new EmbedImageData Clone()
    {
      return (EmbedImageData)this.MemberwiseClone();
    }
  }
}
