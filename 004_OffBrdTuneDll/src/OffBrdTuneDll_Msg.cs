using System.Data; // DataTable, DataRow 使用宣言追加





namespace OffBrdTuneDll
{
	/// <summary>
	/// Holds only constants and static tables, so the class needs no instance to look up a message.
	/// </summary>
	class OffBrdTuneDll_Msg
	{
		#region 定数

		#region オフ搬送調整 プログラム終了時コード（エラーメッセージ番号）

		/// <summary>
		/// Each message number here is also the index into the four language tables. NO_MSG_ERR_003
		/// is text [3] in each table. A new number needs a text at that index in all four tables.
		/// </summary>
		internal const	int 	NO_MSG_ERR_001_OFF_BRD_TUNE = 1;
		internal const	int 	NO_MSG_ERR_002_OFF_BRD_TUNE = 2;
		internal const	int 	NO_MSG_ERR_003_OFF_BRD_TUNE = 3;
		internal const	int 	NO_MSG_ERR_004_OFF_BRD_TUNE = 4;
		internal const	int 	NO_MSG_ERR_005_OFF_BRD_TUNE = 5;
		internal const	int 	NO_MSG_ERR_006_OFF_BRD_TUNE = 6;
		internal const	int 	NO_MSG_ERR_007_OFF_BRD_TUNE = 7;
		internal const	int 	NO_MSG_ERR_008_OFF_BRD_TUNE = 8;
		internal const	int 	NO_MSG_ERR_009_OFF_BRD_TUNE = 9;
		
		/// <summary>
		/// Index position matters: entry i has CodeErr = i, so a lookup by error code can use the
		/// code directly as the index. Keep the entries in order with no gaps when adding codes.
		/// Codes 0, 1 and 8 to 11 map to message number 0, which selects the empty string at index
		/// 0 of every language table, so they show no text.
		/// </summary>
		internal static CTblLinkErrMsgOffBrdTune[] TblLinkErrMsg =
		{
			new CTblLinkErrMsgOffBrdTune {CodeErr=0,	NoErrMsg=0},
			new CTblLinkErrMsgOffBrdTune {CodeErr=1,	NoErrMsg=0},
			new CTblLinkErrMsgOffBrdTune {CodeErr=2,	NoErrMsg=NO_MSG_ERR_001_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=3,	NoErrMsg=NO_MSG_ERR_002_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=4,	NoErrMsg=NO_MSG_ERR_001_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=5,	NoErrMsg=NO_MSG_ERR_001_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=6,	NoErrMsg=NO_MSG_ERR_001_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=7,	NoErrMsg=NO_MSG_ERR_003_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=8,	NoErrMsg=0},
			new CTblLinkErrMsgOffBrdTune {CodeErr=9,	NoErrMsg=0},
			new CTblLinkErrMsgOffBrdTune {CodeErr=10,	NoErrMsg=0},
			new CTblLinkErrMsgOffBrdTune {CodeErr=11,	NoErrMsg=0},
			new CTblLinkErrMsgOffBrdTune {CodeErr=12,	NoErrMsg=NO_MSG_ERR_005_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=13,	NoErrMsg=NO_MSG_ERR_004_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=14,	NoErrMsg=NO_MSG_ERR_006_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=15,	NoErrMsg=NO_MSG_ERR_007_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=16,	NoErrMsg=NO_MSG_ERR_008_OFF_BRD_TUNE},
			new CTblLinkErrMsgOffBrdTune {CodeErr=17,	NoErrMsg=NO_MSG_ERR_009_OFF_BRD_TUNE}
		};

		/// <summary>
		/// Each language table holds exactly this many entries, indices 0 to 24. A message number
		/// must stay below 25, and a table that grows or shrinks must keep this value in step.
		/// </summary>
		internal const	int 	MAX_SIZ_ARY_MSG_ERR_OFF_BRD_TUNE = 25;		// 配列要素数（エラー）

		/// <summary>
		/// Index 0 stays empty because message number 0 means no message. Indices 10 to 24 are
		/// empty slots that keep the length at MAX_SIZ_ARY_MSG_ERR_OFF_BRD_TUNE.
		/// </summary>
		internal static string [] MsgErrOffBrdTune_Jpn =
		{
			"",												// [0] NO_MSG_ERR_000

			"ファイル読み込みに失敗しました。",				// [1] NO_MSG_ERR_001[OFF_BRD_TUNE]
			"ファイル書き込みに失敗しました。",				// [2] NO_MSG_ERR_002[OFF_BRD_TUNE]
			"データの取得に失敗しました。",					// [3] NO_MSG_ERR_003[OFF_BRD_TUNE]
			"算出処理中にエラーが発生しました。",			// [4] NO_MSG_ERR_004[OFF_BRD_TUNE]
			"エラーメッセージの取得に失敗しました。",		// [5] NO_MSG_ERR_005[OFF_BRD_TUNE]
			"引数が不正です。",								// [6] NO_MSG_ERR_006[OFF_BRD_TUNE]
			"メモリ領域の生成に失敗しました。",				// [7] NO_MSG_ERR_007[OFF_BRD_TUNE]
			"搬送負荷が過大です。",							// [8] NO_MSG_ERR_008[OFF_BRD_TUNE]
			"速度が過大です。",								// [9] NO_MSG_ERR_009[OFF_BRD_TUNE]
			"",												// [10]
			"",												// [11]
			"",												// [12]
			"",												// [13]
			"",												// [14]
			"",												// [15]
			"",												// [16]
			"",												// [17]
			"",												// [18]
			"",												// [19]
			"",												// [20]
			"",												// [21]
			"",												// [22]
			"",												// [23]
			""												// [24]
		};

		/// <summary>
		/// This table must match the Japanese table index for index, so the same message number
		/// yields the same meaning in each language. The spelling in these strings is shown to
		/// users as it stands.
		/// </summary>
		internal static string [] MsgErrOffBrdTune_Eng =
		{
			"",												// [0] NO_MSG_ERR_000

			"Faild to read file.",							// [1] NO_MSG_ERR_001[OFF_BRD_TUNE]
			"Faild to write file.",							// [2] NO_MSG_ERR_002[OFF_BRD_TUNE]
			"Faild to get data.",							// [3] NO_MSG_ERR_003[OFF_BRD_TUNE]
			"Faild to calculation.",						// [4] NO_MSG_ERR_004[OFF_BRD_TUNE]
			"Faild to error message.",						// [5] NO_MSG_ERR_005[OFF_BRD_TUNE]
			"Argument is illegal.",							// [6] NO_MSG_ERR_006[OFF_BRD_TUNE]
			"Faild to create memory.",						// [7] NO_MSG_ERR_007[OFF_BRD_TUNE]
			"The carrier load is excessive.",				// [8] NO_MSG_ERR_008[OFF_BRD_TUNE]
			"The velocity is excessive.",					// [9] NO_MSG_ERR_009[OFF_BRD_TUNE]
			"",												// [10]
			"",												// [11]
			"",												// [12]
			"",												// [13]
			"",												// [14]
			"",												// [15]
			"",												// [16]
			"",												// [17]
			"",												// [18]
			"",												// [19]
			"",												// [20]
			"",												// [21]
			"",												// [22]
			"",												// [23]
			""												// [24]
		};

		/// <summary>
		/// This table must stay aligned index for index with the other language tables, with an
		/// empty string at index 0 and in the slots after index 9.
		/// </summary>
		internal static string [] MsgErrOffBrdTune_Chn =
		{
			"",												// [0] NO_MSG_ERR_000
	
			"文件读取失败。",								// [1] NO_MSG_ERR_001[OFF_BRD_TUNE]
			"文件写入失败。",								// [2] NO_MSG_ERR_002[OFF_BRD_TUNE]
			"数据获取失败。",								// [3] NO_MSG_ERR_003[OFF_BRD_TUNE]
			"计算处理出现错误。",							// [4] NO_MSG_ERR_004[OFF_BRD_TUNE]
			"错误信息获取失败。",							// [5] NO_MSG_ERR_005[OFF_BRD_TUNE]
			"非法参数。",									// [6] NO_MSG_ERR_006[OFF_BRD_TUNE]
			"存储区域生成失败。",							// [7] NO_MSG_ERR_007[OFF_BRD_TUNE]
			"搬送负载过大。",								// [8] NO_MSG_ERR_008[OFF_BRD_TUNE]
			"速度过大。",									// [9] NO_MSG_ERR_009[OFF_BRD_TUNE]
			"",												// [10]
			"",												// [11]
			"",												// [12]
			"",												// [13]
			"",												// [14]
			"",												// [15]
			"",												// [16]
			"",												// [17]
			"",												// [18]
			"",												// [19]
			"",												// [20]
			"",												// [21]
			"",												// [22]
			"",												// [23]
			""												// [24]
		};

		/// <summary>
		/// This table must stay aligned index for index with the other language tables. The text is
		/// plain ASCII without umlauts, so any new entries should keep to the same form for
		/// consistency.
		/// </summary>
		internal static string [] MsgErrOffBrdTune_Deu =
		{
			"",												// [0] NO_MSG_ERR_000

			"Lesen der Datei fehlgeschlagen.",				// [1] NO_MSG_ERR_001[OFF_BRD_TUNE]
			"Schreiben der Datei fehlgeschlagen.",			// [2] NO_MSG_ERR_002[OFF_BRD_TUNE]
			"Datenubertragung fehlgeschlagen.",				// [3] NO_MSG_ERR_003[OFF_BRD_TUNE]
			"Fehler bei der Kalkulation.",					// [4] NO_MSG_ERR_004[OFF_BRD_TUNE]
			"Fehlgeschlagen erwerb der Fehlermitteilung.",	// [5] NO_MSG_ERR_005[OFF_BRD_TUNE]
			"Argument ist illegal.",						// [6] NO_MSG_ERR_006[OFF_BRD_TUNE]
			"Erstellung des Speichers fehlgeschlagen.",		// [7] NO_MSG_ERR_007[OFF_BRD_TUNE]
			"Zuladung ist zu gros.",						// [8] NO_MSG_ERR_008[OFF_BRD_TUNE]
			"Geschwindigkeit ist zu gros.",					// [9] NO_MSG_ERR_009[OFF_BRD_TUNE]
			"",												// [10]
			"",												// [11]
			"",												// [12]
			"",												// [13]
			"",												// [14]
			"",												// [15]
			"",												// [16]
			"",												// [17]
			"",												// [18]
			"",												// [19]
			"",												// [20]
			"",												// [21]
			"",												// [22]
			"",												// [23]
			""												// [24]
		};
		#endregion
		#endregion

// コンストラクタ
		public OffBrdTuneDll_Msg()
		{
			// Nothing is set up here because every table is static and filled when the class is
			// first used.
			;
		}
	}
}
