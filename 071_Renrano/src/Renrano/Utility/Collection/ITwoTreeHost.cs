/*
 * Lets a host switch TwoTree use on or off and obtain a TwoTree for an area; T must be a class
 * that implements IGetArea.
 */
using Renrano.Utility.Collection;

namespace Renrano.Utility.Collection
{
    /// <summary>
    /// TwoTreeの生成とctaheするかを管理する
    /// </summary>
	public interface ITwoTreeHost<T> where T : class , IGetArea
	{
		bool UseTwoTreeHost { get; set; }
        TwoTree<T> CreateTwoTree_orCache(RectangleLClass area);
    }
}
