using System.Collections.Concurrent;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;

namespace TeachingSoftware.Services._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// アラーム詳細データ保持クラス
    /// 　アラーム一覧から新しいタブで開くアラーム詳細画面へ、URLのトークンだけでデータを渡す。
    /// 　タブ（回線）を跨いで参照するため、アプリケーションで1つ保持する
    /// </summary>
    public class AlarmInfoDataStore
    {
        /// <summary>トークン毎のアラーム詳細データ</summary>
        private readonly ConcurrentDictionary<string, AlarmInfoData> _alarmInfoDatas = new();

        /// <summary>トークン毎のアラームリセット処理（アラーム一覧画面の処理）</summary>
        private readonly ConcurrentDictionary<string, Action> _alarmResetActions = new();

        /// <summary>
        /// アラーム詳細データを登録する
        /// </summary>
        /// <returns>データを取り出すトークン</returns>
        internal string AddAlarmInfoData(string alarmCode, AlarmDataTable alarmDataTable, AlarmInformationCallano alarmInformation, string errorMessage,
            string idTarget, bool isAlarmReset, bool isMobile, List<(string, string)> controllerDataInfoList, bool isOffLine, string slaveNumber,
            Action onAlarmResetButtonClicked)
        {
            string token = Guid.NewGuid().ToString("N");
            _alarmInfoDatas[token] = new AlarmInfoData(alarmCode, alarmDataTable, alarmInformation, errorMessage, idTarget, isAlarmReset, isMobile,
                controllerDataInfoList, isOffLine, slaveNumber);
            if (onAlarmResetButtonClicked != null)
            {
                _alarmResetActions[token] = onAlarmResetButtonClicked;
            }
            return token;
        }

        /// <summary>
        /// アラーム詳細データを取得する
        /// </summary>
        /// <returns>アラーム詳細データ（登録の無いトークンはnull）</returns>
        internal AlarmInfoData GetAlarmInfoData(string token)
        {
            return token != null && _alarmInfoDatas.TryGetValue(token, out AlarmInfoData alarmInfoData) ? alarmInfoData : null;
        }

        /// <summary>
        /// アラーム詳細画面のアラームリセットボタン押下：登録元の画面のリセット処理を実行する
        /// </summary>
        internal void OnAlarmResetButtonClicked(string token)
        {
            if (token != null && _alarmResetActions.TryGetValue(token, out Action onAlarmResetButtonClicked))
            {
                onAlarmResetButtonClicked();
            }
        }
    }
}
