using TeachingSoftware.Data._F0_FunctionSmartWebUnit;
using TeachingSoftware.Data.F0_FunctionSmartWebUnit;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;

namespace TeachingSoftware.Services.F0_FunctionSmartWebUnit
{
    /// <summary>
    /// Httpとかを判定するサービス
    /// </summary>
    public class HttpJudgementService
    {
        /// <summary>
        /// コマンド実行サービス
        /// </summary>
        private readonly LinuxProcessService _linuxProcessService;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HttpJudgementService(LinuxProcessService linuxProcessService)
        {
            _linuxProcessService = linuxProcessService;
        }

        /// <summary>
        /// HTTPかHTTPSか取得。
        /// </summary>
        /// <returns></returns>
        public TypeHttp GetTypeHttp()
        {
            CommandExecutionResult cmnadResult = _linuxProcessService.ExecuteCommandWithResult(ResourceNotLanguage.CommandCatSslConf, 30000);

            TypeHttp typeHttp = TypeHttp.Http;
            // HTTPS only if the command succeeds and its output contains the expected marker. A
            // failure, a 30000 ms timeout or missing output all fall back to HTTP.
            if (cmnadResult.IsSuccess && cmnadResult.StandardOutput.Contains(ResourceNotLanguage.CommandOutputEnabledSsl))
            {
                typeHttp = TypeHttp.Https;
            }

            return typeHttp;
        }
    }
}
