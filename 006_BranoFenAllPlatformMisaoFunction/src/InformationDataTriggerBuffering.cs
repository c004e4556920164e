using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using ResourcesFunctionsLayerLibrary = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

/// <summary>
/// Condition settings saved in the database trigger information.
/// </summary>
/// <remarks><para>Version: 4.0.0.0</para><para>&#160;</para></remarks>
public class InformationDataTriggerBuffering : DataDatabase
{
	/// <summary>
	/// Results of trigger conditions (ID list of input signals).
	/// </summary>
	private Dictionary<IdSignalInput , Byte> dictionaryIdSignalInput;

	/// <summary>
	/// Results of trigger conditions (ID list of output signal).
	/// </summary>
	private Dictionary<IdSignalOutput , Byte> dictionaryIdSignalOutput;

	/// <summary>
	/// Results of trigger conditions (ID list of word registers).
	/// </summary>
	private Dictionary<IdMonitoringWordRegister , Byte> dictionaryIdMonitoringWordRegister;

	/// <summary>
	/// Results of trigger conditions (ID list of double word registers).
	/// </summary>
	private Dictionary<IdMonitoringDoubleWordRegister , Byte> dictionaryIdMonitoringDoubleWordRegister;

	/// <summary>
	/// System code.
	/// </summary>
	private Byte codeSystem;

	/// <summary>
	/// Unit code.
	/// </summary>
	private Byte codeUnit;

	/// <summary>
	/// Version.
	/// </summary>
	private UInt16 version;

	/// <summary>
	/// Monitoring Data Types for Triggers.
	/// </summary>
	public TypeMonitoringTriggerData TypeMonitoringTriggerData
	{
		get
		{
			return typeMonitoringTriggerData;
		}
	}

	/// <summary>
	/// List of ID offsets for trigger data.<br/>
	/// All values in the list represent the offset ID.<br/>
	/// [Input signal]<br/>
	/// key: Input Signal ID Type (IdSignalInput)<br/>
	/// Value: Input signal ID offset (byte), standard monitor data specification, bit specification ID with offset
	/// </summary>
	public Dictionary<IdSignalInput , Byte> DictionaryIdSignalInput
	{
		get
		{
			// A new dictionary is returned on each get, so callers cannot change the stored list.
			// It throws ArgumentNullException when the current trigger data type is not input
			// signal, because the setter nulls the other three lists.
			return new Dictionary<IdSignalInput , Byte>( dictionaryIdSignalInput );
		}
	}

	/// <summary>
	/// List of ID offsets for trigger data.<br/>
	/// All values in the list represent the offset ID.<br/>
	/// [Output Signal]<br/>
	/// key: Output Signal ID Type (IdSignalOutput)<br/>
	/// Value: Output Signal ID Offset (Byte), Any Monitor Data Specification ID with Offset
	/// </summary>
	public Dictionary<IdSignalOutput , Byte> DictionaryIdSignalOutput
	{
		get
		{
			// The copy is returned as for the input list; it is null-backed unless the type is
			// output signal.
			return new Dictionary<IdSignalOutput , Byte>( dictionaryIdSignalOutput );
		}
	}

	/// <summary>
	/// List of ID offsets for trigger data.<br/>
	/// All values in the list represent the offset ID.<br/>
	/// [Arbitrary word register]<br/>
	/// key: Arbitrary word register ID type (IdMonitoringWordRegister)<br/>
	/// Value: Any Word Register ID Offset (Byte)
	/// </summary>
	public Dictionary<IdMonitoringWordRegister , Byte> DictionaryIdMonitoringWordRegister
	{
		get
		{
			// The copy is returned as for the input list; it is null-backed unless the type is a
			// 16-bit register.
			return new Dictionary<IdMonitoringWordRegister , Byte>( dictionaryIdMonitoringWordRegister );
		}
	}

	/// <summary>
	/// List of ID offsets for trigger data.<br/>
	/// All values in the list represent the offset ID.<br/>
	/// [Arbitrary Double-Word Register]<br/>
	/// key: Any double-word register ID type (IdMonitoringDoubleWordRegister)<br/>
	/// Value: Any Double-Word Register ID Offset (Byte)
	/// </summary>
	public Dictionary<IdMonitoringDoubleWordRegister , Byte> DictionaryIdMonitoringDoubleWordRegister
	{
		get
		{
			// The copy is returned as for the input list; it is null-backed unless the type is a
			// 32-bit register.
			return new Dictionary<IdMonitoringDoubleWordRegister , Byte>( dictionaryIdMonitoringDoubleWordRegister );
		}
	}

	/// <summary>
	/// SQL statements to get data.
	/// </summary>
	public String SqlCommand
	{
		get
		{
			return sqlCommand;
		}
	}

	/// <summary>
	/// Result data held by this instance.
	/// </summary>
	public String[] DataResult
	{
		get
		{
			// The array length follows the enum member count, currently 2: type at index 0 and the
			// raw "key:offset,..." text at index 1.
			var dataResult = new String[Enum.GetNames( typeof( IndexSettingPropertyResultInformationDataTriggerBuffering ) ).GetLength( 0 )];
			dataResult[(Int32) IndexSettingPropertyResultInformationDataTriggerBuffering.TypeMonitoringTriggerData] = ((Int32) typeMonitoringTriggerData).ToString();
			dataResult[(Int32) IndexSettingPropertyResultInformationDataTriggerBuffering.DataSourceInformationTypeTrigger] = dataSourceInformationTypeTrigger;
			return dataResult;
		}
		set
		{
			var valueTypeMonitoringTriggerData = TypeMonitoringTriggerData.TypeInputSignalID;
			// The type is checked before anything is parsed into the lists. A non-numeric value
			// throws FormatException from int.Parse; an undefined number throws FormatException
			// here.
			if ( ! Enum.IsDefined( typeof( TypeMonitoringTriggerData ) , int.Parse( value[(Int32) IndexSettingPropertyResultInformationDataTriggerBuffering.TypeMonitoringTriggerData] ) ) ) { throw new FormatException(); }
			valueTypeMonitoringTriggerData = (TypeMonitoringTriggerData) int.Parse( value[(Int32) IndexSettingPropertyResultInformationDataTriggerBuffering.TypeMonitoringTriggerData] );

			var valueDataSourceInformationTypeTrigger = value[(Int32) IndexSettingPropertyResultInformationDataTriggerBuffering.DataSourceInformationTypeTrigger];

			var valueDictionaryIdSignalInput = new Dictionary<IdSignalInput , Byte>(); // 通常_入力信号	入力信号IDタイプ:keyｰ	＋	入力信号IDオフセット（ＢＹＴＥ）:Value
			var valueDictionaryIdSignalOutput = new Dictionary<IdSignalOutput , Byte>( ); // 通常_出力信号	出力信号IDタイプ:key	＋	出力信号IDオフセット（ＢＹＴＥ）:Value
			var valueDictionaryIdMonitoringWordRegister = new Dictionary<IdMonitoringWordRegister , Byte>(); // 通常_ワードレジスタ	ﾜｰﾄﾞﾚｼﾞｽﾀIDタイプ:key	＋	ﾜｰﾄﾞﾚｼﾞｽﾀIDｵﾌｾｯﾄ（ＢＹＴＥ）:Value
			var valueDictionaryIdMonitoringDoubleWordRegister = new Dictionary<IdMonitoringDoubleWordRegister , Byte>(); // 通常_ダブレｼﾞｽﾀ	ダフﾞルワｰﾄﾞﾚｼﾞｽﾀIDタイプ:key	＋	ﾀﾞﾌﾞﾙﾜｰﾄﾞﾚｼﾞｽﾀオフセット（ＢＹＴＥ）:Value

			// An empty source string skips parsing and gives an empty list for the selected type
			// rather than an error.
			if ( valueDataSourceInformationTypeTrigger != String.Empty )
			{
				// 入力信号						入力信号IDタイプ:keyｰ	＋	入力信号IDオフセット（ＢＹＴＥ）:Value
				// 出力信号						出力信号IDタイプ:key	＋	出力信号IDオフセット（ＢＹＴＥ）:Value
				// ワードレジスタ				ﾜｰﾄﾞﾚｼﾞｽﾀIDタイプ:key	＋	ﾜｰﾄﾞﾚｼﾞｽﾀIDｵﾌｾｯﾄ（ＢＹＴＥ）:Value
				// ダブルワードレジスタ			ﾀﾞﾌﾞﾙﾜｰﾄﾞﾚｼﾞｽﾀIDタイプ:key	＋	ﾀﾞﾌﾞﾙﾜｰﾄﾞﾚｼﾞｽﾀオフセット（ＢＹＴＥ）:Value
				var regex = new Regex( ResourcesFunctionsLayerLibrary.Resource_fll.RegexPatternString003 );
				// The whole string is checked against the resource pattern before splitting, so
				// malformed text throws before any row is read.
				if ( ! regex.IsMatch( valueDataSourceInformationTypeTrigger ) ) { throw new FormatException(); }

				// Rows are separated by the first character of the comma resource and fields by
				// the colon resource. For example, "12:0,15:3" gives key 12 with offset 0 and key
				// 15 with offset 3.
				var valueRows = valueDataSourceInformationTypeTrigger.Split( ResourcesFunctionsLayerLibrary.Resource_fll.StringComma.ToCharArray()[0] );
				String[] valueCellsRows = null;
				var valueBuf = Byte.MinValue;
				foreach ( var valueRowsBuf in valueRows )
				{
					valueCellsRows = valueRowsBuf.Split( ResourcesFunctionsLayerLibrary.Resource_fll.StringColon.ToCharArray()[0] );

					// ValueがBYTEに変換できない場合、例外をスローする。
					if ( ! Byte.TryParse( valueCellsRows[(Int32) IndexDividedInformationDataTriggerBuffering.Value] , out valueBuf ) ) { throw new ArgumentOutOfRangeException(); }

					if ( TypeMonitoringTriggerData.TypeInputSignalID == valueTypeMonitoringTriggerData )
					{
						// IDタイプ変換時に例外が発生した場合、例外をスローする。
						if ( ! Enum.IsDefined( typeof( IdSignalInput ) , int.Parse( valueCellsRows[(Int32) IndexDividedInformationDataTriggerBuffering.Key] ) ) ) { throw new ArgumentOutOfRangeException(); }

						// Dictionary.Add throws ArgumentException on a repeated ID, so a source
						// string that names the same signal twice is rejected.
						valueDictionaryIdSignalInput.Add( (IdSignalInput) int.Parse( valueCellsRows[(Int32) IndexDividedInformationDataTriggerBuffering.Key] ) , valueBuf );
					}
					else if ( TypeMonitoringTriggerData.TypeOutputSignalID == valueTypeMonitoringTriggerData )
					{
						// IDタイプ変換時に例外が発生した場合、例外をスローする。
						if ( ! Enum.IsDefined( typeof( IdSignalOutput ) , int.Parse( valueCellsRows[(Int32) IndexDividedInformationDataTriggerBuffering.Key] ) ) ) { throw new ArgumentOutOfRangeException(); }

						valueDictionaryIdSignalOutput.Add( (IdSignalOutput) int.Parse( valueCellsRows[(Int32) IndexDividedInformationDataTriggerBuffering.Key] ) , valueBuf );
					}
					else if ( TypeMonitoringTriggerData.DataType16BitRegister == valueTypeMonitoringTriggerData )
					{
						// IDタイプ変換時に例外が発生した場合、例外をスローする。
						if ( ! Enum.IsDefined( typeof( IdMonitoringWordRegister ) , int.Parse( valueCellsRows[(Int32) IndexDividedInformationDataTriggerBuffering.Key] ) ) ) { throw new ArgumentOutOfRangeException(); }

						valueDictionaryIdMonitoringWordRegister.Add( (IdMonitoringWordRegister) int.Parse( valueCellsRows[(Int32) IndexDividedInformationDataTriggerBuffering.Key] ) , valueBuf );
					}
					else if ( TypeMonitoringTriggerData.DataType32BitRegister == valueTypeMonitoringTriggerData )
					{
						// IDタイプ変換時に例外が発生した場合、例外をスローする。
						if ( ! Enum.IsDefined( typeof( IdMonitoringDoubleWordRegister ) , int.Parse( valueCellsRows[(Int32) IndexDividedInformationDataTriggerBuffering.Key] ) ) ) { throw new ArgumentOutOfRangeException(); }

						valueDictionaryIdMonitoringDoubleWordRegister.Add( (IdMonitoringDoubleWordRegister) int.Parse( valueCellsRows[(Int32) IndexDividedInformationDataTriggerBuffering.Key] ) , valueBuf );
					}
					else
					{
						throw new ArgumentOutOfRangeException();
					}
				}
			}

			// State is assigned only after every row has parsed. A throw earlier leaves the
			// previous type, string and lists untouched.
			typeMonitoringTriggerData = valueTypeMonitoringTriggerData;
			dataSourceInformationTypeTrigger = valueDataSourceInformationTypeTrigger;

			// 念のためnull代入。
			dictionaryIdSignalInput = null;
			dictionaryIdSignalOutput = null;
			dictionaryIdMonitoringWordRegister = null;
			dictionaryIdMonitoringDoubleWordRegister = null;

			if ( TypeMonitoringTriggerData.TypeInputSignalID == typeMonitoringTriggerData )
			{
				dictionaryIdSignalInput = valueDictionaryIdSignalInput;
				return;
			}

			if ( TypeMonitoringTriggerData.TypeOutputSignalID == typeMonitoringTriggerData )
			{
				dictionaryIdSignalOutput = valueDictionaryIdSignalOutput;
				return;
			}

			if ( TypeMonitoringTriggerData.DataType16BitRegister == typeMonitoringTriggerData )
			{
				dictionaryIdMonitoringWordRegister = valueDictionaryIdMonitoringWordRegister;
				return;
			}

			if ( TypeMonitoringTriggerData.DataType32BitRegister == typeMonitoringTriggerData )
			{
				dictionaryIdMonitoringDoubleWordRegister = valueDictionaryIdMonitoringDoubleWordRegister;
				return;
			}

			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Monitoring Data Types for Triggers.
	/// </summary>
	private TypeMonitoringTriggerData typeMonitoringTriggerData = TypeMonitoringTriggerData.TypeInputSignalID;

	/// <summary>
	/// Results for trigger information (before dividing the ID list).<br/>
	/// Normally output signal Input signal ID type: keyｰ + Input signal ID offset (BYTE): Value Output signal ID type: key + Output signal ID offset (BYTE): Value Word register ﾜｰﾄﾞﾚｼﾞｽﾀID type: key + ﾜｰﾄﾞﾚｼﾞｽﾀID offset (BYTE): Value Double word register ﾀﾞﾌﾞﾙﾜｰﾄﾞﾚｼﾞｽﾀID type: key + ﾀﾞﾌﾞﾙﾜｰﾄﾞﾚｼﾞｽﾀoffset (BYTE): Value
	/// </summary>
	private String dataSourceInformationTypeTrigger = String.Empty;

	/// <summary>
	/// SQL statements to get data.
	/// </summary>
	private String sqlCommand = String.Empty;

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="codeSystem">System code.</param>
	/// <param name="codeUnit">Unit code.</param>
	/// <param name="version">Version.</param>
	/// <version>4.0.0.0</version>
	/// <since>4.0.0.0</since>
	public InformationDataTriggerBuffering( Byte codeSystem , Byte codeUnit , UInt16 version )
	{
		this.codeSystem = codeSystem;
		this.codeUnit = codeUnit;
		this.version = version;

		// The SQL text is built once from the resource template with system code, unit code and
		// version filled in as its placeholders 0, 1 and 2.
		sqlCommand = String.Format( global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString006 , codeSystem , codeUnit , version );

		// Until DataResult is set, all four lists are empty rather than null, so the copying
		// getters do not throw on a new instance.
		dictionaryIdSignalInput = new Dictionary<IdSignalInput , Byte>();
		dictionaryIdSignalInput.Clear();

		dictionaryIdSignalOutput = new Dictionary<IdSignalOutput , Byte>();
		dictionaryIdSignalOutput.Clear();

		dictionaryIdMonitoringWordRegister = new Dictionary<IdMonitoringWordRegister , Byte>();
		dictionaryIdMonitoringWordRegister.Clear();

		dictionaryIdMonitoringDoubleWordRegister = new Dictionary<IdMonitoringDoubleWordRegister , Byte>();
		dictionaryIdMonitoringDoubleWordRegister.Clear();
	}

	/// <summary>
	/// Created a copy of the data that inherits this instance.
	/// </summary>
	/// <remarks>When dataResult is initialized with a returned result (version 4.0.0.0 or later)</remarks>
	/// <returns>Copy of data for 1 instance.<br/>If the caller inspects the result, only the inherited data members represent a state before the dataResult is regressed, except for the data members that are not inherited.</returns>
	/// <version>4.0.0.0</version>
	/// <since>4.0.0.0</since>
	public DataDatabase CreateCopyInstance()
	{
		var copyInfomationDatabaseTrigger = new InformationDataTriggerBuffering( codeSystem , codeUnit , version );
		// Round-tripping through DataResult re-parses the stored string, so the copy gets fresh
		// lists and the same validation as a database row.
		copyInfomationDatabaseTrigger.DataResult = DataResult;
		return copyInfomationDatabaseTrigger;
	}

	/// <summary>
	/// Return the delegate used to search the database and generate the data list.<br/>
	/// Methods used as delegate methods allow the caller to use a data list of the database table using only the type consisting of itself and the basic type.
	/// </summary>
	/// <returns>Delegate from which the caller created the method to generate the list of data from the database table.</returns>
	/// <version>4.0.0.0</version>
	/// <since>4.0.0.0</since>
	public CreateDataListDelegate CreateDataList()
	{
		return new CreateDataListDelegate( CreateDataListInformationMonitorItemBuffering );
	}

	/// <summary>
	/// Collect the results of the query in a list and return.
	/// </summary>
	/// <param name="resultSql">Results of any database inquiry.</param>
	/// <returns>A list of the results of a database query set as the value of this instance.</returns>
	/// <version>4.0.0.0</version>
	/// <since>4.0.0.0</since>
	private DataDatabase[] CreateDataListInformationMonitorItemBuffering( List<String[]> resultSql )
	{
		// 結合したIDをkey	IDタイプ	+	":"	+	IDオフセットを分けて結合
		// 結合したIDオフセットをValue				連結したIDをキー	IDタイプ	+	","	+	IDオフセットを分けて結合
		var resultSqlCopy = new Dictionary<String , String>();
		// Keys are the raw trigger-type column text. Each value collects "id:level" pairs joined
		// by commas, one entry per trigger type.
		resultSqlCopy.Clear();

		// リザルトを取得データ種別（key）毎に一時列へ結合する。
		foreach ( var row in resultSql )
		{
			try
			{
				// A row whose type column is non-numeric or too short throws and is skipped by the
				// empty catch. A numeric but unknown type leaves valueData empty and is skipped
				// too.
				var valueTypeData = (TypeMonitoringTriggerData) int.Parse( row[(Int32) IndexResultInformationDataTriggerBuffering.TypeMonitoringTriggerData] );
				var valueData = String.Empty;
				if ( valueTypeData == TypeMonitoringTriggerData.TypeInputSignalID )
				{
					valueData = row[(Int32) IndexResultInformationDataTriggerBuffering.IdTypeDataInputSignal];
				}
				else if ( valueTypeData == TypeMonitoringTriggerData.TypeOutputSignalID )
				{
					valueData = row[(Int32) IndexResultInformationDataTriggerBuffering.IdTypeDataOutputSignal];
				}
				else if ( valueTypeData == TypeMonitoringTriggerData.DataType16BitRegister )
				{
					valueData = row[(Int32) IndexResultInformationDataTriggerBuffering.IdTypeDataWordRegister];
				}
				else if ( valueTypeData == TypeMonitoringTriggerData.DataType32BitRegister )
				{
					valueData = row[(Int32) IndexResultInformationDataTriggerBuffering.IdTypeDataDoubleWordRegister];
				}

				// Rows with an empty ID for their type add nothing. A null ID cell is not caught
				// by this check and is appended as an empty ID.
				if ( valueData != String.Empty )
				{
					if ( resultSqlCopy.ContainsKey( row[(Int32) IndexResultInformationDataTriggerBuffering.TypeMonitoringTriggerData] ) )
					{
						// Rows of the same type are joined in query order. For example, rows
						// (0,5,…,2) and (0,7,…,1) give "5:2,7:1" under key "0".
						resultSqlCopy[row[(Int32) IndexResultInformationDataTriggerBuffering.TypeMonitoringTriggerData]] += global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma + valueData + global::FunctionsLayerLibrary.Properties.Resource_fll.StringColon + row[(Int32) IndexResultInformationDataTriggerBuffering.LevelAllowableTargetMonitor];
					}
					else
					{
						resultSqlCopy.Add( row[(Int32) IndexResultInformationDataTriggerBuffering.TypeMonitoringTriggerData] , valueData + global::FunctionsLayerLibrary.Properties.Resource_fll.StringColon + row[(Int32) IndexResultInformationDataTriggerBuffering.LevelAllowableTargetMonitor] );
					}
				}
			}
			catch
			{
				// NOP
			}
		}

		// IDタイプ毎にDatabaseTriggerInformation分のレコードリストを取得する。
		var result = new List<String[]>();
		result.Clear();
		// Each trigger type becomes one two-cell row matching
		// IndexSettingPropertyResultInformationDataTriggerBuffering: type, then the joined ID
		// text.
		foreach ( var index in resultSqlCopy.Keys )
		{
			result.Add( new String[] { index , resultSqlCopy[index] } );
		}

		// レコードリスト（Resultの行数）だけループ
		var searchResult = new List<DataDatabase>();
		searchResult.Clear();
		for ( var lineResult = 0; lineResult < result.Count; lineResult++ )
		{
			try
			{
				var copyTriggerInformation = CreateCopyInstance();
				// A group that fails the DataResult validation, such as an ID outside its enum, a
				// bad offset or a repeated ID, is dropped silently, and the other groups are still
				// returned.
				copyTriggerInformation.DataResult = result[lineResult];
				searchResult.Add( copyTriggerInformation );
			}
			catch
			{
				// NOP
			}
		}

		return searchResult.ToArray();
	}

	/// <summary>
	/// Definition of column indexes of monitoring condition settings saved in the database - result table.
	/// </summary>
	private enum IndexResultInformationDataTriggerBuffering
	{
		TypeMonitoringTriggerData = 0x00,
		IdTypeDataInputSignal = 0x01,
		IdTypeDataOutputSignal = 0x02,
		IdTypeDataWordRegister = 0x03,
		IdTypeDataDoubleWordRegister = 0x04,
		LevelAllowableTargetMonitor = 0x05,
	}

	/// <summary>
	/// ID list structure.
	/// </summary>
	private enum IndexDividedInformationDataTriggerBuffering
	{
		Key = 0x00,
		Value = 0x01,
	}

	/// <summary>
	/// The index of the column on the lineup where the properties are arranged.
	/// </summary>
	private enum IndexSettingPropertyResultInformationDataTriggerBuffering
	{
		TypeMonitoringTriggerData = 0x00,
		DataSourceInformationTypeTrigger = 0x01,
	}
}
