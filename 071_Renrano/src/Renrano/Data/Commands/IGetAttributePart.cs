/*
 * Declares reading a named attribute; is_csi_format_bom defaults to false.
 */
namespace Renrano.Data.Commands
{
	public interface IGetAttributePart
	{
		string GetAttribute(string name, bool is_csi_format_bom = false);
	}
}
