/*
 * Tests IOFLatheCannedCycleSupport.DetermineCannedLatheCycleType, which maps a turning operation
 * to a lathe canned cycle kind. Helpers build an operation with a chosen tool path type. Its
 * motion list holds one inner list of a chosen kind, and the cycle objects go in that inner list.
 * The tests vary the tool path type, the list kind and the objects to check which cycle is
 * reported and when the result falls back to LATHECANCYCLE_NONE.
 */
using IOFAPI;
using NCIIOFNET;
using Xunit;

namespace IOFAPI.Tests
{
    public class LatheCannedCycleTests
    {
        /// <summary>
        /// An operation of the given type whose motion list holds a list of the given kind with
        /// the items in it, as the host hands it over.
        /// </summary>
        private static IOFNciOperation Operation(IOFNciOperation.ToolPathTypes toolPathType, IOFList.IOFListType listType, params IOFBase[] items)
        {
            // The kind of this inner list is what the tests vary to show which lists are searched
            // for cycle objects.
            IOFList cycleList = new IOFList { ListType = listType };
            foreach (IOFBase item in items)
                cycleList.Add(item);
            // Wrapping the cycle list in a MOTION_TYPE list means it must be found one level below
            // the operation rather than directly under it.
            IOFList motion = new IOFList { ListType = IOFList.IOFListType.MOTION_TYPE };
            motion.Add(cycleList);
            IOFNciOperation operation = new IOFNciOperation { ToolPathType = toolPathType };
            operation.Add(motion);
            return operation;
        }

        private static LatheCannedCycleTypes Cycle(IOFNciOperation operation)
        {
            // Each call builds a new support object from the operation, so no result carries over
            // between assertions.
            return new IOFLatheCannedCycleSupport(operation).DetermineCannedLatheCycleType();
        }

        [Theory]
        [InlineData(IOFNciCRSubProgRef.DirectionTypes.DIRECTION_XMINUS, LatheCannedCycleTypes.LATHECANCYCLE_ROUGHZ)]
        [InlineData(IOFNciCRSubProgRef.DirectionTypes.DIRECTION_ZPLUS, LatheCannedCycleTypes.LATHECANCYCLE_ROUGHX)]
        public void RoughCycleNamesTheAxisAcrossItsDirection(IOFNciCRSubProgRef.DirectionTypes direction, LatheCannedCycleTypes expected)
        {
            // The expected results name the axis across the cut direction: X minus gives ROUGHZ, Z
            // plus gives ROUGHX.
            IOFNciOperation operation = Operation(IOFNciOperation.ToolPathTypes.TP_TURN_ROUGH, IOFList.IOFListType.CYCLE_TYPE,
                new IOFNciCRSubProgRef { Direction = direction });

            Assert.Equal(expected, Cycle(operation));
        }

        [Fact]
        public void RoughOperationFallsBackToPatternRepeatThenNone()
        {
            // A CP object alone gives PATTERNREPEAT. Adding a CR object after it gives ROUGHX, so
            // the CR object wins even though it comes second. A CF object alone in a rough
            // operation gives NONE.
            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_PATTERNREPEAT, Cycle(Operation(IOFNciOperation.ToolPathTypes.TP_TURN_ROUGH,
                IOFList.IOFListType.CYCLE_TYPE, new IOFNciCPSubProgRef())));
            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_ROUGHX, Cycle(Operation(IOFNciOperation.ToolPathTypes.TP_TURN_ROUGH,
                IOFList.IOFListType.CYCLE_TYPE, new IOFNciCPSubProgRef(), new IOFNciCRSubProgRef { Direction = IOFNciCRSubProgRef.DirectionTypes.DIRECTION_ZMINUS })));
            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_NONE, Cycle(Operation(IOFNciOperation.ToolPathTypes.TP_TURN_ROUGH,
                IOFList.IOFListType.CYCLE_TYPE, new IOFNciCFSubProgRef())));
        }

        [Fact]
        public void FinishObjectGivesFinishTurn()
        {
            IOFNciOperation operation = Operation(IOFNciOperation.ToolPathTypes.TP_TURN_FINISH, IOFList.IOFListType.CYCLE_TYPE, new IOFNciCFSubProgRef());

            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_FINISHTURN, Cycle(operation));
        }

        [Fact]
        public void ThreadTypeComesFromTheFirstThreadingMoveInAThreadList()
        {
            // In a THREADBOX_TYPE list the G0 move is passed over and G92 gives THREADBOX even
            // though a G76 follows. A THREADCANNED_TYPE list holding G76 gives THREADCOMPOUND. The
            // same G92 inside a CYCLE_TYPE list gives NONE.
            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_THREADBOX, Cycle(Operation(IOFNciOperation.ToolPathTypes.TP_TURN_THREAD,
                IOFList.IOFListType.THREADBOX_TYPE, new IOFNciLinear { GCode = 0 }, new IOFNciLinear { GCode = 92 }, new IOFNciLinear { GCode = 76 })));
            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_THREADCOMPOUND, Cycle(Operation(IOFNciOperation.ToolPathTypes.TP_TURN_THREAD,
                IOFList.IOFListType.THREADCANNED_TYPE, new IOFNciLinear { GCode = 76 })));
            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_NONE, Cycle(Operation(IOFNciOperation.ToolPathTypes.TP_TURN_THREAD,
                IOFList.IOFListType.CYCLE_TYPE, new IOFNciLinear { GCode = 92 })));
        }

        [Theory]
        [InlineData(IOFCannedGroove.ShapeDirectionTypes.SHAPE_DIRECTION_OD, LatheCannedCycleTypes.LATHECANCYCLE_GROOVEZ)]
        [InlineData(IOFCannedGroove.ShapeDirectionTypes.SHAPE_DIRECTION_FACE, LatheCannedCycleTypes.LATHECANCYCLE_GROOVEX)]
        public void GrooveShapeDirectionPicksTheAxis(IOFCannedGroove.ShapeDirectionTypes shapeDirection, LatheCannedCycleTypes expected)
        {
            // An OD shape direction is expected to give GROOVEZ and a face shape direction
            // GROOVEX.
            IOFNciOperation operation = Operation(IOFNciOperation.ToolPathTypes.TP_TURN_GROOVE, IOFList.IOFListType.CYCLE_TYPE,
                new IOFCannedGroove { ShapeDirection = shapeDirection });

            Assert.Equal(expected, Cycle(operation));
        }

        [Fact]
        public void CycleListInsideASubOperationIsFound()
        {
            // Here the cycle list sits directly in a sub operation with no motion list around it,
            // and it must still be found.
            IOFList cycleList = new IOFList { ListType = IOFList.IOFListType.CYCLE_TYPE };
            cycleList.Add(new IOFNciCFSubProgRef());
            IOFNciSubOp subOperation = new IOFNciSubOp();
            subOperation.Add(cycleList);
            IOFNciOperation operation = new IOFNciOperation { ToolPathType = IOFNciOperation.ToolPathTypes.TP_TURN_FINISH };
            operation.Add(subOperation);

            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_FINISHTURN, Cycle(operation));
        }

        [Fact]
        public void CycleObjectOutsideACycleListOrOfAnotherToolPathTypeGivesNone()
        {
            IOFList nested = new IOFList { ListType = IOFList.IOFListType.MOTION_TYPE };
            nested.Add(new IOFNciCFSubProgRef());

            // Three misses, each giving NONE: the CF object nested one list too deep, the CF
            // object in a MOTION_SUBLIST_TYPE list instead of CYCLE_TYPE, and a drill tool path
            // type.
            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_NONE, Cycle(Operation(IOFNciOperation.ToolPathTypes.TP_TURN_FINISH,
                IOFList.IOFListType.CYCLE_TYPE, nested)));
            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_NONE, Cycle(Operation(IOFNciOperation.ToolPathTypes.TP_TURN_FINISH,
                IOFList.IOFListType.MOTION_SUBLIST_TYPE, new IOFNciCFSubProgRef())));
            Assert.Equal(LatheCannedCycleTypes.LATHECANCYCLE_NONE, Cycle(Operation(IOFNciOperation.ToolPathTypes.TP_TURN_DRILL,
                IOFList.IOFListType.CYCLE_TYPE, new IOFNciCFSubProgRef())));
        }
    }
}
