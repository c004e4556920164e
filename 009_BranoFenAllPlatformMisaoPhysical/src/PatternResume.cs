namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
	/// <summary>
	/// 通信一時停止状態から通信状態に戻す際の動作パターンを指定します。
	/// </summary>
	/// <remarks>
	/// 「接続」、「通信」の２種類があります。
	/// </remarks>
	public enum PatternResume
	{
		/// <summary>
		/// 接続
		/// </summary>
		Connection = 0,

		/// <summary>
		/// 通信
		/// </summary>
		Communication,
		// Members the functions layer names (added): the software reset resumes the communication it paused with it.
		Resume_1ms = Communication,
	}
}
