/*
 * Abstract base for plane objects. The protected constructor stores the work offset, comment,
 * matrix, two double arrays and a flag array. Subclasses expose those values through the abstract
 * getters and the indexer. Its own console dump prints nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using System.Windows.Media.Media3D;

namespace IOFAPI
{
    public abstract class IOFNciPlaneBase : IOFNciBase
    {
        protected int m_WorkOffsetNum;
        protected string m_Comment;
        /// <summary>
        /// Matrix3D is a struct, so it is stored as a copy, unlike the arrays below.
        /// </summary>
        protected Matrix3D m_Matrix;
        /// <summary>
        /// Arrays are held by reference, so later changes the caller makes to a passed array show
        /// through the getters.
        /// </summary>
        protected double[] m_OriginMoveStates;
        protected double[] m_ModeOriginMoveStates;
        protected bool[] m_SetFlags;

        public IOFNciPlaneBase()
        {
        }

        /// <summary>
        /// Keeps the values a subclass answers its members from; the arrays are read by index.
        /// </summary>
        protected IOFNciPlaneBase(int workOffsetNum, string comment, Matrix3D matrix, double[] originMoveStates, double[] modeOriginMoveStates, bool[] setFlags)
        {
            this.m_WorkOffsetNum = workOffsetNum;
            this.m_Comment = comment;
            this.m_Matrix = matrix;
            this.m_OriginMoveStates = originMoveStates;
            this.m_ModeOriginMoveStates = modeOriginMoveStates;
            this.m_SetFlags = setFlags;
        }

        public override void DumpSystemConsole()
        {
        }

        public abstract int WorkOffsetNum
        {
            get;
        }

        public abstract string Comment
        {
            get;
        }

        public abstract Matrix3D Matrix
        {
            get;
        }

        /// <summary>
        /// C# callers call these as ordinary methods, e.g. plane.get_OriginMoveStates(0).
        /// </summary>
        [SpecialName]
        public abstract double get_OriginMoveStates(int idx);

        [SpecialName]
        public abstract double get_ModeOriginMoveStates(int idx);

        /// <summary>
        /// IndexerName sets the indexer's metadata name to SetFlags instead of Item; C# callers
        /// still write plane[i].
        /// </summary>
        [IndexerName("SetFlags")]
        public abstract bool this[int idx]
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }
    }
}
