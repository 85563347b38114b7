using System;

internal unsafe partial class Module1
{
    // Wide basic_string layout (mwstring, MfBuffer): 16-byte buffer union at 0 (inline chars or
    // heap pointer), size in chars at 16, capacity in chars at 24. Inline while capacity <= 7.
    private const ulong WideInlineCapacity = 7;

    internal static ulong GetWideStringSize(void* str) => *(ulong*)((byte*)str + 16);

    internal static ulong GetWideStringCapacity(void* str) => *(ulong*)((byte*)str + 24);

    internal static char* GetWideStringChars(void* str) =>
        GetWideStringCapacity(str) <= WideInlineCapacity ? (char*)str : *(char**)str;

    /// <summary>
    /// Three-way ordinal compare of the UTF-16 code units; on a common prefix the shorter string
    /// orders first.
    /// </summary>
    private static int CompareWideStrings(void* left, void* right)
    {
        ulong leftSize = GetWideStringSize(left);
        ulong rightSize = GetWideStringSize(right);
        char* l = GetWideStringChars(left);
        char* r = GetWideStringChars(right);
        ulong common = Math.Min(leftSize, rightSize);
        for (ulong i = 0; i < common; i++)
        {
            if (l[i] != r[i])
            {
                return l[i] < r[i] ? -1 : 1;
            }
        }
        return leftSize < rightSize ? -1 : leftSize > rightSize ? 1 : 0;
    }

    /// <summary>
    /// Assigns source to target, leaving target an equal and independent copy. Target keeps its
    /// buffer when the text fits; otherwise it gets a heap buffer of capacity + 1 chars and its old
    /// heap buffer, if any, is freed.
    /// </summary>
    internal static std.MfBuffer* AssignWideString(std.MfBuffer* target, std.MfBuffer* source)
    {
        if (target == source)
        {
            return target;
        }
        ulong size = GetWideStringSize(source);
        char* from = GetWideStringChars(source);
        ulong capacity = GetWideStringCapacity(target);
        if (size <= capacity)
        {
            char* to = GetWideStringChars(target);
            Buffer.MemoryCopy(from, to, (capacity + 1) * 2, size * 2);
            to[size] = '\0';
        }
        else
        {
            // Grow as the wide string does: round up to a multiple of 8 minus 1, at least by half.
            ulong newCapacity = Math.Max(size | WideInlineCapacity, capacity + capacity / 2);
            if (newCapacity > MaxSizeMf(target))
            {
                newCapacity = MaxSizeMf(target);
            }
            char* block = AllocateCharWithCapacity(CastMfToOi(target), &newCapacity);
            Buffer.MemoryCopy(from, block, (newCapacity + 1) * 2, size * 2);
            block[size] = '\0';
            if (capacity > WideInlineCapacity)
            {
                @delete(*(char**)target, (capacity + 1) * 2);
            }
            *(char**)target = block;
            *(ulong*)((byte*)target + 24) = newCapacity;
        }
        *(ulong*)((byte*)target + 16) = size;
        return target;
    }
}
