/*
 * Fetches the BOM format with a GET to the workspace's bom_format endpoint and parses the JSON
 * reply into two lists of name/required pairs. Absent arrays and empty entries are skipped, and
 * missing fields default to an empty name and false.
 */
using System;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CBM {
  public class BomFormatRequest : CbmRequest {
    public BomFormatRequest() {
      // とにかく反応がおそい
      this.Timeout = 120 * 1000;
    }

    /// <summary>
    /// Yields a URI such as "&lt;api host&gt;/ws/&lt;workspace id&gt;/api/v1/bom_format".
    /// </summary>
    override public string ToUri() {
      return String.Format(
        "{0}/api/v1/bom_format",
        this._get_api_host_with_workspace()
      );
    }

    override public RequestCacheHttpWebRequest CreateWebClient() {
      var http_web_request = base.CreateWebClient();
      http_web_request.Method = "GET";
      return http_web_request;
    }
  }

  public class BomFormatResponse : BaseResponse {
    public System.Collections.Generic.List<BomAttribute> Bom_Attributes = new System.Collections.Generic.List<BomAttribute>();
    public System.Collections.Generic.List<BomAttribute> Element_Attributes = new System.Collections.Generic.List<BomAttribute>();

    protected override void _from_json(Utf8JsonToken token) {
      // The base parse runs first, so the inherited fields are set even when both arrays are
      // absent.
      base._from_json(token);

      var bom_attribs = token.In("bom_attributes");
      if (bom_attribs != null)
        foreach (var attr in bom_attribs.ObjectTap()) {
          var a = BomAttribute.CreateOrNull(attr);
          if (a != null)
            this.Bom_Attributes.Add(a);
        }

      // The element list is read from "elements_attributes". An absent key leaves
      // Element_Attributes as an empty list rather than null.
      var elm_attribs = token.In("elements_attributes");
      if (elm_attribs != null)
        foreach (var attr in elm_attribs.ObjectTap()) {
          var a = BomAttribute.CreateOrNull(attr);
          if (a != null)
            this.Element_Attributes.Add(a);
        }
    }
  }

  public class BomAttribute {
    public string Name;
    public bool Required;

    public static BomAttribute CreateOrNull(Utf8JsonToken token) {
      // Empty tokens give null, which the response loops skip.
      if (token.Empty())
        return null;
      return new BomAttribute(token);
    }

    public BomAttribute(Utf8JsonToken token) {
      this.Name = token.In("name").OrDefault<string>(string.Empty);
      this.Required = token.In("required").OrDefault<bool>(false); 
    }

    public override string ToString(){
      return String.Format("{{ name = {0}, required = {1} }}", this.Name, this.Required);
    }
  }
}
