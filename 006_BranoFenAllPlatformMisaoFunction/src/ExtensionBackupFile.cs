#region UsingStatements
using System;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
#endregion

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	#region ExtensionBackupFile

	/// <summary>
	/// 拡張バックアップファイルデータベースへのアクセスを能率化させるクラス
	/// </summary>
	public class	ExtensionBackupFile
							: DataDatabase
	{
		// リードするデータベースのテーブルの指定に対応する構造体による
		// 戻り値データ受取り型定義
		#region IndexResultExtensionBackupFile

		/// <summary>
		/// 拡張バックアップデータベースリードデータ受取り配列インデックス列挙型
		/// </summary>
		private enum		IndexResultExtensionBackupFile : int
		{
			/// <summary>
			/// Each member's value is a column position in DataResult rows, so reordering or
			/// inserting members shifts every column read and written.
			/// </summary>
			CodeSystem,								// 0
			CodeUnit,								// 1
			NameSlaveMachine,						// 2
			Extension,								// 3
			HasParameter,							// 4
			HasPositionData,						// 5
			HasPressProgram,						// 6
			TypeFormatFile,							// 7
			TypeRestrictionExtension,				// 8
			PriorityUse,							// 9
		}

		#endregion

		/// <summary>
		/// 値のtrueのリテラル
		/// </summary>
		private const byte	ValueTrue = 1;

		/// <summary>
		/// システムコードプロパティ
		/// </summary>
		public	byte?			CodeSystem
									=> codeSystem;

		/// <summary>
		/// ユニットコードプロパティ
		/// </summary>
		public	byte?			CodeUnit
									=> codeUnit;

		/// <summary>
		/// ターゲットスレーブ名称プロパティ
		/// </summary>
		public	string			NameSlaveMachine
									=> nameSlaveMachine;

		/// <summary>
		/// 拡張子プロパティ
		/// </summary>
		public	string			Extension
									=> extension;

		/// <summary>
		/// 有バラメータプロパティ
		/// </summary>
		public	bool			HasParameter
									=> hasParameter;

		/// <summary>
		/// 有位置データプロパティ
		/// </summary>
		public	bool			HasPositionData
									=> hasPositionData;

		/// <summary>
		/// 有加圧プログラムプロパティ
		/// </summary>
		public	bool			HasPressProgram
									=> hasPressProgram;

		/// <summary>
		/// ファイルフォーマット種別プロパティ
		/// </summary>
		public	TypeFormatFile	TypeFormatFile
									=> typeFormatFile;

		/// <summary>
		/// 使用の制約プロパティ
		/// </summary>
		public	TypeRestrictionExtension	TypeRestrictionExtension
									=> typeRestrictionExtension;

		/// <summary>
		/// 優先度プロパティ
		/// </summary>
		public	int				PriorityUse
									=> priorityUse;

		/// <summary>
		/// ＳＱＬコマンドプロパティ
		/// </summary>
		public	string			SqlCommand
									=> sqlCommand;

		/// <summary>
		/// リードしたデータの受取用データプロパティ
		/// </summary>
		public	string[]		DataResult
		{
		// Returns a fresh array sized from the enum member count and ordered by
		// IndexResultExtensionBackupFile; flags become "1" or "0", enums their numeric value, and
		// a null code an empty string.
		get
		{
			// 配列要素数の確保
			string[]			dataSet
							= new string
										[Enum.GetNames
												(
											typeof(ExtensionBackupFile
															.IndexResultExtensionBackupFile)
												)
											.GetLength(0)];

			// システムコードの設定
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.CodeSystem]
							= codeSystem.HasValue
									? codeSystem.ToString()
									: string.Empty;

			// ユニットコードの設定
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.CodeUnit]
							= codeUnit.HasValue
									? codeUnit.ToString()
									: string.Empty;

			// ターゲットスレーブ名称
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.NameSlaveMachine]
							= nameSlaveMachine;

			// 拡張子
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.Extension]
							= extension;

			// 有バラメータ
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.HasParameter]
							= (this.hasParameter == true
									? ValueTrue
									: 0).ToString();
	
			// 有位置データ
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.HasPositionData]
							= (this.hasPositionData == true
									? ValueTrue
									: 0).ToString();

			// 有加圧プログラム
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.HasPressProgram]
							= (this.hasPressProgram == true
									? ValueTrue
									: 0).ToString();

			// ファイルフォーマット種別
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.TypeFormatFile]
							= ((int)this.typeFormatFile).ToString();

			// 使用の制約
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.TypeRestrictionExtension]
							= ((int)this.typeRestrictionExtension).ToString();

			// 優先度
			dataSet[(int)ExtensionBackupFile.IndexResultExtensionBackupFile.PriorityUse]
							= this.priorityUse.ToString();

			return dataSet;
		}
		// Expects the same ten-column order the getter produces; an array shorter than the enum
		// throws IndexOutOfRangeException before any field changes.
		set
		{
			// 型変換
			byte?			parseValueCodeSystem		= default;
			byte?			parseValueCodeUnit		= default;
	
			byte			parseValueHasParameter
									= default;
			byte			parseValueHasPositionData
									= default;
			byte			parseValueHasPressProgram
									= default;
			int				parseValueTypeFormatFile
									= default;
			// Defaults are overwritten on every successful path before use; they only satisfy
			// definite assignment.
			TypeFormatFile	parsedValueTypeFormatFile
									= BranoFen.AllPlatform.Misao
													.FunctionsLayerLibrary
													.TypeFormatFile.OriginalHeader;
			int				parseValueTypeRestrictionExtension
									= default;
			TypeRestrictionExtension
							parsedValueTypeRestrictionExtension
									= BranoFen.AllPlatform.Misao
													.FunctionsLayerLibrary
													.TypeRestrictionExtension.Non;
			int				parseValuePriorityUse
									= default;
	
			// Position 0 is the system code and 1 the unit code; an empty string stands for a null
			// code, and anything else that is not a byte in the range 0 to 255 makes byte.Parse
			// throw.
			if(value[0] != string.Empty)
			{
				parseValueCodeSystem		= byte.Parse(value[0]);
			}
			if(value[1] != string.Empty)
			{
				parseValueCodeUnit		= byte.Parse(value[1]);
			}

			// Each flag must parse as a byte and be exactly 0 or 1; "2" or "true" is rejected with
			// FormatException.
			if(!byte.TryParse(value[(int)IndexResultExtensionBackupFile.HasParameter],
								out parseValueHasParameter))
			{
				throw new FormatException();
			}
			if((parseValueHasParameter != ValueTrue)
				&& (parseValueHasParameter	!= 0))
			{
				throw new FormatException();
			}
	
			if(!byte.TryParse(value[(int)IndexResultExtensionBackupFile.HasPositionData],
								out parseValueHasPositionData))
			{
				throw new FormatException();
			}
			if((parseValueHasPositionData != ValueTrue)
				&& (parseValueHasPositionData	!= 0))
			{
				throw new FormatException();
			}
	
			if(!byte.TryParse(value[(int)IndexResultExtensionBackupFile.HasPressProgram],
								out parseValueHasPressProgram))
			{
				throw new FormatException();
			}
			if((parseValueHasPressProgram != ValueTrue)
				&& (parseValueHasPressProgram	!= 0))
			{
				throw new FormatException();
			}
	
			// 存在テスト
			if(!int.TryParse(value[(int)IndexResultExtensionBackupFile.TypeFormatFile],
								out parseValueTypeFormatFile))
			{
				throw new FormatException();
			}
			else
			{
				// Casting an undeclared number to the enum makes ToString yield the digits, which
				// match no declared name, so only values with a named member of TypeFormatFile
				// pass.
				if(!Enum.GetNames(typeof(TypeFormatFile))
						.Contains(((TypeFormatFile)parseValueTypeFormatFile).ToString()))
				{
					throw new FormatException();
				}
	
				parsedValueTypeFormatFile	= (TypeFormatFile)parseValueTypeFormatFile;
			}
	
			if(!int.TryParse(value[(int)IndexResultExtensionBackupFile.TypeRestrictionExtension],
								out parseValueTypeRestrictionExtension))
			{
				throw new FormatException();
			}
			else
			{
				// Zero skips the mask test and is accepted as-is, whether or not the enum declares
				// a zero member.
				if(parseValueTypeRestrictionExtension != 0)
				{
					// Rejects any bit outside the union of all declared restriction flags; for
					// example, if the flags were 1, 2 and 4, the mask would be 7 and a stored 9
					// would fail because bit 8 lies outside it.
					if((~(uint)typeRestrictionExtensionAllOn
										& parseValueTypeRestrictionExtension)
							!= 0)
					{
						throw new FormatException();
					}
				}
	
				parsedValueTypeRestrictionExtension
							= (TypeRestrictionExtension)
									parseValueTypeRestrictionExtension;
			}
	
			// The priority accepts any int, including negatives, with no range check.
			if(!int.TryParse(value[(int)IndexResultExtensionBackupFile.PriorityUse],
								out parseValuePriorityUse))
			{
				throw new FormatException();
			}
	
			// 配列書き出し
			codeSystem					= parseValueCodeSystem;
			codeUnit					= parseValueCodeUnit;

			// Name and extension are stored exactly as given; an empty or null entry is not
			// rejected.
			nameSlaveMachine			= value[(int)IndexResultExtensionBackupFile.NameSlaveMachine];
			extension					= value[(int)IndexResultExtensionBackupFile.Extension];

			hasParameter				= (parseValueHasParameter == ValueTrue);
			hasPositionData				= (parseValueHasPositionData == ValueTrue);
			hasPressProgram				= (parseValueHasPressProgram == ValueTrue);

			typeFormatFile				= parsedValueTypeFormatFile;
			typeRestrictionExtension	= parsedValueTypeRestrictionExtension;

			priorityUse					= parseValuePriorityUse;
		}
		}

		#region	フィールド

		/// <summary>
		/// システムコードフィールド
		/// </summary>
		private byte?			codeSystem
									= (byte)0x00;

		/// <summary>
		/// ユニットコードフィールド
		/// </summary>
		private byte?			codeUnit
									= (byte)0x00;

		/// <summary>
		/// ターゲットスレーブ名称フィールド
		/// </summary>
		private	string			nameSlaveMachine
									= string.Empty;

		/// <summary>
		/// 拡張子フィールド
		/// </summary>
		private	string			extension
									= string.Empty;

		/// <summary>
		/// 有バラメータフィールド
		/// </summary>
		private	bool			hasParameter;

		/// <summary>
		/// 有位置データフィールド
		/// </summary>
		private	bool			hasPositionData;

		/// <summary>
		/// 有加圧プログラムフィールド
		/// </summary>
		private	bool			hasPressProgram;

		/// <summary>
		/// ファイルフォーマット種別フィールド
		/// </summary>
		private	TypeFormatFile	typeFormatFile;

		/// <summary>
		/// 使用の制約フィールド
		/// </summary>
		private	TypeRestrictionExtension
								typeRestrictionExtension;

		/// <summary>
		/// 優先度フィールド
		/// </summary>
		private	int				priorityUse;

		/// <summary>
		/// ＳＱＬコマンドフィールド
		/// </summary>
		private string			sqlCommand	= string.Empty;

		/// <summary>
		/// 使用の制約ビットのすべてONの値フィールド
		/// </summary>
		private TypeRestrictionExtension
								typeRestrictionExtensionAllOn;

		#endregion

		#region	コンストラクタ

		/// <summary>
		/// 拡張バックアップファイルアクセスクラスのコンストラクタ
		/// </summary>
		/// <param name="codeSystem">
		/// システムコードサーチキー生値
		/// </param>
		/// <param name="codeUnit">
		/// ユニットコードサーチキー生値
		/// </param>
		public ExtensionBackupFile(byte? codeSystem,
									byte? codeUnit)
		{
			// フィールドの初期化
			this.codeSystem		= codeSystem;
			// Null codes are kept as given; DataResult then writes them as empty strings.
			this.codeUnit		= codeUnit;

			// whereコマンド生成
			string				strWhere	= string.Empty;

			// With no system code, no condition is added even when a unit code is given; a unit
			// code alone is ignored for the query.
			if(codeSystem != null)
			{
				// Both conditions are joined with no separator, so the resource texts must carry
				// their own spacing and connectors.
				if(codeUnit != null)
				{
					// システムコードとユニットコードが同時に条件に指定されたとき
					strWhere	= string.Join(string.Empty
												, string.Format
														(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString009,
															codeSystem),
												   string.Format
														(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString010,
															codeUnit)
												  );
				}
				else
				{
					// システムコードのみ条件に指定されたとき
					strWhere	= string.Format
									(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString009,
										codeSystem);
				}
			}

			// フィールドの判定ビットのすべてONの値取得
			foreach
			(
				TypeRestrictionExtension	singleTypeRestrictionExtension
				in		Enum.GetValues(typeof(TypeRestrictionExtension))
			)
			{
				// Union of every declared restriction flag; the DataResult setter uses it as the
				// mask of permitted bits, so it must be built before any row is parsed.
				typeRestrictionExtensionAllOn	|=
					singleTypeRestrictionExtension;
			}

			// ＳＱＬコマンド生成
			sqlCommand
				= string.Format
						(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString027,
							global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString019,		// 拡張子
							global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString013,
							strWhere														// 層状化ＳＱＬコマンド
						);
		}

		#endregion

		#region	パブリックメソッド

		/// <summary>
		/// 当オブジェクトのコピーを生成するメソッド
		/// </summary>
		/// <returns>
		/// 生成したコピー
		/// </returns>
		public	 DataDatabase	CreateCopyInstance()
		{
			// データベースリードデータ受取りインスタンスの生成
			ExtensionBackupFile	ExtensionBackupFile
									= new ExtensionBackupFile(this.codeSystem,
																this.codeUnit);

			// データベースリードデータの受け渡し
			ExtensionBackupFile.DataResult	= this.DataResult;

			// The copy is built from this object's codes, so it gets the same query text, then
			// receives the data through the setter, which validates it again.
			return ExtensionBackupFile;
		}

		/// <summary>
		/// 非同期で処理する
		/// データベースから当オブジェクトへリードするデータのリストを生成する
		/// メソッドのメソッドを返すメソッド
		/// </summary>
		public	CreateDataListDelegate	CreateDataList()
		{
			// Returns null, so a caller must check the result before invoking it.
			return null;
		}

		#endregion
	}

	#endregion
}
