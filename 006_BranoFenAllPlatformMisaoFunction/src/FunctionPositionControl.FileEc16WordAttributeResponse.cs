using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    /// <summary>
    /// アクチュエータの正規化フォーマットファイルの管理を担うファンクションクラスです。
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine {
        /// <summary>
        /// EC-16ワード通信用ポジションデータから正規化ポジションデータフォーマットの配列を作成します。
        /// </summary>
        /// <param name="listDataPositionNormal">ポジションデータ群</param>
        /// <param name="isSaveDataLocal">保持しているデータと結合するフラグ</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <returns>正規化ポジションデータフォーマットの配列</returns>
        private List<string> CreateDataPositionFileEc16Word(List<string> listDataPositionNormal, bool isSaveDataLocal, string idSequence) {
            List<string> dataWorks = new List<string>();
            dataWorks.Clear();
            Dictionary<string, ValueRegister[]> dataRegister = null;
            if (this.VirtualSlaveMachine != null) {
                dataRegister = this.VirtualSlaveMachine.GetRegisters(16);
            } else if (this.virtualSlaveMachineFunctionControlPosition != null &&
                     this.dictionaryInformationDataFileCanNotWriteEc16Word.Count == 0) {
                dataRegister = this.virtualSlaveMachineFunctionControlPosition.GetRegisters(16);
            }

            // Working copy taken before this pass adds entries. Lines 106 to 108 keep both in
            // step, so entries read back later in this pass come from the start state or from this
            // pass.
            Dictionary<int, string> dictionaryInformationDataFileCanNotWriteEc16WordWork = new Dictionary<int, string>(dictionaryInformationDataFileCanNotWriteEc16Word);
            uint valueControlFlag = 0;
            TypeItemPositionData[] typesWritable = this.GetTargetListTypeItemPositionData(null, TypeListItemPositionData.Writable);
            TypeItemPositionData[] typesUnwritable = this.GetListTypeItemPositionDataContentFile(TypeListItemPositionData.Unwritable);

            Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionRcNumeric = this.GetAttributeItemPositionDefaultRc16Word();
            // Decimal places for the zones and positioning width depend on the unit system: 3 when
            // isUnitSystem is set, otherwise 2.
            dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.ZonePlus].ChangeRange(this.isUnitSystem ? 3 : 2, null, null, null, null); // ビットゾーン+ & メートル規格の場合
            dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.ZoneMinus].ChangeRange(this.isUnitSystem ? 3 : 2, null, null, null, null); // ビットゾーン- & メートル規格の場合
            dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.WidthPositioning].ChangeRange(this.isUnitSystem ? 3 : 2, null, null, null, null); // ポジション幅 & メートル規格の場合
            Dictionary<int, DataPosition> dictionaryDataPositionTmp = GetInstanceDataPositionEc16Word(GetParameterUsedConvertEc16Word(idSequence), dictionaryAttributeItemPosition, true, idSequence);

            foreach (string dataPositionNormal in listDataPositionNormal) {
                // ポジションデータを分割
                string[] datas = this.GetListStringDataPositionItemDivided(dataPositionNormal);

                List<string> dataWorksDataFileContent = new List<string>();
                dataWorksDataFileContent.Clear();
                List<string> dataWorksDataFileContentWrite = new List<string>();
                dataWorksDataFileContentWrite.Clear();

                // Every row must have a numeric Number field, or int.Parse throws.
                int number = int.Parse(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Number)]);
                // Speed, acceleration and deceleration for these position numbers are thinned with
                // DecimationValue(..., 2). For the numbers in the else branch, the period is
                // removed from Pushing and the remaining digits are read as an integer.
                if (260 == number || 261 == number || 262 == number || 266 == number || 267 == number || 263 == number) {
                    datas[Array.IndexOf(typesWritable, TypeItemPositionData.Speed)] = this.DecimationValue(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Speed)], 2);
                    datas[Array.IndexOf(typesWritable, TypeItemPositionData.Acceleration)] = this.DecimationValue(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Acceleration)], 2);
                    datas[Array.IndexOf(typesWritable, TypeItemPositionData.Deceleration)] = this.DecimationValue(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Deceleration)], 2);
                } else if (256 == number || 257 == number || 258 == number || 264 == number || 265 == number || 259 == number) {
                    datas[Array.IndexOf(typesWritable, TypeItemPositionData.Pushing)] = int.Parse(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Pushing)].Replace(Resource_fll.StringPeriod, string.Empty)).ToString();
                }

                dataWorksDataFileContent.Add(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Number)]);
                dataWorksDataFileContent.Add(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Position)]);
                dataWorksDataFileContent.Add(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Speed)]);
                dataWorksDataFileContent.Add(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Acceleration)]);
                dataWorksDataFileContent.Add(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Deceleration)]);
                dataWorksDataFileContent.Add(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Pushing)]);

                // Register-derived columns are added only when a register source exists. Without
                // one, each row keeps only the six writable fields plus whatever the branch at
                // line 112 appends.
                if (dataRegister != null) {
                    // Only the upper 16 bits of the adjusted word are kept. These are the control
                    // flag word that the stop mode is merged into below.
                    valueControlFlag = this.SetRegisterValueGainLoadTransportedEc16Word(dataRegister[Resource_fll.SymbolCfcs][number].Value.Value, number) >> 16;

                    // 負荷設定値は％表現なので、255に対する割合のパーセントで計算する
                    if(256 == number || 257 == number || 258 == number ||
                       264 == number || 265 == number || 259 == number) {
                        // 押し当てデータの場合
                        dataWorksDataFileContentWrite.Add(0.ToString());
                    } else {
                        // The load threshold register holds a 0–255 value in its low 16 bits. It
                        // is turned into a rounded percentage of 255 before formatting, so a raw
                        // 128 becomes about 50.
                        dataWorksDataFileContentWrite.Add(this.ConvertDataPositionDataRegisterNumeric(
                            (uint)this.ConvertValueRealPercentage(
                                 dataRegister[Resource_fll.SymbolPlow][number].Value.Value & 65535, 255, true, PatternAdjustUnit.Round),
                            dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.Threshold]));
                    }

                    dataWorksDataFileContentWrite.Add(this.GetValueWidthPositioning(dataRegister, number, this.GetSignInversionFlag(dataRegister, number), dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.WidthPositioning]));
                    dataWorksDataFileContentWrite.Add(this.ConvertDataPositionDataRegisterNumeric(dataRegister[Resource_fll.SymbolZnmp][number].Value.Value,
                                    dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.ZonePlus]));
                    dataWorksDataFileContentWrite.Add(this.ConvertDataPositionDataRegisterNumeric(dataRegister[Resource_fll.SymbolZnlp][number].Value.Value,
                                    dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.ZoneMinus]));

                    // 動作停止モードのデータだけ別の変数で6ビット分上書きする

                    uint dataPositionIndividualControlFlag = this.ConvertDataRegisterDataPositionNumeric(datas[Array.IndexOf(typesWritable, TypeItemPositionData.ModeStop)], dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.ModeStop]);
                    // Clears the stop mode bit field before OR-ing in the new value. Without this,
                    // old stop mode bits would mix with the new ones.
                    valueControlFlag = (valueControlFlag & ~this.GetDataMaskFlagControl(Resource_fll.BitSymbolAso0, LengthBitsExtractingDataControlFlag.ModeStop, true));
                    valueControlFlag = (uint)(valueControlFlag | (dataPositionIndividualControlFlag << this.GetPositionBitFlagControl(Resource_fll.BitSymbolAso0, true)));

                    dataWorksDataFileContentWrite.Add(valueControlFlag.ToString(Resource_fll.HexadecimalFormatString004)); // ポジション個別制御信号
                    // Writes the pushing flag bits as a binary string with a literal "0" appended.
                    // For example, an extracted value of 1 is written as "10".
                    dataWorksDataFileContentWrite.Add(Convert.ToString(this.GetValueBitFlagControl(valueControlFlag,
                        Resource_fll.BitSymbolInc, FunctionProfileSlaveMachine.LengthBitsExtractingDataControlFlag.FlagOperationPushing, true), 2) + 0);

                    dataWorksDataFileContentWrite.Add(string.Empty); // コメント

                    // Only the first row seen for a position number is cached. Later rows with the
                    // same number keep the earlier cached text, and adding the key twice would
                    // throw.
                    if (!dictionaryInformationDataFileCanNotWriteEc16Word.ContainsKey(number)) {
                        dictionaryInformationDataFileCanNotWriteEc16Word.Add(number, string.Join(Resource_fll.StringComma, dataWorksDataFileContentWrite));
                        dictionaryInformationDataFileCanNotWriteEc16WordWork.Add(number, string.Join(Resource_fll.StringComma, dataWorksDataFileContentWrite));
                    }
                }

                // With a virtual slave machine, the freshly built register columns are appended.
                // In that case the list is empty whenever dataRegister is null.
                if (this.VirtualSlaveMachine != null) {
                    dataWorksDataFileContent.Add(string.Join(Resource_fll.StringComma, dataWorksDataFileContentWrite));
                } else {
                    // 仮想スレーブマシンでない場合
                    if (isSaveDataLocal) {
                        // Assumes a cached row already exists for this number. If none exists, the
                        // dictionary lookup throws KeyNotFoundException.
                        dataWorksDataFileContent.Add(dictionaryInformationDataFileCanNotWriteEc16Word[number]);
                    } else {
                        // Rows numbered 258, 259, 262, 263, 265 and 267 are never rebuilt here.
                        // They reuse whatever the cache already holds for that number.
                        if (258 != number && 262 != number && 265 != number && 267 != number && 259 != number && 263 != number) {
                            // 押し当てデータ以外の場合
                            List<string> dataWorks2s = new List<string>();
                            dataWorks2s.Clear();

                            string[] items = null;
                            if (dictionaryInformationDataFileCanNotWriteEc16WordWork.ContainsKey(number)) {
                                items = this.GetListStringDataPositionItemDivided(dictionaryInformationDataFileCanNotWriteEc16WordWork[number]);

                                // A cached row with fewer fields than the unwritable item list is
                                // thrown away. The defaults below then fill every field instead of
                                // indexing past the end.
                                if (items.GetLength(0) < typesUnwritable.GetLength(0)) {
                                    // ファイルからデータが異常に少なく取得できた場合
                                    items = null;
                                }
                            }

                            if (items != null) {
                                dataWorks2s.Add(items[Array.IndexOf(typesUnwritable, TypeItemPositionData.Threshold)]);
                            } else {
                                dataWorks2s.Add(this.ConvertDataPositionDataRegisterNumeric(0,
                                    dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.Threshold]));
                            }

                            // For a row that reaches this branch, the lookup throws unless the
                            // number has an entry in the template from line 46.
                            int wkPush = (int)this.ConvertDataStringDataNumeric(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Pushing)], dictionaryDataPositionTmp[number].AttributeItemPositions[TypeItemPositionData.Pushing]); // 押当ゾーン幅
                            int wkWidthPositioning = 0;

                            if (this.virtualSlaveMachineFunctionControlPosition != null) {
                                // The return value of this register read is not used.
                                this.virtualSlaveMachineFunctionControlPosition.GetRegisters(8);
                            }

                            // When the pushing width is nonzero, the positioning width is
                            // calculated from the position and the program limits instead of being
                            // read from the row.
                            if (0 != wkPush) {
                                // 押当ゾーン幅が0以外の場合
                                int limm = 0;
                                int liml = 0;

                                // Limits in the file header, parsed as hexadecimal, take priority.
                                // Register group 7 is read only when the header lacks either key.
                                // If neither source is available, both limits stay 0.
                                if (this.dictionaryFileInformationHeader.ContainsKey(Resource_fll.SymbolLimm) && this.dictionaryFileInformationHeader.ContainsKey(Resource_fll.SymbolLiml)) {
                                    limm = int.Parse(this.dictionaryFileInformationHeader[Resource_fll.SymbolLimm], System.Globalization.NumberStyles.HexNumber); // 正方向リミット位置
                                    liml = int.Parse(this.dictionaryFileInformationHeader[Resource_fll.SymbolLiml], System.Globalization.NumberStyles.HexNumber); // 逆方向リミット位置
                                } else if (this.virtualSlaveMachineFunctionControlPosition != null) {
                                    Dictionary<string, ValueRegister[]> registers = this.virtualSlaveMachineFunctionControlPosition.GetRegisters(7); // プログラムリミット
                                    if (registers.ContainsKey(Resource_fll.SymbolLimm) && registers[Resource_fll.SymbolLimm] != null) {
                                        limm = (int)registers[Resource_fll.SymbolLimm][0].Value.Value; // 正方向リミット位置
                                    }

                                    if (registers.ContainsKey(Resource_fll.SymbolLiml) && registers[Resource_fll.SymbolLiml] != null) {
                                        liml = (int)registers[Resource_fll.SymbolLiml][0].Value.Value; // 逆方向リミット位置
                                    }
                                }

                                int datapos = (int)this.ConvertDataStringDataNumeric(datas[Array.IndexOf(typesWritable, TypeItemPositionData.Position)], dictionaryDataPositionTmp[number].AttributeItemPositions[TypeItemPositionData.Position]); // ポジションデータ
                                wkWidthPositioning = CalculateWidthPositioningEc16Word(datapos, liml, limm, number);
                            } else {
                                wkWidthPositioning = (int)this.ConvertDataStringDataNumeric(datas[Array.IndexOf(typesWritable, TypeItemPositionData.WidthPositioning)], dictionaryDataPositionTmp[number].AttributeItemPositions[TypeItemPositionData.WidthPositioning]); // 位置決め幅
                            }

                            // The width is formatted as hexadecimal and parsed back as unsigned.
                            // For example, -1 becomes "FFFFFFFF" and then 0xFFFFFFFF, so a
                            // negative width keeps its two's-complement bits.
                            string nwkPush = this.ConvertDataPositionDataRegisterNumeric(uint.Parse(wkWidthPositioning.ToString(Resource_fll.HexadecimalFormatString004), System.Globalization.NumberStyles.HexNumber),
                                dictionaryDataPositionTmp[number].AttributeItemPositions[TypeItemPositionData.WidthPositioning]);
                            dataWorks2s.Add(nwkPush);
                            
                            if (items != null) {
                                dataWorks2s.Add(items[Array.IndexOf(typesUnwritable, TypeItemPositionData.ZonePlus)]);
                            } else {
                                dataWorks2s.Add(this.ConvertDataPositionDataRegisterNumeric(0,
                                    dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.ZonePlus]));
                            }

                            if (items != null) {
                                dataWorks2s.Add(items[Array.IndexOf(typesUnwritable, TypeItemPositionData.ZoneMinus)]);
                            } else {
                                dataWorks2s.Add(this.ConvertDataPositionDataRegisterNumeric(0,
                                    dictionaryAttributeItemPositionRcNumeric[TypeItemPositionData.ZoneMinus]));
                            }

                            uint value = 0;
                            if (items != null) {
                                value = uint.Parse(items[Array.IndexOf(typesUnwritable, TypeItemPositionData.Signal)], System.Globalization.NumberStyles.HexNumber); // ポジション個別制御信号
                            }

                            // The push bit mirrors whether the pushing width is nonzero. It is
                            // cleared otherwise, so a stale bit from the cached signal does not
                            // survive.
                            if (0 != wkPush) {
                                value |= (uint)(1 << (int)this.GetPositionBitFlagControl(Resource_fll.BitSymbolPush, true));
                            } else {
                                value &= ~(uint)(1 << (int)this.GetPositionBitFlagControl(Resource_fll.BitSymbolPush, true));
                            }

                            // The direction bit is set only for pushing with a positive calculated
                            // width. A zero or negative width clears it.
                            if (0 != wkPush && 0 < wkWidthPositioning) {
                                value |= (uint)(1 << (int)this.GetPositionBitFlagControl(Resource_fll.BitSymbolDir, true));
                            } else {
                                value &= ~(uint)(1 << (int)this.GetPositionBitFlagControl(Resource_fll.BitSymbolDir, true));
                            }
                            
                            // 動作停止モードのデータだけを6ビットで書き換え
                            uint modeStopData = this.ConvertDataRegisterDataPositionNumeric(this.dictionaryDataPosition[number][TypeItemPositionData.ModeStop],
                                this.dictionaryDataPosition[number].AttributeItemPositions[TypeItemPositionData.ModeStop]);
                            // The stop mode is taken from this.dictionaryDataPosition, not from
                            // the incoming row. Its field is cleared and rewritten the same way as
                            // on the register path.
                            value &= ~(this.GetDataMaskFlagControl(Resource_fll.BitSymbolAso0, LengthBitsExtractingDataControlFlag.ModeStop, true));
                            value |= (uint)(modeStopData << this.GetPositionBitFlagControl(Resource_fll.BitSymbolAso0, true));

                            dataWorks2s.Add(value.ToString(Resource_fll.HexadecimalFormatString004));
                            if (items != null) {
                                dataWorks2s.Add(items[Array.IndexOf(typesUnwritable, TypeItemPositionData.TypeCoordinate)]);
                            } else {
                                dataWorks2s.Add(this.ConvertDataPositionDataRegisterNumeric(0,
                                    dictionaryDataPositionTmp[number].AttributeItemPositions[TypeItemPositionData.TypeCoordinate]));
                            }

                            if (items != null) {
                                dataWorks2s.Add(items[Array.IndexOf(typesUnwritable, TypeItemPositionData.Comment)]);
                            } else {
                                dataWorks2s.Add(string.Empty);
                            }

                            // Overwrites the cache entry, so later calls with isSaveDataLocal set
                            // return this rebuilt row.
                            dictionaryInformationDataFileCanNotWriteEc16Word[number] = string.Join(Resource_fll.StringComma, dataWorks2s);
                        }

                        dataWorksDataFileContent.Add(dictionaryInformationDataFileCanNotWriteEc16Word[number]);
                    }
                }

                dataWorks.Add(string.Join(Resource_fll.StringComma, dataWorksDataFileContent));
            }

            return dataWorks;
        }

        /// <summary>
        /// Forces the load gain setting field to a fixed level chosen by position number: Low for
        /// numbers CheckNumberPositionBackwordEc16Word accepts, High for
        /// CheckNumberPositionMiddleEc16Word, Middle for all others. The input keeps every other
        /// bit.
        /// </summary>
        private uint SetRegisterValueGainLoadTransportedEc16Word(uint valueControlFlag, int numberPosition) {
            uint gainLoadTransported = 0;

            if (this.CheckNumberPositionBackwordEc16Word(numberPosition)) {
                gainLoadTransported = (uint)GainLoadTransported.Low;
            } else if (this.CheckNumberPositionMiddleEc16Word(numberPosition)) {
                gainLoadTransported = (uint)GainLoadTransported.High;
            } else {
                gainLoadTransported = (uint)GainLoadTransported.Middle;
            }

            // The gain field lives in the upper 16 bits, so the mask is shifted by 16 before
            // clearing it.
            uint dataMaskFlag = (this.GetDataMaskFlagControl(Resource_fll.BitSymbolGsl0, LengthBitsExtractingDataControlFlag.SetGainLoadTransported, true)) << 16;
            // Operator precedence makes this gainLoadTransported << (16 + bit position), so the
            // gain lands in the upper half at the same offset as the mask. Callers then shift the
            // result right by 16 to get the control flag word.
            return (valueControlFlag & ~dataMaskFlag) | (gainLoadTransported << 16 + (int)this.GetPositionBitFlagControl(Resource_fll.BitSymbolGsl0, true));
        }

        /// <summary>
        /// Maps the easy program numbers -10 through -15 to the symbols R and T1 to T5. Any other
        /// negative number gives an empty string, and non-negative numbers give their decimal text.
        /// </summary>
        private string GetStringUsingEasyProgram(int number) {
            string str = string.Empty;
            if (number < 0) {
                if (-11 == number) {
                    str = SymbolSpecificEasyProgram.T1.ToString();
                } else if (-12 == number) {
                    str = SymbolSpecificEasyProgram.T2.ToString();
                } else if (-13 == number) {
                    str = SymbolSpecificEasyProgram.T3.ToString();
                } else if (-14 == number) {
                    str = SymbolSpecificEasyProgram.T4.ToString();
                } else if (-15 == number) {
                    str = SymbolSpecificEasyProgram.T5.ToString();
                } else if (-10 == number) {
                    str = SymbolSpecificEasyProgram.R.ToString();
                }
            } else {
                str = number.ToString();
            }

            return str;
        }

        /// <summary>
        /// データポジションの可変属性を取得するフォーマットに該当する文字列の配列を作成します。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="format">フォーマット</param>
        /// <param name="formatConvertSourcePositionData">変換元ポジションデータフォーマット</param>
        /// <param name="dataPosition">ポジションデータ</param>
        /// <param name="listDataPositionCorrection">補正を加えたポジションデータのリスト</param>
        /// <returns>データポジションの可変属性を取得するフォーマットに該当する文字列の配列</returns>
        private string[] CreateInformationAttributeResponse(string idSequence, FormatPositionData format, FormatPositionData? formatConvertSourcePositionData, string dataPosition, string[] listDataPositionCorrection) {
            string[] informationAttributeResponse = null;
            if (format == FormatPositionData.Ec16Word) {
                // Two correction strings are passed only when the list has at least as many
                // entries as IndexCorrectionDataGetAttributeEc has names. An empty list throws.
                if (Enum.GetNames(typeof(IndexCorrectionDataGetAttributeEc)).Length <= listDataPositionCorrection.Length) {
                    informationAttributeResponse = this.CreateInformationAttributeResponseEc16Word(idSequence, format, formatConvertSourcePositionData, dataPosition, listDataPositionCorrection[0], listDataPositionCorrection[1], null, null);
                } else if (0 != listDataPositionCorrection.Length) {
                    informationAttributeResponse = this.CreateInformationAttributeResponseEc16Word(idSequence, format, formatConvertSourcePositionData, dataPosition, listDataPositionCorrection[0], null, null, null);
                } else {
                    throw new FunctionProfile.MessageTriggerProcessingException(MessageCodeFunctionPositionControl.FailedGetAttributeItem, Resource_fll.MessageRequestPosition, new string[] { dataPosition });
                }
            } else if (0 != listDataPositionCorrection.Length) {
                informationAttributeResponse = this.CreateInformationAttributeResponseRc(idSequence, format, formatConvertSourcePositionData, dataPosition, listDataPositionCorrection[0]);
            } else {
                throw new FunctionProfile.MessageTriggerProcessingException(MessageCodeFunctionPositionControl.FailedGetAttributeItem, Resource_fll.MessageRequestPosition, new string[] { dataPosition });
            }

            return informationAttributeResponse;
        }

        /// <summary>
        /// RCフォーマットの属性を取得する応答書式分割前の文字列を作成します。
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="format">フォーマット</param>
        /// <param name="formatConvertSourcePositionData">変換元ポジションデータフォーマット</param>
        /// <param name="dataPosition">ポジションデータ</param>
        /// <param name="dataPositionCorrection">ダイレクトモード用ポジションデータ</param>
        /// <returns>RCフォーマットの属性を取得する応答書式分割前の文字列</returns>
        private string[] CreateInformationAttributeResponseRc(string idSequence, FormatPositionData format, FormatPositionData? formatConvertSourcePositionData, string dataPosition, string dataPositionCorrection) {
            // IDと属性値を半角カンマ区切りにした文字列を取得する連想配列を作成
            List<string> ret = new List<string>();
            ret.Clear();
            TypeItemPositionData[] typeItemPositionData = GetTargetListTypeItemPositionData(formatConvertSourcePositionData, TypeListItemPositionData.All);
            if (FormatPositionData.Rc16Word == format || FormatPositionData.Rc32Word == format) {
                FormatPositionData formatConvert = format;
                Dictionary<TypeItemPositionData, AttributeItemPosition> dictionaryAttributeItemPositionRet = new Dictionary<TypeItemPositionData, AttributeItemPosition>();
                dictionaryAttributeItemPositionRet.Clear();

                // A null dataPosition means defaults are requested. Otherwise the attributes come
                // from parsing the given position.
                if (null == dataPosition) {
                    if (formatConvertSourcePositionData == null) {
                        dictionaryAttributeItemPositionRet = this.CopyDictionaryAttributeItemPosition(this.dictionaryAttributeItemPositionDefault);

                    } else {
                        // 変換元ポジションデータフォーマットが指定されている場合（移行対応の場合）、変換元ポジションデータフォーマットの初期値に変更する
                        dictionaryAttributeItemPositionRet = this.CopyDictionaryAttributeItemPosition(this.GetAttributeItemPositionDefault(formatConvertSourcePositionData.Value));
                        formatConvert = formatConvertSourcePositionData.Value;
                    }

                    // When the current attributes have LoadTransported but no NumberGainSet, the
                    // response swaps NumberGainSet for LoadTransported in the same place, keeping
                    // the item order.
                    if (!this.dictionaryAttributeItemPosition.ContainsKey(TypeItemPositionData.NumberGainSet) && this.dictionaryAttributeItemPosition.ContainsKey(TypeItemPositionData.LoadTransported)) {
                        // 負荷率設定位置決め後
                        dictionaryAttributeItemPositionRet.Remove(TypeItemPositionData.NumberGainSet);
                        // Add throws if the copied defaults already contain LoadTransported.
                        dictionaryAttributeItemPositionRet.Add(TypeItemPositionData.LoadTransported, new AttributeItemPosition(TypeItemPositionData.LoadTransported, TypeFormatData.Decimal, 0, 0, new int[1], new int[1] { 3 }, null, null, true, true));
                        if (typeItemPositionData.Contains(TypeItemPositionData.NumberGainSet) && !typeItemPositionData.Contains(TypeItemPositionData.LoadTransported)) {
                            List<TypeItemPositionData> typesWorks = typeItemPositionData.ToList();
                            int numberGainSet = typesWorks.IndexOf(TypeItemPositionData.NumberGainSet);
                            typesWorks.Remove(TypeItemPositionData.NumberGainSet);
                            typesWorks.Insert(numberGainSet, TypeItemPositionData.LoadTransported);
                            typeItemPositionData = typesWorks.ToArray();
                        }
                    }

                    // Real-unit pushing and threshold items are appended at the end and reported
                    // as neither transferable nor writable.
                    if (this.dictionaryAttributeItemPosition.ContainsKey(TypeItemPositionData.PushingUnitReal)) {
                        dictionaryAttributeItemPositionRet.Add(TypeItemPositionData.PushingUnitReal, new AttributeItemPosition(TypeItemPositionData.PushingUnitReal, TypeFormatData.Decimal, 0, 0, new int[1], new int[1], null, null, false, false));
                        if (!typeItemPositionData.Contains(TypeItemPositionData.PushingUnitReal)) {
                            List<TypeItemPositionData> typesWorks = typeItemPositionData.ToList();
                            typesWorks.Add(TypeItemPositionData.PushingUnitReal);
                            typeItemPositionData = typesWorks.ToArray();
                        }
                    }

                    if (this.dictionaryAttributeItemPosition.ContainsKey(TypeItemPositionData.ThresholdUnitReal)) {
                        dictionaryAttributeItemPositionRet.Add(TypeItemPositionData.ThresholdUnitReal, new AttributeItemPosition(TypeItemPositionData.ThresholdUnitReal, TypeFormatData.Decimal, 0, 0, new int[1], new int[1], null, null, false, false));
                        if (!typeItemPositionData.Contains(TypeItemPositionData.ThresholdUnitReal)) {
                            List<TypeItemPositionData> typesWorks = typeItemPositionData.ToList();
                            typesWorks.Add(TypeItemPositionData.ThresholdUnitReal);
                            typeItemPositionData = typesWorks.ToArray();
                        }
                    }

                    if (FormatPositionData.Rc32Word == formatConvert) {
                        // Rc32Word attributes are adjusted for the area select parameter. .Value
                        // throws if that parameter is null.
                        this.SetAttributeItemPositionAreaSelectParamaterRc32Word(this.GetTypeAreaSelectParameter(idSequence).Value, dictionaryAttributeItemPositionRet);// エリア選択パラメータに該当する情報を属性に反映
                    }
                } else {
                    AttributeItemPosition[] attributeItemPositionRets;
                    if (formatConvertSourcePositionData == null) {
                        attributeItemPositionRets = this.dictionaryAttributeItemPosition.Values.ToArray();
                    } else {
                        // 変換元ポジションデータフォーマットが指定されている場合（移行対応の場合）、変換元ポジションデータフォーマットの初期値に変更する
                        attributeItemPositionRets = this.CopyDictionaryAttributeItemPosition(this.GetAttributeItemPositionDefault(formatConvertSourcePositionData.Value)).Values.ToArray();
                        formatConvert = formatConvertSourcePositionData.Value;
                    }

                    DataPosition dataPositionWork = new DataPosition(attributeItemPositionRets);
                    this.SetInstanceDataPositionRc(idSequence, dataPosition, dataPositionWork, false, FormatPositionData.Rc32Word == formatConvert, typeItemPositionData);
                    dictionaryAttributeItemPositionRet = dataPositionWork.AttributeItemPositions;
                }

                // Each line reads: the item name with a lowercase first letter, then the format
                // code, the valid value pattern or the maximum length, then lowercase can-transfer
                // and can-write flags. The indexer throws for an item missing from the attribute
                // set.
                foreach (var type in typeItemPositionData) {
                    string wk = string.Empty;
                    if (TypeFormatData.Decimal == dictionaryAttributeItemPositionRet[type].TypeFormatData || TypeFormatData.Hexadecimal == dictionaryAttributeItemPositionRet[type].TypeFormatData || TypeFormatData.Binary == dictionaryAttributeItemPositionRet[type].TypeFormatData) {
                        wk = GetPatternValidValue(dictionaryAttributeItemPositionRet[type], false);
                    } else if (TypeFormatData.EnumerateString == dictionaryAttributeItemPositionRet[type].TypeFormatData) {
                        wk = dictionaryAttributeItemPositionRet[type].MaximumLength.ToString();
                    }

                    ret.Add(string.Join(Resource_fll.StringComma,
                    this.LowercaseFirstLetter(type.ToString()),
                    ((int)dictionaryAttributeItemPositionRet[type].TypeFormatData).ToString(),
                    wk,
                    dictionaryAttributeItemPositionRet[type].CanTransfer.ToString().ToLower(),
                    dictionaryAttributeItemPositionRet[type].CanWrite.ToString().ToLower()));
                }

            } else {
                // 指定のデータポジションのフォーマットに失敗
                throw new FunctionProfile.MessageTriggerProcessingException(MessageCodeFunctionPositionControl.FailedGetAttributeItem, Resource_fll.MessageRequestPosition, new string[] { string.Empty });
            }
            return ret.ToArray();
        }
    }
}
