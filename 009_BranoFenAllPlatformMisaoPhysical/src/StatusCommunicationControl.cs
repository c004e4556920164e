namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
	/// <summary>
	/// 通信処理状態を指定します。
	/// </summary>
	/// <remarks>
	/// 「待機状態」、「送信処理実行中状態」、「受信待機状態」、「受信処理実行中状態」、「受信電文解析処理実行中状態」、「通信一時停止-接続継続状態」、「通信一時停止-切断状態」の７種類の状態があります。
	/// </remarks>
	public enum StatusCommunicationControl
	{
		/// <summary>
		/// 待機状態
		/// </summary>
		Idle = 0,

		/// <summary>
		/// 送信処理実行中状態
		/// </summary>
		Sending,

		/// <summary>
		/// 受信待機状態
		/// </summary>
		Waiting,

		/// <summary>
		/// 受信処理実行中状態
		/// </summary>
		Receiving,

		/// <summary>
		/// 受信電文解析処理実行中状態
		/// </summary>
		Analyzing,

		/// <summary>
		/// 通信一時停止-接続継続状態
		/// </summary>
		PausingConnection,

		/// <summary>
		/// 通信一時停止-切断状態
		/// </summary>
		PausingCommunication
	}
}
