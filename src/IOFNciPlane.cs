/*
 * Concrete plane that answers every IOFNciPlaneBase member from the fields the base constructor
 * stored, and prints its label, GCode and IOFName.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Media.Media3D;

namespace IOFAPI
{
    public class IOFNciPlane : IOFNciPlaneBase
    {
        /// <summary>
        /// Leaves all fields at their defaults, with WorkOffsetNum 0 and Comment and the arrays
        /// null, so the indexed getters throw NullReferenceException.
        /// </summary>
        public IOFNciPlane()
        {
        }

        public IOFNciPlane(int workOffsetNum, string comment, Matrix3D matrix, double[] originMoveStates, double[] modeOriginMoveStates, bool[] setFlags)
            : base(workOffsetNum, comment, matrix, originMoveStates, modeOriginMoveStates, setFlags)
        {
        }

        public override int WorkOffsetNum => this.m_WorkOffsetNum;

        public override string Comment => this.m_Comment;

        public override Matrix3D Matrix => this.m_Matrix;

        /// <summary>
        /// An idx outside the array throws IndexOutOfRangeException; e.g. a 3-element array accepts
        /// only 0 to 2.
        /// </summary>
        public override double get_OriginMoveStates(int idx) => this.m_OriginMoveStates[idx];

        public override double get_ModeOriginMoveStates(int idx) => this.m_ModeOriginMoveStates[idx];

        public override bool this[int idx] => this.m_SetFlags[idx];

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciPlane:", $"GCode = {this.GCode},", this.IOFName);
        }
    }
}
