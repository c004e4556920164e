namespace BranoFen.Windows.FilePropertyManagement
{
	/// <summary>
	///  ツール情報を管理する構造体(C# の言語機能「struct」)の定義です。
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724", Justification = "ドキュメントクラスの名前との重複だがしているが、問題ない。")]
	public class ToolInformationClass
	{
		#region フィールド定義
		/// <summary>
		/// Category and tool codes are ints here while PropertyDataClass keeps them as strings, so
		/// conversion has to parse them and can fail on non-numeric text.
		/// </summary>
		private int m_categoryCode;
		private int m_toolCode;
		/// <summary>
		/// A typed enum in place of the string LanguageCode held in the XML classes.
		/// </summary>
		private LanguageCode m_languageCode;
		private string m_toolPath;
		private string m_toolParameter;
		private string m_toolIconPath;
		private string m_toolFormalName;
		private string m_toolAbbreviatedName;
		private string m_toolDescription;
		private double m_toolPriority;
		private string m_toolRegistrationDate;
		#endregion

		#region プロパティ定義
		/// <summary>
		/// カテゴリ番号を取得または設定します。
		/// </summary>
		public int CategoryCode
		{
			get { return m_categoryCode; }
			set { m_categoryCode = value; }
		}

		/// <summary>
		///	ツールコードを取得または設定します。
		/// </summary>
		public int ToolCode
		{
			get { return m_toolCode; }
			set { m_toolCode = value; }
		}

		/// <summary>
		/// ツールの言語コードを取得または設定します。		XMLファイルフォーマットの定義により前後名(Ver.0.00)		⇒Ver.1.0 で変更。
		/// </summary>
		public LanguageCode LanguageCode
		{
			get { return m_languageCode; }
			set { m_languageCode = value; }
		}

		/// <summary>
		/// ツールが格納されているパスを取得または設定します。	（ユーザー入力によって変更される可能性のある項目）
		/// </summary>
		public string ToolPath
		{
			get { return m_toolPath; }
			set { m_toolPath = value; }
		}

		/// <summary>
		/// ツールで使用しているパラメータを取得または設定します。				（ユーザー入力によって変更される可能性のある項目）
		/// </summary>
		public string TooleParameter
		{
			get { return m_toolParameter; }
			set { m_toolParameter = value; }
		}

		/// <summary>
		/// ツールのアイコンが格納されているパスを取得または設定します。（ユーザー入力によって変更される可能性のある項目）
		/// </summary>
		public string ToolIconPath
		{
			get { return m_toolIconPath; }
			set { m_toolIconPath = value; }
		}

		/// <summary>
		/// ツールの名称を取得または設定します。				（ユーザー入力によって変更される可能性のある項目） 
		/// </summary>
		public string ToolFormalName
		{
			get { return m_toolFormalName; }
			set { m_toolFormalName = value; }
		}

		/// <summary>
		/// ツールの略称を取得または設定します。			（ユーザー入力によって変更される可能性のある項目） 
		/// </summary>
		public string ToolAbbreviatedName
		{
			get { return m_toolAbbreviatedName; }
			set { m_toolAbbreviatedName = value; }
		}

		/// <summary>
		/// ツールの説明を取得または設定します。			（ユーザー入力によって変更される可能性のある項目）
		/// </summary>
		public string ToolDescription
		{
			get { return m_toolDescription; }
			set { m_toolDescription = value; }
		}

		/// <summary>
		/// ツールの優先度を取得または設定します。			（ユーザー入力によって変更される可能性のある項目）
		/// </summary>
		public double ToolPriority
		{
			get { return m_toolPriority; }
			set { m_toolPriority = value; }
		}

		/// <summary>
		/// ツール情報の登録日付を取得または設定します。		
		/// </summary>
		/// <remarks>文字列中には、日付の他、XMLファイル内の文字列として記述されていた内容が代入されている場合があります。</remarks>
		public string ToolRegistrationDate
		{
			get { return m_toolRegistrationDate; }
			set { m_toolRegistrationDate = value; }
		}
		#endregion

		#region メソッド定義
		/// <summary>
		/// The argument order is not the field order: languageCode comes before toolCode, and
		/// toolFormalName comes before toolPath. Positional calls must follow this order.
		/// </summary>
		internal ToolInformationClass(int categoryCode, LanguageCode languageCode, int toolCode, string toolFormalName, string toolPath, string toolParameter, string toolIconPath, string toolAbbreviatedName, string toolDescription, double toolPriority, string toolRegistrationDate)
		{
			m_categoryCode = categoryCode;
			m_languageCode = languageCode;
			m_toolCode = toolCode;
			m_toolFormalName = toolFormalName;
			m_toolPath = toolPath;
			m_toolParameter = toolParameter;
			m_toolIconPath = toolIconPath;
			m_toolAbbreviatedName = toolAbbreviatedName;
			m_toolDescription = toolDescription;
			m_toolPriority = toolPriority;
			m_toolRegistrationDate = toolRegistrationDate;
		}
		#endregion
	}
}
