namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Question types as set by the initializers: Selection 1, Selections 2, Approval 3 and Branch
    /// 4. Approval equals Selection | Selections, so it cannot be told apart from a combination of
    /// those two if the values are tested as bits.
    /// </summary>
    internal enum IdTypeQuestion
    {
        /// <summary>
        /// 選択
        /// </summary>
        Selection = 1,
        /// <summary>
        /// 複数選択
        /// </summary>
        Selections = Selection * 2,
        /// <summary>
        /// 承認
        /// </summary>
        Approval = Selection * 0b11,
        /// <summary>
        /// 分岐
        /// </summary>
        Branch = Selections * 2,
       
    }
}
