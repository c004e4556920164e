using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
    /// <summary>
    /// チェックボックス項目コンポーネント用のクラス
    /// </summary>
    public partial class SelectItem : ComponentBase
    {
        /// <summary>
        /// ID
        /// </summary>
        [Parameter]
        public string Id { get; set; } = string.Empty;

        /// <summary>
        /// 項目名
        /// </summary>
        [Parameter]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// チェックボックスの状態を保持する変数
        /// </summary>
        [Parameter]
        public bool IsChecked { get; set; }

        /// <summary>
        /// チェック状態が変化した際に呼ばれる親のメソッド
        /// </summary>
        [Parameter]
        public Action<string, bool> OnCheckChanged { get; set; } = null!;
        

        /// <summary>
        /// 項目がクリックされた際に、チェックボックスの状態を変化させ親コンポーネントのメソッドを呼び出す
        /// </summary>
        /// <param name="e"></param>
        private void OnSelectableItemClicked(MouseEventArgs e)
        {
            // チェックが入っているときは外して、入っていないときはチェックを入れる
            IsChecked = !IsChecked;

            // 親のコンポーネントのメソッドを呼ぶ
            OnCheckChanged?.Invoke(Id, IsChecked);
        }
    }
}
