/*
 * Sub-operation list that prints its label and IOFName and declares enums for tool orientation,
 * arc plane and compensation state.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFNciSubOp : IOFList
    {
        public IOFNciSubOp()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} Name = {1}", "IOFNciSubOp:", this.IOFName);
        }

        public enum ToolOrientType
        {
            TOOLORIENT_NOTSET,
            TOOLORIENT_PERP,
            TOOLORIENT_PARA,
            TOOLORIENT_NONORTHO,
        }

        public enum NCPlaneType
        {
            ARCPLANE_XY,
            ARCPLANE_ZX,
            ARCPLANE_YZ,
            ARCPLANE_NO,
        }

        public enum CompType
        {
            /// <summary>
            /// COMPSTATE_NULL = 0 is a separate member from COMPSTATE_OFF = 1, so a
            /// zero-initialised field reads as NULL, not OFF.
            /// </summary>
            COMPSTATE_NULL,
            COMPSTATE_OFF,
            COMPSTATE_LEFT,
            COMPSTATE_RIGHT,
        }
    }
}
