using System.Collections.Generic;
using SelControllerLibrary.Data;
using TeachingSoftware.Pages;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Data._42_FunctionPositionData.TypeSel
{
    /// <summary>
    /// 座標編集履歴データクラス
    /// </summary>
    public class DataHistoryEditingPosition
    {
        /// <summary>
        /// 位置番号
        /// </summary>
        public int NumberPosition
        {
            // This records which position the before and after lists belong to.
            get;
            set;
        }

        /// <summary>
        /// 変更前の位置データ
        /// </summary>
        public List<PositionData> DataPositionBefore
        {
            // Both lists start empty instead of null, so callers can add to them without checking.
            get;
            set;
        } = new List<PositionData>();

        /// <summary>
        /// 変更後の位置データ
        /// </summary>
        public List<PositionData> DataPositionAfter
        {
            get;
            set;
        } = new List<PositionData>();

        /// <summary>
        /// 編集種別
        /// </summary>
        public TypeEditing TypeEditing
        {
            // Together with the lists, this says how the entry is to be applied when the history
            // is replayed.
            get;
            set;
        }
    }
}
