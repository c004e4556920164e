using System;
using System.Collections.Generic;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// ﾄﾞﾗｲﾌﾞﾚｺｰﾀﾞｰのﾃﾞｰﾀ取得状況
    /// </summary>
    internal class DriveRecorderDataStatus
    {
        /// <summary>
        /// ｱﾗｰﾑ一覧の更新が必要かの取得
        /// </summary>
        internal bool IsNeedUpdateAlarmList
        {
            get;
        }

        /// <summary>
        /// 対象のｱﾗｰﾑ発生履歴のﾄﾞﾗｲﾌﾞﾚｺｰﾀﾞｰ情報の有無を返す
        /// </summary>
		private System.Collections.Generic.List<global::System.Boolean> _listHasDriveRecorder;

        /// <summary>
        /// 対象のｱﾗｰﾑ発生履歴のﾄﾞﾗｲﾌﾞﾚｺｰﾀﾞｰ情報を更新すべきかを返す
        /// </summary>
		private System.Collections.Generic.List<global::System.Boolean> _listIsNeedUpdateDriveRecorder;

        /// <summary>
        /// 対象のｱﾗｰﾑ発生履歴のﾄﾞﾗｲﾌﾞﾚｺｰﾀﾞｰ情報の有無を返す
        /// </summary>
        /// <param name="numberAlarmHistory">履歴番号</param>
        internal bool HasDriveRecorder(int numberAlarmHistory)
        {
            bool isWantToConfirm = false;
            // A null list or an index out of range gives false instead of throwing.
            if (_listHasDriveRecorder != null 
                && numberAlarmHistory >= 0
                && numberAlarmHistory < _listHasDriveRecorder.Count)
            {
                isWantToConfirm = _listHasDriveRecorder[numberAlarmHistory];
            }
            return isWantToConfirm;
        }

        /// <summary>
        /// 対象のｱﾗｰﾑ発生履歴のﾄﾞﾗｲﾌﾞﾚｺｰﾀﾞｰ情報を更新すべきかを返す
        /// </summary>
        /// <param name="numberAlarmHistory">履歴番号</param>
        internal bool IsNeedUpdateDriveRecorder(int numberAlarmHistory)
        {
            bool isWantToConfirm = false;
            // A null list or an index out of range gives false instead of throwing.
            if (_listIsNeedUpdateDriveRecorder != null 
                && numberAlarmHistory >= 0
                && numberAlarmHistory < _listIsNeedUpdateDriveRecorder.Count)
            {
                isWantToConfirm = _listIsNeedUpdateDriveRecorder[numberAlarmHistory];
            }
            return isWantToConfirm;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="isNeedUpdateAlarmList">ｱﾗｰﾑ一覧の更新が必要か</param>
        /// <param name="listHasDriveRecorder">対象のｱﾗｰﾑ発生履歴のﾄﾞﾗｲﾌﾞﾚｺｰﾀﾞｰ情報の有無</param>
        /// <param name="listIsNeedUpdateDriveRecorder">対象のｱﾗｰﾑ発生履歴のﾄﾞﾗｲﾌﾞﾚｺｰﾀﾞｰ情報を更新すべきであるか</param>
        internal DriveRecorderDataStatus(bool isNeedUpdateAlarmList, List<Boolean> listHasDriveRecorder, List<Boolean> listIsNeedUpdateDriveRecorder)
        {
            IsNeedUpdateAlarmList = isNeedUpdateAlarmList;
            // The lists are stored as given and are not copied. Later changes by the caller show
            // through here.
            _listHasDriveRecorder = listHasDriveRecorder;
            _listIsNeedUpdateDriveRecorder = listIsNeedUpdateDriveRecorder;
        }
    }
}
