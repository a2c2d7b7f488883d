/*
 * Misc-op type for spindle sync that prints its label, GCode and IOFName and declares enums for
 * the sync action and the head.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFNciMOpSpindleSync : IOFNciMiscOp
    {
        public IOFNciMOpSpindleSync()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciMOpSpindleSync:", $"GCode = {this.GCode},", this.IOFName);
        }

        public enum SpindleSyncTyp
        {
            SPINDLSYNC_TYPE_ALIGN = 0,
            SPINDLSYNC_TYPE_SYNC = 1,
            SPINDLSYNC_TYPE_CANCEL = 2,
        }

        /// <summary>
        /// A distinct nested type; converting from the same-named enum of another class needs a
        /// cast through int.
        /// </summary>
        public enum SpindleType
        {
            SPINDL_TYPE_LH_HEAD = 0,
            SPINDL_TYPE_RH_HEAD = 1,
            SPINDL_TYPE_INVALID = 2,
        }
    }
}
