using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BranoFen.Windows.FilePropertyManagement
{
	/// <summary>
	/// Root of the file list document: FileHeader followed by FilePropertySection, which holds File
	/// items.
	/// </summary>
	[Serializable]
	public class PropertyFileListClass
	{
		/// <summary>
		/// ヘッダ情報を保持します。
		/// </summary>
		private PropertyFileHeaderClass m_fileHeader;

		/// <summary>
		/// ファイル情報を保持します。
		/// </summary>
		private FilePropertyClass[] m_filePropertySection;

		/// <summary>
		/// ファイルのヘッダー情報を取得または設定します。
		/// </summary>
		[XmlElement("FileHeader")]
		public PropertyFileHeaderClass FileHeader
		{
			get { return m_fileHeader; }
			set { m_fileHeader = value; }
		}

		/// <summary>
		/// ファイルのプロパティ情報を取得、設定する
		/// </summary>
		[XmlArray("FilePropertySection"), XmlArrayItem("File", typeof(FilePropertyClass))]
		public FilePropertyClass[] FilePropertySection
		{
			get { return m_filePropertySection; }
			set { m_filePropertySection = value; }
		}
		public PropertyFileListClass() { }
		/// <summary>
		/// Keeps the array reference without copying it; a null section leaves that element out of
		/// the output.
		/// </summary>
		public PropertyFileListClass(PropertyFileHeaderClass fileHeader, FilePropertyClass[] filePropertySection)
		{
			m_fileHeader = fileHeader;
			m_filePropertySection = filePropertySection;
		}


	}
}
