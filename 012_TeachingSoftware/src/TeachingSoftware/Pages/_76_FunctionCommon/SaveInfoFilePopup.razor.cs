using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
using System.Reflection;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
    /// <summary>
    /// ファイル情報保存ポップアップ画面用のコンポーネント
    /// </summary>
    public partial class SaveInfoFilePopup : ComponentBase
    {
        /// <summary>
        /// ポップアップの表示/非表示状態
        /// </summary>
        [Parameter]
        public bool IsVisble { get; set; }

        /// <summary>
        /// コメント
        /// </summary>
        [Parameter]
        public string Comment { get; set; } = string.Empty;

        /// <summary>
        /// モバイル表示かどうか
        /// </summary>
        [Parameter]
        public bool IsMobile { get; set; }

        /// <summary>
        /// コントローラアプリバージョン
        /// </summary>
        [Parameter]
        public string ControllerMainAppVersion { get; set; } = string.Empty;

        /// <summary>
        /// コントローラアプリバージョン更新日時
        /// </summary>
        [Parameter]
        public string ControllerMainAppVerUpDate { get; set; } = string.Empty;

        /// <summary>
        /// コントローラアプリのシリアルコード
        /// </summary>
        [Parameter]
        public string ControllerSerialCode { get; set; } = string.Empty;

        /// <summary>
        /// ツールのバージョン
        /// </summary>
        public Version ToolVersion
        {
            get
            {
                // バージョン情報を初期化
                Version version = new Version();

                // 実行中のアセンブリに対応するアセンブリ名を取得してnullでないか確認
                Version? assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version;
                // AssemblyName.Version can be null, so the 0.0 version created above is kept as a
                // fallback.
                if (assemblyVersion != null)
                {
                    // アセンブリのバージョン情報を取得
                    version = assemblyVersion;
                }

                return version;
            }
        }

        /// <summary>
        /// ツールのバージョン更新日時
        /// </summary>
        public string ToolVerUpDate
        {
            // The date is read from the file on every access, in local time. The '/' in the format
            // follows the current culture's date separator.
            get
            {
                // アセンブリの最終更新日時を取得し作成時間に変換
                return File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location).ToString("yyyy/MM/dd");
            }
        }

        /// <summary>
        /// ボタンがクリックされた際のコールバック
        /// </summary>
        [Parameter]
        public Action<string> OnButtonClicked { get; set; } = _ => { };

        /// <summary>
        /// ボタンがクリックされた際に動作するメソッド
        /// </summary>
        /// <param name="button">クリックされるボタン</param>
        private void OnButtonClickedEventHandler(Button button)
        {
            // OKボタン以外ならnullを渡す
            if (button != Button.Ok)
            {
                // Cancel and the other buttons pass null rather than an empty string, so the
                // caller can tell a cancel from an OK with an empty comment.
                OnButtonClicked?.Invoke(default!);
            }
            else
            {
                // Comment may be empty here, since it defaults to an empty string.
                OnButtonClicked?.Invoke(Comment);
            }

            // 一度呼ばれたら呼ばれないように初期化する
            OnButtonClicked = _ => { };
        }
    }
}
