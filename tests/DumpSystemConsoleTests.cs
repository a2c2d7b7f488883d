/*
 * Checks the one-line summaries by capturing what DumpSystemConsole writes. Summary swaps
 * Console.Out for a StringWriter, restores it in finally even if the call throws, and trims the
 * trailing newline. The expected strings show the padding. "IOFNciLinear:" (13 characters) is
 * right-aligned to 16, so it gets 3 leading spaces. "GCode = 1," (10 characters) is left-aligned
 * to 16, so 6 padding spaces plus the separator space come before Name.
 */
using System;
using System.IO;
using IOFAPI;
using Xunit;

namespace IOFAPI.Tests
{
    public class DumpSystemConsoleTests
    {
        private static string Summary(IOFBase item)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                item.DumpSystemConsole();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString().TrimEnd('\r', '\n');
        }

        [Fact]
        public void SummariesShowTheGCodeOrStreamIdAndTheName()
        {
            Assert.Equal("   IOFNciLinear: GCode = 1,       Name = Feed in", Summary(new IOFNciLinear { IOFName = "Feed in", GCode = 1 }));
            Assert.Equal("IOFNciMOpSpindleSync: GCode = 12,      Name = Sync", Summary(new IOFNciMOpSpindleSync { IOFName = "Sync", GCode = 12 }));
            Assert.Equal("      IOFThread: Name = OD thread", Summary(new IOFThread { IOFName = "OD thread" }));
            Assert.Equal("      IOFStream: StreamId = 2,    Name = Lower", Summary(new IOFStream { IOFName = "Lower", StreamId = 2 }));
        }
    }
}
