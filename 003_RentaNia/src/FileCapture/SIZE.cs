/*
 * Pairs two int extents, cx and cy, in declaration order.
 */
namespace RentaNia.FileCapture
{
    public struct SIZE
    {
        public int cx;
        public int cy;
    }
}
