/*
 * Reuses one StringBuilder. Acquire hands out the cached builder, cleared, when its capacity is
 * large enough, and otherwise makes a new one; Release caches a builder only if its capacity is at
 * most 512.
 */
using System.Text;

public static class StringBuilderCache
{
    const int MAX_BUILDER_SIZE = 512;

    static StringBuilder _cache = new StringBuilder();

    /// <summary>
    /// Get a StringBuilder for temporary usage
    /// </summary>
    /// <param name="capacity">minimum capacity of the returned builder</param>
    /// <returns></returns>
    public static StringBuilder Acquire(int capacity = 0x100)
    {
        var sb = _cache;
        // Example: with a cached builder of capacity 256, Acquire(1024) leaves it cached and
        // returns a new 1024 builder, which Release later drops as too large.
        if (sb != null && sb.Capacity >= capacity)
        {
            _cache = null;
            sb.Length = 0;
            return sb;
        }
        return new StringBuilder(capacity);
    }

    public static string GetStringAndRelease(StringBuilder sb)
    {
        string result = sb.ToString();
        Release(sb);
        return result;
    }

    public static void Release(StringBuilder sb)
    {
        if (sb.Capacity <= MAX_BUILDER_SIZE)
        {
            _cache = sb;
        }
    }
}
