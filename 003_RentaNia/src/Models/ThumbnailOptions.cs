/*
 * Bit flags for thumbnail requests, each option a distinct bit, combinable with OR.
 */
using System;

namespace RentaNia.Models
{
    [Flags]
    public enum ThumbnailOptions : int
    {
        None = 0x00,
        BiggerSizeOk = 0x01,
        InMemoryOnly = 0x02,
        IconOnly = 0x04,
        ThumbnailOnly = 0x08,
        InCacheOnly = 0x10,
    }
}
