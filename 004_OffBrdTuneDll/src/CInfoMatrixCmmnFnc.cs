namespace OffBrdTuneDll
{
    using System;

    class CInfoMatrixCmmnFnc
    {
        /// <summary>
        /// The row and column counts are separate from the Matrix array. Setting them neither
        /// resizes nor clears the storage.
        /// </summary>
        internal System.Int32 QntRow;
        internal System.Int32 QntCol;
        /// <summary>
        /// The storage is always 5x5, whatever QntRow and QntCol say. Any index of 5 or more throws
        /// IndexOutOfRangeException, so the counts must stay in the range 0 to 5.
        /// </summary>
        internal double[,] Matrix = new double[5, 5];
    }
}
