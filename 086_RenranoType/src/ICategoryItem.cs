/*
 * Describes an item by its name and a category level counted from zero.
 */
namespace Renrano.Type
{
    public interface ICategoryItem
    {
        string Name { get; }
        
        /// <summary>
        /// 0から始まるカテゴリ
        /// </summary>
        int Level { get; }
    }
}
