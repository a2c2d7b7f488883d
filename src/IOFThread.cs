/*
 * Thread object that prints its label and IOFName and declares the thread orientations as an enum.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFThread : IOFBase
    {
        public IOFThread()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} Name = {1}", "IOFThread:", this.IOFName);
        }

        public enum ThreadOrientationTypes
        {
            /// <summary>
            /// THREAD_ORIENTATION_ID is 0, the value an unset field of this type holds.
            /// </summary>
            THREAD_ORIENTATION_ID,
            THREAD_ORIENTATION_OD,
            THREAD_ORIENTATION_FACE,
            THREAD_ORIENTATION_BACK,
        }
    }
}
