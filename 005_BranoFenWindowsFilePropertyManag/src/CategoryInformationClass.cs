namespace BranoFen.Windows.FilePropertyManagement
{
	/// <summary>
	///  カテゴリ情報を管理する構造体(C# の言語機能「struct」)の定義です。
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724", Justification = "ドキュメントクラスの名前と重複しているが、問題ない。")]
	public class CategoryInformationClass
	{
		#region フィールド定義
		/// <summary>
		/// Unlike CategoryDataClass, priority is held as a double, so turning the string form into
		/// this one needs a numeric parse by the caller.
		/// </summary>
		private string m_categoryName;
		private string m_categoryDescription;
		/// <summary>
		/// Kept as a free string, not a DateTime, because it may hold any text that was written in
		/// the XML file rather than a valid date.
		/// </summary>
		private string m_categoryRegistration;
		private double m_categoryPriority;
		#endregion

		#region プロパティ定義
		/// <summary>
		/// カテゴリ名を取得または設定します。	（ユーザー入力によって変更される可能性のある項目）
		/// </summary>
		public string CategoryName
		{
			get { return m_categoryName; }
			set { m_categoryName = value; }
		}

		/// <summary>
		/// カテゴリの説明を取得または設定します。	（ユーザー入力によって変更される可能性のある項目）
		/// </summary>
		public string CategoryDescription
		{
			get { return m_categoryDescription; }
			set { m_categoryDescription = value; }
		}

		/// <summary>
		/// 登録日付を取得または設定します。		（ユーザー入力によって変更される可能性のある項目）
		/// </summary>
		/// <remarks>文字列中には、日付の他、XMLファイル内の文字列として記述されていた内容が代入されている場合があります。</remarks>
		public string CategoryRegistration
		{
			get { return m_categoryRegistration; }
			set { m_categoryRegistration = value; }
		}

		/// <summary>
		/// カテゴリの優先度を取得または設定します。			（ユーザー入力によって変更される可能性のある項目）
		/// </summary>
		public double CategoryPriority
		{
			get { return m_categoryPriority; }
			set { m_categoryPriority = value; }
		}
		#endregion

		#region メソッド定義
		/// <summary>
		/// クラスのインスタンスを初期化する際に使用するコンストラクタです。
		/// </summary>
		/// <param name="categoryName">ユーザーに表示するカテゴリ名を指定します。</param>
		/// <param name="categoryDescription">ユーザーに表示するカテゴリの説明を指定します。</param>
		/// <param name="categoryRegistration">カテゴリ情報が登録された日付を指定します。</param>
		/// <param name="categoryPriority">カテゴリの優先度を指定します。</param>
		internal CategoryInformationClass(string categoryName, string categoryDescription, string categoryRegistration, double categoryPriority)
		{
			m_categoryName = categoryName;
			m_categoryDescription = categoryDescription;
			m_categoryRegistration = categoryRegistration;
			m_categoryPriority = categoryPriority;
		}
		#endregion
	}
}
