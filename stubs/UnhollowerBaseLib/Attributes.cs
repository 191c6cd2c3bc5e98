// Stand-in for UnhollowerBaseLib's attributes that mark generated proxies; they only carry data.
using System;

namespace UnhollowerBaseLib.Attributes
{
    /// <summary>
    /// Each attribute only holds the values given it; nothing here acts on them.
    /// </summary>
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }

    public class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName)
        {
            ObfuscatedName = obfuscatedName;
        }

        public string ObfuscatedName { get; }
    }
}
