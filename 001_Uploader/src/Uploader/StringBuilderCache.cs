/*
 * Keeps one StringBuilder for reuse. Acquire hands out the cached builder, cleared, when its
 * capacity is large enough, and otherwise a new one. Release stores a builder back only if its
 * capacity is at most 512.
 */
using System.Text;

namespace Uploader {
    public static class StringBuilderCache
    {
        private const int MAX_BUILDER_SIZE = 512;

        // 重复使用的StringBuilder
        private static StringBuilder _cache = new StringBuilder();


        public static StringBuilder Acquire(int capacity = 256)
        {
            var cache = _cache;
            if (cache != null && capacity <= cache.Capacity)
            {
                // Clearing the slot means a second Acquire made before Release gets a fresh
                // builder instead of the one already in use.
                _cache = null;
                cache.Length = 0;
                return cache;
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
}
