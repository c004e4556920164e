using System;
using System.Xml.Serialization;

namespace BranoFen.Windows.FilePropertyManagement
{
	/// <summary>
	/// FileList.xmlに記述する構造体(C# 言語機能「struct」)に対応するクラスです。
	/// </summary>
	[Serializable]
	public class FilePropertyClass
	{
		#region フィールド定義

		/// <summary>
		/// ツール情報、ドキュメント情報を記述する、XMLファイルのフルパスが記録されている。
		/// </summary>
		public string m_filePath;

		/// <summary>
		/// ツール情報、ドキュメント情報を記述する、XMLファイルのフォーマットのバージョン番号が記録されている。
		/// </summary>
		public string m_fileFormatNo;

		/// <summary>
		/// ファイルが保存された時の日付が記録されている。
		/// </summary>
		public string m_date;

		/// <summary>
		/// コメント欄。
		/// </summary>
		public string m_comment;
		#endregion

		#region プロパティ定義

		/// <summary>
		/// ツール情報、ドキュメント情報を記述する、XMLファイルのフルパスを取得または設定する。
		/// </summary>
		[XmlElement("FilePath")]
		public string FilePath
		{
			get { return m_filePath; }
			set { m_filePath = value; }
		}

		/// <summary>
		/// ツール情報、ドキュメント情報を記述する、XMLファイルのフォーマットのバージョン番号を取得または設定する。
		/// </summary>
		[XmlElement("FileFormatNo")]
		public string FileFormatNo
		{
			get { return m_fileFormatNo; }
			set { m_fileFormatNo = value; }
		}

		/// <summary>
		/// ファイルが保存された時の日付を取得または設定する。
		/// </summary>
		[XmlElement("Date")]
		public string Date
		{
			get { return m_date; }
			set { m_date = value; }
		}

		/// <summary>
		/// コメント欄。
		/// </summary>
		[XmlElement("Comment")]
		public string Comment
		{
			get { return m_comment; }
			set { m_comment = value; }
		}
		#endregion

		#region コンストラクタ定義
		/// <summary>
		/// クラスのインスタンスを初期化する際に使用するコンストラクタです。
		/// </summary>
		public FilePropertyClass() { }


		/// <summary>
		/// クラスのインスタンスを初期化する際に使用するコンストラクタです。
		/// </summary>
		public FilePropertyClass(string filePath, string fileFormatNo, string date, string comment)
		{
			// Assigns through the properties, so any logic later added to the setters also runs
			// for constructed instances.
			FilePath = filePath;
			FileFormatNo = fileFormatNo;
			Date = date;
			Comment = comment;
		}
		#endregion
	}
}
