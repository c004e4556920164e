#region "Libraries used"

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using FamDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

#endregion

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// FLレイヤスレーブマシンプロファイルクラス
    /// </summary>
    public abstract partial class FunctionProfileSlaveMachine : FunctionProfile
    {
        #region ヘッダ情報取得

        /// <summary>
        /// フォーマットファイルヘッダ情報取得
        /// </summary>
        /// <param name="typeFormatFile">読込フォーマットヘッダタイプ</param>
        /// <returns>読込情報エラー有無(False:エラー)</returns>
        protected Boolean GetInformationSlaveMachineHeaderFile(TypeFormatFile typeFormatFile)
        {
            // 戻り値
            var isResultTrue = true;

            // ヘッダファイル参照キーリスト
            var listKeyHeader = new List<String>();
            listKeyHeader.Clear();
            if (typeFormatFile == TypeFormatFile.Original)
            {
                foreach (var item in Enum.GetNames(typeof(IdentifierFileOriginalHeader)))
                {
                    // Original-format keys are upper-cased here and compared upper-cased in the
                    // loop. Common-format keys are kept and compared in their enum spelling, so
                    // the stored header keys must match each of these cases exactly.
                    listKeyHeader.Add(item.ToUpper());
                }
            }
            else
            {
                listKeyHeader.AddRange(Enum.GetNames(typeof(IdentifierFileCommonHeader)));
            }

            // 後方互換対応(c_systemplatform v3.8.0 以下)
            if (dictionaryFileInformationHeader.ContainsKey(Resource_fll.IdentifierFileHeaderInformationCreatedFileOld))
            {
                // The old created-file key is renamed to the common key before the loop runs, so
                // the loop only ever looks up the new name. Dictionary.Add throws if the header
                // already holds both the old and the new key.
                dictionaryFileInformationHeader.Add(IdentifierFileCommonHeader.InformationCreatedFile.ToString(), dictionaryFileInformationHeader[Resource_fll.IdentifierFileHeaderInformationCreatedFileOld]);
                dictionaryFileInformationHeader.Remove(Resource_fll.IdentifierFileHeaderInformationCreatedFileOld);
            }
            // 後方互換対応(c_systemplatform v3.10.0 以下)
            if (dictionaryFileInformationHeader.ContainsKey(Resource_fll.IdentifierFileHeaderAddressSlaveOld))
            {
                // This is the same rename for the old slave-address key. It must also happen
                // before the loop. Within the loop, the slave-address branch stores the address
                // minus one as the axis number, so "03" becomes 2.
                dictionaryFileInformationHeader.Add(IdentifierFileCommonHeader.SlaveAddress.ToString(), dictionaryFileInformationHeader[Resource_fll.IdentifierFileHeaderAddressSlaveOld]);
                dictionaryFileInformationHeader.Remove(Resource_fll.IdentifierFileHeaderAddressSlaveOld);
            }

            // 取得したヘッダファイル情報分繰り返し
            foreach (var key in listKeyHeader)
            {
                // 取得情報クリア
                var value = String.Empty;
                // Keys absent from the header are skipped silently. Only a Lendec_Pos value that
                // is present but not eight hex digits makes the method return false. A malformed
                // code or axis value is just ignored.
                if (dictionaryFileInformationHeader.ContainsKey(key))
                {
                    value = dictionaryFileInformationHeader[key];
                    // コード
                    if (IdentifierFileOriginalHeader.Ctl.ToString().ToUpper() == key || IdentifierFileCommonHeader.SlaveMachine.ToString() == key)
                    {
                        // 条件チェック
                        if (Regex.IsMatch(value, Resource_fll.RegexPatternStringHexadecimalLength08))
                        {
                            // 16進数に変換
                            var intHex = UInt32.Parse(value, NumberStyles.HexNumber);
                            // A code word of zero leaves codeSystem, codeUnit and version as they
                            // were, so values kept from an earlier read or from the virtual slave
                            // machine stay in place.
                            if (intHex != 0)
                            {
                                // コードシステム
                                codeSystem = (intHex >> PositionBitUnf).ToString(Resource_fll.HexadecimalFormatString001);       //  シフト数31-7=24(bit)
                                // コードユニット
                                codeUnit = ((intHex >> 16) & 0xff).ToString(Resource_fll.HexadecimalFormatString001);
                                // バージョン
                                version = (intHex & 0x0000ffff).ToString(Resource_fll.HexadecimalFormatString003);
                            }
                        }
                    }
                    // Axis
                    else if (IdentifierFileOriginalHeader.Axis.ToString().ToUpper() == key)
                    {
                        // 条件チェック
                        if (Regex.IsMatch(value, Resource_fll.RegexPatternStringHexadecimalLength02))
                        {
                            // 軸数
                            numberAxis = value;
                        }
                    }
                    // スレーブアドレス
                    else if (IdentifierFileCommonHeader.SlaveAddress.ToString() == key)
                    {
                        // 条件チェック
                        if (Regex.IsMatch(value, Resource_fll.RegexPatternStringHexadecimalLength02))
                        {
                            // 軸数
                            numberAxis = (byte.Parse(value, NumberStyles.HexNumber) - 1).ToString(Resource_fll.HexadecimalFormatString001);
                        }
                    }
                    // Lendec/位置表示
                    else if (key == IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper())
                    {
                        // 条件チェック
                        if (!Regex.IsMatch(value, Resource_fll.RegexPatternStringHexadecimalLength08))
                        {
                            // 戻り値設定
                            isResultTrue = false;
                        }
                    }
                }
            }

            // 戻り値返却
            return isResultTrue;
        }
        #endregion

        #region データファイル書き込みレジスタ形式作成

        /// <summary>
        /// データファイル書き込みレジスタ形式作成
        /// </summary>
        /// <param name="headerFile">ヘッダファイル情報</param>
        /// <param name="dictionaryIndexTableAndMemberId">変換対象テーブルインデKeyメンバーIDValue辞書</param>
        /// <param name="dictionaryWriteData">書き込みデータ辞書</param>
        /// <returns>データファイル書き込みレジスタ形式情報</returns>
        protected List<String> CreateWriteFileDataFormatRegister(String[] headerFile, Dictionary<ushort, ushort> dictionaryIndexTableAndMemberId, Dictionary<ushort, ushort> dictionaryWriteData)
        {
            // データフォーマットファイル情報
            var listBuufferParameter = new List<String>();
            listBuufferParameter.Clear();

            // ファイルヘッダ情報追加
            listBuufferParameter.AddRange(headerFile);
            // レジスタ型変数リスト
            var listVariables = new List<Dictionary<ushort, ushort>>();
            listVariables.Clear();
            // The member-ID table goes in first and the write data second. Each dictionary is
            // written in its own enumeration order, one "key,value" line per entry after the
            // header lines.
            listVariables.Add(dictionaryIndexTableAndMemberId);
            listVariables.Add(dictionaryWriteData);

            // レジスタ型変数リスト繰り返し
            foreach (var variables in listVariables)
            {
                var listWriteData = new List<String>();
                listWriteData.Clear();

                // Key値分処理
                foreach (var key in variables.Keys)
                {
                    // 値追加
                    listWriteData.Add(key.ToString(Resource_fll.HexadecimalFormatString003) + Resource_fll.StringComma +
                                          variables[key].ToString(Resource_fll.HexadecimalFormatString003));
                }
                // The lines are appended after the header, so the returned list is the header,
                // then the table pairs, then the data pairs. Empty dictionaries add no lines.
                listBuufferParameter.AddRange(listWriteData.ToArray());
            }

            // データファイル書き込みレジスタ形式情報返却
            return listBuufferParameter;
        }

        #endregion
        #region パラメータデータ更新通知

        /// <summary>
        /// パラメータデータ更新通知
        /// </summary>
        /// <param name="idTarget">対象及び製品の識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationSequence">シーケンス情報</param>
        /// <param name="typeFormatData">フォーマットデータタイプ</param>
        /// <param name="MethodGettingParameterData">パラメータ取得中処理(Actuator用)</param>
        /// <param name="MethodGotParameterData">パラメータ取得完了通知後処理(Actuator用)</param>
        protected void NoticeGetParameterDataHasUpdate(Nullable<UInt16> idTarget, String idSequence, InformationSequence informationSequence, String typeFormatData, MainProcessExecuteDelegate MethodGettingParameterData, MainProcessExecuteDelegate MethodGotParameterData)
        {
            // Both trigger handlers are registered on the sequence before the request is sent. A
            // "getting" or "got" reply that arrives before registration would have no handler to
            // run.
            var informationMessageCommunication = new InformationMessageCommunication(idTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), new List<InformationMessageTriggerProcessing>());
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Resource_fll.MessageRequestGetting, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData, null, MethodGettingParameterData);
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Resource_fll.MessageRequestGot, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData, null, MethodGotParameterData);
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

            // パラメータ情報更新通知中(Actuator)
            var eventArgsGettingParametarData = new MessageExchangeEventArgs(idTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, new String[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestData, Resource_fll.MessageRequestMachine, typeFormatData, true.ToString().ToLower() });
            // The request carries the target, the format type and a lower-case "true" flag as its
            // last element. The expected reply is the processing response.
            ExchangeMessageHasResponseCheck(this, eventArgsGettingParametarData, Resource_fll.MessageResponseProcessing);
        }

        /// <summary>
        /// パラメータデータ更新通知
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationSequence">シーケンス情報</param>
        /// <param name="typeFormatData">フォーマットデータタイプ</param>
        /// <param name="MethodGettingParameterData">パラメータ取得中処理(Actuator用)</param>
        /// <param name="MethodGotParameterData">パラメータ取得完了通知後処理(Actuator用)</param>
        protected void NoticeGetParameterDataHasUpdate(String idSequence, InformationSequence informationSequence, String typeFormatData, MainProcessExecuteDelegate MethodGettingParameterData, MainProcessExecuteDelegate MethodGotParameterData)
        {
            // This overload uses the instance's IdTarget as the target identifier.
            NoticeGetParameterDataHasUpdate(IdTarget, idSequence, informationSequence, typeFormatData, MethodGettingParameterData, MethodGotParameterData);
        }

        #endregion

        #region ヘッダ情報取得

        /// <summary>
        /// 情報クリア(スレーブマシン指定ファイル共通ヘッダ)
        /// </summary>
        protected void ClearInformatiomFileCommon()
        {
            // 仮想スレーブマシン情報が無い場合
            if (VirtualSlaveMachine == null)
            {
                // コードシステム
                codeSystem = string.Empty;
                // コードユニット
                codeUnit = string.Empty;
                // バージョン
                version = string.Empty;
                // 軸数
                numberAxis = string.Empty;
            }
            // ディレクトリ情報辞書
            dictionaryFileInformationHeader.Clear();
        }
        #endregion

        #region メンテ情報取得可否チェック

        /// <summary>
        /// メンテ情報取得可能チェック
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="isEncoder">アクチュエータエンコーダ監視有無</param>
        protected Boolean CheckCanGetMaintenance(String idSequence, Boolean isEncoder)
        {
            // メッセージ送信情報生成
            var listMessageTransmission = new List<String>();
            listMessageTransmission.Clear();
            listMessageTransmission.Add(Resource_fll.MessageRequestGet);
            // The encoder flag picks which object the maintenance check asks about: the encoder or
            // the machine. Both use the Detail2 offset of the status reply.
            if (isEncoder)
            {
                listMessageTransmission.Add(Resource_fll.MessageRequestEncoder);
            }
            else
            {
                listMessageTransmission.Add(Resource_fll.MessageRequestMachine);
            }

            // メンテ情報取得可否チェック
            return GetResultCheckStatusMessage(IdTarget, IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(), idSequence, Resource_fll.MessageRequestMaintenance, listMessageTransmission.ToArray(), OffsetIndexGettingResultCheckStatusMessage.Detail2);
        }
        #endregion

        #region 変数関数

        /// <summary>
        /// 小数点の除去
        /// </summary>
        /// <param name="valueNormal">正規化されている値の文字列表現</param>
        /// <returns></returns>
        protected String RemoveDecimalPoint(String valueNormal, int digitsDecimalPlaces)
        {
            String dataConvert = String.Empty;
            String valueDigitsDecimalPlace0 = String.Empty;
            String valueDecimalBuffer = String.Empty;

            // Only zero or positive decimal places are accepted; negative values throw. The value
            // is rounded with decimal Math.Round, which by default rounds half to even, so "2.5"
            // with 0 places becomes "2", not "3".
            if (0 <= digitsDecimalPlaces)
            {
                // 小数点第何位で四捨五入するか判定
                String[] valueArray = Math.Round(decimal.Parse(valueNormal, CultureInfo.InvariantCulture), digitsDecimalPlaces).ToString(CultureInfo.InvariantCulture).Split(Resource_fll.StringPeriod[0]);

                // 整数部取得
                valueDigitsDecimalPlace0 = valueArray[(int)IndexDataNumeric.Integer];

                // 小数点あり
                if (valueArray.GetLength(0) == Enum.GetNames(typeof(IndexDataNumeric)).GetLength(0))
                {
                    // 小数点以下を取得
                    valueDecimalBuffer = valueArray[(int)IndexDataNumeric.Decimal];
                }

                // A short fraction is padded to the requested width, so "1.5" with 3 places gives
                // "500" and the result is 1500.
                if (valueDecimalBuffer.Length < digitsDecimalPlaces)
                {
                    // 足りない桁数を"0"で埋める
                    valueDecimalBuffer = valueDecimalBuffer.PadRight(digitsDecimalPlaces, '0');
                }

                // A lone "0" integer part is dropped and only the fraction is kept. "0.05" gives
                // "05" and then 5 after leading zeros are removed. "-0.5" keeps its two-character
                // "-0" part, giving "-05" and then -5. "12.3" with 2 places gives 1230.
                if (valueDecimalBuffer == String.Empty || long.Parse(valueDigitsDecimalPlace0) != 0 || valueDigitsDecimalPlace0.Length != 1)
                {
                    dataConvert = valueDigitsDecimalPlace0 + valueDecimalBuffer;
                }
                else
                {
                    dataConvert = valueDecimalBuffer;
                }

                // 先頭の0を省く
                dataConvert = long.Parse(dataConvert).ToString();
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }

            // The result is the value scaled by 10^digits as a whole-number string. Values beyond
            // the long range throw when parsed.
            return dataConvert;
        }

        /// <summary>
        /// 桁数変更
        /// </summary>
        /// <param name="dataSource">変更対象</param>
        /// <param name="digitDecimalPlacesNew">変更後の桁数</param>
        /// <param name="pattern">丸め処理パターン</param>
        /// <returns>桁数変更後値</returns>
        protected String ChangeDigitsDecimalPlaces(String dataSource, int digitDecimalPlacesNew, PatternAdjustUnit pattern)
        {
            // The current number of decimal places is taken from the text. A value with no period
            // counts as zero places.
            var digitDecimalPlacesNowValue = 0;

            var values = dataSource.Split(Resource_fll.StringPeriod[0]);
            if (Enum.GetNames(typeof(IndexDataNumeric)).GetLength(0) == values.GetLength(0))
            {
                digitDecimalPlacesNowValue = values[(int)IndexDataNumeric.Decimal].Length;
            }
            var digitDecimalPlaces = (
                digitDecimalPlacesNowValue -
                digitDecimalPlacesNew);
            var digitDecimalPlacesValue = Math.Pow(
                10.0,
                (double)digitDecimalPlaces);

            // Removing the point at its own precision loses nothing. "1.2345" becomes 12345 before
            // it is rescaled.
            var value = Int64.Parse(RemoveDecimalPoint(dataSource, digitDecimalPlacesNowValue));

            // For "1.2345" to 2 places the factor is 10^(4-2)=100, and ISO gives 123.45 rounded to
            // 123. Decimal Math.Round rounds half to even. If more places are asked for than
            // exist, the factor is below 1 and the value grows, so "1.5" to 3 places gives 1500.
            if (pattern == PatternAdjustUnit.ISO)
            {
                value = (Int64)Math.Round((decimal)value / (decimal)digitDecimalPlacesValue);
            }
            else if (pattern == PatternAdjustUnit.Ceiling)
            {
                // Ceiling divides in double and rounds toward positive infinity. For negative
                // values that moves toward zero: -123.45 gives -123.
                value = (Int64)Math.Ceiling(value / digitDecimalPlacesValue);
            }
            else
            {
                // Any other pattern truncates toward zero.
                value = (Int64)((decimal)value / (decimal)digitDecimalPlacesValue);
            }

            return GetStringValueCalculatedDigitsDecimalPlaces(value, digitDecimalPlacesNew);
        }

        /// <summary>
        /// 値163フォーマットに沿っているか検査
        /// </summary>
        /// <param name="valueString">値文字列</param>
        protected void CheckValueFormatDecimal(String valueString)
        {
            // This method only validates. It accepts "12" or "12.34" and throws FormatException
            // for more than one period. Int64.Parse throws on an empty part such as ".5" or "5.",
            // or on non-digits. Parsed values are discarded.
            String[] valueStringSplit = valueString.Split(Resource_fll.StringPeriod[0]);
            if (Enum.GetNames(typeof(IndexDataNumeric)).GetLength(0) < valueStringSplit.GetLength(0))
            {
                throw new FormatException();
            }
            else if (Enum.GetNames(typeof(IndexDataNumeric)).GetLength(0) == valueStringSplit.GetLength(0))
            {
                Int64.Parse(valueStringSplit[(int)IndexDataNumeric.Integer]);
                Int64.Parse(valueStringSplit[(int)IndexDataNumeric.Decimal]);
            }
            else
            {
                Int64.Parse(valueString);
            }
        }
        #endregion

        #region 単位変換

        /// <summary>
        /// 実値-100%換算値 双方向変換
        /// </summary>
        /// <param name="value">  1:向変換対象値</param>
        /// <param name="normalizationValue">正規化値</param>
        /// <param name="coefficientValue1">係数値1</param>
        /// <param name="coefficientValue2">係数値2</param>
        /// <param name="offsetValue">オフセット値</param>
        /// <param name="isConvertingPercentage">-100%換算値への変換であるかどうか判定(True:実値　→　－100%換算値への変換、　False:-100%換算値　→　実値 への変換)</param>
        /// <param name="pattern">丸め処理パターン</param>
        /// <returns>双方向変換値</returns>
        protected long ConvertValueRealPercentage(long value, long normalizationValue, long coefficientValue1, long coefficientValue2, long offsetValue, Boolean isConvertingPercentage, PatternAdjustUnit pattern)
        {
            // 双方向変換値
            double valueConvert;
            // To a percentage the formula is c1*(c2*value-offset)/norm. Back to the real value it
            // is (norm/c1*value+offset)/c2. In the simple overload with norm 1000, value 250
            // becomes 25, and 25 becomes 250. The numerator of the forward formula is computed in
            // long before the conversion to double. A zero normalization or coefficient gives an
            // infinite or NaN double before the cast.
            if (isConvertingPercentage)
            {
                // -100%換算値への変換
                valueConvert = (double)(coefficientValue1 * (coefficientValue2 * value - offsetValue)) / normalizationValue;
            }
            else
            {
                // 実値への変換
                valueConvert = (((double)normalizationValue / coefficientValue1 * value + offsetValue)) / coefficientValue2;
            }

            // 丸め処理
            long retValue;

            switch (pattern)
            {
                // 小数点第一位で四捨五入
                case PatternAdjustUnit.Round:
                    // Adding 0.5 and truncating rounds half up for positive results. For negatives
                    // it moves toward zero: -2.7 gives -2.
                    retValue = (Int64)(valueConvert + 0.5);
                    break;
                // 小数点第一位で切り上げ
                case PatternAdjustUnit.Ceiling:
                    retValue = (Int64)Math.Ceiling(valueConvert);
                    break;
                // 小数点第一位で切捨て
                case PatternAdjustUnit.Floor:
                // Floor and any unlisted pattern both truncate toward zero, so -2.7 gives -2, not
                // -3.
                default:
                    retValue = (Int64)valueConvert;
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// 実値-100%換算値 双方向変換
        /// ※計算式簡易版
        /// </summary>
        /// <param name="value">  1:向変換対象値</param>
        /// <param name="normalizationValue">正規化値</param>
        /// <param name="isConvertingPercentage">-100%換算値への変換であるかどうか判定(True:実値　→　－100%換算値への変換、　False:-100%換算値　→　実値 への変換)</param>
        /// <param name="pattern">丸め処理パターン</param>
        /// <returns>双方向変換値</returns>
        protected long ConvertValueRealPercentage(long value, long normalizationValue, Boolean isConvertingPercentage, PatternAdjustUnit pattern)
        {
            // Coefficient 100, factor 1 and offset 0 reduce the conversion to value*100/norm and
            // back.
            return ConvertValueRealPercentage(value, normalizationValue, 100, 1, 0, isConvertingPercentage, pattern);
        }
        #endregion
        #region 温度関連演算

        /// <summary>
        /// 温度(PCB)の演算結果取得
        /// </summary>
        /// <param name="valueSource">算出対象値</param>
        /// <param name="digitsDecimalPlaces">小数点以下桁数</param>
        /// <returns></returns>
        protected String GetValueTemperaturePcb(Int32 valueSource, Int32 digitsDecimalPlaces)
        {
            // The difference is divided by 10000 and kept to the given number of decimal places. A
            // difference of 253600 with 1 place gives 253600*10/10000 = 253.6, which rounds to 254
            // and is formatted with one place.
            long value = 1573600 - ValueSubtractionUsingCalculationTemperturePcb * valueSource;
            return GetValueRoundDesignationDigitsDecimalPlaces(value, 10000, digitsDecimalPlaces);
        }

        /// <summary>
        /// 指定桁数で四捨五入
        /// </summary>
        /// <param name="valueSource">算出対象値</param>
        /// <param name="valueDividing">割る数</param>
        /// <param name="digitsDecimalPlaces">小数点以下桁数</param>
        /// <returns></returns>
        protected String GetValueRoundDesignationDigitsDecimalPlaces(long valueSource, long valueDividing, Int32 digitsDecimalPlaces)
        {
            // Math.Round on double rounds half to even. The multiplication by 10^digits happens in
            // double, so very large sources can lose precision.
            return GetStringValueCalculatedDigitsDecimalPlaces((long)Math.Round((valueSource * Math.Pow(10, digitsDecimalPlaces) / valueDividing)), digitsDecimalPlaces);
        }
        #endregion

        #region アクチェエータ動作情報取得
        /// <summary>
        /// データドライバ情報情報取得
        /// </summary>
        /// <param name="informationSequence">シーケンス情報</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="isFeedbackCurrentValid">フィードバック電流有効判定</param>
        /// <param name="isRippleCurrentValid">リップル電流有効判定</param>
        /// <param name="isGetMonitorDriver">モニタドライバデータ取得</param>
        /// <param name="addressSlaveGateway">スレーブアドレス</param>
        /// <param name="registers">レジスタ情報</param>
        /// <param name="listAddressSlaveConnected">接続されているスレーブアドレスリスト</param>
        /// <returns>データドライバ情報情報</returns>
        protected InformationDataDriverStatus GetInformationDataDriverStatus(InformationSequence informationSequence, String idSequence, Boolean isFeedbackCurrentValid, Boolean isRippleCurrentValid, Boolean isGetMonitorDriver, Nullable<byte> addressSlaveGateway, String[] registers, List<String> listAddressSlaveConnected)
        {
            // 計算用値
            var valueCalcu = 2;
            // フィードバック電流
            var feedbaceCurrent = 0;

            // フィードバック電流有効判定
            if (isFeedbackCurrentValid)
            {
                // A failed or disabled feedback-current read leaves the value at 0. It is not an
                // error.
                var getRegisterValueDriverStatusResult = GetRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolCnwf, addressSlaveGateway, isGetMonitorDriver, registers, listAddressSlaveConnected);
                if (getRegisterValueDriverStatusResult.Result)
                {
                    feedbaceCurrent = getRegisterValueDriverStatusResult.Value;
                }
            }
            // PCB推定温度焼損カウンタ
            var pcbPresumedBurntCounter = 0;
            // Any exception from either counter read is swallowed, and the counter stays 0. The
            // first read uses no gateway address. Only if it reports failure is the second
            // register read with the gateway address.
            try
            {
                var getRegisterValueDriverStatusResult1 = GetRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolCnwc, default(Nullable<byte>), isGetMonitorDriver, registers, listAddressSlaveConnected);
                if (getRegisterValueDriverStatusResult1.Result)
                {
                    pcbPresumedBurntCounter = getRegisterValueDriverStatusResult1.Value;
                }
                else
                {
                    pcbPresumedBurntCounter = GetRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolCnow, addressSlaveGateway, isGetMonitorDriver, registers, listAddressSlaveConnected).Value;
                }
            }
            catch
            {
            }
            // モールドモータ温度(%)
            var moldMotorTemperature = 0;
            // モニタドライバデータ取得
            if (isGetMonitorDriver)
            {
                // This read has no try block, so an exception here ends the whole status
                // gathering. A failed read returns 0 as its value.
                moldMotorTemperature = GetRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolMcur, default(Nullable<byte>), isGetMonitorDriver, registers, listAddressSlaveConnected).Value;
            }
            // 速リップル電流
            Nullable<int> rippleCurrent = null;
            if (isRippleCurrentValid)
            {
                rippleCurrent = GetRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolCrpl, default(Nullable<byte>), isGetMonitorDriver, registers, listAddressSlaveConnected).Value;
            }
            // 速度司令値
            String birosTarget = String.Empty;
            // The velocity command value is only read when no gateway address is given. Otherwise
            // it stays an empty string.
            if (addressSlaveGateway is null || addressSlaveGateway is null)
            {
                birosTarget = GetStringRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolVnwp, default(Nullable<byte>), isGetMonitorDriver, default(Nullable<int>), registers, listAddressSlaveConnected);
            }
            // 速度実測値
            // 1.小数点以下桁数
            var digitsDecimalPlaces = 0;
            // ステッパ
            if (((TypeSlaveMachine.SRVCLN != VirtualSlaveMachine.TypeSlaveMachine) && (TypeSlaveMachine.A3SRVCLEN != VirtualSlaveMachine.TypeSlaveMachine)))
            {
                // Machine types other than the two listed get two decimal places on measured
                // speed. Those two types use zero places.
                digitsDecimalPlaces = valueCalcu;
            }
            var speedMeasurement = GetStringRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolVnow, addressSlaveGateway, isGetMonitorDriver,
                                                                      digitsDecimalPlaces, registers, listAddressSlaveConnected);
            // 速度実測値(絶対値)
            var speedMeasurementAbsolute = String.Empty;
            if (!String.IsNullOrEmpty(speedMeasurement))
            {
                // The register is read a second time for the absolute value. It is formatted with
                // the same decimal places as the signed speed.
                speedMeasurementAbsolute = GetStringValueCalculatedDigitsDecimalPlaces(Math.Abs(GetRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolVnow, addressSlaveGateway, isGetMonitorDriver, registers,
                                                                                                                               listAddressSlaveConnected).Value), digitsDecimalPlaces);
            }
            // 偏差量
            var deviation = 0;
            // Any failure reading the deviation is reported as 0.
            try
            {
                deviation = GetRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDevi, addressSlaveGateway, isGetMonitorDriver, registers,
                                                         listAddressSlaveConnected).Value;
            }
            catch (Exception)
            {
                deviation = 0;
            }
            // 位置司令値
            String positionCommandValue = String.Empty;
            if (addressSlaveGateway is null || addressSlaveGateway is null)
            {
                // The position command value is read without the monitor-driver category, and only
                // when no gateway address is given.
                positionCommandValue = GetStringRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolPnwp, default(Nullable<byte>), false, default(Nullable<int>), registers, listAddressSlaveConnected);
            }
            // 位置実測値
            var presentValue = GetStringRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolPnow, addressSlaveGateway, false, GetDigitsDecimalPlaceFunctionPosition(IdTarget, idSequence), registers, listAddressSlaveConnected);
            // 厚みセンサ使用
            var mpow = GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolStat, Resource_fll.BitSymbolMpow, addressSlaveGateway, registers, listAddressSlaveConnected);
            var thincessSenserIsReady = mpow.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            // 起動中
            var son = GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolStat, Resource_fll.BitSymbolSon, addressSlaveGateway, registers, listAddressSlaveConnected);
            var son_isReady = son.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            // 起動要求
            var sv = GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDss1, Resource_fll.BitSymbolSv, addressSlaveGateway, registers, listAddressSlaveConnected);
            var sv_isReady = sv.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            // 高速演算機能 
            var hend = GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDss1, Resource_fll.BitSymbolHend, addressSlaveGateway, registers, listAddressSlaveConnected);
            var hend_isReady = hend.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            // リミットスイッチ信号
            var ls_isReady = String.Empty;
            // The limit-switch bit is read only when the function is supported. Otherwise the
            // field stays empty.
            if (GetSupportFunctionStatus(informationSequence, idSequence, ObjectSupport.LimitSenser))
            {
                var ls = GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolSipm, Resource_fll.BitSymbolLs, addressSlaveGateway, registers, listAddressSlaveConnected);
                ls_isReady = ls.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            }
            // 緊急停止
            var emgp = GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDsse, Resource_fll.BitSymbolEmgp, addressSlaveGateway, registers, listAddressSlaveConnected);
            var emgp_isReady = emgp.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            // 移動中
            var mpuv = GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDsse, Resource_fll.BitSymbolMpuv, addressSlaveGateway, registers, listAddressSlaveConnected);
            var mpuv_isReady = mpuv.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            // 位置決め完了確認
            var positioningCompleteConfirmation = PositioningCompleteConfirmation(informationSequence, idSequence, addressSlaveGateway, registers, listAddressSlaveConnected);
            var positioningCompleteConfirmation_isReady = positioningCompleteConfirmation ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            // 安全停止ステータスリクエスト
            var listStatusRequestSafetyStop = new List<String>();
            // If the first safety-stop status is unknown, the list stays empty and the joined
            // field is "". If it is known but the second one is not, the field ends with an empty
            // entry after the separator.
            var isStatusRequestStoSs1 = IsStatusRequestStoSs1(idSequence, informationSequence, addressSlaveGateway, registers, listAddressSlaveConnected);
            // 安全停止１ステータスリクエストが正常に取得できた場合
            if (isStatusRequestStoSs1.HasValue)
            {
                listStatusRequestSafetyStop.Add(isStatusRequestStoSs1.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff);
                // 安全停止要求あり状態
                var isStatusRequestSs2 = IsStatusRequestSs2(idSequence);
                var statusRequestSs2 = String.Empty;
                if (isStatusRequestSs2.HasValue)
                {
                    statusRequestSs2 = isStatusRequestSs2.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
                }
                listStatusRequestSafetyStop.Add(statusRequestSs2);
            }
            // The entries are joined with the semicolon resource: the first safety-stop state
            // first, then the second.
            var statusRequestSafetyStop_isReady = String.Join(Resource_fll.StringSemicolon, listStatusRequestSafetyStop);
            // 原点完了状態
            var sv_move = GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolDsse, Resource_fll.BitSymbolMove, addressSlaveGateway, registers, listAddressSlaveConnected);
            var sv_move_isReady = sv_move.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            // 原点位置認識(原点復帰状態)
            var asof = GetBitValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolStat, Resource_fll.BitSymbolAsof, addressSlaveGateway, registers, listAddressSlaveConnected);
            var asof_isReady = asof.Value ? Resource_fll.MessageResponseOn : Resource_fll.MessageResponseOff;
            // 現在の設定番号
            var pers = GetStringRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolPres, addressSlaveGateway, false, default(Nullable<int>), registers, listAddressSlaveConnected);
            // 現在の速度設定番号
            var nost = GetStringRegisterValueDriverStatus(informationSequence, idSequence, Resource_fll.SymbolNost, addressSlaveGateway, false, default(Nullable<int>), registers, listAddressSlaveConnected);

            // データドライバ情報情報返却
            return new InformationDataDriverStatus(feedbaceCurrent, pcbPresumedBurntCounter, moldMotorTemperature, rippleCurrent,
                                                   birosTarget, speedMeasurement, speedMeasurementAbsolute, deviation, positionCommandValue, presentValue,
                                                   thincessSenserIsReady, son_isReady, sv_isReady, hend_isReady, ls_isReady,
                                                   emgp_isReady, mpuv_isReady, positioningCompleteConfirmation_isReady, statusRequestSafetyStop_isReady,
                                                   sv_move_isReady, asof_isReady, pers, nost);
        }

        /// <summary>
        /// レジスタ値取得、計算、文字列返却
        /// </summary>
        /// <param name="informationSequence">シーケンス情報</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="symbolRegister">なまえシンボル</param>
        /// <param name="addressSlaveGateway">スレーブアドレス</param>
        /// <param name="isGetMonitorDriver">モニタドライバデータ取得</param>
        /// <param name="digitsDecimalPlaces">小数点以下桁数</param>
        /// <param name="registers">レジスタ情報</param>
        /// <param name="listAddressSlaveConnected">接続されているスレーブアドレスリスト</param>
        /// <returns>レジスタから変換した値 小数点下桁数指定時は小数点下桁数指定した文字列 取得失敗時は空文字</returns>
        protected String GetStringRegisterValueDriverStatus(InformationSequence informationSequence, String idSequence, String symbolRegister, Nullable<byte> addressSlaveGateway, Boolean isGetMonitorDriver, Nullable<int> digitsDecimalPlaces, String[] registers, List<String> listAddressSlaveConnected)
        {
            // 戻り値生成
            String value = String.Empty;

            // Any exception, including one from formatting, makes the result an empty string. A
            // failed read also gives an empty string.
            try
            {
                // 浮動小数がある場合
                if (digitsDecimalPlaces != null)
                {
                    // レジスタ値取得
                    var getRegisterValueDriverStatusResult = GetRegisterValueDriverStatus(informationSequence, idSequence, symbolRegister, addressSlaveGateway, isGetMonitorDriver, registers, listAddressSlaveConnected);
                    if (getRegisterValueDriverStatusResult.Result)
                    {
                        // 値計算
                        value = GetStringValueCalculatedDigitsDecimalPlaces(getRegisterValueDriverStatusResult.Value, (int)digitsDecimalPlaces);
                    }
                }
                // 浮動小数がない場合
                else
                {
                    // レジスタ値取得
                    var getRegisterValueDriverStatusResult = GetRegisterValueDriverStatus(informationSequence, idSequence, symbolRegister, addressSlaveGateway, isGetMonitorDriver, registers, listAddressSlaveConnected);
                    if (getRegisterValueDriverStatusResult.Result)
                    {
                        value = getRegisterValueDriverStatusResult.Value.ToString();
                    }
                }
            }
            catch
            {
                value = String.Empty;
            }

            // 戻り値返却
            return value;
        }

        /// <summary>
        /// レジスタ値取得
        /// </summary>
        /// <param name="informationSequence">シーケンス情報</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="symbolRegister">なまえシンボル</param>
        /// <param name="addressSlaveGateway">スレーブアドレス</param>
        /// <param name="isGetMonitorDriver">モニタドライバデータ取得</param>
        /// <param name="registers">レジスタ情報</param>
        /// <param name="listAddressSlaveConnected">接続されているスレーブアドレスリスト</param>
        /// <returns>戻り値　１：処理結果(True:成功)、２：取得値、３：イベント引数</returns>
        protected GetRegisterValueDriverStatusResult GetRegisterValueDriverStatus(InformationSequence informationSequence, String idSequence, String symbolRegister, Nullable<byte> addressSlaveGateway, Boolean isGetMonitorDriver, String[] registers, List<String> listAddressSlaveConnected)
        {
            // A new result starts as not successful. Every early return hands back that failed
            // result with an exception object attached, not thrown.
            var result = new GetRegisterValueDriverStatusResult();
            var value = 0;
            // 戻り値生成
            if (addressSlaveGateway != null && addressSlaveGateway != null)
            {
                // The index starts at Position, but every supported symbol sets it explicitly.
                var index = IndexDataDriverStatus.Position;
                if (Resource_fll.SymbolPnow == symbolRegister)
                {
                    index = IndexDataDriverStatus.Position;
                }
                else if (Resource_fll.SymbolVnow == symbolRegister)
                {
                    index = IndexDataDriverStatus.Velocity;
                }
                else if (Resource_fll.SymbolCnwf == symbolRegister || Resource_fll.SymbolCnow == symbolRegister)
                {
                    index = IndexDataDriverStatus.Current;
                }
                else if (Resource_fll.SymbolDevi == symbolRegister)
                {
                    index = IndexDataDriverStatus.Deviation;
                }
                else if (Resource_fll.SymbolOllv == symbolRegister)
                {
                    index = IndexDataDriverStatus.LoadLevel;
                }
                else if (symbolRegister == Resource_fll.SymbolDss1)
                {
                    index = IndexDataDriverStatus.DeviceStatus1;
                }
                else if (symbolRegister == Resource_fll.SymbolDsse)
                {
                    index = IndexDataDriverStatus.DeviceStatusExpansion;
                }
                else if (symbolRegister == Resource_fll.SymbolStat)
                {
                    index = IndexDataDriverStatus.SystemStatus;
                }
                else if (symbolRegister == Resource_fll.SymbolSipm)
                {
                    index = IndexDataDriverStatus.PortSpecialInput;
                }
                else
                {
                    // An unsupported symbol on the gateway path is reported through
                    // result.Exception, and Result stays false.
                    result.Exception = new MessageTriggerProcessingExceptionEx((ushort)CodeCommunicationException.StatusDataAccessRequest,
                                                                                       Resource_fll.MessageRequestActuator,
                                                                                       new String[] { addressSlaveGateway.Value.ToString(Resource_fll.HexadecimalFormatString001),
                                                                                                      ((ushort)StatusRequest.ExpandedStateDriver).ToString(Resource_fll.HexadecimalFormatString004),
                                                                                                      symbolRegister });
                    return result;
                }
                // The registers array must be ordered by IndexDataDriverStatus and hold hex text.
                // A short array or bad hex throws from here.
                value = Int32.Parse(registers[(int)index], NumberStyles.HexNumber);
            }
            else
            {
                // カテゴリモードバスの取得
                var idCategoryModbus = GetIdCategoryMirrorMonitor();

                // ドライバステータスの場合、idCategoryModbus は MonitorDriver に設定すること
                if (isGetMonitorDriver)
                {
                    // Driver status reads override the mirror-monitor category with MonitorDriver.
                    idCategoryModbus = IdCategoryModbus.MonitorDriver;
                }

                // パラメータ情報取得
                var informationsRegister = GetInformationsRegister(idCategoryModbus, new String[] { symbolRegister }, Resource_fll.MessageRequestActuator);
                // レジスタ値取得
                var getValueRegisterResult = GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, (UInt32)idCategoryModbus, symbolRegister, 0, Resource_fll.MessageRequestActuator);
                if (!getValueRegisterResult.Result)
                {
                    result.Exception = getValueRegisterResult.Exception;
                    return result;
                }
                // Two-word registers are taken as a signed 32-bit value. One-word registers are
                // reinterpreted as signed 16-bit, so 0xFFFF gives -1.
                if (informationsRegister[symbolRegister][0].SizeDataWord == 2)
                {
                    value = (Int32)getValueRegisterResult.Value;
                }
                else
                {
                    value = (Int16)(UInt16)getValueRegisterResult.Value;
                }
            }
            // Success is set only after a value has been decoded on either path.
            result.Result = true;
            result.Value = value;
            // 戻り値返却
            return result;

        }
        #endregion
    }
}
