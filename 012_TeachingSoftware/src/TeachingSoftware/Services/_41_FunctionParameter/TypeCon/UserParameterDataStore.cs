namespace TeachingSoftware.Services._41_FunctionParameter.TypeCon
{
    /// <summary>
    /// ユーザーパラメータ画面のデータ保持クラス（ブラウザタブ毎）
    /// </summary>
    public class UserParameterDataStore
    {
        /// <summary>画面遷移通知を登録済みか</summary>
        public bool IsRegisteredLocationChanged { get; set; }
    }
}
