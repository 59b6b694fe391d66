/*
 * Item type bits that combine into one mask. Free is the zero value, so HasFlag(Free) is true for
 * every value; test it with equality instead.
 */
using System;

namespace Belrelor.Wia
{
    [Flags]
    public enum ItemTypes
    {
        Free = 0,
        Image = 0x1,
        File = 0x2,
        Folder = 0x4,
        Root = 0x8,
        Analyze = 0x10,
        Audio = 0x20,
        Device = 0x40,
        Deleted = 0x80,
        Disconnected = 0x100,
        HPanorama = 0x200,
        VPanorama = 0x400,
        Burst = 0x800,
        Storage = 0x1000,
        Transfer = 0x2000,
        Generated = 0x4000,
        HasAttachments = 0x8000,
        Video = 0x10000

    }
}
