namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
	/// <summary>
	/// ファイルの種類を指定します。
	/// </summary>
	/// <remarks>
	/// 「テキストファイル」、「バイナリファイル」、「XMLファイル」の３種類があります。
	/// </remarks>
	internal enum TypeFile
	{
		/// <summary>
		/// テキストファイル
		/// </summary>
		Text = 0,

		/// <summary>
		/// バイナリファイル
		/// </summary>
		Binary,

		/// <summary>
		/// XMLファイル
		/// </summary>
		Xml
	}
}
