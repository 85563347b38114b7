using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// <summary>
    /// Turns a collision group's native list of node names (a vector of mwstring, walked with the
    /// code's own string iterator) into the managed list, in order.
    /// </summary>
    internal static List<string> ConvertCollisionNodes(std.jy* names)
    {
        List<string> nodes = new List<string>();
        std.wb current = *(std.wb*)names;
        std.wb last = *(std.wb*)((byte*)names + 8);
        for (; !IsEqualWb(&current, &last); AdvanceWb(&current))
        {
            nodes.Add(ConvertMwString(ReadWbString(&current)));
        }
        return nodes;
    }
}
