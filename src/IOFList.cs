using System;
using System.Collections.Generic;

namespace IOFAPI
{
    /// <summary>
    /// A list of child objects, kept in the order they were added. Its summary prints only the
    /// name.
    /// </summary>
    public class IOFList : IOFBase
    {
        private IOFListType m_ListType;
        private readonly List<IOFBase> m_Items = new List<IOFBase>();

        public IOFList()
        {
        }

        public IOFListType ListType
        {
            get => this.m_ListType;
            set => this.m_ListType = value;
        }

        internal List<IOFBase> Items => this.m_Items;

        public void Add(IOFBase item)
        {
            this.m_Items.Add(item);
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} Name = {1}", "IOFList:", this.IOFName);
        }

        /// <summary>
        /// LIST_TYPE is 0, so a list whose kind is not set is a plain list.
        /// </summary>
        public enum IOFListType
        {
            LIST_TYPE,
            MOTION_TYPE,
            MOTION_SUBLIST_TYPE,
            THREADBOX_TYPE,
            THREADCANNED_TYPE,
            CYCLE_TYPE,
        }
    }
}
