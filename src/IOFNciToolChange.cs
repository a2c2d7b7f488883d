/*
 * Tool-change entry that prints its label, GCode and IOFName and declares enums for the tool's
 * general type and its holder kind.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFNciToolChange : IOFNciBase
    {
        public IOFNciToolChange()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciToolChange:", $"GCode = {this.GCode},", this.IOFName);
        }

        public enum TCToolGenType
        {
            /// <summary>
            /// Being 0, TC_TOOLGENTYPE_NONE is what an unset field of this type holds; the same
            /// goes for TC_TOOLHLDTYPE_NONE.
            /// </summary>
            TC_TOOLGENTYPE_NONE,
            TC_TOOLGENTYPE_LATHE,
            TC_TOOLGENTYPE_MILL,
            TC_TOOLGENTYPE_ROUTER,
            TC_TOOLGENTYPE_WIRE,
        }

        public enum TCToolHldCompType
        {
            TC_TOOLHLDTYPE_NONE,
            TC_TOOLHLDTYPE_ATC,
            TC_TOOLHLDTYPE_TURRET,
            TC_TOOLHLDTYPE_GANG,
            TC_TOOLHLDTYPE_OFFSET,
        }
    }
}
