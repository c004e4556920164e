using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace BranoFen.Windows.FilePropertyManagement
{
	/// <summary>
	/// FilePropertyManagementで発生した例外処理を表現するクラスです。
	/// エラーIDを伴う、カルチャ情報から判断して適切なメッセージを決定し出力する等の
	/// 処理過程で例外が発生した場合に、このクラスに付けられた属性の情報を一緒に記録することもできます。
	/// </summary>
	/// <remarks>
	/// このクラスのインスタンスを開始屋止める場合の実装として、 https://msdn.microsoft.com/ja-jp/library/2e5fs95h(v=vs.90) を参考にしています。
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1032")]
	public class FilePropertyManagmentException : Exception
	{
		//エラーコード付き例外コンストラクタで、日本語、米国英語、中国簡体字(中国本土語)、独語(ドイツ語)に対応（四カ国語に対応）しています。

		private const int Japanese = 1041;		//日本語
		private const int English = 1033;		//英語
		private const int German = 1031;		//ドイツ語
		private const int Chinese = 2052;       //中国語

		/// <summary>
		/// LanguageCode.Japanese → ResourcesJapanaese  
		/// LanguageCode.English → ResourcesEnglish  
		/// LanguageCode.Chinese → ResourcesChinese  
		/// LanguageCode.German → ResourcesGerman  　を格納しています。
		/// </summary>
		public Dictionary<LanguageCode, string> ErrorMessage;

		/// <summary>
		/// 例外メッセージのキーとして作用するエラーID。
		/// </summary>
		public string ErrorCode;

		/// <summary>
		/// Leaves the message dictionary empty and ErrorCode as an empty string, so readers of
		/// either cannot assume an entry exists.
		/// </summary>
		public FilePropertyManagmentException()
		{
			ErrorMessage = new Dictionary<LanguageCode, string>();
			ErrorCode = string.Empty;
		}
		
		/// <summary>
		/// The base Message is always the Japanese text, whatever the current culture; the other
		/// languages are only in ErrorMessage.
		/// </summary>
		public FilePropertyManagmentException(string errorID)
			: base(GetErrorMessage(LanguageCode.Japanese, errorID))
		{
			ErrorMessage = new Dictionary<LanguageCode, string>();
			ErrorCode = errorID;
			// Fills one entry per LanguageCode value, so a new enum member gets an entry too,
			// falling through to the culture-based lookup.
			foreach (LanguageCode languageCode in Enum.GetValues(typeof(LanguageCode)))
			{
				ErrorMessage[languageCode] = GetErrorMessage(languageCode, errorID);
			}
		}

		public FilePropertyManagmentException(string errorID, Exception innerException)
			: base(GetErrorMessage(LanguageCode.Japanese, errorID), innerException)
		{
			ErrorMessage = new Dictionary<LanguageCode, string>();
			ErrorCode = errorID;
			foreach (LanguageCode languageCode in Enum.GetValues(typeof(LanguageCode)))
			{
				ErrorMessage[languageCode] = GetErrorMessage(languageCode, errorID);
			}
		}

		/// <summary>
		/// エラーIDから、指定された言語に対応するエラーメッセージを取得するメソッドです。
		/// </summary>
		/// <param name="languageCode">言語の識別子</param>
		/// <param name="errorCode">エラーID</param>
		/// <returns></returns>
		private static string GetErrorMessage(LanguageCode languageCode, string errorCode)
		{
			string outputMessage = null;
			switch (languageCode)
			{
				case LanguageCode.Japanese:
					outputMessage = Resources_Japanese.ResourceManager.GetString(errorCode);
					break;
				case LanguageCode.English:
					outputMessage = Resources_English.ResourceManager.GetString(errorCode);
					break;
				case LanguageCode.German:
					outputMessage = Resources_German.ResourceManager.GetString(errorCode);
					break;
				case LanguageCode.Chinese:
					outputMessage = Resources_Chinese.ResourceManager.GetString(errorCode);
					break;
				default:
					// Used for a LanguageCode outside the four handled cases; a culture other than
					// the four, for example French, falls back to English.
					switch (System.Globalization.CultureInfo.CurrentCulture.LCID)
					{
						case Japanese:
							outputMessage = Resources_Japanese.ResourceManager.GetString(errorCode);
							break;
						case English:
							outputMessage = Resources_English.ResourceManager.GetString(errorCode);
							break;
						case German:
							outputMessage = Resources_German.ResourceManager.GetString(errorCode);
							break;
						case Chinese:
							outputMessage = Resources_Chinese.ResourceManager.GetString(errorCode);
							break;
						default:
							outputMessage = Resources_English.ResourceManager.GetString(errorCode);
							break;
					}
					break;
			}
			// If no resource has the key, the error ID itself becomes the message, so the result
			// is never null.
			if (outputMessage == null) { outputMessage = errorCode; }
			return outputMessage;
		}
	}
}
