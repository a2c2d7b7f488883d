/*
 * Tests the sync point collection on IOFNciOperation: adding ids, reading them back in order
 * through SyncPoints, copying one point and disposing points more than once.
 */
using System.Linq;
using IOFAPI;
using Xunit;

namespace IOFAPI.Tests
{
    public class StrategySyncPointTests
    {
        [Fact]
        public void OperationWithoutSyncPointsGivesTheSameEmptyArray()
        {
            IOFNciOperation operation = new IOFNciOperation();

            Assert.Empty(operation.SyncPoints);
            // Two reads of an operation with no sync points must return the same empty instance,
            // not a new array each time.
            Assert.Same(operation.SyncPoints, operation.SyncPoints);
        }

        [Fact]
        public void AddedSyncPointsComeBackInOrder()
        {
            IOFNciOperation operation = new IOFNciOperation();
            operation.AddSyncPoint(10);
            // This point is read before more are added, and it must still report id 10 once the
            // list has grown.
            IOFNciOperation.StrategySyncPoint first = operation.SyncPoints[0];
            operation.AddSyncPoint(20);
            operation.AddSyncPoint(30);

            Assert.Equal(new[] { 10, 20, 30 }, operation.SyncPoints.Select(syncPoint => syncPoint.Id));
            Assert.Equal(10, first.Id);
        }

        [Fact]
        public void CopiesAreIndependentAndDisposingTwiceIsHarmless()
        {
            IOFNciOperation operation = new IOFNciOperation();
            operation.AddSyncPoint(10);
            IOFNciOperation.StrategySyncPoint original = operation.SyncPoints[0];
            IOFNciOperation.StrategySyncPoint copy = new IOFNciOperation.StrategySyncPoint(original);

            // The copy and the original take different ids, and neither change reaches the point
            // held by the operation, which still reads 10.
            copy.Id = 11;
            original.Id = 12;

            Assert.Equal(11, copy.Id);
            Assert.Equal(12, original.Id);
            Assert.Equal(10, operation.SyncPoints[0].Id);
            // Dispose is called twice on the copy to show a repeated call does not throw.
            copy.Dispose();
            copy.Dispose();
            original.Dispose();
        }
    }
}
