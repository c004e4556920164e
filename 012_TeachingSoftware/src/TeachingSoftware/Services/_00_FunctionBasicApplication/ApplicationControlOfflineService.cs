using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services._00_FunctionBasicApplication;

/// <summary>
/// オフライン時に使用するアプリケーション制御サービスクラス
/// </summary>
public class ApplicationControlOfflineService
{
    private readonly ApplicationControlService _applicationControlService;

    /// <summary>
    /// オフラインで予約しているID取得、設定
    /// </summary>
    public ushort? IdTargetOffline { get; set; }

    public ApplicationControlOfflineService(CallanoSupervisionManager callanoSupervisionManager)
    {
        // Shares the supervision manager's instance, so releases and events go through the same
        // connection.
        _applicationControlService = callanoSupervisionManager.ApplicationControlService;
    }

    /// <summary>
    /// オフライン時にルートを予約するのメソッド(オンライン時に予約したルートは使用できません)
    /// </summary>
    /// <param name="idTarget">予約対象ID指定。</param>
    public bool ReserveRouteOffline(ushort idTarget)
    {
        // Starts true and is cleared only when the reply cannot be judged as a successful
        // reservation.
        bool isSucceededReserve = true;
        // エリアデータの予約をリクエストする
        string[]? responseReserveArea = _applicationControlService.ApplicationControlGui.SendRequestMessage(Application.ReserveAreaData, null, _applicationControlService.ApplicationControlGui.GetIdSequence(), [ResourceApplicationControl.OptionFile, idTarget.ToString("X4")]);

        string[]? messageResultReserve = ApplicationControlGui.JudgeExchangeMessage(responseReserveArea, ResourceApplicationControl.ResponseReserved, ResourceApplicationControl.TargetArea, ResourceApplicationControl.ResponseData, ResourceJapanese.MessageFailedReserveAreaData);

        // 結果がnullの場合false
        if (messageResultReserve == null)
        {
            isSucceededReserve = false;
        }
        // Unlike the online reservation, no ID is parsed from the reply; the caller's ID is the
        // one reserved.
        return isSucceededReserve;
    }

    /// <summary>
    /// オフライン予約したルートを解放するメソッド
    /// </summary>
    public void ReleaseRoute(ushort idTarget)
    {
        // アプリケーション制御が管理するルート解放
        _applicationControlService.ReleaseRoute(idTarget);
    }
}
