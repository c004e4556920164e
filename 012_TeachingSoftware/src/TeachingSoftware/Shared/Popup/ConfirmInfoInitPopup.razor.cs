using Fluxor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Shared.Popup
{
    public partial class ConfirmInfoInitPopup
    {
        ///<summary>ポップアップOK時の動作を親コンポーネント側で作成したコールバックメソッドの参照</summary>
        public Action? OnOkButtonClickedEventHandler { get; set; }
        ///<summary>ポップアップCancel時の動作を親コンポーネント側で作成したコールバックメソッドの参照</summary>
        public Action? OnCancelButtonClickedEventHandler { get; set; }

        ///<summary>ポップアップの表示/非表示フラグ</summary>
        /// <remarks>
        ///メインコンポーネント側(親側)から受け取る（両方向バインディング）
        /// </remarks>
        [Parameter]
        public bool Visible { get; set; } = false;

        ///<summary>ネットワークスレーブ通信処理中か</summary>
        [Parameter]
        public bool IsWorking { get; set; }

        ///<summary>OKボタンが押下された時に遷移予定のページ</summary>
        [Parameter]
        public PageId NextPageId { get; set; }

        /// <summary>
        /// IsMaintenanceInfoA(MemoryDevice.Maintenance.Information.IsMaintenanceInfoA)が有効かの
        /// フラグ。
        /// このフラグと1つ下のIsMaintenanceInfoB(MemoryDevice.Maintenance.Information.IsMaintenanceInfoB)
        /// の組み合わせにより、あけを行う対象を作成スレーブのモーター(IsMaintenanceInfo)、エンコーダー(IsEncoder)、
        /// コントローラー(IsController)にするか決めます。
        /// </summary>
        [Parameter]
        public bool IsMaintenanceInfoAValid { get; set; } = false;

        /// <summary>
        /// IsMaintenanceInfoB(MemoryDevice.Maintenance.Information.IsMaintenanceInfoB)が有効かの
        /// フラグ。
        /// </summary>
        [Parameter]
        public bool IsMaintenanceInfoBValid { get; set; } = false;

        ///<summary>軸グループリストディクショナリ</summary>
        [Parameter]
        public Dictionary<int, List<int>> IsMaintenanceInfoAValidListDict { get; set; } = new();

        ///<summary>軸リストディクショナリ</summary>
        [Parameter]
        public Dictionary<int, List<int>> IsMaintenanceInfoBValidListDict { get; set; } = new();

        // ポップアップで設定した各設定値が記録されるデータモデル
        public InitializationDataModel InitializationData = new InitializationDataModel
        {
            IsMaintenanceInfo = false,
            IsEncoder = false,
            IsController = false,
            SelectedAxisGroup = 1,
            SelectedAxis = 1
        };
        
        ///<summary>
        ///ポップアップでCancelボタンがクリックされたときに、あけを行うターゲットの項目番号の配列を親コンポーネントへ渡すコールバック。
        ///先頭が大カテゴリ
        ///その後の配列が小カテゴリ
        ///1 >モータモーダル　以下小カテゴリはIsMaintenanceInfoにの場合のみ
        ///2 >エンコーダー   以下小カテゴリはIsEncoderにの場合のみ
        ///3 >コントローラー 以下小カテゴリはIsControllerにの場合のみ
        ///</summary>
        /// <remarks>
        /// メインコンポーネント側(親側)から受け取る
        /// </remarks>
        [Parameter]
        public Action<ushort[]>? OnSelectedAction { get; set; }

        ///<summary>
        ///ポップアップ表示中にOKボタンがクリックされたときにポップアップ内のUIにRazor側でバインドされた変数値をInitializationDataへ代入し、InitializationDataを親コンポーネントへ渡すのに使われる
        ///</summary>
        [Parameter]
        public EventCallback<InitializationDataModel> OnSubmittedAction { get; set; }
        /// <summary>
        /// このポップアップのConfirmボタンをクリックしたときに、このコンポーネント側のバインドされた各設定値をInitializationDataModel
        /// にセットして、親コンポーネント側のデータへ反映する。
        /// </summary>
        private void OnOkButtonClicked() {
            // The returned task is not awaited, so the model is handed over by reference and any
            // exception in the parent's handler is not observed here. Later edits in the popup
            // change the same object the parent received.
            OnSubmittedAction.InvokeAsync(InitializationData);
        }

        /// <summary>
        /// このポップアップのCancelボタンをクリックしたとき呼ばれる処理
        /// 先頭が大カテゴリー
        /// その後の配列が小カテゴリ
        /// 1 >モータモーダル　以下小カテゴリはIsMaintenanceInfoにの場合のみ
        /// 2 >エンコーダー   以下小カテゴリはIsEncoderにの場合のみ
        /// 3 >コントローラー 以下小カテゴリはIsControllerにの場合のみ
        /// 配列で返す1はモータのみ初期化
        /// </summary>
        /// <param name="e"></param>
        private void OnCancelButtonClicked(MouseEventArgs e)
        {
            // Cancel always reports the single-element array {1}, whatever checkboxes are set. The
            // caller tells cancel from OK by which callback fires, not by the array contents.
            List<ushort> tlist = new List<ushort> { 1 }; 
            OnSelectedAction?.Invoke(tlist.ToArray());
        }

        ///<summary>
        /// okボタン活性化/非活性化ステータス
        /// IsWorkingがtrueの場合：非活性
        /// IsWorkingがfalseの場合：活性
        ///</summary>
        public bool IsOkButtonDisabled
        {
            // Both buttons are locked while slave communication runs, so neither OK nor Cancel can
            // be sent mid-operation.
            get { return IsWorking; }
        }

        ///<summary>
        /// cancelボタン活性化/非活性化ステータス
        /// IsWorkingがtrueの場合：非活性
        /// IsWorkingがfalseの場合：活性
        ///</summary>
        public bool IsCancelButtonDisabled
        {
            get { return IsWorking; }
        }

        /// <summary>
        /// When IsMaintenanceInfoAValid is false the previous selection is kept, starting from
        /// group 1 and axis 1.
        /// </summary>
        protected override void OnParametersSet()
        {
            // このコードを追加しないと、ホーム画面に遷移した際に、あけを行うターゲットが設定されているのにもかかわらず、
            // ポップアップに選択状態が反映された状態で表示されない場合があるため、このコードを追加。
            if (IsMaintenanceInfoAValid
                && !(IsMaintenanceInfoAValidListDict.TryGetValue(InitializationData.SelectedAxisGroup, out var current) && current.Contains(InitializationData.SelectedAxis)))
            {
                // Dictionary key order is insertion order in practice, so the first key here is
                // the same group the markup marks as selected. This runs only when the current
                // group and axis are not in the dictionary, so a valid choice the user made is
                // kept when the parent re-renders; a listed group keeps its place.
                if (current == null)
                {
                    InitializationData.SelectedAxisGroup = IsMaintenanceInfoAValidListDict.Keys.FirstOrDefault();
                }
                // If the dictionary is empty, the group falls back to 0 (the default int key), and
                // a missing or empty axis list gives axis 0. So both dropdowns can show nothing
                // while the model holds 0.
                InitializationData.SelectedAxis = IsMaintenanceInfoAValidListDict.TryGetValue(InitializationData.SelectedAxisGroup, out var axes) ? axes.FirstOrDefault() : 0;
            }
        }

        /// <summary>
        /// ポップアップで設定した各設定値を保持するデータモデル
        /// </summary>
        public class InitializationDataModel
        {
            ///<summary>メンテナンス情報をあけの対象とするか</summary>
            public required bool IsMaintenanceInfo { get; set; }
            ///<summary>エンコーダーをあけの対象とするか</summary>
            public required bool IsEncoder { get; set; }
            ///<summary>コントローラーをあけの対象とするか</summary>
            public required bool IsController { get; set; }
            ///<summary>選択された軸グループ</summary>
            public required int SelectedAxisGroup { get; set; }
            ///<summary>選択された軸</summary>
            public required int SelectedAxis { get; set; }
        }
    }
}
