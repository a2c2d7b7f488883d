/*
 * Classifies a lathe NCI operation into a canned-cycle kind by walking its item lists.
 * DetermineCannedLatheCycleType branches on the operation's tool path type and calls one
 * Investigate method. That method searches the operation through IOFIterator for the matching
 * canned object, then maps the object, or a property of it, to a LatheCannedCycleTypes value. The
 * only shared state is the operation given to the constructor; calls only read it, so they can
 * repeat in any order. Any case with no match yields LATHECANCYCLE_NONE.
 */
using System;
using NCIIOFNET;

namespace IOFAPI
{
    public class IOFLatheCannedCycleSupport : IDisposable
    {
        /// <summary>
        /// Operation that every search reads; only the constructor assigns it.
        /// </summary>
        IOFNciOperation m_Operation;

        /// <summary>
        /// constructor, pass in an operation to find the canned lathe information type
        /// </summary>
        public IOFLatheCannedCycleSupport(IOFNciOperation operation)
        {
            // A null operation is stored as is, and DetermineCannedLatheCycleType then throws when
            // it reads ToolPathType.
            m_Operation = operation;
        }

        /// <summary>
        /// Inspect the current operation for the lathe canned cycle information.
        /// you must pass in a lathe specific operation.
        /// </summary>
        public LatheCannedCycleTypes DetermineCannedLatheCycleType()
        {
            // The switch has no default, so milling or any other tool path type than the four
            // turning cases below keeps this NONE value.
            LatheCannedCycleTypes cannedType = LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            switch (m_Operation.ToolPathType)
            {
                case IOFNciOperation.ToolPathTypes.TP_TURN_ROUGH:
                    // Rough operations try the rough cycle first, and the pattern-repeat search
                    // runs only when no rough object is found, so an operation holding both
                    // reports ROUGHZ or ROUGHX.
                    cannedType = InvestigateRoughType();
                    if (cannedType == LatheCannedCycleTypes.LATHECANCYCLE_NONE)
                        cannedType = InvestigatePatternType();
                    break;

                case IOFNciOperation.ToolPathTypes.TP_TURN_FINISH:
                    cannedType = InvestigateFinishType();
                    break;

                case IOFNciOperation.ToolPathTypes.TP_TURN_THREAD:
                    cannedType = InvestigateThreadingType();
                    break;

                case IOFNciOperation.ToolPathTypes.TP_TURN_GROOVE:
                    cannedType = InvestigateGrooveType();
                    break;
            }
            return cannedType;
        }

        private void GeneralIteratorSetup(IOFIterator listIter)
        {
            listIter.SubListMask = IOFSubListMask.Motion | IOFSubListMask.MotionSubList | IOFSubListMask.SubOperation;
            listIter.Mask = IOFIterator.IOFTypeMask.MaskIOFList;
        }

        private LatheCannedCycleTypes InvestigateGrooveType()
        {
            LatheCannedCycleTypes grooveType = LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            // This guard repeats the caller's switch, so a direct call on another tool path type
            // returns NONE without searching; the other Investigate methods guard the same way.
            if (m_Operation.ToolPathType != IOFNciOperation.ToolPathTypes.TP_TURN_GROOVE)
                return LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            IOFCannedGroove groove = FindCannedGrooveObject(m_Operation);

            // With no groove object the result stays NONE.
            if (groove != null)
            {
                // ID and OD shape directions give GROOVEZ and every other direction gives GROOVEX;
                // for example SHAPE_DIRECTION_OD returns LATHECANCYCLE_GROOVEZ.
                if (groove.ShapeDirection == IOFCannedGroove.ShapeDirectionTypes.SHAPE_DIRECTION_ID ||
                    groove.ShapeDirection == IOFCannedGroove.ShapeDirectionTypes.SHAPE_DIRECTION_OD)
                    grooveType = LatheCannedCycleTypes.LATHECANCYCLE_GROOVEZ;
                else
                    grooveType = LatheCannedCycleTypes.LATHECANCYCLE_GROOVEX;
            }

            return grooveType;
        }

        private LatheCannedCycleTypes InvestigateRoughType()
        {
            LatheCannedCycleTypes roughType = LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            if (m_Operation.ToolPathType != IOFNciOperation.ToolPathTypes.TP_TURN_ROUGH)
                return LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            IOFNciCRSubProgRef roughObj = FindCannedRoughObject(m_Operation);

            if (roughObj != null)
            {
                // An X-plus or X-minus direction gives ROUGHZ and any other direction gives
                // ROUGHX; for example DIRECTION_XMINUS returns LATHECANCYCLE_ROUGHZ.
                if ((roughObj.Direction == IOFNciCRSubProgRef.DirectionTypes.DIRECTION_XPLUS) ||
                   (roughObj.Direction == IOFNciCRSubProgRef.DirectionTypes.DIRECTION_XMINUS))
                {
                    roughType = LatheCannedCycleTypes.LATHECANCYCLE_ROUGHZ;
                }
                else
                {
                    roughType = LatheCannedCycleTypes.LATHECANCYCLE_ROUGHX;
                }
            }

            return roughType;
        }

        private LatheCannedCycleTypes InvestigateFinishType()
        {
            LatheCannedCycleTypes finishType = LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            if (m_Operation.ToolPathType != IOFNciOperation.ToolPathTypes.TP_TURN_FINISH)
                return LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            IOFNciCFSubProgRef finishObj = FindCannedFinishObject(m_Operation);
            // Only presence matters: any finish object found gives FINISHTURN, and none keeps
            // NONE.
            finishType = finishObj == null ? finishType : LatheCannedCycleTypes.LATHECANCYCLE_FINISHTURN;

            return finishType;
        }

        private LatheCannedCycleTypes InvestigatePatternType()
        {
            LatheCannedCycleTypes patternType = LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            // Checks for the rough tool path, because pattern repeat is only tried as the rough
            // search's fallback.
            if (m_Operation.ToolPathType != IOFNciOperation.ToolPathTypes.TP_TURN_ROUGH)
                return LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            IOFNciCPSubProgRef patternObj = FindCannedPatternObject(m_Operation);
            // As with finishing, finding any pattern object is enough for PATTERNREPEAT.
            patternType = patternObj == null ? patternType : LatheCannedCycleTypes.LATHECANCYCLE_PATTERNREPEAT;

            return patternType;
        }

        private LatheCannedCycleTypes InvestigateThreadingType()
        {
            LatheCannedCycleTypes threadType = LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            if (m_Operation.ToolPathType != IOFNciOperation.ToolPathTypes.TP_TURN_THREAD)
                return LatheCannedCycleTypes.LATHECANCYCLE_NONE;

            // Unlike the Find methods, this walks the operation in one pass, descends into thread
            // box and thread canned sublists, and lets lists, thread items and linear moves
            // through.
            IOFIterator listIter = new IOFIterator(m_Operation);
            listIter.SubListMask = IOFSubListMask.Motion | IOFSubListMask.ThreadBox |
                                 IOFSubListMask.ThreadCanned | IOFSubListMask.SubOperation;

            listIter.Mask = IOFIterator.IOFTypeMask.MaskIOFList | IOFIterator.IOFTypeMask.MaskIOFThread |
                                 IOFIterator.IOFTypeMask.MaskIOFLinear;

            foreach (IOFBase thread in listIter)
            {
                // Only linear moves are tested; the iterator's lists and thread items are passed
                // over.
                IOFNciLinear move = thread as IOFNciLinear;

                if (move != null)
                {
                    // The first linear move with G-code 92 or 76 decides the result and stops the
                    // walk; for example moves with G-codes 1 then 76 skip the first and return
                    // THREADCOMPOUND, and with neither code present the result stays NONE.
                    if (move.GCode == 92)
                    {
                        threadType = LatheCannedCycleTypes.LATHECANCYCLE_THREADBOX;
                        break;
                    }
                    else if (move.GCode == 76)
                    {
                        threadType = LatheCannedCycleTypes.LATHECANCYCLE_THREADCOMPOUND;
                        break;
                    }
                }
            }

            return threadType;
        }

        /// <summary>
        /// All four Find methods share this two-level search and differ only in the target type:
        /// the outer iterator walks the operation's lists, including motion sublists and
        /// sub-operations, and opens only lists whose type is CYCLE_TYPE.
        /// </summary>
        private IOFNciCPSubProgRef FindCannedPatternObject(IOFNciOperation operation)
        {
            IOFIterator operIter = new IOFIterator(operation);
            operIter.SubListMask = IOFSubListMask.Motion | IOFSubListMask.MotionSubList | IOFSubListMask.SubOperation;
            operIter.Mask = IOFIterator.IOFTypeMask.MaskIOFList;

            foreach (IOFBase thing in operIter)
            {
                IOFList primaryList = thing as IOFList;

                if (primaryList != null && primaryList.ListType == IOFList.IOFListType.CYCLE_TYPE)
                {
                    // The inner iterator does not descend (MaskNone) and admits only canned
                    // pattern items; the first one yielded is returned, so a later match in the
                    // same or another cycle list is never reached.
                    IOFIterator iStart = new IOFIterator(primaryList);

                    iStart.Mask = IOFIterator.IOFTypeMask.MaskIOFCanPatternSubProg;
                    iStart.SubListMask = IOFSubListMask.MaskNone;

                    foreach (IOFBase thing2 in iStart)
                    {
                        IOFNciCPSubProgRef obj = thing2 as IOFNciCPSubProgRef;
                        if (obj != null)
                            return obj;
                    }
                }
            }
            // Null when no cycle list holds a pattern object; the caller reads that as NONE.
            return null;
        }

        /// <summary>
        /// Same two-level search as FindCannedPatternObject, aimed at the rough subprogram
        /// reference type.
        /// </summary>
        private IOFNciCRSubProgRef FindCannedRoughObject(IOFNciOperation operation)
        {
            IOFIterator operIter = new IOFIterator(operation);
            operIter.SubListMask = IOFSubListMask.Motion | IOFSubListMask.MotionSubList | IOFSubListMask.SubOperation;
            operIter.Mask = IOFIterator.IOFTypeMask.MaskIOFList;

            foreach (IOFBase thing in operIter)
            {
                IOFList primaryList = thing as IOFList;

                if (primaryList != null && primaryList.ListType == IOFList.IOFListType.CYCLE_TYPE)
                {
                    IOFIterator iStart = new IOFIterator(primaryList);

                    iStart.Mask = IOFIterator.IOFTypeMask.MaskIOFCanRoughSubProg;
                    iStart.SubListMask = IOFSubListMask.MaskNone;

                    foreach (IOFBase thing2 in iStart)
                    {
                        IOFNciCRSubProgRef obj = thing2 as IOFNciCRSubProgRef;
                        if (obj != null)
                            return obj;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same search, aimed at the finish subprogram reference type.
        /// </summary>
        private IOFNciCFSubProgRef FindCannedFinishObject(IOFNciOperation operation)
        {
            IOFIterator operIter = new IOFIterator(operation);
            operIter.SubListMask = IOFSubListMask.Motion | IOFSubListMask.MotionSubList | IOFSubListMask.SubOperation;
            operIter.Mask = IOFIterator.IOFTypeMask.MaskIOFList;

            foreach (IOFBase thing in operIter)
            {
                IOFList primaryList = thing as IOFList;

                if (primaryList != null && primaryList.ListType == IOFList.IOFListType.CYCLE_TYPE)
                {
                    IOFIterator iStart = new IOFIterator(primaryList);

                    iStart.Mask = IOFIterator.IOFTypeMask.MaskIOFCanFinishSubProg;
                    iStart.SubListMask = IOFSubListMask.MaskNone;

                    foreach (IOFBase thing2 in iStart)
                    {
                        IOFNciCFSubProgRef obj = thing2 as IOFNciCFSubProgRef;
                        if (obj != null)
                            return obj;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same search, aimed at the canned groove type.
        /// </summary>
        private IOFCannedGroove FindCannedGrooveObject(IOFNciOperation operation)
        {
            IOFIterator operIter = new IOFIterator(operation);
            operIter.SubListMask = IOFSubListMask.Motion | IOFSubListMask.MotionSubList | IOFSubListMask.SubOperation;
            operIter.Mask = IOFIterator.IOFTypeMask.MaskIOFList;

            foreach (IOFBase thing in operIter)
            {
                IOFList primaryList = thing as IOFList;

                if (primaryList != null && primaryList.ListType == IOFList.IOFListType.CYCLE_TYPE)
                {
                    IOFIterator iStart = new IOFIterator(primaryList);

                    iStart.Mask = IOFIterator.IOFTypeMask.MaskIOFCanGroove;
                    iStart.SubListMask = IOFSubListMask.MaskNone;

                    foreach (IOFBase thing2 in iStart)
                    {
                        IOFCannedGroove obj = thing2 as IOFCannedGroove;
                        if (obj != null)
                            return obj;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Releases nothing; a derived class can override it to free its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }


        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after cleanup, following the standard IDisposable
            // pattern.
            GC.SuppressFinalize(this);
        }
    }
}
