using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace TeachingSoftware.Services._00_FunctionBasicApplication;

/// <summary>
/// アプリケーション制御のサービスクラス
/// </summary>
public class ApplicationControlService
{
    private const int LOG_TIMER_INTERVAL = 1000;

    /// <summary>
    /// ログを1度でも登録に成功したか
    /// </summary>
    private bool _isRegistedLog = false;

    internal ApplicationControlGui ApplicationControlGui { get; set; } = new();

    /// <summary>
    /// スレッドロックするオブジェクト
    /// </summary>
    private object _lockWriteLog = new();

    /// <summary>
    /// 基本エラー受信したイベント
    /// </summary>
    internal event EventHandler<ReceivedMessageErrorBase>? ReceivedMessageErrorBaseProcess;

    /// <summary>
    /// 接続失敗した時のイベント
    /// </summary>
    public event EventHandler<DisconnectedCommunicationRouteEventArgs>? FailedConnection;

    /// <summary>
    /// 切断した時の接続系統通知イベント
    /// </summary>
    public event EventHandler<DisconnectedCommunicationRouteEventArgs>? DisconnectedCommunicationRoute;

    /// <summary>
    /// 切断した時の接続機器通知イベント
    /// </summary>
    public event EventHandler<DisconnectedCommunicationMachineEventArgs>? DisconnectedCommunicationMachine;

    /// <summary>
    /// 解析メソッドを登録する。
    /// </summary>
    public ApplicationControlService()
    {
        // キープアライブの再登録
        ApplicationControlGui.RemoveAnalysisMethod(ApplicationControlGui.KeyAnalyzeMethodBase);
        // The base key is removed before adding, so repeated construction leaves a single
        // registered handler pair.
        ApplicationControlGui.AddAnalysisMethod(ApplicationControlGui.KeyAnalyzeMethodBase, ExchangeMessageNormalBase, ExchangeMessageErrorBase, null);
        // The main form service of this application control (it sets itself on it).
        _ = new MainFormService(ApplicationControlGui);
    }

    /// <summary>
    /// 通信できるオンラインソフトでルートを予約するメソッド
    /// </summary>
    /// <returns>取得した予約番号</returns>
    public ushort? ReserveRouteOnline()
    {
        ushort? retIdTarget = null;
        // エリアデータの予約をリクエストする
        string[]? responseReserveArea = ApplicationControlGui.SendRequestMessage(Application.ReserveAreaData, null, ApplicationControlGui.GetIdSequence(), [ResourceApplicationControl.TypeDataRoute]);

        string[]? messageResultReserve = ApplicationControlGui.JudgeExchangeMessage(responseReserveArea, ResourceApplicationControl.ResponseReserved, ResourceApplicationControl.TargetArea, ResourceApplicationControl.ResponseData, ResourceJapanese.MessageFailedReserveAreaData);

        // 結果がnullでない場合
        if (messageResultReserve != null)
        {
            // The first reply field is parsed as hexadecimal; a non-hex field throws
            // FormatException.
            ushort idTarget = Convert.ToUInt16(messageResultReserve[0], 16);

            // 上位下位ID番号で格納されるため上位のみ1バイトシフトして渡す。
            retIdTarget = (ushort)(idTarget << 8);
        }
        return retIdTarget;
    }


    /// <summary>
    /// リソースを開放するメソッド
    /// </summary>
    /// <param name="idTarget">予約番号</param>
    public void ReleaseRoute(ushort idTarget)
    {
        // アプリケーション制御が管理するルート解放
        ApplicationControlGui.SendRequestMessage(Application.ReleaseAreaData, null, ApplicationControlGui.GetIdSequence(), [idTarget.ToString(ResourceNotLanguage.Hexa4)]);
    }

    /// <summary>
    /// ログを登録する
    /// </summary>
    /// <param name="category">カテゴリ</param>
    /// <param name="message">メッセージ</param>
    public void RegistLogInformation(CategoryLog category, string message)
    {
        // The lock serializes log writes so requests from several threads are sent one at a time.
        lock (_lockWriteLog)
        {
            string[]? registLog = ApplicationControlGui.SendRequestMessage(Logger.MessageSetLogData, null, ApplicationControlGui.GetIdSequence(), [ApplicationControlGui.ConvertTextTopLower(category.ToString()), message]);

            if (registLog != null)
            {
                // The flag is set once and never cleared here.
                _isRegistedLog = true;
            }
        }
    }

    /// <summary>
    /// 正常系メッセージの解析
    /// </summary>
    /// <param name="message">受信した正常系メッセージ列</param>
    private void ExchangeMessageNormalBase(InformationMessageNormal message)
    {
        // idTargetのnull時
        string idTargetString = ResourceJapanese.PointNone;
        if (message.IdTarget != null)
        {
            // Used only for console output; "none" text stands in when no target is given.
            idTargetString = message.IdTarget.Value.ToString();
        }

        Console.WriteLine("ExchangeMessageNormalBase: {0}:{1}", idTargetString, string.Join(" ", message.Message));

        // A route disconnect is checked first; a machine disconnect is checked only when that does
        // not match.
        string[]? judgeDisconnectedRoute = ApplicationControlGui.JudgeExchangeMessage(message.Message, ResourceApplicationControl.ResponseDisconnected, ResourceApplicationControl.ResponseConnection, ResourceApplicationControl.ResponseRoute);

        // 解析したメッセージが接続系統の切断メッセージでない場合
        if (judgeDisconnectedRoute == null)
        {
            string[]? judgeDisconnectedMachine = ApplicationControlGui.JudgeExchangeMessage(message.Message, ResourceApplicationControl.ResponseDisconnected, ResourceApplicationControl.ResponseConnection, ResourceApplicationControl.ResponseMachine);

            // 解析したメッセージが機器個別の切断メッセージの場合
            if (judgeDisconnectedMachine != null)
            {
                // Assumes a machine disconnect always carries a target ID; a null ID throws here.
                ProcessDisconnectedConnectionMachine(message.IdTarget!.Value, judgeDisconnectedMachine.First().Split(ResourceNotLanguage.Comma));
            }
        }
        else
        {
            ProcessDisconnectedConnectionRoute(message.IdTarget!.Value);
        }
    }

    /// <summary>
    /// エラー系target系のエラーメッセージの解析
    /// </summary>
    /// <param name="message">受信したエラー系メッセージ列</param>
    private void ExchangeMessageErrorBase(InformationMessageError message)
    {
        Console.WriteLine("ExchangeMessageErrorBase: {0}", string.Join(" ", message.MessageRequest));

        // idTargetが非nullの時、targetのエラーを受信したため、起こしたコントローラーの番号を取得する
        if (message.IdTarget != null)
        {
            // エラーコマンドを解析して解析したエラーコマンド列を取得
            string[]? judgeDisconnectedMachine = ApplicationControlGui.JudgeExchangeMessage(message.MessageRequest, ResourceApplicationControl.OccurErrorCommand, ResourceApplicationControl.ResponseConnection, ResourceApplicationControl.ResponseData);

            // 解析したエラーコマンド列が非nullの時、発生したエラー系が通信切断固定の場合に通信切断処理を呼ぶ。
            if (judgeDisconnectedMachine != null)
            {
                string errorCommandContents = judgeDisconnectedMachine.First();
                // 通信切断のエラーコード
                if (errorCommandContents == ((ushort)0xC203).ToString(ResourceNotLanguage.Hexa4))
                {
                    FailedConnection?.Invoke(this, new DisconnectedCommunicationRouteEventArgs(message.IdTarget.Value));
                }
            }
            // The general error event is raised for every targeted error, including the connection
            // failure above.
            ReceivedMessageErrorBaseProcess?.Invoke(this, new ReceivedMessageErrorBase(message, ConnectionManager.Instance.GetInfoController(message.IdTarget.Value)));
        }
    }

    /// <summary>
    /// 接続系統が切断した通知の処理をする
    /// </summary>
    /// <param name="idTargetRoute">切断したコントローラー番号</param>
    private void ProcessDisconnectedConnectionRoute(ushort idTargetRoute)
    {
        // 受信したイベントから接続系統切断を呼び出し
        DisconnectedCommunicationRoute?.Invoke(this, new DisconnectedCommunicationRouteEventArgs(idTargetRoute));
    }

    /// <summary>
    /// 機器が通信切断通知の処理をする
    /// </summary>
    /// <param name="idTargetRoute">切断したコントローラー番号</param>
    /// <param name="addressSlaveStrings">切断した機器アドレス</param>
    private void ProcessDisconnectedConnectionMachine(ushort idTargetRoute, string[] addressSlaveStrings)
    {
        List<byte> addressSlaves = [];

        foreach (string addressSlaveString in addressSlaveStrings)
        {
            // Each comma-separated item is a hex byte; an item above FF or not in hex throws and
            // the event is not raised.
            addressSlaves.Add(Convert.ToByte(addressSlaveString, 16));
        }

        // 受信したイベントから接続機器切断を呼び出し
        DisconnectedCommunicationMachine?.Invoke(this, new DisconnectedCommunicationMachineEventArgs(idTargetRoute, addressSlaves));
    }

}
