/*
 * Converts attribute descriptors from a web service type and a CCM2 SOAP type into one shared
 * type, and converts them back. UcrOrCcmAttributeType compares and hashes on category and key
 * only, ignoring type. UcrOrCcmAttribute pairs a value and a visibility flag with such a type, and
 * treats a null type or any category other than "ccm2" as normal.
 */
using Renrano.Data.Web;
using Renrano.Soap.CCM;

namespace Renrano.Data {
	public class UcrOrCcmAttributeType{
		public string category;
		public string type;
		public string key;
		
		public bool IsCcm2Attribute(){
			return category == "ccm2";
		}
		
		public UcrOrCcmAttributeType(){}
		/// <summary>
		/// A null input gives the same default as CreateDefaultAttributeType: category "normal",
		/// type "string" and an empty key.
		/// </summary>
		public UcrOrCcmAttributeType(AttributeType web_attribute_type){
			if(web_attribute_type == null){
				this.category = "normal";
				this.type = "string";
				this.key = string.Empty;
				return;
			}
			this.category = web_attribute_type.Category;
			this.type = web_attribute_type.Type;
			this.key = web_attribute_type.Key;
		}
		/// <summary>
		/// The category is fixed to "ccm2", so IsCcm2Attribute returns true.
		/// </summary>
		public UcrOrCcmAttributeType(Ccm2Attribute ccm2_attribute){
			this.category = "ccm2";
			this.type = "string";
			this.key = ccm2_attribute.Key;
		}
		
		/// <summary>
		/// The hash is built from category and key only, matching Equals, so two instances that
		/// differ only in type count as equal.
		/// </summary>
		public override int GetHashCode(){
			return (new CategoryKeyPair<string, string>(category, key)).GetHashCode();
		}
			
		
		public override bool Equals(object obj){
			if(!(obj is UcrOrCcmAttributeType other)){
				return false;
			}
			if(other.category != this.category){
				return false;
			}
			if(other.key != this.key){
				return false;
			}
			return true;
			
		}
		
		
		public static UcrOrCcmAttributeType CreateDefaultAttributeType(){
			return new UcrOrCcmAttributeType{
				category = "normal",
				type = "string",
				key = ""
			};
		}
		
		public static UcrOrCcmAttributeType CreateCcm2AttributeType(){
			return new UcrOrCcmAttributeType{
				category = "ccm2",
				type = "string",
				key = ""
			};
		}
		
		public static UcrOrCcmAttributeType ToAttributeType(AttributeType web_attribute_type){
			if(web_attribute_type == null){
				return CreateDefaultAttributeType();
			}
			return new UcrOrCcmAttributeType{
				category = web_attribute_type.Category,
				type = web_attribute_type.Type,
				key = web_attribute_type.Key
			};
		}
	}
	
	
	public class UcrOrCcmAttribute{
		public string Value;
		public bool Visible;
		public UcrOrCcmAttributeType Type;
		
		/// <summary>
		/// A normal attribute returns a fresh "normal"/"string"/empty-key descriptor and drops its
		/// own fields; only ccm2 attributes keep their category, type and key.
		/// </summary>
		public AttributeType GetWebAttributeType(){
			if(IsNormalAttribute()){
				return new AttributeType{
					Category = "normal",
					Type = "string",
					Key = ""
				};
			}
			return new AttributeType{
				Category = this.Type.category,
				Type = this.Type.type,
				Key = this.Type.key
			};
		}
		
		public bool IsNormalAttribute(){
			if(this.Type == null){
				return true;
			}
			return !this.Type.IsCcm2Attribute();
		}
	}
}
