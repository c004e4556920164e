using System;
using System.Xml.Serialization;

namespace BranoFen.Windows.FilePropertyManagement
{
	/// <summary>
	/// プロパティファイルから情報を読みとる際に使用する構造体(C# 言語機能「struct」)のクラスです。
	/// </summary>
	[Serializable]
	public class PropertyDataClass
	{
		/// <summary>
		/// Every field is a string taken directly from XML; codes and priority are not converted
		/// here, unlike ToolInformationClass, which uses int, LanguageCode and double.
		/// </summary>
		private string m_categoryCode;
		private string m_fileCode;
		private string m_languageCode;
		private string m_filePath;
		private string m_fileParameter;
		private string m_fileIcon;
		private string m_fileFormalName;
		private string m_fileAbbreviatedName;
		private string m_fileDescription;
		private string m_filePriority;
		
		/// <summary>
		/// The element names make up the file format; keep them in step with any file already saved
		/// in the Data elements.
		/// </summary>
		[XmlElement("CategoryCode")]
		public string CategoryCode
		{
			get { return m_categoryCode; }
			set { m_categoryCode = value; }
		}

		[XmlElement("FileCode")]
		public string FileCode
		{
			get { return m_fileCode; }
			set { m_fileCode = value; }
		}

		[XmlElement("LanguageCode")]
		public string LanguageCode
		{
			get { return m_languageCode; }
			set { m_languageCode = value; }
		}

		[XmlElement("FilePath")]
		public string FilePath
		{
			get { return m_filePath; }
			set { m_filePath = value; }
		}

		[XmlElement("FileParameter")]
		public string FileParameter
		{
			get { return m_fileParameter; }
			set { m_fileParameter = value; }
		}

		[XmlElement("FileIcon")]
		public string FileIcon
		{
			get { return m_fileIcon; }
			set { m_fileIcon = value; }
		}

		[XmlElement("FileFormalName")]
		public string FileFormalName
		{
			get { return m_fileFormalName; }
			set { m_fileFormalName = value; }
		}

		[XmlElement("FileAbbreviatedName")]
		public string FileAbbreviatedName
		{
			get { return m_fileAbbreviatedName; }
			set { m_fileAbbreviatedName = value; }
		}

		[XmlElement("FileDescription")]
		public string FileDescription
		{
			get { return m_fileDescription; }
			set { m_fileDescription = value; }
		}

		[XmlElement("FilePriority")]
		public string FilePriority
		{
			get { return m_filePriority; }
			set { m_filePriority = value; }
		}

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to deserialize.
		/// </summary>
		public PropertyDataClass() { }
		public PropertyDataClass(string categoryCode, string fileCode, string languageCode, string filePath, string fileParameter, string fileIcon, string fileFormalName, string fileAbbreviatedName, string fileDescription, string filePriority)
		{
			m_categoryCode = categoryCode;
			m_fileCode = fileCode;
			m_languageCode = languageCode;
			m_filePath = filePath;
			m_fileParameter = fileParameter;
			m_fileIcon = fileIcon;
			m_fileFormalName = fileFormalName;
			m_fileAbbreviatedName = fileAbbreviatedName;
			m_fileDescription = fileDescription;
			m_filePriority = filePriority;
		}
	}
}
