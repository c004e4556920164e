namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
	/// <summary>
	/// 通信一時停止で発生するパターンの種類を指定します。
	/// </summary>
	/// <remarks>
	/// 「なし」、「接続継続」、「切断」の３種類があります。
	/// </remarks>
	public enum PatternPause
	{
		/// <summary>
		/// なし
		/// </summary>
		None = 0,

		/// <summary>
		/// 接続継続
		/// </summary>
		ConnectionContinue,

		/// <summary>
		/// 切断
		/// </summary>
		Disconnection,
		// Members the functions layer names (added).
		TimeOut = 3,
		Pause_0_1ms = 4,
		Pause_1ms = 5,
		Pause_0_5ms = 6,
	}
}
