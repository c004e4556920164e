using System;
using System.Xml.Serialization;

namespace BranoFen.Windows.FilePropertyManagement
{
	/// <summary>
	/// ファイルプロパティカテゴリ情報XMLファイルで使用しているノード要素群の構成系として使用する構造体(C# 言語機能「struct」)のクラスです。
	/// </summary>
	[Serializable]
	public class CategoryDataClass
	{
		#region フィールド定義
		/// <summary>
		/// All five values are kept as raw strings exactly as read from the XML, so no parsing or
		/// validation happens here; CategoryPriority in particular is not checked to be numeric.
		/// </summary>
		private string m_languageCode;
		private string m_categoryCode;
		private string m_categoryName;
		private string m_categoryDescription;
		private string m_categoryPriority;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// ファイルプロパティカテゴリ情報XMLファイルで使用しているノード要素群として使用するクラスの新しいインスタンスを初期化します。
		/// </summary>
		public CategoryDataClass() { }

		/// <summary>
		/// Stores the arguments as given, with nulls allowed; a null member is left out of the
		/// element when the object is written by XmlSerializer.
		/// </summary>
		public CategoryDataClass(string languageCode, string categoryCode, string categoryName, string categoryDescription, string categoryPriority)
		{
			m_languageCode = languageCode;
			m_categoryCode = categoryCode;
			m_categoryName = categoryName;
			m_categoryDescription = categoryDescription;
			m_categoryPriority = categoryPriority;
		}
		#endregion

		#region プロパティ定義
		/// <summary>
		/// The element names here define the XML schema, so renaming one breaks reading of files
		/// already saved.
		/// </summary>
		[XmlElement("LanguageCode")]
		public string LanguageCode
		{
			get { return m_languageCode; }
			set { m_languageCode = value; }
		}

		[XmlElement("CategoryCode")]
		public string CategoryCode
		{
			get { return m_categoryCode; }
			set { m_categoryCode = value; }
		}

		[XmlElement("CategoryName")]
		public string CategoryName
		{
			get { return m_categoryName; }
			set { m_categoryName = value; }
		}

		[XmlElement("CategoryDescription")]
		public string CategoryDescription
		{
			get { return m_categoryDescription; }
			set { m_categoryDescription = value; }
		}

		[XmlElement("CategoryPriority")]
		public string CategoryPriority
		{
			get { return m_categoryPriority; }
			set { m_categoryPriority = value; }
		}
		#endregion
	}
}
