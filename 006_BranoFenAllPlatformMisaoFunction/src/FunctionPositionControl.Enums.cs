using System;
using FamDll;
using OffBrdTuneDll;
#if DEBUG
using System.Runtime.CompilerServices;
#endif // DEBUG

#pragma warning disable CA1416 // プラットフォームの互換性を検証
namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
  public partial class FunctionPositionControl : FunctionProfileSlaveMachine
	{
		//--------------------------------------------------
		// 中幅位置決め位置データの判定処理（Ct）
		//--------------------------------------------------
		private enum CodeResultCheckDataPosition
		{
			Ok,																					// 正常
			ErrorFormat = 1,															// 文字数・モードが不正
			DesignationNotDefinedItem = 2,										// 位置番号や設定しない項目が指定
			MissingRequiredNumberPosition = 4096,							// 必要な位置番号の不足
			ErrorPositionBackwordForWord = 4352,							// 後退端位置に前進端・中間の位置をワード指定
			ErrorPositionMiddleLessBackwardOrOverForward = 4353,	// 中間位置が後退端位置以下、あるは前進端位置以上
			DisableParameterSelectionAreaWithPerformPositionDataExtensionProcessing = 5120,	// 推力拡張非対応機種で速度上書き指定（推力プリセット型）
			BelowingMinimumValue = 16384,									// 設定値メンバの下限値未満
			BelowingMinimumValuePositionAbsoluteConventionalPushingDataPositionPlusWidthPositioning = 16385,	// 押当て位置が片押し時と対の位置より小さい
			BelowingMinimumValueWidthPositioningAbsoluteConventionalPushingDataPositionPlusWidthPositioning = 16386,	// 幅決め位置が押当て位置+幅決め位置より小さい
			BelowingMinimumValueRelativeNotModeIndexUnit1000DataPosition = 16387,		// 相対データ指定時（インデックス単位：1000）
			BelowingMinimumValueAbsoluteConventionalPushingDataWidthPositioning = 16388, // 絶対指定、従来押し、データ幅決め
			BelowingMinimumValueRelativeSepDataWidthPositioning = 16389,	// 相対指定、SEP、データ幅決め
			BelowingValuePushingValueLimitTorqueDrive = 16390,					// 推力拡張型で推力／押し速度指定の下限割れ
			ExceedingMaximumValue = 20480,											// 設定値メンバの上限値超過
			ExceedingMaximumValuePositionAbsoluteConventionalPushingDataPositionPlusWidthPositioning = 20481,	// 押当て位置が幅決め位置-片押し時と対より大きい
			ExceedingMaximumValueWidthPositioningAbsoluteConventionalPushingDataPositionPlusWidthPositioning = 20482,	// 幅決め位置が幅決め位置-押当て位置より大きい
			ExceedingMaximumValueRelativeNotModeIndexUnit1000DataPosition = 20483,	// 相対データ指定時（インデックス単位：1000）
			ExceedingMaximumValueAbsoluteConventionalPushingDataWidthPositioning = 20484,	// 絶対指定、従来押し、データ幅決め
			ExceedingMaximumValueRelativeSepDataWidthPositioning = 20485,	// 相対指定、SEP、データ幅決め
#pragma warning disable CA1069 // 列挙体の値は一意にする
			OutOfRangeEffective = 32768,											// 許容範囲外
#pragma warning restore CA1069 // 列挙体の値は一意にする
			CommentIncludedProhibitedCharacters = 32769,					// コメントに使用禁止文字が含まれる
			BelowingRecommendMinimumValue = 49152,								// 設定値メンバの推奨下限値未満
			ExceedingRecommendMaximumValue = 53248,								// 設定値メンバの推奨上限値超過
			CodeNothingAreaInternalOnly = 65537,										// 未対応データ（内部のみ扱い）
			// Members the functions layer names (added).
			Normal = 65538,
			DuplicationPositionNumber = 65539,
			NonNumericTargetItem = 65540,
			OutsideRangeTargetItemNumber = 65541,
			BelowMinimumSettingValue = 65542,
			UnsupportedTypeAreaSelectParameter = 65543,
			MismatchTargetTypeAreaSelectParameter = 65544,
		}


		//--------------------------------------------------
		// 中幅位置決め位置データビットの指定件数（Cc）
		//--------------------------------------------------
		private enum CountSymbolBit
		{
			Count1 = 1,	// 1個
			Count2 = 2,	// 2個
			Count3 = 3	// 3個
		}


		//--------------------------------------------------
		// コントローラー駆動制御フラグファイルの領域選択パラメーター（Cc）
		//--------------------------------------------------
		private enum DataCtlfAreaSelectParamater
		{
			None,								// なし
			LimitTorqueDrive,		// 推力
			SpeedPushing,				// 押し速度
			reserve1,						// 予約１
			reserve2,						// 予約２
			reserve3,						// 予約３
			reserve4,						// 予約４
			reserve5						// 予約５
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルのヘッダ部：エントリー数（Pi16）
		//--------------------------------------------------
		private enum IdentifierDataFileHeaderPositionEc16Word
		{
			Position	//  ポジションデータ設定エントリー数データ
		}


		//--------------------------------------------------
		// ロボシリーズ全機種における中幅位置決めパレットデータファイルのヘッダ部：エントリー数（Pi32）
		//--------------------------------------------------
		private enum IdentifierDataFileHeaderPositionRc
		{
			Position,	// ポジションデータ設定エントリー数データ
			Prg1,			// プログラムNo.1設定エントリー数データ
			Prg2,			// プログラムNo.2設定エントリー数データ
			Stp,			// ストローク端押し当て動作プログラムNo.設定エントリー数データ
			Rpt				// エントリー繰り返し設定エントリー数データ
		}


		//--------------------------------------------------
		// ロボシリーズ全機種における中幅位置決め位置データの注釈識別子（Pi）
		//--------------------------------------------------
		private enum IndexCorrectionDataGetAttributeEc
		{
			Correction1,	//  押当て補正値１
			Correction2		//  押当て補正値２
		}


		//--------------------------------------------------
		// ロボシリーズ全機種における中幅位置決め位置データの注釈識別子（Pi32）
		//--------------------------------------------------
		private enum IndexDataCodeCommentRc32Word1line
		{
			Pcmd = 0,	// ポジションコマンド
			Inp	= 1,	// インポジション判定データ
			Vcmd = 2,	// 速度指令データ
			Znmp = 3,	// ゾーン検出＋値データ
			Znlp = 4,	// ゾーン検出－値データ
			Adcm = 5,	// 押し当て動作電流制限データ
			Plow = 6,	// 位置決め幅値データ
			Ext	 = 7,	// 押し解除値データ
			Npwt = 8,	// ポジション押し当て、トルク到達判定幅データ
			Ucm1 = 9,	// マルチコメント指定子１ （10～20文字：UNICODE上位バイト保存先）
			Ucm2 = 10,	// マルチコメント指定子２（20～30文字：UNICODE上位バイト保存先）
			Ucm3 = 11,	// マルチコメント指定子（30～40文字：UNICODE上位バイト保存先）
			Ucm4 = 12,	// マルチコメント指定子４ （40～50文字：UNICODE上位バイト保存先）
			Ucm5 = 13,		// マルチコメント指定子５（50～56文字：UNICODE上位バイト保存先）
			// Members the functions layer names (added).
			Number = 14,
			Position = 15,
			Speed = 16,
			AccelerControl = 17,
			SpeedPushingOrderValueTorqueLimit = 18,
			Pushing = 19,
			Command = 20,
			Threshold = 21,
			CommentFollowingSignal = 22,
			ThresholdFollowingSignalWithCondition = 23,
			CodeStatusFollowingSignalWithCondition = 24,
			ModeOperationMovement = 25,
			AccelerationDeceleration = 26,
			ModeArrivingPosition = 27,
		}


		//--------------------------------------------------
		// 不要なシリーズ機種（ロボ以外）を含む中幅位置決め位置データの注釈識別子（Pi32）
		//--------------------------------------------------
		private enum IndexDataCodeCommentRc32WordNot1line
		{
			Ucm1 = 0,	// マルチコメント指定子１ （10～20文字：UNICODE上位バイト保存先）
			Ucm2 = 1,	// マルチコメント指定子２（20～30文字：UNICODE上位バイト保存先）
			Ucm3 = 2,	// マルチコメント指定子（30～40文字：UNICODE上位バイト保存先）
			Ucm4 = 3,	// マルチコメント指定子４ （40～50文字：UNICODE上位バイト保存先）
			Ucm5 = 4,		// マルチコメント指定子５（50～56文字：UNICODE上位バイト保存先）
			// Members the functions layer names (added).
			Code1 = 5,
			Code2 = 6,
			Code3 = 7,
			Code4 = 8,
			Code5 = 9,
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルの位置データ現在値（Pi16）
		//--------------------------------------------------
		private enum IndexDataPositionEc16Word
		{
			NowRealDisplay,	// 現在位置実数（表示単位）
			NowPercentageDisplay,	// 現在位置％
			LastRealDisplay,	// 最大指令位置実数（表示単位）
			LastPercentageDisplay,	// 最大指令位置％
			Moving	// 移動中データ
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルの親リスト先頭分配置データ（Pc）
		//--------------------------------------------------
		private enum IndexHeaderIndexTable
		{
			CodeModel,					// モデル番号
			CountMember,				// メンバ数
			CountList,					// 位置メンバリスト数
			SizeRecieveBuffer,	// 送信用一時バッファサイズ長さ
			SizeSendBuffer,			// 送信用一時バッファサイズ長さ
			Reserve1,						// 予約領域１
			Reserve2,						// 予約領域２
			Reserve3						// 予約領域３
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルのモードファイルのビットxx情報（Pi16）
		//--------------------------------------------------
		private enum IndexInformationBitModeFile : uint
		{
			PositionBit,			// ビット位置先頭（MSB）
			DataMask					// データマスク
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルのスレーブ機器管理の配置データ（Pc）
		//--------------------------------------------------
		internal enum IndexInformationSlaveMachine
		{
			CodeSystem,		// システム
			CodeUnit,			// ユニット
			Version,			// 型式
			AddressSlave,	// スレーブ機器アドレス
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルのシステムパラメーター管理の配置データ（Pc）
		//--------------------------------------------------
		internal enum IndexInformationSystemParameter
		{
			IdCategory,					// ファンクションモジュールでの区分種別
			NumberList,					// ファンクションモジュール＝書き込み対象リストオブジェクトNo.
			Symbol,							// 項目の制御システムパラメーター名
			ValueRegister			// レジスター値（初期設定値の現在値）
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルの制限値管理（Pi）
		//--------------------------------------------------
		private enum IndexLimitValuesArray
		{
			LowerLimitValues,		//  下限値
			UpperLimitValues,		//  上限値
			// Members the functions layer names (added).
			Block0 = 2,
			Position0 = 3,
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルの分割した制御システムパラメーターシンボル名の配列の位置先頭（Pc）
		//--------------------------------------------------
		private enum IndexListSymbolBit
		{
			First,
			Second,
			Third
		}


		//--------------------------------------------------
		// 位置データの現在値表示形式の配列の配置（Pc）
		//--------------------------------------------------
		private enum IndexTableValueDefaultDataPosition
		{
			MaximumLength,			//  最大長さ
			DigitsDecimalPlaces,	//  小数点桁数
			MinimumValue,			//  最小値
			MaximumValue			//  最大値
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルの対象機当たりの項目集合体データ（Pc）
		//--------------------------------------------------
		private enum IndexTypeItemPositionDataFixed
		{
			Number,						// 項目アドレス開始位置付近に配置された位置データ項目の決められたIndex位置
			ModePositionData	//	位置データファイル項目：モードで扱うデータの配置位置
		}

		//--------------------------------------------------
		// コントローラーアクチュエーター動作指令：イネーブルの中幅位置決めパレットデータファイル：領域選択パラメータ（制御システムパラメータ値）／ＳＥＰ方式位置データ項目の入力データ制限／制限値範囲／手動中止（Ep32）
		//--------------------------------------------------
		private enum LevelAllowableRangeInput
		{
			Zero,	// ０超過：制限値非付加
			One		// １以上：制限値付加
		}


		//--------------------------------------------------
		// 操作に使用する駆動制御フラグ変数（Pi32）
		//--------------------------------------------------
		private enum MaskControlFlagFile : uint
		{
			Push = 0b00_0010,		// 0x000002 押し当て動作指示
			Dir = 0b00_0100,		// 0x000004 絶対指定／相対指定
			Inc = 0b00_1000,		// 0x000008 インクリメンタル指定
			GslTrl = 0b11_0000,		// 0x000030 位置決め完了信号幅／トルク制御中到達範囲 拡張
			Mod = 0b1100_0000,		// 0x0000C0 移動量単位切換
			AsoSmod = 0b111_0000_0000,	// 0x000700 加速度・減速度切換
			Ntc = 0b11_0000_0000_0000,	// 0x003000 トルク制御無効時
			Spos = 0b100_0000_0000_0000,	// 0x004000 特定行選択
			Ext = 0b111_0000_0000_0000_0000,	// 0x070000 押し解除値設定
			Ucm = 0b1000_0000_0000_0000_0000_0000_0000_0000	// 0x80000000 注釈情報転送指示
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルのモード（Pi16*）
		//--------------------------------------------------
		private enum ModePositionData
		{
			PositionData,		// ポジションデータ（10進数：0～65535）
			Comment1Line	// 注釈（1行テキスト、全角・半角取り混ぜで新規入力可能文字数最大14文字＋終端0、変数保持可能文字数最大28バイト、現在値入力可能文字数最大27文字）
		}


		//--------------------------------------------------
		// ファンクションモジュールのゲインセット：選択番号／中幅位置決め用ゲインレート（Ec16Word）
		//--------------------------------------------------
		private enum NumberGainSetEc16Word
		{
			Backward,	// 後退端位置が指定された時の推力
			Forward,	// 前進端位置が指定された時の推力
			Middle		// 中間位置が指定された時の推力
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルの位置データ現在値（Ei16Word）
		//--------------------------------------------------
		private enum NumberPositionEc16Word
		{
			ValueNowDataPositionMovingBackward = 0,	// 後退位置表示データ（移動量単位：mm）
			ValueNowDataPositionMovingForward,			// 前進位置表示データ（移動量単位：mm）
			ValueNowDataPositionMovingMiddle,				// 中間位置表示データ（移動量単位：mm）
			ValueNowDataPositionDisplayBackward = 0x100,	// 後退位置に入力された値（実数）（ユーザー表示単位）
			ValueNowDataPositionDisplayForward,				// 前進位置に入力された値（実数）（ユーザー表示単位）
			ValueLastDataPositionDisplayBackward,			// 後退位置に入力された値（実数）（ユーザー表示単位）
			ValueLastDataPositionDisplayForward,			// 前進位置に入力された値（実数）（ユーザー表示単位）
			ValueNowDataPositionDisplayPercentageBackward,	// 後退位置に入力された値（％）
			ValueNowDataPositionDisplayPercentageForward,	// 前進位置に入力された値（％）
			ValueLastDataPositionDisplayPercentageBackward,	// 後退位置に入力された値（％）
			ValueLastDataPositionDisplayPercentageForward,	// 前進位置に入力された値（％）
			ValueNowDataPositionDisplayMiddle,						// 中間位置に入力された値（実数）（ユーザー表示単位）
			ValueLastDataPositionDisplayMiddle,						// 中間位置に入力された値（実数）（ユーザー表示単位）
			ValueNowDataPositionDisplayPercentageMiddle,	// 中間位置に入力された値（％）
			ValueLastDataPositionDisplayPercentageMiddle,	// 中間位置に入力された値（％）
			// Members the functions layer names (added).
			ValueNowDataPositionMovingBackword = 257,
		}


		//--------------------------------------------------
		// 中幅位置決めパレットデータファイルの配置データ（Pc）
		//--------------------------------------------------
		private enum OffsetIndexTableCategoryIndex
		{
			IdCategory,							// 制御タイプ
			CodeModelCategory,			// シリーズ機種モデル番号
			CountMember,						// メンバ数
			CountList,							// リスト数
			AddressStartMember,			// メンバ先頭位置データ項目配列のアドレス開始位置
			AddressStartIdMember,		// メンバ位置の登録配列のアドレス開始位置
			AddressStartBitAccess,	// 位置ビットアクセス情報項目配列のアドレス開始位置
			SizeDataWord						// シリーズ機種モデル番号ごとのリストの位置データ項目での見出し機能のテキスト配置サイズ数
		}


		//--------------------------------------------------
		// 中幅位置決め位置データ（PiByte）
		//--------------------------------------------------
		private enum PositionBitControlFlagFile
		{
			Push = 0x01,	// 押し当て動作指示
			Dir = 0x02,		//	絶対指定／相対指定
			Inc = 0x03,		//	インクリメンタル指定
			GslTrl = 0x04,	// 位置決め完了信号幅／トルク制御中到達範囲拡張
			Mod = 0x06,		// 移動量単位切換
			AsoSmod = 0x8,		// 加速度・減速度切換
			Ntc = 0xC,		// トルク制御無効時
			Spos = 0xE,		// 特定行選択
			Ext = 0x10,		// 押し解除値設定
			Cdp = 0x13,		// 注釈情報転送指示
			Ucm = 0x1F		// マルチコメント情報転送指示
		}


		//--------------------------------------------------
		// 注釈情報を除く中間的な合成が必要な原因別による除算の目盛り等配分データ（Ep）
		//--------------------------------------------------
		private enum RateProgressGetting
		{
			GettingInformationValid = 5,
			GettingDataPosition = 95	// GettingInformationValid after
		}


		//--------------------------------------------------
		// 位置決めデータの進捗状況の項目パレットの総数で除算した目盛り等の配分データ（Eu）
		//--------------------------------------------------
		private enum RateProgressTransferringClearing
		{
			ClearingDataPosition = 5,
			TransferringDataPosition = 85,	// ClearingDataPosition after
			GettingInformationValid = 10	// TransferringDataPosition after
		}


		//--------------------------------------------------
		// 位置決めデータの進捗状況の項目パレットの総数で除算した目盛り等の配分データ（Eu）
		//--------------------------------------------------
		private enum RateProgressTransferringNormal
		{
			TransferringDataPosition = 90,
			GettingInformationValid = 10	// TransferringDataPosition after
		}


		//--------------------------------------------------
		// 位置決めデータの進捗状況の項目パレットの総数で除算した目盛り等の配分データ（Eu16Word）
		//--------------------------------------------------
		private enum RateProgressTransferringReadingBeforeTransferring
		{
			GettingInformationValidBeforeTransferring = 5,
			ReadingBeforeTransferring = 10,	// GettingInformationValidBeforeTransferring after
			TransferringDataPosition = 80,	// ReadingBeforeTransferring after
			GettingInformationValid = 5			// TransferringDataPosition after
		}


		//--------------------------------------------------
		// 位置決め・推力拡張を除く条件の取得を用途別による真偽値・処理実行状態（Ei16Word）
		//--------------------------------------------------
		private enum StatusProcessingSource
		{
			None,															// 処理対象不明
			InquiryInformationPositionValidNormal,		// 通常用途に使用する垂直・減算の注釈を除く情報の問い合わせ＝:0x0116／位置データの状態の注釈を除く情報問い合わせコマンド ＜要求＞
			InquiryInformationPositionValidRegister,	// 設定用途に使用する垂直・減算の注釈を除く情報の問い合わせ＝:0x0298／位置データの状態の注釈を除く情報問い合わせコマンド
			InquiryPositionNormal,										// 通常用途に使用する現在値表示用のデータ構成単位情報の問い合わせ（ビット数）:0x0103
			InquiryPositionRegister,									// 設定用途に使用する現在値表示用のデータ構成単位情報の問い合わせ（ビット数）＜注釈情報＞（指令電流値(%)（上位19bit～下位0ビット目まで）18ビット）
			InquiryParameterNormal,										// 通常用途に使用する垂直・減算で格納した信号類の領域選択パラメータ情報の問い合わせ:0x0115
			InquiryParameterRegister,									// 設定用途に使用する垂直・減算で格納した信号類の領域選択パラメータ情報の問い合わせ:0x0299
			TransferingPosition,											// 位置決めデータ項目を１つごとに扱う転送＞コンバート 要求＞
			SendingClearCommand,												// 位置データ クリアーコマンド＜要求＞：0x0203
			// Members the functions layer names (added).
			AcceptSetCommand = 9,
		}


		//--------------------------------------------------
		// 位置決め・推力拡張に関連する条件による判定状態（Ci16Word）
		//--------------------------------------------------
		private enum StatusResultPositionDataExpanded
		{
			CompleteExpanded,									// 推力拡張が行われなかった
			DiffelentPositionDataFormat,			// 中間位置決めデータの配置が主動通知データ（拡張型）と通知データ（プリセット型）にまたがっていた場合
			MisMatchConfigurationPositionItem,// 位置決めデータの配置が検索結果と通知データの位置データの配置不一致の場合
			ValidTypeAreaSelectParameter			// バリデートデータ機種（推力拡張型）とプリセット型の位置決めデータによるマッチングによる推力名／単位算出に必要な領域選択パラメータ
		}


		//--------------------------------------------------
		// ３位置による親切が必要なデータの種類（Pi16Byte）
		//--------------------------------------------------
		private enum SupportUnitReal
		{
			Percent,			// 位置データをパーセントによる指定
			ReferenceValue,		// 位置データを実数による指定
			UnitNewton			// 位置データを定格値をＮとして扱う場合
		}


		//--------------------------------------------------
		// モータ定格推力の状態単位による変換係数をそのまま乗算する対象単位（Eu）
		//--------------------------------------------------
		private enum ThrustConversionFactor
		{
			FirstFactor,		// 第１変換係数
			SecondFactor		// 第２変換係数
		}


		//--------------------------------------------------
		// モードファイルのデータ取得やアクセス（Ei16）
		//--------------------------------------------------
		private enum TypeItemPositionDataOnlyFile
		{
			Mode = -1,							//  モード
			AreaSelectParameter = -2,	//  特定機種（ゲインセットあり）で使用する領域選択パラメーター
			// Members the functions layer names (added).
			ControlFlag = 2,
			Croaf = 3,
		}


		//--------------------------------------------------
		// 項目の一覧化の状態別の対象（Ei16）
		//--------------------------------------------------
		private enum TypeListItemPositionData
		{
			All,				// 制御システムパラメーターが表記された位置決めパレットデータファイル／中幅すべての書き込みに必要な表のリスト
			Writable,		// 変更可能な制御システムパラメーターが表記された位置決めパレットデータファイル／中幅すべての書き込みに必要な表のリスト
			Unwritable,	// 変更不可な制御システムパラメーターが表記された位置決めパレットデータファイル／中幅すべての書き込みに必要な表のリスト
			Transferable// 中幅位置決めパレットデータファイルにおける位置データの転送項目
		}


		//--------------------------------------------------
		// 識別子による詳細モード（Ei32）
		//--------------------------------------------------
		private enum ValueIdentificationPushingMiddlePositionEc
		{
			None,						// 押し当て無し
			Backward,				// CwCcw 押し当て	中幅位置決めパレットデータファイルからの取得
			Forward,
			Both						// 送り方向の押し当て時に表示する識別子
		}


		//--------------------------------------------------
		// ビット値による基本状態（Ep16）
		//--------------------------------------------------
		private enum ValueMaximumModeStop
		{
			ValueMaximumValidOffAutoServo = 3,		// 指令値切換モード・停止（3）
			ValueValidModeStop,
			ValueMaximumValidBoth = 7						// 位置決定モード
		}


		//--------------------------------------------------
		// 強度的な計算が必要である値変換算出モードによる当該アドレスへの値出力（Ei16Word）
		//--------------------------------------------------
		private enum ValueModeAccelerationDeceleretaion
		{
			Trapezoid,		// 台形モード
			SMotion,			// Ｓ字モード
			FirstOrderLag // 一次遅れモード
		}
	}
}
#pragma warning restore CA1416 // プラットフォームの互換性を検証
