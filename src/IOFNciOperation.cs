/*
 * Operation list that prints its label and IOFName and declares the enums describing an
 * operation's tool path, type, context, machine, spindle direction and sync configuration. Its
 * nested StrategySyncPoint wraps a pointer to a native sync-point record: Id reads and writes that
 * memory directly, and Dispose drives the DisposeManaged and DisposeNative cleanup. Each wrapper
 * is disposable, so whoever creates one is responsible for calling Dispose on it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IOFAPI
{
    public partial class IOFNciOperation : IOFList
    {
        /// <summary>
        /// Created once for the type rather than per instance; with no elements, nothing in it can
        /// be changed.
        /// </summary>
        private static StrategySyncPoint[] s_EmptySyncPoints = new StrategySyncPoint[0];

        public IOFNciOperation()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} Name = {1}", "IOFNciOperation:", this.IOFName);
        }

        /// <summary>
        /// Implicit values from TP_NONE = 0 to TP_MANUAL_ENTRY = 31, so inserting a member shifts
        /// every value after it.
        /// </summary>
        public enum ToolPathTypes
        {
            TP_NONE,
            TP_CONTR_FACEPLANAR,
            TP_CONTR_CROSSPLANAR,
            TP_CONTR_NONORTHOPLANAR,
            TP_CONTR_FACEPOLAR,
            TP_CONTR_CROSSPOLAR,
            TP_CONTR_AXISSUB,
            TP_CONTOUR_5AXIS,
            TP_DRILL_FACEPLANAR,
            TP_DRILL_CROSSPLANAR,
            TP_DRILL_NONORTHOPLANAR,
            TP_DRILL_FACEPOLAR,
            TP_DRILL_CROSSPOLAR,
            TP_DRILL_AXISSUB,
            TP_DRILL_5AXIS,
            TP_TURN_POINT,
            TP_TURN_ROUGH,
            TP_TURN_FINISH,
            TP_TURN_THREAD,
            TP_TURN_GROOVE,
            TP_TURN_DRILL,
            TP_TURN_CUTOFF,
            TP_TURN_CENTERTOOL,
            TP_TRANSFORM,
            TP_MISCOP_TURRETPARK,
            TP_MISCOP_TAILSTOCK,
            TP_MISCOP_SPINDLE_SYNC,
            TP_MISCOP_SPINDLE_MOVE,
            TP_MISCOP_SPINDLE_GRIP,
            TP_MISCOP_BARFEED_NOTOOL,
            TP_MISCOP_BARFEED_WITHTOOL,
            TP_MANUAL_ENTRY,
        }

        public enum OpTypes
        {
            OP_UNKNOWN,
            OP_MILL,
            OP_MULTIAXIS,
            OP_LATHE,
            OP_DRILL,
            OP_PARTTRANSFER_BARFEED,
            OP_PARTTRANSFER_SPINDLECLAMP,
            OP_PARTTRANSFER_SPINDLEMOVE,
            OP_PARTTRANSFER_SPINDLESYNC,
            OP_PARTTRANSFER_TAILSTOCK,
            OP_PARTTRANSFER_TURRETPARK,
        }

        public enum MillOpSubTypes
        {
            MILL_NONE,
            MILL_FACE_ROTARY,
            MILL_FACE_PLANAR,
            MILL_CROSS_PLANAR,
            MILL_AXIS_SUB,
            MILL_PLANE_ROTATION,
        }

        public enum ContextTypes
        {
            OPCONTEXT_MANUAL,
            OPCONTEXT_POBPCO,
            OPCONTEXT_POCO,
            OPCONTEXT_PICKOFF,
            OPCONTEXT_BARPULL,
            OPCONTEXT_RT2LFTPO,
            OPCONTEXT_RT2LFTPOBPCO,
            OPCONTEXT_RT2LFTPOCO,
            OPCONTEXT_RT2LFTBARPULL,
            OPCONTEXT_TACO,
            OPCONTEXT_UNRECOGNIZED,
        }

        /// <summary>
        /// Implicit 0, 1, 2 then an explicit 4, so 3 has no named member, though casting 3 still
        /// compiles and yields an unnamed value.
        /// </summary>
        public enum MachineTypes
        {
            MACHINE_NONE,
            MACHINE_HEAD,
            MACHINE_TURRET,
            MACHINE_RIGHT_SPINDLE = 4,
        }

        public enum SpindleDirectionsType
        {
            SPINDLE_DIR_NOTAPPLICABLE,
            SPINDLE_DIR_REVERSE,
            SPINDLE_DIR_STOPPED,
            SPINDLE_DIR_FORWARD,
        }

        public enum SyncPointStrategy
        {
            Toolchange,
            Approach,
            Toolpath,
            MiscOp,
            Retract,
            End,
            ManualEntry,
        }

        /// <summary>
        /// Each non-zero member is a distinct power of two, so members combine with |; CONFIG_JOB |
        /// CONFIG_OPERATION is 5, and (5 &amp; CONFIG_OPERATION) != 0 tests membership. CONFIG_NONE
        /// is 0, so an &amp; test can't detect it.
        /// </summary>
        public enum SyncMgrDataConfigTypes
        {
            CONFIG_NONE = 0,
            CONFIG_JOB = 1,
            CONFIG_STREAM = 2,
            CONFIG_OPERATION = 4,
            CONFIG_TOOLCHANGE = 8,
            CONFIG_APPROACH = 16,
            CONFIG_MOTION = 32,
            CONFIG_RETRACT = 64,
            CONFIG_SYNCPOINT = 128,
        }

        public partial class StrategySyncPoint :
          IDisposable
        {
            /// <summary>
            /// This points at the wrapper's own native copy of the sync point, so a wrapper made by
            /// the copy constructor does not share it.
            /// </summary>
            private unsafe IOF.DbIOFNciOperation.StrategySyncPoint* m_pSyncPoint;
            private bool m_IsDisposed;

            /// <summary>
            /// The source's field is read before the chained call, so a null syncPoint throws
            /// NullReferenceException.
            /// </summary>
            public unsafe StrategySyncPoint(IOFNciOperation.StrategySyncPoint syncPoint) : this(syncPoint.m_pSyncPoint)
            {
            }

            /// <summary>
            /// Treats the first four bytes of the native record as an int and reads or writes them
            /// in place, with no managed copy kept.
            /// </summary>
            public unsafe int Id
            {
                get => *(int*)this.m_pSyncPoint;
                set => *(int*)this.m_pSyncPoint = value;
            }

            /// <summary>
            /// When disposing is true, managed cleanup runs first. The native copy is freed on both
            /// paths, and only once.
            /// </summary>
            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                // The flag is set only after DisposeNative returns, so if either step throws it
                // stays false and a later call runs both steps again.
                if (this.m_IsDisposed)
                    return;
                if (disposing)
                    this.DisposeManaged();
                this.DisposeNative();
                this.m_IsDisposed = true;
            }

            public void Dispose()
            {
                this.Dispose(true);
                // Once everything is released, this stops the runtime from running the object's
                // finalizer later.
                GC.SuppressFinalize(this);
            }
        }
    }
}
