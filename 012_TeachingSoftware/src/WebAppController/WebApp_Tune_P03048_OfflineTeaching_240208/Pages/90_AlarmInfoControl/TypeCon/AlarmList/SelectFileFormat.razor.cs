using Microsoft.AspNetCore.Components;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmList
{
    /// <summary>
    /// アラーム一覧の保存形式の選択（CSV、アラーム一覧ファイル、ドライブレコーダー）. The checkboxes
    /// start from the page's values; Save hands the three choices to the page.
    /// </summary>
    public partial class SelectFileFormat : ComponentBase
    {
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public bool IsDisabledAlmlfFile { get; set; }
        [Parameter] public bool IsDisabledCsvFile { get; set; }
        [Parameter] public bool IsDisabledDriveRecorder { get; set; }
        [Parameter] public bool IsCheckedCsvFile { get; set; }
        [Parameter] public bool IsCheckedAlmlfFile { get; set; }
        [Parameter] public bool IsCheckedDriveRecorder { get; set; }
        [Parameter] public bool IsDisabledSaveFile { get; set; }
        [Parameter] public bool IsVisibleDriveRecorder { get; set; }

        /// <summary>キャンセル</summary>
        [Parameter] public Action OnCancelButtonClickedEvent { get; set; }

        /// <summary>保存（CSV、アラーム一覧ファイル、ドライブレコーダーを選んだか）</summary>
        [Parameter] public Action<bool, bool, bool> OnSaveButtonClickedEvent { get; set; }

        /// <summary>保存できるのは、いずれかの形式を選んだ時</summary>
        private bool SaveEnabled => IsCheckedCsvFile || IsCheckedAlmlfFile;

        private void CheckChangedCsvFile(ChangeEventArgs e) => IsCheckedCsvFile = e.Value is bool isChecked && isChecked;

        private void CheckChangedAlmlfFile(ChangeEventArgs e) => IsCheckedAlmlfFile = e.Value is bool isChecked && isChecked;

        private void CheckChangedDriveRecorder(ChangeEventArgs e) => IsCheckedDriveRecorder = e.Value is bool isChecked && isChecked;

        private void OnCancelButtonClicked() => OnCancelButtonClickedEvent?.Invoke();

        private void OnSaveButtonClicked() => OnSaveButtonClickedEvent?.Invoke(IsCheckedCsvFile, IsCheckedAlmlfFile, IsCheckedDriveRecorder);
    }
}
