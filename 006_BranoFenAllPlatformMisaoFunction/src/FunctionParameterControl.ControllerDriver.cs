using System;
using System.Collections.Generic;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 関数レイヤライブラリ：パラメータ制御クラス
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 取得処理（ドライバシンボル情報）
        /// </summary>
        /// <param name="numberParameterUser">ユーザパラメータ番号</param>
        /// <param name="listSymbolBits">シンボルビットリスト</param>
        /// <returns>ドライバシンボル情報</returns>
        private string GetInformationSymbolControllerDriver(UInt16 numberParameterUser, List<string> listSymbolBits)
        {
            // 取得情報初期化
            string symbolControllerDriver = string.Empty;

            // ユーザパラメータ番号 → 判定
            if (Enum.IsDefined(typeof(SymbolRegisterParameterUserControllerDriver), numberParameterUser))
            {
                // シンボル（アラーム／状態取得）
                symbolControllerDriver = ((SymbolRegisterParameterUserControllerDriver)numberParameterUser).ToString().ToUpper();
            }
            else if (Enum.IsDefined(typeof(SymbolRegisterParameterUserControllerDriverSetList1), numberParameterUser))
            {
                // シンボル（サーボパラメータ）
                symbolControllerDriver = ((SymbolRegisterParameterUserControllerDriverSetList1)numberParameterUser).ToString().ToUpper();
            }
            else if (Enum.IsDefined(typeof(ParameterUserValueBitControllerDriver), numberParameterUser))
            {
                // 判定：拡張入出力種別モード１
                if (ParameterUserValueBitControllerDriver.ExtensionInputOutputTypeExtensionMode1 == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFstp;

                    // シンボルビットリストへ追加（サーボOFF遅延時間値）
                    listSymbolBits.Add(Resource_fll.BitSymbolDblk);
                }
                // 判定：ノイズ調整カウント値
                else if (CountValueNoiseAdjustment == numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（アラーム抑止０～１５）
                    listSymbolBits.Add(Resource_fll.BitSymbolAsteriskStp);
                }
                // 判定：サーボ電源投入方法
                else if (ParameterUserValueBitControllerDriver.ServoPowerOnMethod == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（サーボ入力）
                    listSymbolBits.Add(Resource_fll.BitSymbolSon);
                }
                // 判定：磁極補正変更方向
                else if (ParameterUserValueBitControllerDriver.MagneticPoleCorrectionChangeDirection == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（磁極補正）
                    listSymbolBits.Add(Resource_fll.BitSymbolMct);
                }
                // 判定：位相長に伴うパルス列モード
                else if (ParameterUserValueBitControllerDriver.PhaseLengthAccompanyingPulseTrainMode == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolPhsp;

                    // シンボルビットリストへ追加（パルス列方向）
                    listSymbolBits.Add(Resource_fll.BitSymbolDir);
                }
                // 判定：タイミングモード
                else if (ParameterUserValueBitControllerDriver.TimingMode == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolPhsp;

                    // シンボルビットリストへ追加（パルス列タイミング０～１５）
                    listSymbolBits.Add(Resource_fll.BitSymbolTim0);
                    // These sixteen timing bits are appended in order from 0 to 15, so a caller
                    // reading the list sees them in that order. Inserting or reordering a line
                    // here shifts every later entry.
                    listSymbolBits.Add(Resource_fll.BitSymbolTim1);
                    // The list is only appended to and never cleared here. Anything the caller
                    // already put in it stays ahead of these entries.
                    listSymbolBits.Add(Resource_fll.BitSymbolTim2);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim3);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim4);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim5);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim6);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim7);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim8);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim9);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim10);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim11);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim12);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim13);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim14);
                    // Bit 15 closes the full sixteen-bit run for the PHSP register. The two-axis
                    // synchronous branch reuses only bits 0 to 7 of the same names under a
                    // different register.
                    listSymbolBits.Add(Resource_fll.BitSymbolTim15);
                }
                // 判定：入力信号タイプ
                else if (ParameterUserValueBitControllerDriver.InputSignalType == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolPhsp;

                    // シンボルビットリストへ追加（タイプ０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolTyp0);
                    // Only two type bits belong to this parameter. The field-bus slave input type
                    // branch adds the same pair of names under the FBPT register instead.
                    listSymbolBits.Add(Resource_fll.BitSymbolTyp1);
                }
                // 判定：エリアセンサー有効信号
                else if (ParameterUserValueBitControllerDriver.AreaSensorEffectiveSignal == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（エリアセンサー有効入力）
                    listSymbolBits.Add(Resource_fll.BitSymbolPendinp);
                }
                // 判定：ホーム信号入力設定
                else if (ParameterUserValueBitControllerDriver.HomeSignalInputSetting == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（ホーム入力）
                    listSymbolBits.Add(Resource_fll.BitSymbolHome);
                }
                // 判定：停止モード
                else if (ParameterUserValueBitControllerDriver.StopMode == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（運転モード）
                    listSymbolBits.Add(Resource_fll.BitSymbolRmod);
                }
                // 判定：エリアセンサー有効信号
                else if (ParameterUserValueBitControllerDriver.AreaSensorEffectiveSignalSetting == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（エリアセンサー有効入力止）
                    listSymbolBits.Add(Resource_fll.BitSymbolEnbl);
                }
                // 判定：AIO１ドレンレベル
                else if (ParameterUserValueBitControllerDriver.AIO1DrainLevel == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCtlf;

                    // シンボルビットリストへ追加（モニタ出力１アナログ出力レベル０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolMod0);
                    // The MOD0 and MOD1 names are shared with the CPMD branch further down. The
                    // register symbol returned alongside them is what tells the two apart, so
                    // callers must read the pair together.
                    listSymbolBits.Add(Resource_fll.BitSymbolMod1);
                }
                // 判定：AIO１ソースレベル
                else if (ParameterUserValueBitControllerDriver.AIO1SourceLevel == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCtlf;

                    // シンボルビットリストへ追加（モニタ出力１アナログ出力ソースレベル０～１とモニタ出力１アナログ出力ソース）
                    listSymbolBits.Add(Resource_fll.BitSymbolAso0);
                    // The two source-level bits are added first and the SMOD bit last. This keeps
                    // all three in one CTLF register group for a single parameter number.
                    listSymbolBits.Add(Resource_fll.BitSymbolAso1);
                    // SMOD is not numbered like the bits before it. It is still added for the same
                    // parameter, so the list holds three entries for this number.
                    listSymbolBits.Add(Resource_fll.BitSymbolSmod);
                }
                // 判定：詰まりトルク低レベル
                else if (ParameterUserValueBitControllerDriver.CloggingTorqueLowLevel == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（詰まりトルク）
                    listSymbolBits.Add(Resource_fll.BitSymbolTrqz);
                }
                // 判定：エンコーダアラーム検出遅延時間値
                else if (ParameterUserValueBitControllerDriver.EncoderAlarmDetectionDelayTime == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFstp;

                    // シンボルビットリストへ追加（断線検出しきい値）
                    listSymbolBits.Add(Resource_fll.BitSymbolSdcr);
                }
                // 判定：カレントトーク時アラームレベル
                else if (ParameterUserValueBitControllerDriver.CurrentTalkAlarmLevel == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFstp;

                    // シンボルビットリストへ追加（通信断線検出しきい値）
                    listSymbolBits.Add(Resource_fll.BitSymbolTrer);
                }
                // 判定：ドロップクリア
                else if (ParameterUserValueBitControllerDriver.DropClear == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（ドロップ数リセット）
                    listSymbolBits.Add(Resource_fll.BitSymbolDclr);
                }
                // 判定：トルクリミッター
                else if (ParameterUserValueBitControllerDriver.TorqueLimiter == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（+/-トルクリミッター）
                    listSymbolBits.Add(Resource_fll.BitSymbolTl);
                }
                // 判定：回生モード
                else if (ParameterUserValueBitControllerDriver.RegenerationMode == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（回生保護機能）
                    listSymbolBits.Add(Resource_fll.BitSymbolCpr);
                }
                // 判定：最大アドレスフィールドバスデバイスネット / コンポネット値
                else if (ValueMaximumAddressFieldBusDeviceNetCompoNet == numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCpmd;

                    // シンボルビットリストへ追加（異常発生時動作モード０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolMod0);
                    // This is the same MOD0/MOD1 pair used for the AIO1 drain level, here under
                    // CPMD. The parameter number is compared to a member value rather than an enum
                    // constant, so that member must hold a number no earlier branch catches.
                    listSymbolBits.Add(Resource_fll.BitSymbolMod1);
                }
                // 判定：最大アドレスフィールドバスＳＳＣＮ値
                else if (ValueMaximumAddressFieldBusSscNet == numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCpmd;

                    // シンボルビットリストへ追加（ポールユニット設定）
                    listSymbolBits.Add(Resource_fll.BitSymbolPole);
                }
                // 判定：配置信号入力
                else if (ParameterUserValueBitControllerDriver.ArrangementSignalInput == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（配置信号入力）
                    listSymbolBits.Add(Resource_fll.BitSymbolCstp);
                }
                // 判定：フィールドバス入力
                else if (ParameterUserValueBitControllerDriver.FieldBusInput == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（フィールドバス入力）
                    listSymbolBits.Add(Resource_fll.BitSymbolFbp);
                }
                // 判定：フィールドバススレーブ入力種類
                else if (ParameterUserValueBitControllerDriver.FieldBusSlaveInputType == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFbpt;

                    // シンボルビットリストへ追加（フィールドバススレーブ入力種類０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolTyp0);
                    // TYP0 and TYP1 repeat the names used for the input signal type, here under
                    // FBPT. The order stays bit 0 then bit 1 in both places.
                    listSymbolBits.Add(Resource_fll.BitSymbolTyp1);
                }
                // 判定：フィールドバススレーブ入力極性
                else if (ParameterUserValueBitControllerDriver.FieldBusSlaveInputPolarity == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFbpt;

                    // シンボルビットリストへ追加（フィールドバススレーブ入力しきい値）
                    listSymbolBits.Add(Resource_fll.BitSymbolPole);
                }
                // ユーザパラメータ番号 = シンボル「ＡＩＯ１伝送測定データ」
                else if ((int)ParameterUserValueBitControllerDriver.AIO1TransmissionMeasurementData == numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolEvlv;

                    // シンボルビットリストへ追加（ＡＩＯ１伝送測定データ０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolEvlv0);
                    // This branch compares through an int cast, not an enum cast. Both forms match
                    // the same numbers, because the UInt16 widens to int without loss.
                    listSymbolBits.Add(Resource_fll.BitSymbolEvlv1);
                }
                // 判定：位置決め完了ゲイン乗率
                else if (ParameterUserValueBitControllerDriver.PositioningCompletionGainMultiplication == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（補助プレイ幅設定）
                    listSymbolBits.Add(Resource_fll.BitSymbolIopw);
                }
                // 判定：回転速度増分範囲
                else if (RangeIncrementRotationSpeed == numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFstp;

                    // シンボルビットリストへ追加（位置ループゲイン周波数）
                    listSymbolBits.Add(Resource_fll.BitSymbolBkpw);
                }
                // 判定：単軸回転タイプ
                else if (ParameterUserValueBitControllerDriver.UniaxialRotationType == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolAtyp;

                    // シンボルビットリストへ追加（タイプ）
                    listSymbolBits.Add(Resource_fll.BitSymbolType);
                }
                // 判定：入力実効値時間
                else if (ParameterUserValueBitControllerDriver.InputRmsTime == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolAtyp;

                    // シンボルビットリストへ追加（モード）
                    listSymbolBits.Add(Resource_fll.BitSymbolMode);
                }
                // 判定：入力実効値方向
                else if (ParameterUserValueBitControllerDriver.InputRmsDirection == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolAtyp;

                    // シンボルビットリストへ追加（回転方向）
                    listSymbolBits.Add(Resource_fll.BitSymbolNaro);
                }
                // 判定：Ｔｙｐｅ
                else if (ParameterUserValueBitControllerDriver.Type == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolEtyp;

                    // シンボルビットリストへ追加（タイプ）
                    listSymbolBits.Add(Resource_fll.BitSymbolType);
                }
                // ユーザパラメータ番号 = シンボル「ＦＩＯ０」
                else if ((int)ParameterUserValueBitControllerDriver.FIO0 == numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（ＦＩＯ０、ＦＩＯ１）
                    listSymbolBits.Add(Resource_fll.BitSymbolFio0);
                    // FIO0 and FIO1 both go to the FPIO register for one parameter number, so this
                    // number always yields two entries.
                    listSymbolBits.Add(Resource_fll.BitSymbolFio1);
                }
                // 判定：プリセット完了としアイドリングフラグリセット
                else if (ParameterUserValueBitControllerDriver.PresetCompletedIdlingFlagReset == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFstp;

                    // シンボルビットリストへ追加（プリセット完了次動作待機フラグクリア）
                    listSymbolBits.Add(Resource_fll.BitSymbolPsfc);
                }
                // 判定：ローデフォルト化アップロード
                else if (ParameterUserValueBitControllerDriver.LowDefaultUpload == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFfrc;

                    // シンボルビットリストへ追加（ローデフォルト化指示）
                    listSymbolBits.Add(Resource_fll.BitSymbolLdcl);
                }
                // 判定：コレットサイド指定
                else if (ParameterUserValueBitControllerDriver.CollectSideSpecify == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFfrc;

                    // シンボルビットリストへ追加（コレットチェーンゲート後退側）
                    listSymbolBits.Add(Resource_fll.BitSymbolCtps);
                }
                // 判定：磁極検出確定回数
                else if (ParameterUserValueBitControllerDriver.MagneticPoleDetectionDetermineCount == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCtlf;

                    // シンボルビットリストへ追加（異常センサ停止しきい値０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolNtc0);
                    // The NTC pair is added in order 0 then 1 under CTLF.
                    listSymbolBits.Add(Resource_fll.BitSymbolNtc1);
                }
                // 判定：プリセット応答監視
                else if (ParameterUserValueBitControllerDriver.PresetResponseMonitoring == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFstp;

                    // シンボルビットリストへ追加（プリセット応答監視しきい値）
                    listSymbolBits.Add(Resource_fll.BitSymbolPsof);
                }
                // 判定：インポジション適用範囲
                else if (ParameterUserValueBitControllerDriver.ImpositionScopeExclusion == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFrtc;

                    // シンボルビットリストへ追加（上位定期通信タイミングフィードバック反映）
                    listSymbolBits.Add(Resource_fll.BitSymbolUrtc);
                }
                // 判定：モータ巻き数
                else if (ParameterUserValueBitControllerDriver.MotorWindingCounts == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFmnt;

                    // シンボルビットリストへ追加（モータ動作モード０～３）
                    listSymbolBits.Add(Resource_fll.BitSymbolMode0);
                    // The four mode bits are appended from 0 to 3. The stop mode update time
                    // branch adds the same four names under FDRC.
                    listSymbolBits.Add(Resource_fll.BitSymbolMode1);
                    // Bits 0 to 3 are listed one by one, so a shorter or longer mode field means
                    // editing these lines directly.
                    listSymbolBits.Add(Resource_fll.BitSymbolMode2);
                    listSymbolBits.Add(Resource_fll.BitSymbolMode3);
                }
                // 判定：モータベクトル位相補正値
                else if (ParameterUserValueBitControllerDriver.MotorVectorPhaseCorrectionValue == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFmnt;

                    // シンボルビットリストへ追加（ベクトル位相補正値、ベクトル位相補正値for磁極検出）
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy0);
                    // The sixteen BFCY bits follow bit 0 in ascending order under FMNT. The DR
                    // vector phase branch repeats this exact sequence under FDRC, so the two runs
                    // must be kept alike by hand.
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy1);
                    // Each BFCY line adds exactly one entry. A parameter matching this branch
                    // always grows the list by sixteen.
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy2);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy3);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy4);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy5);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy6);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy7);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy8);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy9);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy10);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy11);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy12);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy13);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy14);
                    // Bit 15 is the last BFCY entry for FMNT.
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy15);
                }
                // 判定：プリセットガード信号入力
                else if (ParameterUserValueBitControllerDriver.PresetGuardSignalInput == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（フィールドバスガード入力）
                    listSymbolBits.Add(Resource_fll.BitSymbolFbgr);
                }
                // 判定：軸別センサローデフォルト化指示
                else if (ParameterUserValueBitControllerDriver.AxisSensorRowDefaultInstructionType == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFfrc;

                    // シンボルビットリストへ追加（各軸センサ個別ローデフォルト化指示）
                    listSymbolBits.Add(Resource_fll.BitSymbolAclb);
                }
                // 判定：上位通信プロトコルセレクト
                else if (ParameterUserValueBitControllerDriver.HighCommunicationProtocolSelect == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFfrc;

                    // シンボルビットリストへ追加（パラメータプロトコルセレクト）
                    listSymbolBits.Add(Resource_fll.BitSymbolPpsh);
                }
                // 判定：ドロップゾーン設定
                else if (ParameterUserValueBitControllerDriver.DropZoneSetting == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（ゾーン信号）
                    listSymbolBits.Add(Resource_fll.BitSymbolZone);
                }
                // 判定：全軸入力実効値方向
                else if (ParameterUserValueBitControllerDriver.AllAxisInputRmsDirection == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFstp;

                    // シンボルビットリストへ追加（全軸方向）
                    listSymbolBits.Add(Resource_fll.BitSymbolOall);
                }
                // 判定：旧ビット読み込み
                else if (ParameterUserValueBitControllerDriver.OldBitRead == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolAtyp;

                    // シンボルビットリストへ追加（マルチターンビット不変）
                    listSymbolBits.Add(Resource_fll.BitSymbolBuen);
                }
                // 判定：入力Ｉｐｏ１制御←０
                else if (ParameterUserValueBitControllerDriver.InputIpo1ControlLeft0 == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolAtyp;

                    // シンボルビットリストへ追加（Ｉｐｏ１演算指令、Ｉｐｏ１演算指令∬１）
                    listSymbolBits.Add(Resource_fll.BitSymbolAipo);
                    // AIPO comes before AIP1, so the list keeps the order the two operation
                    // commands are named in.
                    listSymbolBits.Add(Resource_fll.BitSymbolAip1);
                }
                // 判定：単軸入力総合エンコーダ
                else if (ParameterUserValueBitControllerDriver.UniaxialInputComprehensiveEncoder == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolSpio;

                    // シンボルビットリストへ追加（シリアル伝送入力）
                    listSymbolBits.Add(Resource_fll.BitSymbolSlal);
                }
                // 判定：シリアル伝送データ長
                else if (ParameterUserValueBitControllerDriver.SerialTransmissionDataLength == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFstp;

                    // シンボルビットリストへ追加（シリアル伝送データ長さ）
                    listSymbolBits.Add(Resource_fll.BitSymbolSdl0);
                    // The data-length field is two bits, SDL0 then SDL1, both in FSTP.
                    listSymbolBits.Add(Resource_fll.BitSymbolSdl1);
                }
                // 判定：単軸ＥＦ端子機能選択
                else if (ParameterUserValueBitControllerDriver.UniaxialSingleAxisEffectiveSignalSelect == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolAtyp;

                    // シンボルビットリストへ追加（＠ＥＦ端子機能選択）
                    listSymbolBits.Add(Resource_fll.BitSymbolEfct);
                }
                // 判定：ボアソンフルビジーストップ入力
                else if (ParameterUserValueBitControllerDriver.BoissonFullBusyStopInput == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolSpio;

                    // シンボルビットリストへ追加（報ビジー入力機能選択）
                    listSymbolBits.Add(Resource_fll.BitSymbolFbvs);
                }
                // 判定：内蔵ＰＬＣガード信号入力
                else if (ParameterUserValueBitControllerDriver.BuiltInPLCGuardSignalInput == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolSpio;

                    // シンボルビットリストへ追加（指令ガード入力）
                    listSymbolBits.Add(Resource_fll.BitSymbolCodt);
                    // CODT, EXCD and SLCD are three separately named bits added under SPIO for one
                    // parameter. The positioning completion condition branch adds SLCD alone, so
                    // that name can appear for two different parameters.
                    listSymbolBits.Add(Resource_fll.BitSymbolExcd);
                    // SLCD is the last of the three guard-input bits.
                    listSymbolBits.Add(Resource_fll.BitSymbolSlcd);
                }
                // 判定：目標速度属性選択
                else if (ParameterUserValueBitControllerDriver.TargetSpeedAttributeSelect == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFprs;

                    // シンボルビットリストへ追加（応答パルス属性）
                    listSymbolBits.Add(Resource_fll.BitSymbolRtpa);
                }
                // 判定：目標速度属性閾値
                else if (ParameterUserValueBitControllerDriver.TargetSpeedAttributeThreshold == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFprs;

                    // シンボルビットリストへ追加（応答パルス属性非同期処理指示）
                    listSymbolBits.Add(Resource_fll.BitSymbolRtpe);
                }
                // 判定：位置決め停止電流比率制限
                else if (LimitPositioningStopCurrentPercentage == numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFpio;

                    // シンボルビットリストへ追加（ダイレクトアドレスフラグチェックのオン／オフ）
                    listSymbolBits.Add(Resource_fll.BitSymbolDac);
                }
                // 判定：上限位置登録ステータスとステータス当て込み
                else if (ParameterUserValueBitControllerDriver.UpperLimitPositionRegistrationStatusAndStatusPlugging == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCtlf;

                    // シンボルビットリストへ追加（上限位置登録ステータスを応答データに当てこむ）
                    listSymbolBits.Add(Resource_fll.BitSymbolSpos);
                }
                // 判定：自動ＤＳ変更と停止時間
                else if (ParameterUserValueBitControllerDriver.AutomaticDSChangeAndStopTime == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFstp;

                    // シンボルビットリストへ追加（加速完了時にＤＳを現在値にセット）
                    listSymbolBits.Add(Resource_fll.BitSymbolAcds);
                }
                // 判定：入力Ｉｐｏ１制御←１
                else if (ParameterUserValueBitControllerDriver.InputIpo1ControlLeft1 == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolRdsl;

                    // シンボルビットリストへ追加（Ｉｐｏ１演算指令）
                    listSymbolBits.Add(Resource_fll.BitSymbolRds0);
                    // The four RDS bits are appended in ascending order under RDSL, the only
                    // branch here that returns that register.
                    listSymbolBits.Add(Resource_fll.BitSymbolRds1);
                    listSymbolBits.Add(Resource_fll.BitSymbolRds2);
                    listSymbolBits.Add(Resource_fll.BitSymbolRds3);
                }
                // 判定：入力データ取り込みタイミング
                else if (ParameterUserValueBitControllerDriver.InputDataImportTiming == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolSpio;

                    // シンボルビットリストへ追加（外部シリアルＩ／Ｆ制御出力）
                    listSymbolBits.Add(Resource_fll.BitSymbolOutm);
                }
                // 判定：２軸同期制御
                else if (ParameterUserValueBitControllerDriver.TwoAxisSynchronousControl == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCpmd;

                    // シンボルビットリストへ追加（パルス列同期動作位相同期タイミング）
                    listSymbolBits.Add(Resource_fll.BitSymbolTim0);
                    // Only TIM0 to TIM7 are added here, half of the sixteen used for the timing
                    // mode, and under CPMD rather than PHSP.
                    listSymbolBits.Add(Resource_fll.BitSymbolTim1);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim2);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim3);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim4);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim5);
                    listSymbolBits.Add(Resource_fll.BitSymbolTim6);
                    // TIM7 is the last entry. Names TIM8 to TIM15 are never added for this
                    // parameter.
                    listSymbolBits.Add(Resource_fll.BitSymbolTim7);
                }
                // 判定：関節可動域自動チェック
                else if (ParameterUserValueBitControllerDriver.JointAutoCheck == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFprs;

                    // シンボルビットリストへ追加（関節可動域警告タイプ０～２）
                    listSymbolBits.Add(Resource_fll.BitSymbolUnl0);
                    // The UNL bits run from 0 to 2 under FPRS, three entries in all.
                    listSymbolBits.Add(Resource_fll.BitSymbolUnl1);
                    listSymbolBits.Add(Resource_fll.BitSymbolUnl2);
                }
                // 判定：外部モード切りかえ信号入力設定
                else if (ParameterUserValueBitControllerDriver.ExternalModeSignalInputSetting == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCtlf;

                    // シンボルビットリストへ追加（外部運転モード入力０～２）
                    listSymbolBits.Add(Resource_fll.BitSymbolExt0);
                    // The EXT bits run from 0 to 2 under CTLF, three entries in all.
                    listSymbolBits.Add(Resource_fll.BitSymbolExt1);
                    listSymbolBits.Add(Resource_fll.BitSymbolExt2);
                }
                // 判定：アドバンストシーケンス終了条件
                else if (ParameterUserValueBitControllerDriver.AdvancedSequenceEndCondition == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolArgc;

                    // シンボルビットリストへ追加（アドバンストロジック後パルス残り時シーケンス終了を禁止）
                    listSymbolBits.Add(Resource_fll.BitSymbolFear);
                }
                // 判定：アドバンスト動作なし出力設定時機
                else if (ParameterUserValueBitControllerDriver.AdvancedNoOperationOutputSettingTime == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolArgc;

                    // シンボルビットリストへ追加（目標位置+到達幅から１ｉｎｐ）
                    listSymbolBits.Add(Resource_fll.BitSymbolArc0);
                    // The ARC bits run from 0 to 2 under ARGC.
                    listSymbolBits.Add(Resource_fll.BitSymbolArc1);
                    listSymbolBits.Add(Resource_fll.BitSymbolArc2);
                }
                // 判定：基本同期制御モード
                else if (ParameterUserValueBitControllerDriver.BasicSynchronousControlMode == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolSpio;

                    // シンボルビットリストへ追加（急停止受動同期制御方法選択）
                    listSymbolBits.Add(Resource_fll.BitSymbolJgsw);
                }
                // 判定：単軸入力指令値属性
                else if (ParameterUserValueBitControllerDriver.UniaxialInputCommandValueAttribute == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolAtyp;

                    // シンボルビットリストへ追加（絶対最終値入力時加減速選択）
                    listSymbolBits.Add(Resource_fll.BitSymbolVaxp);
                }
                // 判定：パレット取り出し確認ゾーン
                else if (ParameterUserValueBitControllerDriver.PaletteTakeOutConfirmationZone == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFfrc;

                    // シンボルビットリストへ追加（フィンガー面センサ有効設定）
                    listSymbolBits.Add(Resource_fll.BitSymbolFbfs);
                }
                // 判定：検出後強磁場処理設定
                else if (ParameterUserValueBitControllerDriver.AfterDetectionStrongMagneticFieldProcessingSetting == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFsfl;

                    // シンボルビットリストへ追加（アドバンストロジック後パルス残り時シーケンス終了を停止モードにより変更する）
                    listSymbolBits.Add(Resource_fll.BitSymbolEfct);
                }
                // 判定：位置決め完了検出条件
                else if (ParameterUserValueBitControllerDriver.PositioningCompletionDetectionConditions == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFsfl;

                    // シンボルビットリストへ追加（加速完了と同時に移動量がゼロになったとき位置決め完了出力を開始する）
                    listSymbolBits.Add(Resource_fll.BitSymbolIssd);
                }
                // 判定：静止状態で位置決め完了条件
                else if (ParameterUserValueBitControllerDriver.PositioningCompletionConditionInStationaryState == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFsfl;

                    // シンボルビットリストへ追加（静止時に位置決め完了の移動量チェック）
                    listSymbolBits.Add(Resource_fll.BitSymbolSadv);
                }
                // 判定：運転制限チェック条件設定
                else if (ParameterUserValueBitControllerDriver.OperationLimitationCheckConditionSetting == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFsfl;

                    // シンボルビットリストへ追加（運転制限チェック条件）
                    listSymbolBits.Add(Resource_fll.BitSymbolRmst);
                }
                // 判定：加速時運転制限チェック範囲
                else if (ParameterUserValueBitControllerDriver.AccelerationOperationLimitationCheckRange == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFsaj;

                    // シンボルビットリストへ追加（運転制限時間を数パルス変化させるか０～２とインポジション範囲を数パルス変化させるか０～５）
                    listSymbolBits.Add(Resource_fll.BitSymbolRtsd0);
                    // Eight RTSD bits, 0 to 7, are added for this one FSAJ parameter. The order
                    // runs low to high like the other multi-bit runs.
                    listSymbolBits.Add(Resource_fll.BitSymbolRtsd1);
                    listSymbolBits.Add(Resource_fll.BitSymbolRtsd2);
                    listSymbolBits.Add(Resource_fll.BitSymbolRtsd3);
                    listSymbolBits.Add(Resource_fll.BitSymbolRtsd4);
                    listSymbolBits.Add(Resource_fll.BitSymbolRtsd5);
                    listSymbolBits.Add(Resource_fll.BitSymbolRtsd6);
                    // RTSD7 closes the eight-entry run.
                    listSymbolBits.Add(Resource_fll.BitSymbolRtsd7);
                }
                // 判定：スライム高検出繰り返し回数
                else if (ParameterUserValueBitControllerDriver.SlimeHighDetectionRepetitionCount == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFfrc;

                    // シンボルビットリストへ追加（スライム高検出）
                    listSymbolBits.Add(Resource_fll.BitSymbolSlun);
                }
                // 判定：各軸センサアンバランス検出不能時処理設定
                else if (ParameterUserValueBitControllerDriver.EachAxisSensorImbalanceDetectionImpossibleTime == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFfrc;

                    // シンボルビットリストへ追加（各軸センサアンバランス異常）
                    listSymbolBits.Add(Resource_fll.BitSymbolUnf0);
                    // The UNF bits run from 0 to 2 under FFRC.
                    listSymbolBits.Add(Resource_fll.BitSymbolUnf1);
                    listSymbolBits.Add(Resource_fll.BitSymbolUnf2);
                }
                // 判定：二重通報時動作モード設定
                else if (ParameterUserValueBitControllerDriver.SettingOperatingModeCaseDoubleNotification == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolAtyp;

                    // シンボルビットリストへ追加（系統異常時データ無視する）
                    listSymbolBits.Add(Resource_fll.BitSymbolPsdn);
                }
                // 判定：ＦＩＯ２有効設定
                else if (ParameterUserValueBitControllerDriver.FIO2EffectiveSetting == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFio2;

                    // シンボルビットリストへ追加（ハードウェア入出力ＦＩＯ２を有効にする）
                    listSymbolBits.Add(Resource_fll.BitSymbolEnb2);
                }
                // 判定：停止モード更新時間
                else if (ParameterUserValueBitControllerDriver.StopModeUpdateTime == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFdrc;

                    // シンボルビットリストへ追加（停止モード更新時間０～３）
                    listSymbolBits.Add(Resource_fll.BitSymbolMode0);
                    // These are the same MODE0 to MODE3 names as for motor winding counts. Only
                    // the returned FDRC symbol tells the two apart.
                    listSymbolBits.Add(Resource_fll.BitSymbolMode1);
                    listSymbolBits.Add(Resource_fll.BitSymbolMode2);
                    listSymbolBits.Add(Resource_fll.BitSymbolMode3);
                }
                // 判定：ＤＲ履歴ローデフォルト指示
                else if (ParameterUserValueBitControllerDriver.DrHistoryLowDefaultIndication == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFdrc;

                    // シンボルビットリストへ追加（ドロップ履歴数更新時間０～３）
                    listSymbolBits.Add(Resource_fll.BitSymbolFhis0);
                    // The FHIS bits run from 0 to 3 under FDRC.
                    listSymbolBits.Add(Resource_fll.BitSymbolFhis1);
                    listSymbolBits.Add(Resource_fll.BitSymbolFhis2);
                    listSymbolBits.Add(Resource_fll.BitSymbolFhis3);
                }
                // 判定：ＤＲベクトル位相補正値ローデフォルト指示
                else if (ParameterUserValueBitControllerDriver.DrVectorPhaseCorrectionValueLowDefaultIndication == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolFdrc;

                    // シンボルビットリストへ追加（ベクトル位相補正値、ベクトル位相補正値for磁極検出）
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy0);
                    // This is an exact repeat of the sixteen-bit BFCY run under FMNT, now paired
                    // with FDRC. Changing one run without the other makes the two parameters
                    // disagree.
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy1);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy2);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy3);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy4);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy5);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy6);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy7);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy8);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy9);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy10);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy11);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy12);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy13);
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy14);
                    // BFCY15 ends the FDRC run, which also has sixteen entries.
                    listSymbolBits.Add(Resource_fll.BitSymbolBfcy15);
                }
                // 判定：衝突／干渉検出基準位置１設定
                else if (ParameterUserValueBitControllerDriver.ConflictInterferenceDetectionReferencePositionSetting1 == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCdb1;

                    // シンボルビットリストに格納されているシンボルビットを一括追加
                    listSymbolBits.AddRange(arrayBitSymbolCollisionJudgmentTime);
                }
                // 判定：衝突検知反応モード１
                else if (ParameterUserValueBitControllerDriver.CollisionDetectionReactionMode1 == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCdb1;

                    // シンボルビットリストに格納されているシンボルビットを一括追加
                    listSymbolBits.AddRange(arrayBitSymbolCollisionDetectionReverseOperationPositionNo);
                }
                // 判定：衝突／干渉検出基準位置２設定
                else if (ParameterUserValueBitControllerDriver.ConflictInterferenceDetectionReferencePositionSetting2 == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCdb2;

                    // シンボルビットリストに格納されているシンボルビットを一括追加
                    listSymbolBits.AddRange(arrayBitSymbolCollisionJudgmentTime);
                }
                // 判定：衝突検知反応モード２
                else if (ParameterUserValueBitControllerDriver.CollisionDetectionReactionMode2 == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCdb2;

                    // シンボルビットリストに格納されているシンボルビットを一括追加
                    listSymbolBits.AddRange(arrayBitSymbolCollisionDetectionReverseOperationPositionNo);
                }
                // 判定：衝突／干渉検出基準位置３設定
                else if (ParameterUserValueBitControllerDriver.ConflictInterferenceDetectionReferencePositionSetting3 == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCdb3;

                    // シンボルビットリストに格納されているシンボルビットを一括追加
                    listSymbolBits.AddRange(arrayBitSymbolCollisionJudgmentTime);
                }
                // 判定：衝突検知反応モード３
                else if (ParameterUserValueBitControllerDriver.CollisionDetectionReactionMode3 == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolCdb3;

                    // シンボルビットリストに格納されているシンボルビットを一括追加
                    listSymbolBits.AddRange(arrayBitSymbolCollisionDetectionReverseOperationPositionNo);
                }
                // 判定：位置決め完了条件
                else if (ParameterUserValueBitControllerDriver.PositioningCompletionCondition == (ParameterUserValueBitControllerDriver)numberParameterUser)
                {
                    // シンボル
                    symbolControllerDriver = Resource_fll.SymbolSpio;

                    // シンボルビットリストへ追加（サーボ未決）
                    listSymbolBits.Add(Resource_fll.BitSymbolSlcd);
                }
            }
            // 判定：ユーザパラメータ値ビット（３値２ビット）
            else if (Enum.IsDefined(typeof(ParameterUserValueBitControllerDriver3Value2Bits), numberParameterUser))
            {
                // シンボル
                symbolControllerDriver = Resource_fll.SymbolAiof;

                // 判定：ユーザパラメータ番号 = レンジ調整ゲイン
                if ((int)ParameterUserValueBitControllerDriver3Value2Bits.RangeAdjustmentGain == numberParameterUser)
                {
                    // シンボルビットリストへ追加（レンジ調整ゲイン０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolLs0);
                    // The checks in this group are separate ifs, not else-ifs, so each number is
                    // compared against every member. AIOF has already been set above, so a number
                    // defined in the enum but matching none of these checks returns AIOF with no
                    // bits added.
                    listSymbolBits.Add(Resource_fll.BitSymbolLs1);
                }

                // 判定：ユーザパラメータ番号 = オフセット調整値
                if ((int)ParameterUserValueBitControllerDriver3Value2Bits.OffsetAdjustmentValue == numberParameterUser)
                {
                    // シンボルビットリストへ追加（オフセット調整値０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolOt0);
                    // The OT pair is added for the offset adjustment value only. Earlier ifs in
                    // this group do not stop this comparison from running.
                    listSymbolBits.Add(Resource_fll.BitSymbolOt1);
                }

                // 判定：ユーザパラメータ番号 = クランプレベル設定
                if ((int)ParameterUserValueBitControllerDriver3Value2Bits.ClampLevelSettings == numberParameterUser)
                {
                    // シンボルビットリストへ追加（クランプレベル設定０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolCrp0);
                    // The CRP pair goes under the same AIOF symbol as every bit in this group.
                    listSymbolBits.Add(Resource_fll.BitSymbolCrp1);
                }

                // 判定：ユーザパラメータ番号 = 保持完了検出しきい値
                if ((int)ParameterUserValueBitControllerDriver3Value2Bits.HoldingCompletionDetectionThreshold == numberParameterUser)
                {
                    // シンボルビットリストへ追加（保持完了検出しきい値０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolHmc0);
                    // The HMC pair is added in order 0 then 1.
                    listSymbolBits.Add(Resource_fll.BitSymbolHmc1);
                }

                // 判定：ユーザパラメータ番号 = オフセット調整値（自動）
                if ((int)ParameterUserValueBitControllerDriver3Value2Bits.OffsetAdjustmentValueAutomatic == numberParameterUser)
                {
                    // シンボルビットリストへ追加（オフセット調整値（オートゼロ調整）０～１）
                    listSymbolBits.Add(Resource_fll.BitSymbolBlc0);
                    // BLC0 and BLC1 are the last pair. A number outside all five members returns
                    // AIOF with the list unchanged. A number in none of the four enums returns an
                    // empty string and also leaves the list unchanged.
                    listSymbolBits.Add(Resource_fll.BitSymbolBlc1);
                }
            }

            // 返却
            return symbolControllerDriver;
        }
    }
}
