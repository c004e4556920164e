using System;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	///	拡張位置ファイル (扱うのはヘッダ行の情報のみ)
	/// </summary>
	public class ExtensionPositionFile : BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.DataDatabase
	{
		/// <summary>
		/// 表示順序 (DataGridView用)
		/// </summary>
		private enum IndexResultExtensionPositionFile
		{
			/// <summary>
			/// システムコード
			/// </summary>
			CodeSystem,
			/// <summary>
			/// ユニットコード
			/// </summary>
			CodeUnit,
			/// <summary>
			/// スレーブマシン
			/// </summary>
			NameSlaveMachine,
			/// <summary>
			/// 拡張子
			/// </summary>
			Extension,
			/// <summary>
			/// ファイル形式種別
			/// </summary>
			TypeFormatFile,
			/// <summary>
			/// 設定制限拡張
			/// </summary>
			TypeRestrictionExtension,
			/// <summary>
			/// 使用優先度
			/// </summary>
			PriorityUse,
			/// <summary>
			/// 位置データ形式
			/// </summary>
			FormatPositionData,
			/// <summary>
			/// 位置データ最大数
			/// </summary>
			MaximumCountPositionData,
			/// <summary>
			/// 位置 小数点以下の桁数デフォルト
			/// </summary>
			DigitsDecimalPlacesDefault,
			/// <summary>
			/// 力制御パターン番号
			/// </summary>
			PatternUnitForce,
			/// <summary>
			/// AC Servo の衝突検知
			/// </summary>
			CollisionDetectionAcServo,
		}

		/// <summary>
		/// システムコード
		/// </summary>
		private byte? codeSystem = null;

		/// <summary>
		/// ユニットコード
		/// </summary>
		private byte? codeUnit = null;

		/// <summary>
		/// スレーブマシン
		/// </summary>
		private string nameSlaveMachine = string.Empty;

		/// <summary>
		/// 拡張子
		/// </summary>
		private string extension = string.Empty;

		/// <summary>
		/// ファイル形式種別
		/// </summary>
		private TypeFormatFile typeFormatFile = default;

		/// <summary>
		/// 設定制限拡張
		/// </summary>
		private TypeRestrictionExtension typeRestrictionExtension = default;

		/// <summary>
		/// 使用優先度
		/// </summary>
		private int priorityUse = 0;

		/// <summary>
		/// 位置データ形式
		/// </summary>
		private FormatPositionData formatPositionData = default;

		/// <summary>
		/// 位置データ最大数
		/// </summary>
		private int maximumCountPositionData = 1;

		/// <summary>
		/// 位置 小数点以下の桁数デフォルト
		/// </summary>
		private int digitsDecimalPlacesDefault = 0;

		/// <summary>
		/// 拡張制限「全てオン」
		/// </summary>
		private TypeRestrictionExtension typeRestrictionExtensionAllOn = default;

		/// <summary>
		/// 力制御パターン番号
		/// </summary>
		private PatternUnitForce patternUnitForce = default;

		/// <summary>
		/// AC Servo の衝突検知
		/// </summary>
		private CollisionDetectionAcServo collisionDetectionAcServo = default;

		/// <summary>
		/// 問い合わせコマンド
		/// </summary>
		private string sqlCommand = string.Empty;

		/// <summary>
		/// システム
		/// </summary>
		public byte? CodeSystem
		{
			get
			{
				return codeSystem;
			}
		}

		/// <summary>
		/// ユニット
		/// </summary>
		public byte? CodeUnit
		{
			get
			{
				return codeUnit;
			}
		}

		/// <summary>
		/// スレーブマシン
		/// </summary>
		public string NameSlaveMachine
		{
			get
			{
				return nameSlaveMachine;
			}
		}

		/// <summary>
		/// 拡張子
		/// </summary>
		public string Extension
		{
			get
			{
				return extension;
			}
		}

		/// <summary>
		/// ファイル形式種別
		/// </summary>
		public TypeFormatFile TypeFormatFile
		{
			get
			{
				return typeFormatFile;
			}
		}

		/// <summary>
		/// 位置データ形式
		/// </summary>
		public FormatPositionData FormatPositionData
		{
			get
			{
				return formatPositionData;
			}
		}

		/// <summary>
		/// 設定制限拡張
		/// </summary>
		public TypeRestrictionExtension TypeRestrictionExtension
		{
			get
			{
				return typeRestrictionExtension;
			}
		}

		/// <summary>
		/// 使用優先度
		/// </summary>
		public int PriorityUse
		{
			get
			{
				return priorityUse;
			}
		}

		/// <summary>
		/// 位置データ最大数
		/// </summary>
		public int MaximumCountPositionData
		{
			get
			{
				return maximumCountPositionData;
			}
		}

		/// <summary>
		/// 位置 小数点以下の桁数デフォルト
		/// </summary>
		public int DigitsDecimalPlacesDefault
		{
			get
			{
				return digitsDecimalPlacesDefault;
			}
		}

		/// <summary>
		/// 力制御パターン番号
		/// </summary>
		public PatternUnitForce PatternUnitForce
		{
			get
			{
				return patternUnitForce;
			}
		}

		/// <summary>
		/// AC Servo の衝突検知
		/// </summary>
		public CollisionDetectionAcServo CollisionDetectionAcServo
		{
			get
			{
				return collisionDetectionAcServo;
			}
		}

		/// <summary>
		/// データベースで問い合わせに用いるコマンド
		/// </summary>
		public string SqlCommand
		{
			get
			{
				return sqlCommand;
			}
		}

		/// <summary>
		/// 問い合わせコマンドにマッチしたデータ (並び順も規定する)
		/// </summary>
		public string[] DataResult
		{
			get
			{
				// The array length follows the number of index members, so adding a column means
				// adding a member to the enum and a line both here and in the setter.
				string[] dataResult = new string[Enum.GetNames(typeof(IndexResultExtensionPositionFile)).GetLength(0)];
				// Null codes become empty strings so the row can be fed back through the setter
				// and restore null.
				dataResult[(int)IndexResultExtensionPositionFile.CodeSystem] = (codeSystem != null) ? codeSystem.ToString() : string.Empty;
				dataResult[(int)IndexResultExtensionPositionFile.CodeUnit] = (codeUnit != null) ? codeUnit.ToString() : string.Empty;
				dataResult[(int)IndexResultExtensionPositionFile.NameSlaveMachine] = nameSlaveMachine;
				dataResult[(int)IndexResultExtensionPositionFile.Extension] = extension;
				// Enum columns are written as their integer values, which is the form the setter
				// parses back.
				dataResult[(int)IndexResultExtensionPositionFile.TypeFormatFile] = ((int)typeFormatFile).ToString();
				dataResult[(int)IndexResultExtensionPositionFile.TypeRestrictionExtension] = ((int)typeRestrictionExtension).ToString();
				dataResult[(int)IndexResultExtensionPositionFile.PriorityUse] = priorityUse.ToString();
				dataResult[(int)IndexResultExtensionPositionFile.FormatPositionData] = ((int)formatPositionData).ToString();
				dataResult[(int)IndexResultExtensionPositionFile.MaximumCountPositionData] = maximumCountPositionData.ToString();
				dataResult[(int)IndexResultExtensionPositionFile.DigitsDecimalPlacesDefault] = digitsDecimalPlacesDefault.ToString();
				dataResult[(int)IndexResultExtensionPositionFile.PatternUnitForce] = ((int)patternUnitForce).ToString();
				dataResult[(int)IndexResultExtensionPositionFile.CollisionDetectionAcServo] = ((int)collisionDetectionAcServo).ToString();
				return dataResult;
			}
			set
			{
				//数値に変換できない場合に例外 (対応数分定義 全てに箇条書きすると行数が多くなるのでこの様な仕様)

				byte? tryCodeSystem = null;
				byte? tryCodeUnit = null;
				int tryTypeFormatFile = 0;
				TypeFormatFile resultTypeFormatFile = TypeFormatFile.OriginalHeader;
				int tryTypeRestrictionExtension = 0;
				TypeRestrictionExtension resultTypeRestrictionExtension = TypeRestrictionExtension.Non;
				int tryPriorityUse = 0;
				int tryFormatPositionData = 0;
				FormatPositionData resultFormatPositionData = FormatPositionData.Rc16Word;
				int tryMaximumCountPositionData = 0;
				int tryDigitsDecimalPlacesDefault = 0;
				int tryPatternUnitForce = 0;
				PatternUnitForce resultPatternUnitForce = PatternUnitForce.Pattern0;
				int tryCollisionDetectionAcServo = 0;
				CollisionDetectionAcServo resultCollisionDetectionAcServo = CollisionDetectionAcServo.Disabled;

				// An empty string means no system code, which mirrors the getter writing null as
				// empty. byte.Parse throws for non-numeric text and for values over 255.
				if (value[(int)IndexResultExtensionPositionFile.CodeSystem] != string.Empty)
				{
					tryCodeSystem = byte.Parse(value[(int)IndexResultExtensionPositionFile.CodeSystem]);
				}
				// Same empty-means-null rule as the system code, with the 0 to 255 range.
				if (value[(int)IndexResultExtensionPositionFile.CodeUnit] != string.Empty)
				{
					tryCodeUnit = byte.Parse(value[(int)IndexResultExtensionPositionFile.CodeUnit]);
				}
				// int.Parse throws its own exception on bad text, whereas the later columns go
				// through TryParse and throw FormatException.
				tryTypeFormatFile = int.Parse(value[(int)IndexResultExtensionPositionFile.TypeFormatFile]);
				// Casting an undefined number to the enum makes ToString give digits such as "99".
				// That text is not among the names, so out-of-range values are rejected here.
				if (!Enum.GetNames(typeof(TypeFormatFile)).Contains(((TypeFormatFile)tryTypeFormatFile).ToString()))
				{
					throw new FormatException();
				}
				resultTypeFormatFile = (TypeFormatFile)tryTypeFormatFile;
				if (!int.TryParse(value[(int)IndexResultExtensionPositionFile.TypeRestrictionExtension], out tryTypeRestrictionExtension))
				{
					throw new FormatException();
				}
				// Reject any bit outside the union of all defined flags. For example, if the flags
				// combine to 7, then 8 gives ~7 & 8 = 8 and is refused. Zero is let through
				// explicitly and means no restriction.
				if (tryTypeRestrictionExtension != 0 && (~(int)typeRestrictionExtensionAllOn & tryTypeRestrictionExtension) != 0)
				{
					throw new FormatException();
				}
				resultTypeRestrictionExtension = (TypeRestrictionExtension)tryTypeRestrictionExtension;
				// Priority, maximum count and decimal digits are checked only as integers. No
				// range is enforced, so zero or negative values are accepted.
				if (!int.TryParse(value[(int)IndexResultExtensionPositionFile.PriorityUse], out tryPriorityUse))
				{
					throw new FormatException();
				}
				if (!int.TryParse(value[(int)IndexResultExtensionPositionFile.FormatPositionData], out tryFormatPositionData))
				{
					throw new FormatException();
				}
				// Same defined-value check as the file format column: an undefined number turns
				// into digits, which never match a name.
				if (!Enum.GetNames(typeof(FormatPositionData)).Contains(((FormatPositionData)tryFormatPositionData).ToString()))
				{
					throw new FormatException();
				}
				resultFormatPositionData = (FormatPositionData)tryFormatPositionData;
				if (!int.TryParse(value[(int)IndexResultExtensionPositionFile.MaximumCountPositionData], out tryMaximumCountPositionData))
				{
					throw new FormatException();
				}
				if (!int.TryParse(value[(int)IndexResultExtensionPositionFile.DigitsDecimalPlacesDefault], out tryDigitsDecimalPlacesDefault))
				{
					throw new FormatException();
				}
				if (!int.TryParse(value[(int)IndexResultExtensionPositionFile.PatternUnitForce], out tryPatternUnitForce))
				{
					throw new FormatException();
				}
				// Same defined-value check, applied to the force pattern number.
				if (!Enum.GetNames(typeof(PatternUnitForce)).Contains(((PatternUnitForce)tryPatternUnitForce).ToString()))
				{
					throw new FormatException();
				}
				resultPatternUnitForce = (PatternUnitForce)tryPatternUnitForce;
				if (!int.TryParse(value[(int)IndexResultExtensionPositionFile.CollisionDetectionAcServo], out tryCollisionDetectionAcServo))
				{
					throw new FormatException();
				}
				// Same defined-value check, applied to the collision detection value.
				if (!Enum.GetNames(typeof(CollisionDetectionAcServo)).Contains(((CollisionDetectionAcServo)tryCollisionDetectionAcServo).ToString()))
				{
					throw new FormatException();
				}
				resultCollisionDetectionAcServo = (CollisionDetectionAcServo)tryCollisionDetectionAcServo;
				// Fields are written only after every column has parsed and passed its check. A
				// bad row throws before this point and leaves the instance unchanged.
				codeSystem = tryCodeSystem;
				codeUnit = tryCodeUnit;
				// Name and extension are taken as given with no check. The array must hold one
				// entry per index, or indexing throws.
				nameSlaveMachine = value[(int)IndexResultExtensionPositionFile.NameSlaveMachine];
				extension = value[(int)IndexResultExtensionPositionFile.Extension];
				typeFormatFile = resultTypeFormatFile;
				typeRestrictionExtension = resultTypeRestrictionExtension;
				priorityUse = tryPriorityUse;
				formatPositionData = resultFormatPositionData;
				maximumCountPositionData = tryMaximumCountPositionData;
				digitsDecimalPlacesDefault = tryDigitsDecimalPlacesDefault;
				patternUnitForce = resultPatternUnitForce;
				collisionDetectionAcServo = resultCollisionDetectionAcServo;
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="codeSystem">システムコード</param>
		/// <param name="codeUnit">ユニットコード</param>
		public ExtensionPositionFile(byte? codeSystem, byte? codeUnit)
		{
			this.codeSystem = codeSystem;
			this.codeUnit = codeUnit;
			//問い合わせコマンド
			string additionalSqlCommand = string.Empty;
			// A unit filter is added only when a system code is also given. A unit code alone is
			// still stored, but it does not narrow the query.
			if (codeSystem != null)
			{
				if (codeUnit != null)
				{
					// The system filter comes first and the unit filter is appended to it.
					additionalSqlCommand = string.Join(string.Empty, new string[] {
						string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString009, codeSystem),
						string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString010, codeUnit)
					});
				}
				else
				{
					additionalSqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString009, codeSystem);
				}
			}
			// Build the all-on mask here, before any DataResult assignment. The setter's flag
			// check needs it, and CreateCopyInstance assigns DataResult right after this
			// constructor runs.
			foreach (TypeRestrictionExtension value in Enum.GetValues(typeof(TypeRestrictionExtension)))
			{
				typeRestrictionExtensionAllOn |= value;
			}
			// The filter text, possibly empty, is inserted into the base query, so with no system
			// code the query has no code filter.
			sqlCommand = string.Format(global::FunctionsLayerLibrary.Properties.Resource_fll.SqlString011, additionalSqlCommand);
		}

		/// <summary>
		/// インスタンスの複製
		/// </summary>
		/// <returns>新しいインスタンス</returns>
		public DataDatabase CreateCopyInstance()
		{
			// The copy goes through a text round trip. The constructor rebuilds the query and mask
			// from the codes, then the initializer parses the current row back in, so every value
			// in the row must pass the setter's checks.
			return new ExtensionPositionFile(codeSystem, codeUnit)
			{
				DataResult = DataResult
			};
		}

		/// <summary>
		/// データリストの生成
		/// </summary>
		/// <returns>新しいリスト</returns>
		public CreateDataListDelegate CreateDataList()
		{
			return null;
		}
	}
}
