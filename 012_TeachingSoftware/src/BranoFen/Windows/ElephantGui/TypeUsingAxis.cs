namespace BranoFen.Windows.ElephantGui
{
    /// <summary>予約､充填､編集可能ポジション番号を示す種別</summary>
    public enum TypeUsingAxis
    {
        /// <summary>予約無し､充填無し</summary>
        None,

        /// <summary>予約あり</summary>
        Reservation,

        /// <summary>充填あり</summary>
        Fill,

        /// <summary>予約あり または 充填あり</summary>
        ReservationOrFill,

        /// <summary>編集可能</summary>
        Edit
    };
}
