using System;
using System.Xml.Serialization;


namespace BranoFen.Windows.FilePropertyManagement
{
	/// <summary>
	/// 文書・ツールをまとめたプロパティファイルを扱う際に使用する構造体(C# 言語機能「struct」)のクラスです。
	/// </summary>
	[XmlRoot("PropertyDefinitionFile")]
	[Serializable]
	public class PropertyFileClass
	{
		#region フィールド定義
		/// <summary>
		/// Each member may be null after deserialization when its element is missing, so callers
		/// need to check before they use one.
		/// </summary>
		private PropertyFileHeaderClass m_fileHeader;
		private CategoryDataClass[] m_categorySection;
		private PropertyDataClass[] m_dataSection;
		private string m_filePath;
		#endregion

		#region プロパティ定義
		/// <summary>
		/// Root element PropertyDefinitionFile holds Header, then CategorySection made of
		/// CategoryInformation items, then DataSection made of Data items.
		/// </summary>
		[XmlElement("Header")]
		public PropertyFileHeaderClass FileHeader
		{
			get { return m_fileHeader; }
			set { m_fileHeader = value; }
		}
		/// <summary>
		/// An empty CategorySection element deserializes to an empty array, not to null.
		/// </summary>
		[XmlArray("CategorySection"), XmlArrayItem("CategoryInformation", typeof(CategoryDataClass))]
		public CategoryDataClass[] CategorySectionList
		{
			get { return m_categorySection; }
			set { m_categorySection = value; }
		}

		[XmlArray("DataSection"), XmlArrayItem("Data", typeof(PropertyDataClass))]
		public PropertyDataClass[] DataSectionList
		{
			get { return m_dataSection; }
			set { m_dataSection = value; }
		}

		/// <summary>
		/// 本クラスのインスタンスに格納している情報の保管元となるパスを取得設定するプロパティです。
		/// </summary>
		[XmlIgnore]
		public string FilePath
		{
			get { return m_filePath; }
			set { m_filePath = value; }
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// メンバを全て初期化する想定で、構造体(C# 言語機能「struct」)を初期化するコンストラクタです。
		/// </summary>
		public PropertyFileClass() { }

		/// <summary>
		/// メンバを全て初期化する想定で、構造体(C# 言語機能「struct」)を初期化するコンストラクタです。
		/// </summary>
		/// <remarks>
		/// fileHeaderメンバが参照している文字列は XMLファイルのフォーマットを変更した際(フォーマットバージョンを変更した際)は、
		/// 変更しても構わない関係で、文字列はメンバから参照しているに留まり、同様の文字列を本クラス内で保持はしていない。
		/// 上記の事から、インスタンスを初期化している文字列は、自クラス内には保持しない。
		/// </remarks>
		public PropertyFileClass(PropertyFileHeaderClass fileHeader, CategoryDataClass[] categorySection, PropertyDataClass[] dataSection, string filePath)
		{
			// The arrays are stored by reference, so later changes made by the caller show through
			// this instance.
			m_fileHeader = fileHeader;
			m_categorySection = categorySection;
			m_dataSection = dataSection;
			m_filePath = filePath;
		}
		#endregion

	}
}
