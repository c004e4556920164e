using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Services._00_FunctionBasicApplication
{
    /// <summary>
    /// One shared registry keyed by controller IP address. Every caller of Instance sees the same
    /// controllers, forbidden-page entries, monitor start time and monitoring sessions.
    /// </summary>
    public class SelCtrlManager
    {
        /// <summary>
        /// ダミーパラメータ
        /// </summary>
        private const int DUMMY_PARAMETER = 0;

        /// <summary>
        /// SelCtrlManagerクラスのインスタンス
        /// </summary>
        private static SelCtrlManager? _instance;
        /// <summary>
        /// SelCtrlManagerクラスのインスタンスステートプロパティ
        /// </summary>
        /// <remarks>シングルトンパターンで設計しています。</remarks>
        public static SelCtrlManager Instance
        {
            // The instance is created on first access rather than at type load.
            get
            {
                if (_instance == null)
                {
                    _instance = new SelCtrlManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// アプリケーションプログラム使用せるコントローラの情報
        /// 途中で接続したコントローラIpAddresss,SelManagerインスタンス
        /// </summary>
        private Dictionary<string, ControlSelManager> _infoControlSel = new Dictionary<string, ControlSelManager>();
        /// <summary>
        /// ユーザId、該当ページ名、アクセス禁止ページIdリスト辞書
        /// </summary>
        /// <remarks>
        /// アプリケーションセッション管理で、他ユーザセッションから、アクセス制限のページに移動する。
        /// トラブル回避のため、実装した機能。
        /// 原則、アプリケーションセッション管理で、Delete操作したユーザセッションからアクセスが来たら警告メッセージを表示させ
        /// メインメニューに戻すことです。
        /// </remarks>
        private Dictionary<string, Dictionary<string, List<PageId>>> _listForbbidonPage = new Dictionary<string, Dictionary<string, List<PageId>>>();
        /// <summary>
        /// モニター計測開始処理の時間
        /// </summary>
        private DateTime _timeMonitorStart = new DateTime(1000, 1, 1);
        /// <summary>
        /// すべての軸のモニター計測しているユーザのリスト
        /// </summary>
        public List<string> _listSessionIdMonitoringAllAxes { get; set; } = new List<string>();
        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain the registry.
        /// </summary>
        private SelCtrlManager()
        { }

        /// <summary>
        /// ファンクション通信用クラスのインスタンスを登録する。
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        public void AddControlSel(string ipAddrController)
        {
            // A second registration of the same IP keeps the existing ControlSelManager and its
            // connection. Dictionary.Add alone would throw on the duplicate key.
            if (!_infoControlSel.ContainsKey(ipAddrController))
            {
                ControlSelManager control = new ControlSelManager();
                _infoControlSel.Add(ipAddrController, control);
            }
        }
        /// <summary>
        /// ファンクション通信用クラスのインスタンスを削除する。
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        public void DeleteControlSel(string ipAddrController)
        {
            // Removing an IP that was never registered does nothing and does not throw.
            _infoControlSel.Remove(ipAddrController);
        }
        /// <summary>
        /// コントローラにTCP通信接続状態を判断する
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        public bool CheckIsConnectController(string ipAddrController)
        {
            // The key check short-circuits first, so an unregistered IP returns false instead of
            // throwing KeyNotFoundException.
            return _infoControlSel.ContainsKey(ipAddrController) 
                && _infoControlSel[ipAddrController].FuncCom.IsConnection;
        }
        /// <summary>
        /// 他者にコントローラを使用中であるか通信接続状態を判断する
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        /// <returns></returns>
        public bool CheckIsUsedController(string ipAddrController)
        {
            bool ret = false;
            return ret;
        }
        /// <summary>
        /// （アプリケーションプログラムが）コントローラを使用中であるか通信接続状態を判断する
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        /// <returns></returns>
        public bool CheckIsUsedControllerByMyself(string ipAddrController)
        {
            bool ret = false;
            // True only when the IP is registered and its FuncCom reports a live connection.
            if (_infoControlSel.ContainsKey(ipAddrController) && _infoControlSel[ipAddrController].FuncCom.IsConnection)
            {
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// ファンクション通信用クラスのインスタンスを返す。
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        /// <returns></returns>
        public ControlSelManager? GetControlSel(string ipAddrController)
        {
            // Null means the IP address is not registered.
            if (_infoControlSel.ContainsKey(ipAddrController))
            {
                return _infoControlSel[ipAddrController];
            }
            return null;
        }
        /// <summary>
        /// コントローラのタイプを返す。
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        public TypeController? GetTypeControllerSel(string ipAddrController)
        {
            if (_infoControlSel.ContainsKey(ipAddrController))
            {
                return _infoControlSel[ipAddrController].FuncCom.GetTypeController();
            }

            return null;
        }
        /// <summary>
        /// コントローラのタイプを文字列で返す。
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        public string GetTypeControllerSelString(string ipAddrController)
        {
            string ret = string.Empty;
            TypeController? type = GetTypeControllerSel(ipAddrController);
            // If no controller is registered, or the type is not one of the three cases below,
            // this returns an empty string.
            if (type != null) {
                switch (type)
                {
                    case TypeController.RSEL:
                        {
                            // Only eXSEL takes its name from resources. The other two types use
                            // fixed literals.
                            ret = Properties.ResourceNotLanguage.Rsel;
                            break;
                        }
                    case TypeController.XSEL2_TS_TL:
                        {
                            ret = "XSEL2-T";
                            break;
                        }
                    case TypeController.XSEL2_TSX_TLX:
                        {
                            ret = "XSEL2-TX";
                            break;
                        }
                }
            }
            return ret;
        }
        /// <summary>
        /// コントローラに登録している軸グループ情報を返す
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        /// <param name="axisGrpNo">軸グループ番号</param>
        public InfoAxisGrp? GetInfoAxisGrp(string ipAddrController, byte axisGrpNo)
        {
            // Null here means the IP address is not registered. Any other result comes from the
            // controller's FuncCom.
            if (_infoControlSel.ContainsKey(ipAddrController))
            {
               return _infoControlSel[ipAddrController].FuncCom.GetInfoAxisGrp(axisGrpNo);
            }
            return null;
        }
        /// <summary>
        /// アプリケーションにある軸グループ情報を返す
        /// </summary>
        /// <param name="axisGrpNo">軸グループ番号</param>
        /// <param name="fileName">ファイル名</param>
        public InfoAxisGrp? GetInfoAxisGrp(byte axisGrpNo, string fileName)
        {
            InfoAxisGrp? ret = null;
            // FirstOrDefault on an empty dictionary yields a default pair whose Value is null.
            // This count check keeps obj.Value from being dereferenced in that case.
            if (_infoControlSel.Count > 0)
            {
                // The application-side file is read through whichever registered controller the
                // dictionary enumerates first, not through a chosen IP address.
                KeyValuePair<string, ControlSelManager> obj = _infoControlSel.FirstOrDefault();

                InfoFilePositionData? info = obj.Value.FuncPosData.GetInfoFile(
                    false,
                    axisGrpNo,
                    fileName);
                if (info != null)
                {
                    ret = info.InfoAxisGrp;
                }
            }
            return ret;
        }
        /// <summary>
        /// コントローラに登録しているEC情報を返す
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        public InfoEc? GetInfoEc(string ipAddrController)
        {
            if (_infoControlSel.ContainsKey(ipAddrController))
            {
                return _infoControlSel[ipAddrController].FuncCom.GetInfoEc();
            }
            return null;
        }
        /// <summary>
        /// コントローラに登録しているポータブルT/Bの情報を返す
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        public InfoInqCrd? GetInfoInqCrd(string ipAddrController)
        {
            InfoInqCrd? ret = null;
            if (_infoControlSel.ContainsKey(ipAddrController))
            {
                ret = _infoControlSel[ipAddrController].FuncCom.GetInfoInqCrd();
            }
            return ret;
        }
        /// <summary>
        /// 使用するコントローラのオプションユニットの数を返す
        /// </summary>
        /// <param name="ipAddrController">コントローラのIPアドレス</param>
        public int? GetQntOptionUnit(string ipAddrController)
        {
            if (_infoControlSel.ContainsKey(ipAddrController))
            {
                return _infoControlSel[ipAddrController].FuncCom.GetQntOptionPwrUnit();
            }
            return null;
        }
        /// <summary>
        /// ユーザIdと該当ページ名へアクセスする
        /// </summary>
        /// <param name="userId">ユーザID</param>
        /// <param name="name">ページ名</param>
        /// <param name="page">ページ情報</param>
        /// <returns>
        /// true: 表示してもよい
        /// false: 表示してはならない
        /// </returns>
        public bool CheckForbiddenPage(string userId, string name, PageId page)
        {
            bool ret = true;
            // Display is refused only when the user, the page name and the PageId all match. An
            // unknown user or page name means the page may be shown.
            if (_listForbbidonPage.ContainsKey(userId) 
                && _listForbbidonPage[userId].ContainsKey(name) 
                && _listForbbidonPage[userId][name].Contains(page))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// モニター計測開始処理時間を0:00:00にリセットする。
        /// </summary>
        public void ResetTimeMonitorStart()
        {
            // Year 1000 is the "not started" marker. Any replacement value must keep a year below
            // 2000, or IsEnableShutDownMonitor will report the feature as enabled after a reset.
            _timeMonitorStart = new DateTime(1000, 1, 1);
        }
        /// <summary>
        /// モニター計測開始処理時間を現在の時刻に設定する。
        /// </summary>
        public void SetTimeMonitorStart()
        {
            _timeMonitorStart = DateTime.Now;
        }
        /// <summary>
        /// 「一定時間通信を行われない場合にコントローラモニターを停止させて接続を切断する」機能を有効にするか判定する。
        /// </summary>
        /// <remarks>
        /// 他システムから接続された可能性があれば、有効にする。
        /// </remarks>
        /// <returns>
        /// true: 有効にする
        /// false: 無効にする
        /// </returns>
        public bool IsEnableShutDownMonitor()
        {
            // The start time doubles as an "off" flag. Any year before 2000 means no start has
            // been recorded. ResetTimeMonitorStart sets year 1000, so this returns false, while
            // DateTime.Now in SetTimeMonitorStart gives a current year, so this returns true.
            if (_timeMonitorStart.Year < 2000)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// すべての軸のモニター計測に対するセッションIDを追加する。
        /// </summary>
        /// <param name="sessionId">セッションID</param>
        public void AddListSessionIdMonitoringAllAxes(string sessionId)
        {
            // The list holds each session at most once. Remove then clears a session fully, and
            // the count equals the number of distinct sessions.
            if (!_listSessionIdMonitoringAllAxes.Contains(sessionId))
            {
                _listSessionIdMonitoringAllAxes.Add(sessionId);
            }
        }
        /// <summary>
        /// すべての軸のモニター計測に対するセッションIDを削除する。
        /// </summary>
        /// <param name="sessionId">セッションID</param>
        public void DeleteListSessionIdMonitoringAllAxes(string sessionId)
        {
            if (_listSessionIdMonitoringAllAxes.Contains(sessionId))
            {
               _listSessionIdMonitoringAllAxes.Remove(sessionId);
            }
        }
        /// <summary>
        /// すべての軸のモニター計測に対するセッションIDリストをクリアする。
        /// </summary>
        /// <param name="sessionId">セッションID</param>
        public void ClearListSessionIdMonitoringAllAxes(string sessionId)
        {
            _listSessionIdMonitoringAllAxes.Clear();
        }
        /// <summary>
        /// すべての軸のモニター計測をしているか判定する。
        /// </summary>
        /// <param name="sessionId">セッションID</param>
        public bool IsMonitoringSessionIdMonitoringAllAxes(string sessionId)
        {
           return _listSessionIdMonitoringAllAxes.Contains(sessionId);
        }

        /// <summary>
        /// すべての軸のモニター計測ユーザリスト(_listSessionIdMonitoringAllAxes)に登録されているユーザ数を返す。
        /// </summary>
        /// <returns>
        /// 0: ユーザなし
        /// 1以上: ユーザあり
        /// </returns>
        public int GetQntListSessionIdMonitoringAllAxes()
        {
            // This counts distinct sessions, because AddListSessionIdMonitoringAllAxes never adds
            // a duplicate.
            return _listSessionIdMonitoringAllAxes.Count;
        }
    }
}
