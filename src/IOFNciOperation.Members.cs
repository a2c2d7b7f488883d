namespace IOFAPI
{
    public partial class IOFNciOperation
    {
        private ToolPathTypes m_ToolPathType;

        /// <summary>
        /// The sync points, as the native vector that Module1 works on.
        /// </summary>
        private std.SyncPointVector m_SyncPoints;

        unsafe ~IOFNciOperation()
        {
            fixed (std.SyncPointVector* syncPoints = &this.m_SyncPoints)
                Module1.Tidy(syncPoints);
        }

        public ToolPathTypes ToolPathType
        {
            get => this.m_ToolPathType;
            set => this.m_ToolPathType = value;
        }

        /// <summary>
        /// A new wrapper for each sync point, in order, or the shared empty array when there are
        /// none.
        /// </summary>
        public unsafe StrategySyncPoint[] SyncPoints
        {
            get
            {
                fixed (std.SyncPointVector* syncPoints = &this.m_SyncPoints)
                {
                    IOF.DbIOFNciOperation.StrategySyncPoint** bounds = (IOF.DbIOFNciOperation.StrategySyncPoint**)syncPoints;
                    long count = bounds[1] - bounds[0];
                    if (count == 0L)
                        return s_EmptySyncPoints;
                    StrategySyncPoint[] result = new StrategySyncPoint[count];
                    for (long index = 0L; index < count; ++index)
                        result[index] = new StrategySyncPoint(Module1.ElementAt(syncPoints, (ulong)index));
                    return result;
                }
            }
        }

        public unsafe void AddSyncPoint(int id)
        {
            IOF.DbIOFNciOperation.StrategySyncPoint syncPoint = default(IOF.DbIOFNciOperation.StrategySyncPoint);
            *(int*)&syncPoint = id;
            fixed (std.SyncPointVector* syncPoints = &this.m_SyncPoints)
                Module1.PushBack(syncPoints, &syncPoint);
        }

        public partial class StrategySyncPoint
        {
            /// <summary>
            /// Takes its own native copy of the point, so the wrapper stays valid when the
            /// operation's vector grows.
            /// </summary>
            internal unsafe StrategySyncPoint(IOF.DbIOFNciOperation.StrategySyncPoint* syncPoint)
            {
                this.m_pSyncPoint = (IOF.DbIOFNciOperation.StrategySyncPoint*)Module1.Allocate((ulong)sizeof(IOF.DbIOFNciOperation.StrategySyncPoint));
                Module1.Construct(null, this.m_pSyncPoint, syncPoint);
            }

            ~StrategySyncPoint()
            {
                this.Dispose(false);
            }

            /// <summary>
            /// The wrapper holds no managed resources; this is the managed half of Dispose.
            /// </summary>
            private void DisposeManaged()
            {
            }

            private unsafe void DisposeNative()
            {
                Module1.delete(this.m_pSyncPoint, (ulong)sizeof(IOF.DbIOFNciOperation.StrategySyncPoint));
            }
        }
    }
}
