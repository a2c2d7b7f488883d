/*
 * Builds small operation trees by hand and prints to the console what the library reports about
 * them. Operation nests each cycle object in a list of the given kind, puts that list inside a
 * motion list, and puts the motion list inside a named operation. Main checks the lathe cycle type
 * of the five operations built this way, walks the rough one with an iterator, records turret
 * motion and adds and copies sync points. It then prints each object's summary, and the rough
 * operation and the turret in that list are the same objects used in the earlier steps.
 */
using System;
using IOFAPI;
using NCIIOFNET;

namespace IOFAPI.Example
{
    /// <summary>
    /// Builds the objects that the host would hand an add-in, and runs each job on them.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("Lathe canned cycles:");
            // Each call passes the operation's tool path type, the kind of its inner list and a
            // cycle object of a different class. The rough object also carries a cutting
            // direction.
            IOFNciOperation rough = Operation("Rough OD", IOFNciOperation.ToolPathTypes.TP_TURN_ROUGH, IOFList.IOFListType.CYCLE_TYPE,
                new IOFNciCRSubProgRef { IOFName = "Rough cycle", GCode = 71, Direction = IOFNciCRSubProgRef.DirectionTypes.DIRECTION_ZMINUS });
            IOFNciOperation pattern = Operation("Pattern OD", IOFNciOperation.ToolPathTypes.TP_TURN_ROUGH, IOFList.IOFListType.CYCLE_TYPE,
                new IOFNciCPSubProgRef { IOFName = "Pattern cycle", GCode = 73 });
            IOFNciOperation finish = Operation("Finish OD", IOFNciOperation.ToolPathTypes.TP_TURN_FINISH, IOFList.IOFListType.CYCLE_TYPE,
                new IOFNciCFSubProgRef { IOFName = "Finish cycle", GCode = 70 });
            // The thread operation differs in two ways: its inner list is THREADBOX_TYPE rather
            // than CYCLE_TYPE, and it holds a linear move with G-code 92.
            IOFNciOperation thread = Operation("Thread OD", IOFNciOperation.ToolPathTypes.TP_TURN_THREAD, IOFList.IOFListType.THREADBOX_TYPE,
                new IOFNciLinear { IOFName = "Thread pass", GCode = 92 });
            IOFNciOperation groove = Operation("Groove face", IOFNciOperation.ToolPathTypes.TP_TURN_GROOVE, IOFList.IOFListType.CYCLE_TYPE,
                new IOFCannedGroove { IOFName = "Groove cycle", ShapeDirection = IOFCannedGroove.ShapeDirectionTypes.SHAPE_DIRECTION_FACE });
            foreach (IOFNciOperation operation in new[] { rough, pattern, finish, thread, groove })
            {
                // A new support object wraps each operation. The {1} slot prints the returned
                // LatheCannedCycleTypes value by its enum name.
                LatheCannedCycleTypes cycle = new IOFLatheCannedCycleSupport(operation).DetermineCannedLatheCycleType();
                Console.WriteLine("  {0}: {1}", operation.IOFName, cycle);
            }

            Console.WriteLine("Lists and rough cycles in '{0}':", rough.IOFName);
            IOFIterator iterator = new IOFIterator(rough);
            // With only Motion entered, the walk goes like this. Rough's MOTION_TYPE child matches
            // MaskIOFList, so it is yielded and then entered. Inside it, the CYCLE_TYPE list is
            // also yielded, but SubListMaskOf gives MaskNone for that kind, so that list is not
            // entered and nothing below it is reached.
            iterator.SubListMask = IOFSubListMask.Motion;
            iterator.Mask = IOFIterator.IOFTypeMask.MaskIOFList | IOFIterator.IOFTypeMask.MaskIOFCanRoughSubProg;
            foreach (IOFBase item in iterator)
                Console.WriteLine("  {0} {1}", item.GetType().Name, item.IOFName);

            IOFNciMOpTurret turret = new IOFNciMOpTurret { IOFName = "Turret index", GCode = 0 };
            // Entries keep the order they were added in, so GetMotionInfo(0, ...) reads back the X
            // entry and GetMotionInfo(1, ...) reads back the C entry.
            turret.AddMotionInfo(IOFNciMOpTurret.AxisType.AXIS_TYPE_X, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_MOVETO_COORD, 50.0);
            turret.AddMotionInfo(IOFNciMOpTurret.AxisType.AXIS_TYPE_C, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_MOTION_DISABLED, 90.0);
            Console.WriteLine("Turret step: linear motion {0}, rotary motion {1}", turret.IsUsingLinearMotion(), turret.IsUsingRotaryMotion());

            Console.WriteLine("Sync points of '{0}':", rough.IOFName);
            // No point has been added yet, so the vector's start and end pointers are equal and
            // the getter returns its shared array without allocating.
            Console.WriteLine("  before any: {0}", rough.SyncPoints.Length);
            // Each call zeroes a 48-byte native point, writes the id into its first four bytes and
            // passes it to Module1.PushBack with the operation's vector.
            rough.AddSyncPoint(10);
            rough.AddSyncPoint(20);
            rough.AddSyncPoint(30);
            // Each read of SyncPoints builds fresh wrappers, and each wrapper owns its own
            // natively allocated copy of a point.
            foreach (IOFNciOperation.StrategySyncPoint syncPoint in rough.SyncPoints)
            {
                using (IOFNciOperation.StrategySyncPoint copy = new IOFNciOperation.StrategySyncPoint(syncPoint))
                {
                    copy.Id += 1;
                    Console.WriteLine("  Id {0}, its copy changed to {1}", syncPoint.Id, copy.Id);
                }
                // Each wrapper in the array holds native memory, so it is disposed here rather
                // than left for its finalizer.
                syncPoint.Dispose();
            }

            Console.WriteLine("Summaries:");
            IOFBase[] objects =
            {
                new IOFList { IOFName = "Plain list" },
                rough,
                new IOFNciSubOp { IOFName = "Sub-operation" },
                new IOFStream { IOFName = "Upper stream", StreamId = 1 },
                turret,
                new IOFNciMOpSpindleGrip { IOFName = "Spindle grip", GCode = 10 },
                new IOFNciMOpSpindleMove { IOFName = "Spindle move", GCode = 11 },
                new IOFNciMOpSpindleSync { IOFName = "Spindle sync", GCode = 12 },
                new IOFNciMOpTailStock { IOFName = "Tailstock", GCode = 13 },
                new IOFNciMOpBarFeeder { IOFName = "Bar feeder", GCode = 14 },
                new IOFNciMOpBarPuller { IOFName = "Bar puller", GCode = 15 },
                new IOFNciToolChange { IOFName = "Tool change", GCode = 1000 },
                new IOFNciToolPlaneChange { IOFName = "Tool plane change", GCode = 1001 },
                new IOFNciManualEntry { IOFName = "Manual entry", GCode = 1006 },
                new IOFNciMultiAx { IOFName = "Multi-axis move", GCode = 11 },
                new IOFNciLinear { IOFName = "Linear move", GCode = 1 },
                new IOFRetract { IOFName = "Retract" },
                new IOFRotary { IOFName = "Rotary" },
                new IOFThread { IOFName = "Thread" },
                new IOFMachineInfo { IOFName = "Machine" },
                new IOFEvChangeFeedUnitType { IOFName = "Feed unit change" },
            };
            foreach (IOFBase item in objects)
                item.DumpSystemConsole();
        }

        /// <summary>
        /// An operation whose motion list holds a list of the given kind, with the cycle object in
        /// it.
        /// </summary>
        private static IOFNciOperation Operation(string name, IOFNciOperation.ToolPathTypes toolPathType, IOFList.IOFListType listType, IOFBase cycleObject)
        {
            // The chain is operation, then motion list, then cycle list, then the cycle object,
            // and each list has exactly one child.
            IOFList cycleList = new IOFList { IOFName = name + " cycle", ListType = listType };
            cycleList.Add(cycleObject);
            IOFList motion = new IOFList { IOFName = name + " motion", ListType = IOFList.IOFListType.MOTION_TYPE };
            motion.Add(cycleList);
            IOFNciOperation operation = new IOFNciOperation { IOFName = name, ToolPathType = toolPathType };
            operation.Add(motion);
            return operation;
        }
    }
}
