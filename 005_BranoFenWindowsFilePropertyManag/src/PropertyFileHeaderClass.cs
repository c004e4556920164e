using System;
using System.Xml.Serialization;

namespace BranoFen.Windows.FilePropertyManagement
{
	/// <summary>
	/// ツール情報、ドキュメント情報の登録場所を記録したXMLファイルのヘッダ情報を扱う際に使用する構造体(C# 言語機能「struct」)のクラスです。
	/// </summary>
	[Serializable]
	public class PropertyFileHeaderClass
	{
		#region フィールド定義
		/// <summary>
		/// The version, date and comment are strings; the format number is not compared or checked
		/// here.
		/// </summary>
		private string m_fileFormatNo;
		private string m_date;
		private string m_comment;
		#endregion

		#region プロパティ定義
		/// <summary>
		/// ヘッダ情報で使用しているノード要素群のファイルフォーマットの形式を識別する際に使用する項目を取得設定するプロパティです。
		/// </summary>
		[XmlElement("FileFormatNo")]
		public string FileFormatNo
		{
			get { return m_fileFormatNo; }
			set { m_fileFormatNo = value; }
		}

		/// <summary>
		/// ヘッダ情報で使用しているノード要素群の日付を取得設定するプロパティです。
		/// </summary>
		[XmlElement("Date")]
		public string Date
		{
			get { return m_date; }
			set { m_date = value; }
		}

		/// <summary>
		/// ヘッダ情報で使用しているノード要素群の備考欄を取得設定するプロパティです。
		/// </summary>
		[XmlElement("Comment")]
		public string Comment
		{
			get { return m_comment; }
			set { m_comment = value; }
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// ツール情報、ドキュメント情報の登録場所を記録したXMLファイルのヘッダ情報で使用するクラスの新しいインスタンスを初期化します。
		/// </summary>
		public PropertyFileHeaderClass() { }

		/// <summary>
		/// Holds the arguments as given; the date is not formatted, and a caller that wants the
		/// DateFormat resource pattern must apply it first.
		/// </summary>
		public PropertyFileHeaderClass(string fileFormatNo,string date, string comment)
		{
			m_fileFormatNo = fileFormatNo;
			m_date = date;
			m_comment = comment;
		}
		#endregion

	}
}
