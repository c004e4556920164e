namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Properties = global::FunctionsLayerLibrary.Properties;

    /// <summary>
    ///     位置情報管理機能(プロファイル共通、Modbusスレイブ)。
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        #region FileExchange

        #region Convert

        /// <summary>
        ///     原点位置以外の位置を変換して、位置情報書込形式リストを作成する（fep→メモリマップ）。
        /// </summary>
        /// <param name="idSequence">実行シーケンスを一意に決めるID</param>
        /// <param name="isSourceSlaveMachine">変換元が本スレーブ機かどうか</param>
        /// <param name="registerValueTblPos">変換時使用する位置情報テーブルの変数</param>
        /// <param name="dictionaryDataPosition">変換時使用する位置情報ディクショナリの変数</param>
        /// <returns>位置情報書込形式リスト</returns>
        private List<string> ConvertInformationPositionDataRegisterEc16Word
            (string idSequence, bool isSourceSlaveMachine, Dictionary<string, ValueRegister[]> registerValueTblPos
            , Dictionary<int, DataPosition> dictionaryDataPosition)
        {
            // 書込可能なアイテム種別の取得
            TypeItemPositionData[] listTypeItemPositionData = this.GetTargetListTypeItemPositionData
                (default(FormatPositionData?), TypeListItemPositionData.Writable);

            // 位置情報書込形式のリストを初期化
            var informationsPositionWrite = new List<string>();
            // Clear on a freshly created list has no effect; the list starts empty anyway.
            informationsPositionWrite.Clear();

            // 存在を確認するシンボル名のリスト作成
            var symbolNames = new List<string>();
            symbolNames.Clear();
            symbolNames.Add(Properties.Resource_fll.SymbolPcmd);
            symbolNames.Add(Properties.Resource_fll.SymbolVcmd);
            symbolNames.Add(Properties.Resource_fll.SymbolAdcm);
            symbolNames.Add(Properties.Resource_fll.SymbolPlow);
            symbolNames.Add(Properties.Resource_fll.SymbolInp);
            symbolNames.Add(Properties.Resource_fll.SymbolCfcs);

            // シンボル名の存在確認
            this.CheckExistanceSymbolRegister(registerValueTblPos, symbolNames, IdCategoryModbus.TablePosition);

            // パラメーターを取得する
            this.GetParameterUsedConvertEc16Word(idSequence);

            // 位置No.の中でローパワー位置No.とエアーブレーク位置No.を省いたリスト
            var arrayNumberPosition = new List<int>();
            arrayNumberPosition.Clear();
            foreach (int valueNumber in Enum.GetValues(typeof(NumberPositionEc16Word)))
            {
                // A middle position is dropped only when the position-3 setting is off; with that
                // setting on, every enumerated number is kept.
                if (this.CheckSettingPosition3() || !this.CheckNumberPositionMiddleEc16Word(valueNumber))
                {
                    arrayNumberPosition.Add(valueNumber);
                }
            }

            // 指定位置No.数の位置データ書込形式作成
            foreach (int valueNumber in this.GetNumberPositionEffectiveness(isSourceSlaveMachine))
            {
                // A position is emitted only if its command register holds a value and it survived
                // the middle-position filter above; a null command value skips the whole position.
                if (registerValueTblPos[Properties.Resource_fll.SymbolPcmd][valueNumber].Value != null && arrayNumberPosition.Contains(valueNumber))
                {
                    // 1位置分の位置データ書込形式作成
                    var informationPositionData = new List<string>();
                    informationPositionData.Clear();

                    // This bounds check runs after the element at valueNumber was already read on
                    // the line above, so an out-of-range number has already thrown before reaching
                    // here.
                    if (registerValueTblPos[Properties.Resource_fll.SymbolPcmd].GetLength(0) <= valueNumber)
                    {
                        throw new FormatException();
                    }

                    // 位置データ書込形式作成
                    for (int itemPosition = 0; itemPosition < listTypeItemPositionData.GetLength(0); itemPosition++)
                    {
                        if (TypeItemPositionData.Number == listTypeItemPositionData[itemPosition])
                        {
                            informationPositionData.Add(valueNumber.ToString());
                        }
                        else if (TypeItemPositionData.Position == listTypeItemPositionData[itemPosition])
                        {
                            informationPositionData.Add(ConvertDataPositionDataRegisterNumeric(
                                registerValueTblPos[Properties.Resource_fll.SymbolPcmd][valueNumber].Value.Value
                                , dictionaryDataPosition[valueNumber].AttributeItemPositions
                                [TypeItemPositionData.Position]));
                        }
                        else if (TypeItemPositionData.Speed == listTypeItemPositionData[itemPosition])
                        {
                            informationPositionData.Add(this.ConvertDataPositionDataRegisterNumeric(
                                registerValueTblPos[Properties.Resource_fll.SymbolVcmd][valueNumber].Value.Value
                                , dictionaryDataPosition[valueNumber].AttributeItemPositions
                                [TypeItemPositionData.Speed]));
                        }
                        else if (TypeItemPositionData.Acceleration == listTypeItemPositionData[itemPosition])
                        {
                            // The acceleration/deceleration register packs two 16-bit values:
                            // acceleration is the upper half and deceleration the lower half. For
                            // example, 0x0064_0032 gives acceleration 0x64 (100) and deceleration
                            // 0x32 (50).
                            informationPositionData.Add(this.ConvertDataPositionDataRegisterNumeric(
                                registerValueTblPos[Properties.Resource_fll.SymbolAdcm][valueNumber].Value.Value >> 16
                                , dictionaryDataPosition[valueNumber].AttributeItemPositions[TypeItemPositionData.Acceleration]));
                        }
                        else if (TypeItemPositionData.Deceleration == listTypeItemPositionData[itemPosition])
                        {
                            informationPositionData.Add(this.ConvertDataPositionDataRegisterNumeric(
                                registerValueTblPos[Properties.Resource_fll.SymbolAdcm][valueNumber].Value.Value & 0x0000_FFFF
                                , dictionaryDataPosition[valueNumber].AttributeItemPositions[TypeItemPositionData.Deceleration]));
                        }
                        else if (TypeItemPositionData.Pushing == listTypeItemPositionData[itemPosition])
                        {
                            // 文字列リストからデータ書込形式の文字列作成
                            if (256 == valueNumber
                                || 257 == valueNumber
                                || 258 == valueNumber
                                || 264 == valueNumber
                                || 265 == valueNumber
                                || 259 == valueNumber)
                            {
                                // For these numbers the whole register value is converted as it
                                // is, with no shift and no percentage conversion.
                                informationPositionData.Add(this.ConvertDataPositionDataRegisterNumeric(
                                    registerValueTblPos[Properties.Resource_fll.SymbolPlow][valueNumber].Value.Value
                                    , dictionaryDataPosition[valueNumber].AttributeItemPositions[TypeItemPositionData.Pushing]));
                            }
                            else
                            {
                                // For all other numbers the pushing value is the upper 16 bits of
                                // the register. For example, 0x00FF_0000 gives 0xFF (255).
                                uint valuePushing = (registerValueTblPos[Properties.Resource_fll.SymbolPlow][valueNumber].Value.Value >> 16) & 0x0000_FFFF;

                                // Only positions 0, 1 and 2 convert the raw value to a percentage
                                // against a full scale of 255, so a raw value of 255 maps to the
                                // top of the range.
                                if (0 == valueNumber
                                    || 2 == valueNumber
                                    || 1 == valueNumber)
                                {
                                    // The cast to uint truncates the converted percentage back to
                                    // an integer.
                                    valuePushing = (uint)this.ConvertValueRealPercentage(valuePushing, 255, true, PatternAdjustUnit.Floor);    // ※255は固定値とする。
                                }

                                informationPositionData.Add(this.ConvertDataPositionDataRegisterNumeric(valuePushing, dictionaryDataPosition[valueNumber].AttributeItemPositions[TypeItemPositionData.Pushing]));
                            }
                        }
                        else if (TypeItemPositionData.WidthPositioning == listTypeItemPositionData[itemPosition])
                        {
                            // 位置決め幅データ書込形式の文字列作成
                            informationPositionData.Add(this.GetValueWidthPositioning(
                                registerValueTblPos, valueNumber, this.GetSignInversionFlag(registerValueTblPos, valueNumber)
                                , dictionaryDataPosition[valueNumber].AttributeItemPositions[TypeItemPositionData.WidthPositioning]));
                        }
                        else if (TypeItemPositionData.ModeStop == listTypeItemPositionData[itemPosition])
                        {
                            // 動作モード(精度)の文字列リストからデータ書込形式の文字列作成
                            uint valueMode = registerValueTblPos[Properties.Resource_fll.SymbolCfcs][valueNumber].Value.Value >> 16;

                            // Autoservo off ミリ秒指定のサポートしている場合、特別な処理
                            if (this.isSupportAutoServoOffMilliSecond)
                            {
                                // For these numbers, bit 9 of the mode is cleared unless bits 8-9
                                // equal the forward auto-servo-off pattern. The other numbers are
                                // checked against the backward pattern below.
                                if ((1 == valueNumber) || (257 == valueNumber) || (259 == valueNumber)
                                    || (261 == valueNumber) || (263 == valueNumber))
                                {
                                    // The mask keeps only bits 8 and 9 of the mode value.
                                    if ((valueMode & 0b_0000_0000_0000_0000_0000_0011_0000_0000) != ValueControlModeStopAsoForwardEc16Word)
                                    {
                                        // Clearing bit 9 leaves every other bit of the mode
                                        // unchanged.
                                        valueMode &= 0b_1111_1111_1111_1111_1111_1101_1111_1111;
                                    }
                                }
                                else if ((0 == valueNumber) || (256 == valueNumber) || (258 == valueNumber)
                                    || (260 == valueNumber) || (262 == valueNumber))
                                {
                                    if ((valueMode & 0b_0000_0000_0000_0000_0000_0011_0000_0000) != ValueControlModeStopAsoBackwardEc16Word)
                                    {
                                        valueMode &= 0b_1111_1111_1111_1111_1111_1101_1111_1111;
                                    }
                                }
                                else if (this.CheckNumberPositionMiddleEc16Word(valueNumber) && (valueMode & 0b_0000_0000_0000_0000_0000_0011_0000_0000) != 0b_0000_0000_0000_0000_0000_0011_0000_0000)
                                {
                                    valueMode &= 0b_1111_1111_1111_1111_1111_1101_1111_1111;
                                }
                            }

                            // This uses the class-level attribute dictionary rather than the
                            // per-position dictionaryDataPosition entry used by the other items.
                            informationPositionData.Add(this.ConvertDataPositionDataRegisterNumeric(this.GetValueBitFlagControl(
                                valueMode
                                , Properties.Resource_fll.BitSymbolAso0
                                , LengthBitsExtractingDataControlFlag.ModeStop, true), this.dictionaryAttributeItemPosition[TypeItemPositionData.ModeStop]));
                        }
                    }

                    // フォーマット非書込データが含まれていた場合は、書込形式データに代入する
                    informationPositionData.AddRange(this.GetDataPositionUnwritableEc16Word(idSequence, valueNumber, registerValueTblPos));

                    // 1位置分の位置データ書込形式リスト作成
                    informationsPositionWrite.Add(string.Join(Properties.Resource_fll.StringComma, informationPositionData));
                }
            }

            return informationsPositionWrite;
        }
        #endregion Convert

        #region Ctlf
        /// <summary>
        ///     Signフラグを反転するかの判断を行う。
        /// </summary>
        /// <param name="registerValueTblPos">動作シーンでんマッピング用テーブル</param>
        /// <param name="number">確認する位置データ番号</param>
        /// <returns> Sign反転フラグ結果 </returns>
        private bool GetSignInversionFlag(Dictionary<string, ValueRegister[]> registerValueTblPos, int number)
        {
            // 制御フラグを取得
            uint valueFlag = registerValueTblPos[Properties.Resource_fll.SymbolCfcs][number].Value.Value >> 16;

            // 動作種別データの押し当て動作フラグを取得
            byte valuePush = (byte)this.GetValueBitFlagControl(valueFlag, Properties.Resource_fll.BitSymbolPush, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true);

            // 動作種別データの方向フラグを取得
            byte valueDir = (byte)this.GetValueBitFlagControl(valueFlag, Properties.Resource_fll.BitSymbolDir, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true);

            // ソフトPOS時のフラグを確認する
            bool isSoftPosFlag = false;
            uint valueIpol = 0;
            // The soft-POS bit is read from one of three places, in this order of priority: the
            // system parameter dictionary when a virtual slave machine is set, then a register
            // read from the position-control virtual slave, and otherwise the position's own
            // control flags.
            if (null != this.VirtualSlaveMachine)
            {
                valueIpol = (uint)this.dictionarySystemParameter[Properties.Resource_fll.SymbolCtlf];
                if (1 == this.GetValueBitFlagControl(valueIpol, Properties.Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true))
                {
                    isSoftPosFlag = true;
                }
            }
            else if (null != this.virtualSlaveMachineFunctionControlPosition)
            {
                // If the register read returns no entry for this symbol, valueIpol stays 0, which
                // means soft-POS is treated as off.
                var listRegisterValuePcmd = this.virtualSlaveMachineFunctionControlPosition.GetRegisters(8, new[] { Properties.Resource_fll.SymbolCtlf });
                if (listRegisterValuePcmd.ContainsKey(Properties.Resource_fll.SymbolCtlf) && 0 != listRegisterValuePcmd[Properties.Resource_fll.SymbolCtlf].GetLength(0))
                {
                    valueIpol = listRegisterValuePcmd[Properties.Resource_fll.SymbolCtlf][0].Value.Value;
                }

                if (1 == this.GetValueBitFlagControl(valueIpol, Properties.Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true))
                {
                    isSoftPosFlag = true;
                }
            }
            else
            {
                if (1 == this.GetValueBitFlagControl(valueFlag, Properties.Resource_fll.BitSymbolSpos, LengthBitsExtractingDataControlFlag.FlagOperationPushing, true))
                {
                    isSoftPosFlag = true;
                }
            }

            // Sign反転フラグの準備
            var resultSignInversionFlag = false;
            // The sign is inverted only for a pushing move whose direction bit is 0 while soft-POS
            // is off; every other combination returns false.
            if (1 == valuePush && 0 == valueDir && false == isSoftPosFlag)
            {
                resultSignInversionFlag = true;
            }

            // 戻り値返却
            return resultSignInversionFlag;
        }

        /// <summary>
        ///     位置決め幅データ書込形式の文字列作成。<para />
        ///     「KeepJogDistanceLine」の値を16進数文字列から10進数文字列に変化させ、アイテム辞書の変換属性に合わせて文字列作成を行う。
        /// </summary>
        /// <param name="registerValueTblPos">変数</param>
        /// <param name="number">確認する位置データ番号</param>
        /// <param name="isSignInversionFlag">Sign反転フラグ</param>
        /// <param name="attributeItemPosition">アイテムの属性</param>
        /// <returns>変換位置情報データ書込形式</returns>
        private string GetValueWidthPositioning(Dictionary<string, ValueRegister[]> registerValueTblPos, int number, bool isSignInversionFlag, AttributeItemPosition attributeItemPosition)
        {
            // KeepJogDistanceLineの値を16進数文字列から10進数文字列に変化させる
            int keepJogDistanceLine = (int)registerValueTblPos[Properties.Resource_fll.SymbolInp][number].Value.Value;
            // The value is formatted as 4-digit hex and then parsed back from hex, which gives the
            // same number as before. A negative int would format with more than four digits but
            // still parse as the same bits.
            string resultKeepJogDistanceLine = this.ConvertDataPositionDataRegisterNumeric(uint.Parse(keepJogDistanceLine.ToString(Properties.Resource_fll.HexadecimalFormatString004), NumberStyles.HexNumber), attributeItemPosition);

            // Sign反転フラグが満たしている場合文字列の先頭にマイナスを加え、満たしていない場合は、値をそのまま返却する
            if (isSignInversionFlag)
            {
                // The minus sign is prepended to the already-converted text, so a value that
                // converts to "-5" would come out as "--5".
                resultKeepJogDistanceLine = Properties.Resource_fll.StringMinus + resultKeepJogDistanceLine;
            }

            // 値を返却する
            return resultKeepJogDistanceLine;
        }
        #endregion Ctlf

        #region Fileheader
        /// <summary>
        ///     ファイルヘッダ文字列リスト
        /// </summary>
        /// <param name="typeFormatFile">文字変換フォーマットの種類</param>
        /// <returns>判断結果</returns>
        private bool GetFileInformationHeader(TypeFormatFile typeFormatFile)
        {
            // 判断結果
            bool isCorrect = true;

            // The per-key checks below run only if the slave-machine header information is read
            // successfully.
            isCorrect = this.GetInformationSlaveMachineHeaderFile(typeFormatFile);

            if (isCorrect)
            {
                // ファイル情報辞書キーを列挙
                var symbolNamesFileHeader = new List<string>();
                symbolNamesFileHeader.Clear();
                foreach (string symbol in Enum.GetNames(typeof(IdentifierDataFileHeaderPositionRc)))
                {
                    // Enum names are upper-cased here, and the comparisons below upper-case the
                    // enum's ToString() in the same way.
                    symbolNamesFileHeader.Add(symbol.ToUpper());
                }

                // ファイル情報辞書キー毎に処理を行う
                foreach (string symbolName in symbolNamesFileHeader)
                {
                    // ファイル情報辞書に該当キーが存在するかどうかの判断
                    string valueInformationFileHeader = string.Empty;
                    if (this.dictionaryFileInformationHeader.ContainsKey(symbolName))
                    {
                        valueInformationFileHeader = this.dictionaryFileInformationHeader[symbolName];

                        // 判定処理
                        if (IdentifierDataFileHeaderPositionRc.Rpt.ToString().ToUpper() == symbolName)
                        {
                            // 位置データ数設定コマンドが、16進数8桁形式で記載されているかを判別
                            if (Regex.IsMatch(valueInformationFileHeader, Properties.Resource_fll.RegexPatternStringHexadecimalLength08))
                            {
                                // A valid value moves on to the next key; the first invalid key
                                // stops the whole loop with a failure result.
                                continue;
                            }

                            // フォーマットに沿っていない場合
                            isCorrect = false;
                            break;
                        }
                        else if (IdentifierDataFileHeaderPositionRc.Prg1.ToString().ToUpper() == symbolName
                               || IdentifierDataFileHeaderPositionRc.Prg2.ToString().ToUpper() == symbolName)
                        {
                            // プログラム番号設定コマンドが、16進数32桁形式で記載されているかを判別
                            if (Regex.IsMatch(valueInformationFileHeader, Properties.Resource_fll.RegexPatternStringHexadecimalLength32))
                            {
                                continue;
                            }

                            // フォーマットに沿っていない場合
                            isCorrect = false;
                            break;
                        }
                        else if (IdentifierDataFileHeaderPositionRc.Stp.ToString().ToUpper() == symbolName)
                        {
                            // 位置データ先頭アドレス設定コマンドが、16進数20桁形式で記載されているかを判別
                            if (!Regex.IsMatch(valueInformationFileHeader, Properties.Resource_fll.RegexPatternStringHexadecimalLength20))
                            {
                                // フォーマットに沿っていない場合
                                isCorrect = false;
                                break;
                            }
                        }
                    }
                }

                // 個別の設定
                {
                    // Fver:ファイルバージョンが指定されていない場合は初期値(0000)を補完する
                    if (!this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolFver))
                    {
                        // An absent file version is filled in as zero using the 4-digit hex
                        // format, so later readers always find the key.
                        this.dictionaryFileInformationHeader.Add(Properties.Resource_fll.SymbolFver, (0).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                    }

                    // ファイル情報辞書の取得
                    if (this.formatPositionData == FormatPositionData.Rc32Word)
                    {
                        // 高分解位置情報フラグ：【K】
                        if (this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolCtlf))
                        {
                            // A malformed control-flag entry makes the header check fail, but
                            // execution still continues through the rest of this method.
                            if (!Regex.IsMatch(this.dictionaryFileInformationHeader[Properties.Resource_fll.SymbolCtlf], Properties.Resource_fll.RegexPatternStringHexadecimalLength08))
                            {
                                // フォーマットに沿っていない場合
                                isCorrect = false;
                            }
                        }
                    }
                    else if (this.formatPositionData == FormatPositionData.Ec16Word)
                    {
                        // 初期値を設定する
                        this.canUseFunctionTuningEc16Word = true;

                        // 必須の情報を持っているかどうか判断する
                        if (!this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolLimm)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolLiml)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolCtlf)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolPlg0)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolPlfg)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolStn1)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolStn2)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolCld0)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolCld1)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolScrv)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolAtyp)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolBudo)
                           || !this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolGsul))
                        {
                            // フォーマットに沿っていない場合
                            this.canUseFunctionTuningEc16Word = false;
                        }
                    }
                }
            }

            return isCorrect;
        }
        #endregion Fileheader
        #endregion FileExchange

        /// <summary>
        ///     位置情報テーブルを作成する（ファイル→データ辞書）。
        /// </summary>
        /// <param name="idSequence">実行シーケンスを一意に決めるID</param>
        /// <param name="listDataPosition">位置情報リスト</param>
        /// <param name="isSourceFile">変換前がファイルかどうか</param>
        /// <returns>データ確認結果</returns>
        private List<DataCheckResult> GenerateDataPositionRc(string idSequence, List<string> listDataPosition, bool isSourceFile)
        {
            var resultsList = new List<DataCheckResult>();
            resultsList.Clear();
            var resultDictionaryDataPosition = new Dictionary<int, DataPosition>();
            resultDictionaryDataPosition.Clear();

            // The item order comes from the file's own item list when the source is a file, and
            // from the target format's list otherwise. Column positions therefore depend on this
            // choice.
            TypeItemPositionData[] typeItemPositionDataList = null;
            if (isSourceFile)
            {
                typeItemPositionDataList = this.GetListTypeItemPositionDataContentFile(TypeListItemPositionData.All);
            }
            else
            {
                typeItemPositionDataList = this.GetTargetListTypeItemPositionData
                    (default(FormatPositionData?), TypeListItemPositionData.All);
            }

            // 設定値の文字列リストをアイテムデータに代入
            foreach (string informationDataPosition in listDataPosition)
            {
                // Each line gets its own DataPosition, built from the current attribute
                // dictionary.
                var resultDataPosition = new DataPosition(this.dictionaryAttributeItemPosition.Values.ToArray());   // ※アイテム属性値辞書を入力。

                var resultsEachPositionList = new List<DataCheckResult>();
                resultsEachPositionList.Clear();

                resultsEachPositionList = this.SetInstanceDataPositionRc(idSequence, informationDataPosition, resultDataPosition, isSourceFile, formatPositionData == FormatPositionData.Rc32Word, typeItemPositionDataList);

                int numberData = 0;

                // With no check results at all, the position is stored only if it has a number and
                // either a non-zero speed or, when speed is empty, a mode that is not "0".
                if (0 == resultsEachPositionList.Count)
                {
                    // 位置情報と速度指定の値から、アイテム辞書への格納を行うか判断する
                    bool isConditionSatisfyStoringUsedItemDictionary = false;

                    if (null != resultDataPosition[TypeItemPositionData.Number])
                    {
                        if (!string.IsNullOrEmpty(resultDataPosition[TypeItemPositionData.Speed]))
                        {
                            if (this.ConvertDataRegisterDataPositionNumeric(resultDataPosition[TypeItemPositionData.Speed], resultDataPosition.AttributeItemPositions[TypeItemPositionData.Speed]) != 0)
                            {
                                isConditionSatisfyStoringUsedItemDictionary = true;
                            }
                        }
                        else if (resultDataPosition.AttributeItemPositions.ContainsKey(TypeItemPositionData.ModePositionData))
                        {
                            if (resultDataPosition[TypeItemPositionData.ModePositionData] != 0.ToString())
                            {
                                isConditionSatisfyStoringUsedItemDictionary = true;
                            }
                        }
                    }

                    // 格納
                    if (isConditionSatisfyStoringUsedItemDictionary)
                    {
                        // int.Parse throws on a non-numeric number, and on this path no parse
                        // failure is caught.
                        numberData = int.Parse(resultDataPosition[TypeItemPositionData.Number]);
                        // For duplicate position numbers, the first one wins and later lines are
                        // silently dropped.
                        if (!resultDictionaryDataPosition.ContainsKey(numberData))
                        {
                            resultDictionaryDataPosition.Add(numberData, resultDataPosition);
                        }
                    }
                }
                else
                {
                    // 動作シーン№のパース
                    bool existNotSuccess = false;
                    // An unparsable number becomes -1. Those results are still reported, but the
                    // position itself is never stored.
                    if (!int.TryParse(resultDataPosition[TypeItemPositionData.Number], out numberData))
                    {
                        numberData = -1;
                    }

                    // エラーが発生しているかどうか判断を行う
                    foreach (var result in resultsEachPositionList)
                    {
                        // Only result code 1 blocks storing; other codes, such as range warnings,
                        // still let the position be stored.
                        if (1 == result.CodeResultCheckData)
                        {
                            existNotSuccess = true;
                        }
                    }

                    // リストに確認結果のデータを追加する
                    resultsList.AddRange(resultsEachPositionList);

                    if (-1 != numberData && !existNotSuccess)
                    {
                        // 速度または動作モードが0以外の場合、アイテム辞書に格納する
                        bool isConditionSatisfyStoringUsedItemDictionary = false;
                        if (!string.IsNullOrEmpty(resultDataPosition[TypeItemPositionData.Speed]))
                        {
                            // 値を取得する
                            if (this.ConvertDataRegisterDataPositionNumeric(resultDataPosition[TypeItemPositionData.Speed], resultDataPosition.AttributeItemPositions[TypeItemPositionData.Speed]) != 0)
                            {
                                isConditionSatisfyStoringUsedItemDictionary = true;
                            }
                        }
                        else if (resultDataPosition.AttributeItemPositions.ContainsKey(TypeItemPositionData.ModePositionData))
                        {
                            if (resultDataPosition[TypeItemPositionData.ModePositionData] != 0.ToString())
                            {
                                isConditionSatisfyStoringUsedItemDictionary = true;
                            }
                        }

                        // 条件を満たした場合、辞書に格納する
                        if (isConditionSatisfyStoringUsedItemDictionary && !resultDictionaryDataPosition.ContainsKey(numberData))
                        {
                            resultDictionaryDataPosition.Add(numberData, resultDataPosition);
                        }
                    }
                }
            }

            // This replaces the whole stored dictionary, so positions left out of this run are
            // lost.
            this.dictionaryDataPosition = resultDictionaryDataPosition;

            return resultsList;
        }

        /// <summary>
        ///     データ確認結果リスト内でフォーマット差異による値域エラーが発生しているかどうかについて、<para />
        ///     値域エラーが発生していても動作させているか確認する。
        /// </summary>
        /// <param name="idSequence">実行シーケンスを一意に決めるID</param>
        /// <param name="informationsDataPosition">データ情報リスト</param>
        /// <param name="resultsList">データ確認結果リスト</param>
        private void RemoveCheckPositionResultFormatDifference(string idSequence, List<string> informationsDataPosition, List<DataCheckResult> resultsList)
        {
            TypeItemPositionData[] listTypeItemPositionData = this.GetTargetListTypeItemPositionData
                (default(FormatPositionData?), TypeListItemPositionData.All);

            // The loop walks backwards so that RemoveAt does not shift entries that have not been
            // visited yet.
            for (var valueCount = resultsList.Count - 1; 0 <= valueCount; valueCount--)
            {
                // パースが失敗した場合はディフォルトを設定
                TypeItemPositionData? typeItemPositionData = null;
                try
                {
                    // DataDetail is matched case-insensitively to an item name; anything that does
                    // not match leaves the item null, and that entry is kept as it is.
                    typeItemPositionData = (TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), resultsList[valueCount].DataDetail, true);
                }
                catch
                {
                    // 処理なし
                }

                // Format-difference errors (codes 16384 and 20480) are only ever dropped for the
                // Ec16Word format.
                if (this.formatPositionData == FormatPositionData.Ec16Word && typeItemPositionData != null)
                {
                    // 	プッシング押し当て制御
                    if (TypeItemPositionData.Pushing == typeItemPositionData
                        && resultsList[valueCount].TargetNumber != string.Empty && 16384 == resultsList[valueCount].CodeResultCheckData)
                    {
                        // フォーマット差異エラーが発生していても、ローパワー位置もしくは、エアーブレーク位置どうかの判別を行う
                        foreach (var informationsDataPositionCount in informationsDataPosition)
                        {
                            // Each data line is expected to look like "header;items". Lines
                            // without a semicolon are skipped.
                            string[] informationMarkHeader = informationsDataPositionCount.Split(Properties.Resource_fll.StringSemicolon[0]);
                            if (1 < informationMarkHeader.GetLength(0))
                            {
                                string[] informationDatasPosition = this.GetListStringDataPositionItemDivided(informationMarkHeader[1]);
                                if (0 <= Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)
                                    && Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number) < informationDatasPosition.Length
                                    && resultsList[valueCount].TargetNumber == informationDatasPosition[
                                        Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)] && 0 <= Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Pushing))
                                {
                                    // A pushing range error is dropped only when that position's
                                    // pushing value is 0; a non-zero value keeps the error.
                                    // int.Parse throws on non-numeric text, and nothing here
                                    // catches it.
                                    if (int.Parse(informationDatasPosition[
                                            Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Pushing)]) != 0)
                                    {
                                        break;
                                    }

                                    // エラー結果のリストから削除する
                                    resultsList.RemoveAt(valueCount);
                                    break;
                                }
                            }
                        }
                    }
                    else if (typeItemPositionData == TypeItemPositionData.Position
                             && 2.ToString() == resultsList[valueCount].TargetNumber
                             && (16384 == resultsList[valueCount].CodeResultCheckData
                                 || 20480 == resultsList[valueCount].CodeResultCheckData))
                    {
                        // フォーマット差異エラーが発生していても、ローパワー位置もしくは、エアーブレーク位置確認
                        {
                            try
                            {
                                var pushingHomeConfirm = 0;    // 原点ニゲ（押付動作指令）
                                var pushingUnorgConfirm = 0;   // 原点未完了（押付動作指令）
                                // If there are fewer than two lines, or the pushing column is
                                // missing, the catch below leaves the error in place.
                                string[] informationMarkHeader2 = informationsDataPosition[0].Split(Properties.Resource_fll.StringSemicolon[0]);
                                if (1 < informationMarkHeader2.GetLength(0))
                                {
                                    pushingHomeConfirm = int.Parse(this.GetListStringDataPositionItemDivided(informationMarkHeader2[1])[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Pushing)]);
                                }

                                string[] informationMarkHeader3 = informationsDataPosition[1].Split(Properties.Resource_fll.StringSemicolon[0]);
                                if (1 < informationMarkHeader3.GetLength(0))
                                {
                                    pushingUnorgConfirm = int.Parse(this.GetListStringDataPositionItemDivided(informationMarkHeader3[1])[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Pushing)]);
                                }

                                // フォーマット差異エラーが発生していても、ローパワー位置もしくは、エアーブレーク位置
                                if (0 != pushingUnorgConfirm && 20480 == resultsList[valueCount].CodeResultCheckData)
                                {
                                    // エラー結果のリストから削除する
                                    resultsList.RemoveAt(valueCount);
                                    continue;
                                }
                                else if (0 != pushingHomeConfirm && 16384 == resultsList[valueCount].CodeResultCheckData)
                                {
                                    // エラー結果のリストから削除する
                                    resultsList.RemoveAt(valueCount);
                                    continue;
                                }
                            }
                            catch
                            {
                                // 処理なし
                            }
                        }
                    }
                    else if (typeItemPositionData == TypeItemPositionData.WidthPositioning)
                    {
                        if ((20480 == resultsList[valueCount].CodeResultCheckData || 16384 == resultsList[valueCount].CodeResultCheckData))
                        {
                            int? productController = null;
                            {
                                try
                                {
                                    // 仮想スレーブ機指定で、パラメーター値を読む込む
                                    var targetVirtualSlaveMachine = this.VirtualSlaveMachine == null ? this.virtualSlaveMachineFunctionControlPosition : this.VirtualSlaveMachine;
                                    {
                                        if (targetVirtualSlaveMachine == null)
                                        {
                                            if (this.dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolAccl))
                                            {
                                                // The product category is taken from bits 8-11 of
                                                // the header value. For example, 0x0000_0300 gives
                                                // 3.
                                                productController = (int)(int.Parse(this.dictionaryFileInformationHeader[Properties.Resource_fll.SymbolAccl], NumberStyles.HexNumber) & 0x0000_0F00);
                                                productController = productController >> 8;
                                            }
                                        }
                                        else
                                        {
                                            // 製品区分（Ex:ビットID ACCL_FEX1、ACCL_FEX4）
                                            var result = this.ExtractValueDifferentBitSymbol(
                                                targetVirtualSlaveMachine, IdCategoryModbus.ProductController,
                                                Properties.Resource_fll.SymbolAccl,
                                                new[]
                                                {
                                                    Properties.Resource_fll.BitSymbolFex1,                            // 製品区分Bit16_0
                                                    Properties.Resource_fll.BitSymbolFex2,                            // 製品区分Bit16_1
                                                    Properties.Resource_fll.BitSymbolFex4,                            // 製品区分Bit16_2
                                                    Properties.Resource_fll.BitSymbolFex8,                            // 製品区分Bit16_3
                                                },
                                                Properties.Resource_fll.MessageRequestPosition);
                                            if (result.Result)
                                            {
                                                productController = result.Value;
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    // 処理なし
                                }
                            }

                            TypeActuator? type = null;
                            {
                                try
                                {
                                    // Parameter of Converting
                                    Dictionary<string, int> prm = this.GetParameterUsedConvertEc16Word(idSequence);
                                    type = this.GetTypeActuator(prm);
                                }
                                catch
                                {
                                    // 処理なし
                                }
                            }

                            // Condition
                            try
                            {
                                // Without a product category, no width-positioning error is ever
                                // removed.
                                if (productController != null)
                                {
                                    // 製品区分とアクチュエータ種別の判定
                                    if (productController <= 0x1 && TypeActuator.Wire != type)
                                    {
                                        if (resultsList[valueCount].CodeResultCheckData == 16384)
                                        {
                                            // フォーマット差異エラーが発生していても、ローパワー位置もしくは、エアーブレーク位置確認
                                            foreach (var informationsDataPositionCount in informationsDataPosition)
                                            {
                                                string[] informationMarkHeader = informationsDataPositionCount.Split(Properties.Resource_fll.StringSemicolon[0]);
                                                if (1 < informationMarkHeader.GetLength(0))
                                                {
                                                    string[] informationDatasPosition = this.GetListStringDataPositionItemDivided(informationMarkHeader[1]);
                                                    if (0 <= Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)
                                                        && Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number) < informationDatasPosition.Length
                                                        && resultsList[valueCount].TargetNumber == informationDatasPosition[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)]
                                                        && 0 <= Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Pushing))
                                                    {
                                                        // パースして押し付けの値チェック
                                                        if (int.Parse(informationDatasPosition[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Pushing)]) == 0)
                                                        {
                                                            // ログ読み込み
                                                            var messageExchangeEventArgs = new MessageExchangeEventArgs(
                                                                null,
                                                                IdFunctionFunctionLayer.ApplicationInformationControl.ToString(),
                                                                idSequence,
                                                                new[]
                                                                {
                                                                    Properties.Resource_fll.MessageRequestGet,
                                                                    Properties.Resource_fll.MessageRequestApplication,
                                                                    Properties.Resource_fll.MessageRequestData,
                                                                    Properties.Resource_fll.MessageRequestParameter,
                                                                    Properties.Resource_fll.MessageRequestGui,
                                                                    Properties.Resource_fll.MessageRequestGeneral,
                                                                });
                                                            this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);
                                                            // The field just after the common message indices
                                                            // must be 0 for the error to be dropped; any other
                                                            // value keeps it.
                                                            if (int.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]) != 0)
                                                            {
                                                                // コントローラログではないのでダメ
                                                                break;
                                                            }

                                                            // エラー結果のリストから削除する
                                                            resultsList.RemoveAt(valueCount);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // 位置情報の値域外チェックが走る
                                        foreach (var informationsDataPositionCount in informationsDataPosition)
                                        {
                                            string[] informationMarkHeader = informationsDataPositionCount.Split(Properties.Resource_fll.StringSemicolon[0]);
                                            if (1 < informationMarkHeader.GetLength(0))
                                            {
                                                string[] informationDatasPosition = this.GetListStringDataPositionItemDivided(informationMarkHeader[1]);
                                                if (0 <= Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)
                                                    && Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number) < informationDatasPosition.Length
                                                    && resultsList[valueCount].TargetNumber == informationDatasPosition[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)]
                                                    && 0 <= Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Position)
                                                    && 0 <= Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.WidthPositioning))
                                                {
                                                    // 対象ナンバーのプロファイルの上下限値を所得し判定
                                                    int targetPosition = int.Parse(informationDatasPosition[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Number)]);
                                                    decimal targetValue = decimal.Parse(informationDatasPosition[Array.IndexOf(listTypeItemPositionData, TypeItemPositionData.Position)], CultureInfo.InvariantCulture);
                                                    // The file position is scaled by 10^3 or 10^2,
                                                    // depending on the unit system, before it is
                                                    // compared with the stored limits. For example, 12.5
                                                    // with the unit system on becomes 12500.
                                                    var tableIndex = this.isUnitSystem ? 3 : 2;
                                                    targetValue *= (decimal)Math.Pow(10, tableIndex);

                                                    // This looks up the position in the dictionary built
                                                    // by GenerateDataPositionRc. A number that is not
                                                    // stored throws, the catch swallows it, and the
                                                    // error stays.
                                                    if ((decimal)(this.dictionaryDataPosition[targetPosition]).AttributeItemPositions[TypeItemPositionData.Position].LowerLimitValues[0] <= targetValue
                                                        && targetValue <= (decimal)(this.dictionaryDataPosition[targetPosition]).AttributeItemPositions[TypeItemPositionData.Position].UpperLimitValues[0])
                                                    {
                                                        // The loop stops after this removal, so only this
                                                        // entry is removed.
                                                        resultsList.RemoveAt(valueCount);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                // 処理なし
                            }
                        }
                    }
                }
            }
        }
    }
}
