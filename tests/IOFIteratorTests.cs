/*
 * Checks how IOFIterator walks a tree of IOF lists. A helper builds an iterator with a sublist
 * mask, which picks the list kinds it enters, and a type mask, which picks the items it yields.
 * The helper then collects the yielded names in order. Each test compares that order with the
 * expected one.
 */
using System.Linq;
using IOFAPI;
using Xunit;

namespace IOFAPI.Tests
{
    public class IOFIteratorTests
    {
        /// <summary>
        /// Both masks are set in the initializer before ToArray runs the enumeration, so they apply
        /// from the first item, and the array keeps the yield order that the assertions compare.
        /// </summary>
        private static string[] Names(IOFList list, IOFSubListMask subListMask, IOFIterator.IOFTypeMask mask)
        {
            IOFIterator iterator = new IOFIterator(list) { SubListMask = subListMask, Mask = mask };
            return iterator.Select(item => item.IOFName).ToArray();
        }

        [Fact]
        public void WalksDepthFirstYieldingMaskedClassesAndEnteringMaskedListKinds()
        {
            IOFList motion = new IOFList { IOFName = "motion", ListType = IOFList.IOFListType.MOTION_TYPE };
            motion.Add(new IOFThread { IOFName = "thread" });
            motion.Add(new IOFNciLinear { IOFName = "b" });
            IOFList plain = new IOFList { IOFName = "plain" };
            plain.Add(new IOFNciLinear { IOFName = "c" });
            IOFNciOperation operation = new IOFNciOperation { IOFName = "operation" };
            operation.Add(new IOFNciLinear { IOFName = "a" });
            operation.Add(motion);
            operation.Add(plain);
            operation.Add(new IOFNciLinear { IOFName = "d" });
            IOFIterator.IOFTypeMask listsAndLinears = IOFIterator.IOFTypeMask.MaskIOFList | IOFIterator.IOFTypeMask.MaskIOFLinear;

            // With the Motion sublist mask and lists plus linears, the walk yields a, then the
            // motion list and its linear b, skipping the thread by type. It then yields plain,
            // whose list type is left unset, without entering it, so c is absent, and ends with d.
            Assert.Equal(new[] { "a", "motion", "b", "plain", "d" }, Names(operation, IOFSubListMask.Motion, listsAndLinears));
            // With no sublists entered and only linears wanted, lists are neither yielded nor
            // entered, leaving only the direct linear children a and d.
            Assert.Equal(new[] { "a", "d" }, Names(operation, IOFSubListMask.MaskNone, IOFIterator.IOFTypeMask.MaskIOFLinear));
        }

        [Fact]
        public void SubOperationIsEnteredAsSubOperationWhateverItsListType()
        {
            // The sub operation is given MOTION_TYPE to show that its list type does not let the
            // Motion sublist mask open it.
            IOFNciSubOp subOperation = new IOFNciSubOp { IOFName = "sub", ListType = IOFList.IOFListType.MOTION_TYPE };
            subOperation.Add(new IOFNciLinear { IOFName = "inner" });
            IOFNciOperation operation = new IOFNciOperation();
            operation.Add(subOperation);

            // Under the Motion mask the sub operation is yielded as a list but its inner linear is
            // never reached; only the SubOperation mask, in the next line, enters it.
            Assert.Equal(new[] { "sub" }, Names(operation, IOFSubListMask.Motion, IOFIterator.IOFTypeMask.MaskIOFList | IOFIterator.IOFTypeMask.MaskIOFLinear));
            Assert.Equal(new[] { "inner" }, Names(operation, IOFSubListMask.SubOperation, IOFIterator.IOFTypeMask.MaskIOFLinear));
        }
    }
}
