using System;

namespace IOFAPI
{
    /// <summary>
    /// The kinds of child list an IOFIterator goes into. MaskNone keeps it to direct children.
    /// </summary>
    [Flags]
    public enum IOFSubListMask
    {
        MaskNone = 0,
        Motion = 1,
        MotionSubList = 2,
        SubOperation = 4,
        ThreadBox = 8,
        ThreadCanned = 16,
    }
}
