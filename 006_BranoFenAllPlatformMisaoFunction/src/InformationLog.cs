#region Using Directives

using System;
using FunctionsLayerLibrary.Properties;

#endregion Using Directives

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// 概要説明：記録情報クラス
	/// </summary>
	internal class InformationLog
	{
		#region Field, Property

		/// <summary>
		/// 情報送信元
		/// </summary>
		private string publisher = string.Empty;

		/// <summary>
		/// Either the application ID or a formatted target ID, as ExecuteSetLogData supplies it.
		/// </summary>
		public string Publisher {  get { return this.publisher; } }

        /// <summary>
        /// 記録時間
        /// </summary>
        private DateTime time = DateTime.Now;

		/// <summary>
		/// Set when the entry is created, not when it is written. Saves run up to 30 seconds later,
		/// but the time shown is when the entry was created.
		/// </summary>
		public DateTime Time { get { return this.time; } }

        /// <summary>
        /// 記録内容
        /// </summary>
        private CategoryLog categoryLog = CategoryLog.Information;

        public CategoryLog CategoryLog { get { return this.categoryLog; } }

        /// <summary>
        /// 記録対象メッセージ情報
        /// </summary>
        private string message = string.Empty;	

        public string Message { get { return this.message; } }

        #endregion Field, Property

        #region Constructer, Destructor and Finalize 

        /// <summary>
        /// コンストラクタ：記録情報クラス初期化
        /// </summary>
        /// <param name="publisher">情報送信元</param>
        /// <param name="categoryLog">記録内容</param>
        /// <param name="message">記録対象メッセージ情報</param>
        public InformationLog(string publisher, CategoryLog categoryLog, string message)
		{
			this.publisher = publisher;
			this.categoryLog = categoryLog;
			this.message = message;
		}

		#endregion Constructer, Destructor and Finalize 

		#region Method

		/// <summary>
		/// メソッド：記録内容一文字列変換
		/// </summary>
		/// <returns>記録内容一文字列</returns>
		public string LogToString()
		{
			// Line layout: time, publisher between the two bracket strings, category name,
			// separator, message. The category keeps its declared capitalization here, while the
			// GUI notice lowercases its first letter.
			string log = time.ToString(Resource_fll.DateFormat06);
			return log + Resource_fll.StringBracket1 + publisher + Resource_fll.StringBracket2 + categoryLog.ToString() + Resource_fll.StringVerticalVar + message;
		}

		#endregion Method
	}
}
