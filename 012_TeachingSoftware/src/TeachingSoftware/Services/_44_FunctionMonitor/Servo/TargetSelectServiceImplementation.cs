using System;
using System.IO;
using System.Threading.Tasks;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using Json = Newtonsoft.Json;

namespace TeachingSoftware.Services._44_FunctionMonitor.Servo;

/// <summary>
/// 対象選択処理のサービスインプリメンテーションクラスです。
/// </summary>
public class TargetSelectServiceImplementation : ITargetSelectService
{
    /// <summary>
    /// 一時ファイルサービス
    /// </summary>
    private readonly ITemporaryFileService temporaryFileService;

    /// <summary>
    /// 認証サービス
    /// </summary>
    private readonly AuthenticationService _authenticationService;

    /// <summary>
    /// 通信接続マネージャー
    /// </summary>
    private readonly ConnectionManager _connectionManager;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="temporaryFileService"></param>
    /// <param name="authenticationService"></param>
    public TargetSelectServiceImplementation(
        ITemporaryFileService temporaryFileService,
        AuthenticationService authenticationService)
    {
        this.temporaryFileService = temporaryFileService;
        _authenticationService = authenticationService;
        _connectionManager = ConnectionManager.Instance;
    }

    /// <summary>
    /// 接続情報読み込み
    /// </summary>
    public TargetItem GetInfoConnectionAsync(string sessionId)
    {
        // Stays null when the session is invalid, no controller is selected, or the controller has
        // no information, so callers must handle a null result.
        TargetItem result = null;

        // セッションIDで認証済みユーザーセッションを検索
        AuthenticatedSession authenticatedSession = _authenticationService.ValidateSession(sessionId);

        // Both checks guard the dereference below; an expired or unknown session yields null
        // rather than an exception.
        if (authenticatedSession != null && authenticatedSession.UserOperateInformation.SelectingMachineInformation != null)
        {
            ushort idTarget = authenticatedSession.UserOperateInformation.SelectingMachineInformation.IdTarget;

            // 接続IPアドレス取得
            string ipAddress= _connectionManager.GetIpAddressController(idTarget);

            // 接続機体情報取得
            BranoFen.Windows.ElephantGui.InformationSlaveMachine informationSlaveMachineHap = _connectionManager.GetInfoController(idTarget);
            if (informationSlaveMachineHap != null)
            {
                // The label combines the controller number, the model name and the user-given
                // name, falling back to a fixed label when the user name is null or empty.
                string nameAxisMonitor = string.Format(
                    ResourceNotLanguage.FormatAxisMonitorNameController,
                    BranoFen.Windows.ElephantGui.ApplicationControlGui.GetNumberController(informationSlaveMachineHap.AddressSlave, informationSlaveMachineHap.TypeMachine),
                    informationSlaveMachineHap.NameDevice,
                    string.IsNullOrEmpty(informationSlaveMachineHap.NameDeviceUser) ? ResourceJapanese.StringUnsetUserNameSlaveMachine : informationSlaveMachineHap.NameDeviceUser);

                result = new TargetItem(nameAxisMonitor, idTarget);
            }

        }

        return result;
    }

    /// <summary>
    /// ストリームのアップロード処理
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public async Task<TemporaryFile> SaveFile(Stream stream, string ext, string prefix)
    {
        // 画像の保存
        var path = temporaryFileService.ReserveAutoRelease(prefix, ext);
        // The reservation only guarantees a unique name; the file is created here and overwritten
        // if it already exists.
        using var fileStream = File.Create(path.Path);

        // ストリームをファイルにコピー
        await stream.CopyToAsync(fileStream);
        // The file stream is closed on return, but the file itself stays on disk; disposing the
        // returned object only releases the reservation.
        return path;
    }

}
