/*
 * Removes only the first element matching the predicate; a null list, null predicate, empty list
 * or no match all return false and change nothing.
 */
using System.Collections.Generic;

/// <summary>
/// 提取一些常用的方法
/// </summary>
public static class ListUtils
{
    /// <summary>
    /// 根据传入的predicate判断条件来移除list中的元素
    /// </summary>
    /// <typeparam name="T">数据类型</typeparam>
    /// <param name="targetList">目标list</param>
    /// <param name="match">判断条件</param>
    /// <returns>是否移除成功</returns>
    public static bool RemoveFirstMatch<T>(List<T> targetList, System.Predicate<T> match)
    {
        if (targetList == null || match == null || targetList.Count <= 0)
        {
            return false;
        }
        // FindIndex searches from the front, so later matches stay in the list.
        var index = targetList.FindIndex(match);
        if (index != -1)
        {
            targetList.RemoveAt(index);
            return true;
        }
        return false;
    }
}
