/*
 * Makes ids from fresh GUIDs: either a uint parsed from the GUID's first eight hex digits, or the
 * full 32-digit GUID without hyphens.
 */
using System;
using System.Globalization;

/// <summary>
/// 生成id的类
/// </summary>
public static class IdUtils
{

    /// <summary>
    /// 返回一个8位数id
    /// </summary>
    /// <returns></returns>
    public static uint GetNewUintId()
    {
        return uint.Parse(Guid.NewGuid().ToString("D").Substring(0, 8), NumberStyles.AllowHexSpecifier);
    }

    public static string GetNewGuid()
    {
        return Guid.NewGuid().ToString("N");
    }
}
