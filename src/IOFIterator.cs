/*
 * Enumerates the objects under a list depth first. It picks the items to yield by their class and
 * the child lists to descend into by their list kind. GetEnumerator starts a lazy, recursive Walk,
 * which reads Items and both masks only as enumeration advances, so a mask changed mid-walk
 * applies to the items still to come. Both masks start at zero, so until they are set nothing is
 * yielded and no child list is entered.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IOFAPI
{
    /// <summary>
    /// Walks a list's children depth first, in order. It yields the children whose class is in
    /// Mask and goes into the child lists whose kind is in SubListMask. The list it was made on is
    /// not yielded.
    /// </summary>
    public class IOFIterator : IEnumerable<IOFBase>
    {
        private readonly IOFList m_List;
        private IOFSubListMask m_SubListMask;
        private IOFTypeMask m_Mask;

        public IOFIterator(IOFList list)
        {
            this.m_List = list;
        }

        public IOFSubListMask SubListMask
        {
            get => this.m_SubListMask;
            set => this.m_SubListMask = value;
        }

        public IOFTypeMask Mask
        {
            get => this.m_Mask;
            set => this.m_Mask = value;
        }

        public IEnumerator<IOFBase> GetEnumerator()
        {
            // Each call starts a new walk from the root, so the iterator can be enumerated again
            // and then sees the masks and children as they are at that time.
            return this.Walk(this.m_List).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private IEnumerable<IOFBase> Walk(IOFList list)
        {
            foreach (IOFBase item in list.Items)
            {
                // A child is tested before its contents are walked, so a matching list comes out
                // ahead of everything inside it.
                if ((this.m_Mask & TypeMaskOf(item)) != 0)
                    yield return item;

                IOFList subList = item as IOFList;
                // Yielding and entering are decided separately. A list can be walked without being
                // yielded, and yielded without being walked.
                if (subList != null && (this.m_SubListMask & SubListMaskOf(subList)) != 0)
                {
                    // Each item from a nested list passes up through one iterator for every level
                    // of nesting.
                    foreach (IOFBase inner in this.Walk(subList))
                        yield return inner;
                }
            }
        }

        /// <summary>
        /// The first matching test wins, and each class maps to one bit. Any other class gives 0
        /// and is never yielded, whatever Mask holds.
        /// </summary>
        private static IOFTypeMask TypeMaskOf(IOFBase item)
        {
            if (item is IOFList)
                return IOFTypeMask.MaskIOFList;
            if (item is IOFThread)
                return IOFTypeMask.MaskIOFThread;
            if (item is IOFNciLinear)
                return IOFTypeMask.MaskIOFLinear;
            if (item is IOFNciCPSubProgRef)
                return IOFTypeMask.MaskIOFCanPatternSubProg;
            if (item is IOFNciCRSubProgRef)
                return IOFTypeMask.MaskIOFCanRoughSubProg;
            if (item is IOFNciCFSubProgRef)
                return IOFTypeMask.MaskIOFCanFinishSubProg;
            if (item is IOFCannedGroove)
                return IOFTypeMask.MaskIOFCanGroove;
            return 0;
        }

        /// <summary>
        /// A sub-operation is entered as SubOperation whatever its ListType; a plain or cycle list
        /// is never entered.
        /// </summary>
        private static IOFSubListMask SubListMaskOf(IOFList list)
        {
            if (list is IOFNciSubOp)
                return IOFSubListMask.SubOperation;
            switch (list.ListType)
            {
                case IOFList.IOFListType.MOTION_TYPE:
                    return IOFSubListMask.Motion;
                case IOFList.IOFListType.MOTION_SUBLIST_TYPE:
                    return IOFSubListMask.MotionSubList;
                case IOFList.IOFListType.THREADBOX_TYPE:
                    return IOFSubListMask.ThreadBox;
                case IOFList.IOFListType.THREADCANNED_TYPE:
                    return IOFSubListMask.ThreadCanned;
                default:
                    return IOFSubListMask.MaskNone;
            }
        }

        /// <summary>
        /// Each value is its own bit, so values combine with |. For example, MaskIOFList |
        /// MaskIOFCanRoughSubProg is 17.
        /// </summary>
        [Flags]
        public enum IOFTypeMask
        {
            MaskIOFList = 1,
            MaskIOFThread = 2,
            MaskIOFLinear = 4,
            MaskIOFCanPatternSubProg = 8,
            MaskIOFCanRoughSubProg = 16,
            MaskIOFCanFinishSubProg = 32,
            MaskIOFCanGroove = 64,
        }
    }
}
