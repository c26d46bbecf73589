/*
 * Five comparison kinds numbered 0 to 4 by declaration order; reordering changes them.
 */
namespace Data.Prize
{
    public enum ActiveType
    {
        AttrGE,
        AttrEQ,
        AttrBitEQ,
        AttrLE,
        BitEQ
    }
}
