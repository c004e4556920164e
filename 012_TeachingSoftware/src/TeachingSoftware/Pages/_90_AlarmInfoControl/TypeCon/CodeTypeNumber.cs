namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon
{
	/// <summary>
	/// 番号の初期値（登録アラーム一覧の現在ページ）
	/// </summary>
	internal enum CodeTypeNumber
	{
		Zero = 0,
	}
}
