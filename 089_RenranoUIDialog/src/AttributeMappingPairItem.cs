namespace Renrano.UI.Dialog;

/// <summary>
/// AttributeMappingPairItem クラスは、アップロード先属性の「CCM 属性」と「アップロード先属性」のペアのデータ構造です。
/// </summary>
public class AttributeMappingPairItem
{
    /// <summary>
    /// Both names are set once at construction and cannot change afterwards, so a changed mapping
    /// means a new pair.
    /// </summary>
    public string CcmAttributeName { get; private set; }
    
    public string UploadAttributeName { get; private set; }
    
    /// <summary>
    /// AttributeMappingPairItem クラスのオブジェクトを初期化します。
    /// </summary>
    /// <param name="ccm_attribute_name">CCM 属性</param>
    /// <param name="upload_attribute_name">アップロード先属性</param>
    internal AttributeMappingPairItem(string ccm_attribute_name, string upload_attribute_name)
    {
        // Null is stored as given; ToCacheValue writes null names as empty strings.
        CcmAttributeName = ccm_attribute_name;
        UploadAttributeName = upload_attribute_name;
    }
}
