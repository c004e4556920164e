using System;
using System.Collections.Generic;
using System.Linq;
using FunctionsLayerLibrary.Properties;
using OffBrdTuneDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {

        #region クラス定数

        private const int DigitsDecimalPlacesRotationAxis = 3;

        private const int ValueAdjustmentLoopSettingValueMaximumWidthPositioningModeSlave = 2;

        private const int RadianMax = 360;

        private const int LevelAllowableRangeInputDefault = 0;

        private const int CountMaximumDataPositionTransferringOnceEc16Word = 2;

        private const int FlagOn = 1;

        private const int PercentageMinimumPosition = 1;

        #region ポジションテーブルファイルモードで使用する端子定数設定値

        private const byte CountNumberPosition1Pde = 32;

        private const byte Digit1PositionDataEasyProgram = 4;

        private const byte CountPosition1DataEasyProgram = 8;

        private const byte Digit1TimeStopDataEasyProgram = 4;

        private const byte CountTimeStop1DataEasyProgram = 5;

        private const ushort CountListInformationPositionTableModeFile = 768;

        private const ushort SizeDataWordInformationPositionTableModeFile = 2;

        #endregion

        private const int ValueAdjustmentLimitPositionRc = 15;

        private const int ValueAdjustmentLimitPositionEc = 30;

        /// <summary>
        /// -1 marks an unspecified position number in a check request, so valid position numbers
        /// start at 0.
        /// </summary>
        private const int NumberPositionUnspecifiedCheckData = -1;

        private const int NumberPositionDestinationInvalid = -1;

        private const int LengthMaximumCommentModePositionData = 20;

        private const int LengthMaximumCommentModeComment1Line = 56;

        private const int LengthMinimumCommentDoubleQuotationFile = 2;

        private const int DigitDecimalPlace2ConvertPercentage = 2;

        private const int IndexStartCommentRemovingDoubleQuotation = 1;

        private const int CountDoubleQuotationRemovingComment = 2;

        private const int CoefficientCalculateValueUpperLimitDataReal = 1;

        /// <summary>
        /// The percentage coefficient is -1 and the real-unit one is 1, so the same upper-limit
        /// calculation flips its sign depending on the data kind.
        /// </summary>
        private const int CoefficientCalculateValueUpperLimitDataPercentage = -1;

        private const int ValueCorrectionAdjustmentRangeOperateFileMode = 30;

        private const int NumberParameterUserAdjustmentRangeOperate = 1;

        private const uint WidthPositioningMinimumDefault = 1;

        private const int ValueDicisionMultipleRangeRecommend = 1;

        private const int DiffernceNumberPositionMaximumCountPositionMaximum = 1;

        private const int ValueCorrectionValueLimitPositionUsingPositionReverseEc16Word = 1;

        private const int ValueCorrectionCarrying = 1;

        private const int ValueCorrectionValueLimitDataTypePosition = 1;

        private const int ValueCorrectionConvertUnit = 1;

        private const int OffsetNextDataPosition = 1;

        private const int ValueMaximumNumberPositionSettingDefault = 999;

        private const int ValueDigitDecimalPlaceSettingDefault = 2;

        private const int ValueDigitDecimalPlaceSettingDefaultPosition = 3;

        private const int ValueMaximumTypePositionSettingDefault = 9999999;

        private const int ValueMinimumTypePositionSettingDefault = -9999999;

        private const int ValueMaximumTypeSpeedSettingDefault = 999999;

        private const int ValueMinimumTypeSpeedSettingDefault = 1;

        private const int ValueMaximumAccelerationSettingDefault = 999;

        private const int ValueMinimumAccelerationSettingDefault = 1;

        private const int ValueMinimumPushingSettingDefault = 1;

        private const int ValueMaximumPushingSettingDefault = 999;

        /// <summary>
        /// The newton-unit maximum 655350 is ten times 65535, the largest 16-bit unsigned value. It
        /// matches the tenfold step used for newton pushing values with two digits.
        /// </summary>
        private const int ValueMaximumPushingUnitNewtonSettingDefault = 655350;

        private const int ValueMaximumThresholdSettingDefault = 99999;

        private const int ValueMaximumThresholdUnitNewtonSettingDefault = 655350;

        private const int ValueMaximumPushingThresholdNothingMxppModeSlave = 70;

        private const int ValueMaximumPushingThresholdOtherModeFile = 70;

        private const int ValueMaximumPushingSettingScon = 300;

        private const int ValueMaximumPushingSconModeFile = 200;

        private const int ValueMaximumThresholdSetting = 200;

        private const int ValueMaximumThresholdCodeBitOnModeSlave = 100;

        private const int ValueMaximumThresholdSconModeFile = 200;

        private const int ValueMaximumThresholdPconModeFile = 100;

        /// <summary>
        /// The positioning width limit in slave mode is based on 1000 and adjusted by the loop
        /// adjustment value of 2.
        /// </summary>
        private const int BaseValueMaximumWidthPositioningModeSlave = 1000;

        private const int ValueMinimumWidthPositioningAbsoluteModeSlave = 1;

        private const int ValueMaximumModeAccelerationSettingDefault = 2;

        private const int ValueMaximumSetGainLoadTransportedSettingDefault = 3;

        private const int ValueMaximumNumberVibrationControlSetSettingDefault = 3;

        private const int ValueMaximumNumberCollisionDetectionParameterSetSettingDefault = 3;

        private const int LengthMaximumCommentSettingDefaultRc16Word = 30;

        private const int ValueMaximumLimitTorqueDriveDefault = 999;

        private const int ValueMaximumTimeWaitSettingDefault = 60000;

        private const int ValueMinimumTimeWaitSettingDefault = 1;

        private const int ValueMinimumPushingSettingDefaultEc16Word = 1;

        private const int ValueRecommendMinimumPushingSettingEc16Word = 20;

        /// <summary>
        /// The stop mode occupies two bits, 0x0300. Forward is 0x0200, backward is 0x0100, and
        /// middle sets both bits, so middle equals the whole mask. Compare against these values
        /// only after masking with 0x0300.
        /// </summary>
        private const uint ValueMaskModeStopAsoEc16Word = 0x0300;

        private const uint ValueControlModeStopAsoForwardEc16Word = 0x0200;

        private const uint ValueControlModeStopAsoBackwardEc16Word = 0x0100;

        private const uint ValueControlModeStopAsoMiddleEc16Word = 0x0300;

        private const int ValueRoundBorder = 5;

        private const int DigitValueTypeCoordinate = 2;

        private const int ValueDicisionMultipleValidRange = 1;

        private const int ValueDicisionMultipleErrorDataPosition = 1;

        private const int CountDataPositionMinimumExistanceValidDataPosition = 1;

        private const int CoefficientValueRotationLinear = 1;

        /// <summary>
        /// The rotation coefficient is 1000 times the linear one. A value scaled with the linear
        /// coefficient stays unchanged, while the same value on a rotation axis is multiplied by
        /// 1000.
        /// </summary>
        private const int CoefficientValueRotationRotation = 1000;

        private const int ValueUnitAdjustingThresholdPushingUnitReal = 10;

        private const int MinimumValueForceControlFunctionSetFlag = 2;

        private const int MaximumValueForceControlFunctionSetFlag = 3;

        /// <summary>
        /// The following bit positions and lengths describe single fields packed into one word.
        /// Position plus length must stay inside that word's width.
        /// </summary>
        private const int PositionBitUnf0 = 24;

        private const int LengthForceControlFunctionSetFlagBitSymbols = 3;

        private const uint ValueMxppNewFile = 999;

        private const uint ValueSup3NewFile = 2;

        private const uint ValueFfrcNewFile = 1026;

        private const uint ValueMvptNewFile = 0x2000;

        private const uint ValueAtypNewFile = 0x1000;

        private const int PositionBitUnit = 6;

        private const int PositionBitFctl = 0;

        private const int LengthBitFctl = 1;

        private const int PositionBitSlup = 1;

        private const int LengthBitSlup = 1;

        private const int PositionBitCtps = 1;

        private const int LengthBitCtps = 1;

        private const int PositionBitSlun = 10;

        private const int LengthBitSlun = 1;

        /// <summary>
        /// Newton pushing values step in units of 10.
        /// </summary>
        private const int RangeIncrementPushingUnitDigit2Newton = 10;

        /// <summary>
        /// The functional extension bit and the digit bit share 0x1000 and 0x2000 with the new-file
        /// values above. These masks are applied to different source words.
        /// </summary>
        private const uint ValueMaskDigitFileMode = 0x1000;

        /// <summary>
        /// The extensibility level takes four bits, 0x0F00. After masking, shift right by 8 to get
        /// a level from 0 to 15.
        /// </summary>
        private const uint ValueMaskExtensibilityLevelFileMode = 0x0F00;

        private const uint ValueMaskIsSupportCollisionDetectionAcServo = 0x2000;

        private const uint ValueMaskBitFuntionalExtensionFileMode = 0x2000;

        private const int ValueMaxpPosition3 = 3;

        private const uint CodeSupport92000001 = 0x91FFFF01;

        private const uint CodeSupport92000003 = 0x91FFFF03;

        private const uint CodeSupport92000004 = 0x91FFFF04;

        private const int InvalidValueTcp2 = 0;

        private const string ValuePositioning = "0";
        #endregion


        #region クラス変数

        private VirtualSlaveMachine virtualSlaveMachineFunctionControlPosition;

        private int levelAllowableRangeInput;

        private List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing;

        private FormatPositionData formatPositionData = new FormatPositionData();

        private Dictionary<string, int> dictionarySystemParameter;

        private Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionDefault;

        private Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPosition;

        private Dictionary<int, DataPosition> dictionaryDataPosition;

        private Dictionary<int, string> dictionaryInformationDataFileCanNotWriteEc16Word;

        private List<InformationSupportProcessing> listInformationSupportProcessing;

        private string idFunction = string.Empty;

        private string extensionRead = string.Empty;

        private bool isUnitSystem = true;

        private bool isModeRotationalIndex;

        private bool isSupportPushing;

        private bool isSupportAutoServoOff;

        private bool isSupportAutoServoOffMilliSecond;

        private bool isSupportModeStop;

        private bool isSupportChangeGain;

        private SupportUnitReal pushingSupportUnitReal;

        private SupportUnitReal thresholdSupportUnitReal;

        private TypeUnitForce? typeUnitForce;

        private bool isSupportVibrationControl;

        private bool isSupportCollisionDetectionACServo;

        private bool isSupportLimitInputSpeedMinimum;

        private uint? speedMinimum;

        /// <summary>
        /// The minimum positioning width starts at 1 and is reset to 1 again in the constructor.
        /// </summary>
        private uint widthPositioningMinimum = WidthPositioningMinimumDefault;

        /// <summary>
        /// The outer key selects how the direction-specific position numbers are remapped. Under
        /// true, every backward and forward entry collapses onto its middle counterpart. Under
        /// false, backward and forward swap with each other. Both inner tables cover the same ten
        /// source keys, so any lookup by one of those keys succeeds for either flag.
        /// </summary>
        private readonly Dictionary<bool, Dictionary<NumberPositionEc16Word, NumberPositionEc16Word>> tablePositionReverse = new Dictionary<bool, Dictionary<NumberPositionEc16Word, NumberPositionEc16Word>>
        {
            {
                true,
                new Dictionary<NumberPositionEc16Word, NumberPositionEc16Word>
                {
                    {
                        NumberPositionEc16Word.ValueNowDataPositionMovingBackward,
                        NumberPositionEc16Word.ValueNowDataPositionMovingMiddle
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionMovingForward,
                        NumberPositionEc16Word.ValueNowDataPositionMovingMiddle
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionDisplayBackward,
                        NumberPositionEc16Word.ValueNowDataPositionDisplayMiddle
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionDisplayForward,
                        NumberPositionEc16Word.ValueNowDataPositionDisplayMiddle
                    },
                    {
                        NumberPositionEc16Word.ValueLastDataPositionDisplayBackward,
                        NumberPositionEc16Word.ValueLastDataPositionDisplayMiddle
                    },
                    {
                        NumberPositionEc16Word.ValueLastDataPositionDisplayForward,
                        NumberPositionEc16Word.ValueLastDataPositionDisplayMiddle
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionDisplayPercentageBackward,
                        NumberPositionEc16Word.ValueNowDataPositionDisplayPercentageMiddle
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionDisplayPercentageForward,
                        NumberPositionEc16Word.ValueNowDataPositionDisplayPercentageMiddle
                    },
                    {
                        NumberPositionEc16Word.ValueLastDataPositionDisplayPercentageBackward,
                        NumberPositionEc16Word.ValueLastDataPositionDisplayPercentageMiddle
                    },
                    {
                        NumberPositionEc16Word.ValueLastDataPositionDisplayPercentageForward,
                        NumberPositionEc16Word.ValueLastDataPositionDisplayPercentageMiddle
                    }
                }
            },
            {
                false,
                new Dictionary<NumberPositionEc16Word, NumberPositionEc16Word>
                {
                    {
                        NumberPositionEc16Word.ValueNowDataPositionMovingBackward,
                        NumberPositionEc16Word.ValueNowDataPositionMovingForward
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionMovingForward,
                        NumberPositionEc16Word.ValueNowDataPositionMovingBackward
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionDisplayBackward,
                        NumberPositionEc16Word.ValueNowDataPositionDisplayForward
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionDisplayForward,
                        NumberPositionEc16Word.ValueNowDataPositionDisplayBackward
                    },
                    {
                        NumberPositionEc16Word.ValueLastDataPositionDisplayBackward,
                        NumberPositionEc16Word.ValueLastDataPositionDisplayForward
                    },
                    {
                        NumberPositionEc16Word.ValueLastDataPositionDisplayForward,
                        NumberPositionEc16Word.ValueLastDataPositionDisplayBackward
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionDisplayPercentageBackward,
                        NumberPositionEc16Word.ValueNowDataPositionDisplayPercentageForward
                    },
                    {
                        NumberPositionEc16Word.ValueNowDataPositionDisplayPercentageForward,
                        NumberPositionEc16Word.ValueNowDataPositionDisplayPercentageBackward
                    },
                    {
                        NumberPositionEc16Word.ValueLastDataPositionDisplayPercentageBackward,
                        NumberPositionEc16Word.ValueLastDataPositionDisplayPercentageForward
                    },
                    {
                        NumberPositionEc16Word.ValueLastDataPositionDisplayPercentageForward,
                        NumberPositionEc16Word.ValueLastDataPositionDisplayPercentageBackward
                    }
                }
            }
        };

        private TypeFunctionalExtensionEc? typeFunctionalExtensionEc;

        private bool canUseFunctionTuningEc16Word;

        private int? digitDecimalPlaceFile;

        /// <summary>
        /// 新規起動時かどうかを表すフラグ
        /// </summary>
        private bool isNewFile;
        #endregion

        #region プロパティ

        public override string IdFunction => idFunction;

        private bool IsSupportCollisionDetectionACServo
        {
            set
            {
                isSupportCollisionDetectionACServo = value;
                // The setter adds the collision detection parameter set attribute to the defaults
                // at most once, and only when the value is true and the defaults exist. Setting it
                // to false later stores the flag but never removes an attribute already added. The
                // added item is decimal, ranges from 0 to 3, and has no decimal places.
                if (!value || dictionaryAttributeItemPositionDefault == null || dictionaryAttributeItemPositionDefault.ContainsKey(TypeItemPositionData.NumberCollisionDetectionParameterSet))
                {
                    return;
                }

                // The attribute goes into the default table only. The working table copied from
                // the defaults in the constructor does not receive it until it is copied again.
                dictionaryAttributeItemPositionDefault.Add(TypeItemPositionData.NumberCollisionDetectionParameterSet, new AttributeItemPosition(TypeItemPositionData.NumberCollisionDetectionParameterSet, TypeFormatData.Decimal, 0, 0, new[] { 0 }, new[] { 3 }, null, null, true, true));
            }
        }
        #endregion

        #region コンストラクタ

        /// <param name="idTarget">ターゲットID</param>
        /// <param name="VirtualSlaveMachine">仮想スレーブ機器</param>
        /// <param name="virtualFile">ファイル機能仮想化レイヤ</param>
        /// <param name="virtualDb">データベース機能仮想化レイヤ</param>
        /// <param name="parametersStartup">立ち上げ時使用パラメータ辞書リスト</param>
        /// <param name="parametersNormal">通常時使用パラメータ辞書リスト</param>
        /// <param name="pathDirectoryApplicationAssembly">アプリケーション資源フォルダの配置パス</param>
        /// <param name="pathDirectoryApplicationArea">アプリケーション作業フォルダの配置パス</param>
        /// <returns>なし</returns>
        public FunctionPositionControl(ushort? idTarget, VirtualSlaveMachine VirtualSlaveMachine, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea)
            : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            // A null file or database layer is rejected, but a null slave machine is allowed. In
            // that case no event handlers are registered, the format stays at its field default,
            // and the attribute tables stay empty.
            if (virtualFile == null || virtualDb == null)
            {
                throw new ArgumentNullException();
            }

            // ポジションデータの属性保持
            dictionaryAttributeItemPosition = new Dictionary<TypeItemPositionData, AttributeItemPosition>();
            dictionaryAttributeItemPosition.Clear();

            // システムパラメータの辞書
            dictionarySystemParameter = new Dictionary<string, int>();
            dictionarySystemParameter.Clear();

            // ファイルの見出しデータの辞書
            dictionaryFileInformationHeader = new Dictionary<string, string>();
            dictionaryFileInformationHeader.Clear();

            // ポジションの書き込み失敗データのリスト(エコー用)
            dictionaryInformationDataFileCanNotWriteEc16Word = new Dictionary<int, string>();
            dictionaryInformationDataFileCanNotWriteEc16Word.Clear();

            // サポート処理のリストを保持
            listInformationSupportProcessing = new List<InformationSupportProcessing>();
            listInformationSupportProcessing.Clear();

            // トリガメッセージとメインメソッドの対応
            informationMessageTriggerProcessing = new List<InformationMessageTriggerProcessing>();
            informationMessageTriggerProcessing.Clear();

            // 入力の許容度
            levelAllowableRangeInput = LevelAllowableRangeInputDefault;

            // 位置決め幅指定最小値を初期化
            widthPositioningMinimum = WidthPositioningMinimumDefault;

            // 自機能識別子
            idFunction = IdFunctionFunctionLayer.PositionControl.ToString();

            // 上位アドレス
            numberAxis = 0.ToString(Resource_fll.HexadecimalFormatString001);

            // 算出対象スレーブの存在を確認
            if (VirtualSlaveMachine != null)
            {
                // ポジションデータの辞書
                dictionaryDataPosition = new Dictionary<int, DataPosition>();
                // The position data dictionary exists only when a slave machine is given. Without
                // one, the field stays null.
                dictionaryDataPosition.Clear();

                // イベントハンドラ登録
                VirtualSlaveMachine.CommandResultNotice += CommandResultNoticeEventHandler;
                VirtualSlaveMachine.Command2ResultNotice += Command2ResultNoticeEventHandler;
                VirtualSlaveMachine.ReadingRegistersProgress += ReadingRegistersProgressEventHandler;
                VirtualSlaveMachine.TransmissionRegistersProgress += TransmissionRegistersProgressEventHandler;

                // コードソフト世代
                codeSystem = VirtualSlaveMachine.CodeSystem.ToString(Resource_fll.HexadecimalFormatString001);

                // コード形名
                codeUnit = VirtualSlaveMachine.CodeUnit.ToString(Resource_fll.HexadecimalFormatString001);

                // バージョン
                version = VirtualSlaveMachine.Version.ToString(Resource_fll.HexadecimalFormatString003);

                // 上位アドレス
                numberAxis = (VirtualSlaveMachine.AddressSlave - 1).ToString(Resource_fll.HexadecimalFormatString001);

                // ファイルコントローラ拡張パラメータファイルから対応情報取得
                var listInformation = GetFileExtension(VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit);
                // When the extension file lists this system and unit code, only the first entry's
                // data format is used. An empty result falls back to the Rc16Word format, so a
                // slave machine always has a format here.
                if (0 < listInformation.Count)
                {
                    formatPositionData = listInformation[0].FormatPositionData;
                }
                else
                {
                    formatPositionData = FormatPositionData.Rc16Word;
                }

                // 機能拡張水準を設定
                SetTypeFunctionalExtensionEc(VirtualSlaveMachine);

                // ポジションデータの属性保持
                dictionaryAttributeItemPositionDefault = GetAttributeItemPositionDefault(formatPositionData);
                // The working attributes start as a copy of the defaults, and the defaults stay as
                // the reference set.
                dictionaryAttributeItemPosition = CopyDictionaryAttributeItemPosition(dictionaryAttributeItemPositionDefault);
            }

            // ------------------------------ 共通 -------------------------
            // データタイプに応じたポジションデータ数取得
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestStatus, null, GetFunctionStatus);

            // ----------------------------- 取得 -------------------------
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestParameter, ProcessCheckPositionStatus, ExecuteGetPositionParameter);

            // データタイプに応じたポジションデータ数取得
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestStatus, ProcessCheckPositionStatus, ExecuteGetPositionStatus);

            // ポジションデータテーブル設定値取得
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestAttribute, ProcessCheckPositionStatus, ExecuteGetPositionAttribute);

            // ポジション拡張情報取得
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestExtension, ProcessCheckPositionStatus, ExecuteGetPositionExtension);

            // ポジションデータ取得
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestData, ProcessCheckPositionStatus, ExecuteGetPositionData);

            // -------------------- チェック ------------------------
            // データタイプに応じたポジションデータ数取得
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestStatus, null, ExecuteCheckPositionStatus);

            // ポジションデータ検査
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestData, null, ExecuteCheckPositionData);

            // ----------------------------- セット -------------------------
            // パラメータ設定
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestParameter, ProcessCheckPositionStatus, ExecuteSetPositionParameter);

            // ポジションデータ更新
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestData, ProcessCheckPositionStatus, ExecuteSetPositionData);

            // ------------------------------ クリア -------------------------
            // ポジションデータ更新
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestClear, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestData, ProcessCheckPositionStatus, ExecuteClearPositionData);

            // ------------------------------ 変換 -------------------------
            // ポジションデータ更新
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessing, Resource_fll.MessageRequestConvert, Resource_fll.MessageRequestPosition, Resource_fll.MessageRequestData, ProcessCheckPositionStatus, ExecuteConvertPositionData);
        }
        #endregion

        #region デストラクタ

        /// <returns>なし</returns>
        ~FunctionPositionControl()
        {
            // 処理を中断
            Abort();
            // The finalizer first aborts every open sequence, then detaches the four handlers that
            // the constructor attached. Errors are swallowed, because an exception thrown on the
            // finalizer thread would end the process.
            try
            {
                // 算出対象スレーブの存在を確認
                if (VirtualSlaveMachine != null)
                {
                    VirtualSlaveMachine.CommandResultNotice -= CommandResultNoticeEventHandler;
                    VirtualSlaveMachine.Command2ResultNotice -= Command2ResultNoticeEventHandler;
                    VirtualSlaveMachine.ReadingRegistersProgress -= ReadingRegistersProgressEventHandler;
                    VirtualSlaveMachine.TransmissionRegistersProgress -= TransmissionRegistersProgressEventHandler;
                }
            }
            catch
            {
                // なにもしない
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 処理を中断する
        /// <summary>
        /// <returns>なし</returns>
        public override void Abort()
        {
            // 抽象メソッドをオーバーライド
            try
            {
                // Abort runs for every registered sequence. Any failure, including one from a
                // single sequence, stops the loop silently, and the remaining sequences are left
                // as they are.
                Dictionary<string, FunctionProfile.InformationSequence> informationSequence = GetInformationSequence<FunctionProfile.InformationSequence>();
                foreach (var idSequence in informationSequence.Keys)
                {
                    Abort(idSequence);
                }
            }
            catch
            {
                // なにもしない
            }
        }

        /// <summary>
        /// メッセージを処理する
        /// <summary>
        /// <param name="idTargetSource">取得要求送信ターゲットID</param>
        /// <param name="idFunctionSource">取得要求送信機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">取得要求メッセージ(先頭項目から 関数名,引数1,…,引数n)</param>
        /// <returns>取得応答メッセージ(先頭項目から 応答ワード,…,応答値n)</returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // シーケンスIDを追加
            AddInformationSequence(idSequence, new InformationSequencePositionControl(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing));

            // メッセージを処理
            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// 算出対象スレーブ機器システム有効性チェック
        /// <summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>スレーブ機器システムの対応状況結果</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckPositionStatus(string idSequence)
        {
            // The check starts as failed and only turns true for a supported slave type or when no
            // slave machine exists.
            var status = StatusResultCheck.False;
            var error = ErrorApplication.Non;
            var idFunctionTarget = Resource_fll.MessageRequestPosition;
            var listErrorMessageParamter = new List<string>();
            listErrorMessageParamter.Clear();

            var errorMessageParamter = new List<string>();
            errorMessageParamter.Clear();

            // 算出対象スレーブの存在を確認
            if (VirtualSlaveMachine != null)
            {
                // ポジション機能に対応する機器を判断
                if (TypeSlaveMachine.Rcs3 == VirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.Xsel == VirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.RcEcw == VirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.Ec16Word == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    status = StatusResultCheck.True;
                }
                else
                {
                    // 設定対象外のスレーブ機器
                    error = ErrorApplication.TypeSlaveMachineImpropriety;
                    // The two empty entries hold the first positions of the error message
                    // parameters. The address, the machine code and the slave type must keep this
                    // order after them.
                    errorMessageParamter.Add(string.Empty);
                    errorMessageParamter.Add(string.Empty);
                    errorMessageParamter.Add(VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    errorMessageParamter.Add(GetCodeMachine(VirtualSlaveMachine));
                    errorMessageParamter.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }
            else
            {
                // シミュレータ等対象がない場合は問答無用で成功にしておく
                status = StatusResultCheck.True;
            }

            // The second parameter list is always empty here. It is passed so the result has both
            // lists filled.
            return new FunctionProfile.ResultCheckCommand(status, error, idFunctionTarget, errorMessageParamter.ToArray(), listErrorMessageParamter.ToArray());
        }

        /// <summary>
        /// ポジションパラメータ取得
        /// <summary>
        /// <param name="idTargetSource">取得要求送信ターゲットID</param>
        /// <param name="idFunctionSource">取得要求送信機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">取得要求メッセージ(先頭項目から 関数名,引数1,…,引数n)</param>
        /// <returns>取得結果</returns>
        private string[] ExecuteGetPositionParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 返却用知り得たパラメータ情報リスト
            var outParameter = new List<string>();
            outParameter.Clear();

            // シーケンス情報を削除
            RemoveInformationSequence(idSequence);

            // 戻り値を作成
            outParameter.Add(Resource_fll.MessageResponseGot);
            outParameter.Add(Resource_fll.MessageResponsePosition);
            outParameter.Add(Resource_fll.MessageResponseParameter);
            outParameter.Add(levelAllowableRangeInput.ToString());

            // リターン
            return outParameter.ToArray();
        }

        /// <summary>
        /// ポジションデータ数取得
        /// <summary>
        /// <param name="idTargetSource">取得要求送信ターゲットID</param>
        /// <param name="idFunctionSource">取得要求送信機能ID</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="messageRequest">取得要求メッセージ(先頭項目から 関数名,引数1,…,引数n)</param>
        /// <returns>取得結果</returns>
        private string[] ExecuteGetPositionStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 返却用知り得たパラメータ情報リスト
            var outParameter = new List<string>();
            outParameter.Clear();

            // 戻り値を作成
            outParameter.Add(Resource_fll.MessageResponseGot);
            outParameter.Add(Resource_fll.MessageResponsePosition);
            outParameter.Add(Resource_fll.MessageResponseStatus);
            // The first value is a lowercase "true" or "false", telling whether position data can
            // currently be read.
            outParameter.Add((CheckStatusGettingDataPosition(null) == ErrorApplication.Non).ToString().ToLower());

            // 軸単位系を取得
            outParameter.Add(LowercaseFirstLetter(GetTypeAxisUnit(idSequence).ToString()));

            // スレーブ機器がある場合は%固定とする
            if (VirtualSlaveMachine != null)
            {
                // With a slave machine attached, the force unit is always percent. Without one,
                // the value set earlier is kept, and while it is still null, ToString on the
                // nullable gives an empty string.
                typeUnitForce = TypeUnitForce.Percent;
            }

            // 押付け推力としきい値の単位を抽出
            UpdatePushingThresholdSupportUnitReal(idSequence, VirtualSlaveMachine != null);

            // 軸単位力を取得
            outParameter.Add(LowercaseFirstLetter(typeUnitForce.ToString()));

            // 機能拡張水準を設定
            SetTypeFunctionalExtensionEc(VirtualSlaveMachine == null ? virtualSlaveMachineFunctionControlPosition : VirtualSlaveMachine);
            // When the extension level cannot be determined, an empty string is sent in its place,
            // so the response always has the same number of fields.
            var typeFunctionalExtensionValue = typeFunctionalExtensionEc == null ? string.Empty : LowercaseFirstLetter(typeFunctionalExtensionEc.ToString());

            // 機能拡張水準を取得
            outParameter.Add(typeFunctionalExtensionValue);

            // シーケンス情報を削除
            RemoveInformationSequence(idSequence);

            // リターン
            return outParameter.ToArray();
        }
        #endregion
    }
}
