using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// プレスプログラム操作
    /// </summary>
    public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
    {


        /// <summary>
        /// PDOに書き込む文字列を作成する
        /// </summary>
        /// <param name="idSequence">詳細を開くシーケンスid</param> 
        /// <param name="temporaryDictionaryPressProgram">倍力1有効化や圧力設定を変更した結果を含むディクショナリ</param>
        /// <returns>試験データリスト</returns>
        private List<string> CreatePressProgramRegisterData(string idSequence, Dictionary<byte, DataPressProgram> temporaryDictionaryPressProgram)
        {
            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            Dictionary<UInt16, UInt16> writeRegisterDictionaryRegisters = new Dictionary<UInt16, UInt16>();
            writeRegisterDictionaryRegisters.Clear();

            // この関数でのみ使用するディクショナリにプレスの最大/最小値を格納する
            Dictionary<string, ValueRegister[]> temporaryDictionaryValueRegisterAttribute = temporaryVirtualSlaveMachine.GetRegisters(3, 
                new string[] { Resource_fll.SymbolMxpg, Resource_fll.SymbolMinv });

            // プレス最大/最小値はプレスプログラムが選択されているときのみ書込む
            if ((temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMxpg][0].Value is not null) && (temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMinv][0].Value is not null))
            {
                // Each 32-bit limit is split across two 16-bit registers, high word at Address and
                // low word at Address + 1; for example 0x00012345 writes 0x0001 to Address and
                // 0x2345 to Address + 1.
                writeRegisterDictionaryRegisters.Add(temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMxpg][0].Address, (UInt16)(temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMxpg][0].Value >> 16));
                writeRegisterDictionaryRegisters.Add((UInt16)(temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMxpg][0].Address + 1), (UInt16)(temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMxpg][0].Value & 0xFFFF));
                writeRegisterDictionaryRegisters.Add(temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMinv][0].Address, (UInt16)(temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMinv][0].Value >> 16));
                writeRegisterDictionaryRegisters.Add((UInt16)(temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMinv][0].Address + 1), (UInt16)(temporaryDictionaryValueRegisterAttribute[Resource_fll.SymbolMinv][0].Value & 0xFFFF));
            }

            // 各試験値の本番用の値を変換
            Dictionary<string, UInt32?[]> testDataTransferDictionary = ConvertDataTransferInformationPressProgram(idSequence, temporaryDictionaryPressProgram);

            // プレスプログラムの属性のIdが22のレジスタの属性名とレジスタの情報の取得
            Dictionary<string, ValueRegister[]> temporaryDictionaryValueRegisterCategory = temporaryVirtualSlaveMachine.GetRegisters(22, null);

            foreach (AttributeCategory attributeCategory in temporaryVirtualSlaveMachine.AttributesCategory)
            {
                // プレスプログラムの属性Idは必ず22になる
                if (attributeCategory.IdCategory == 22)
                {
                    // データ(有効化と倍力1比率)リセット
                    ushort addressMember = attributeCategory.AddressStartMember;
                    ushort addressMemberNextWord = (ushort)(attributeCategory.AddressStartMember + 1);
                    // Every list entry times every member takes a two-register pair, all zeroed
                    // first; for example CountList 4 and CountMember 3 give 12 pairs, so 24
                    // registers from AddressStartMember. Dictionary.Add throws if one of these
                    // addresses was already added above as a press limit register.
                    for (int numberListItem = 0; numberListItem < attributeCategory.CountList * attributeCategory.CountMember; numberListItem++)
                    {
                        writeRegisterDictionaryRegisters.Add(addressMember, 0);
                        writeRegisterDictionaryRegisters.Add(addressMemberNextWord, 0);
                        addressMember += 2;
                        addressMemberNextWord += 2;
                    }

                    // プレス下限値の格納
                    foreach (string attributeName in testDataTransferDictionary.Keys)
                    {
                        for (int numberIndex = 0; numberIndex < testDataTransferDictionary[attributeName].GetLength(0); numberIndex++)
                        {
                            // Only addresses inside the zeroed range are overwritten, and a null
                            // converted value leaves that pair at 0. Only the high-word address is
                            // checked; the low word at Address + 1 is assumed to be in the range
                            // too.
                            if (writeRegisterDictionaryRegisters.ContainsKey(temporaryDictionaryValueRegisterCategory[attributeName][numberIndex].Address) && testDataTransferDictionary[attributeName][numberIndex] is not null)
                            {
                                // The same high/low word split as the press limits is used here.
                                writeRegisterDictionaryRegisters[temporaryDictionaryValueRegisterCategory[attributeName][numberIndex].Address] = (UInt16)(testDataTransferDictionary[attributeName][numberIndex] >> 16);
                                writeRegisterDictionaryRegisters[(UInt16)(temporaryDictionaryValueRegisterCategory[attributeName][numberIndex].Address+ 1)] = (UInt16)(testDataTransferDictionary[attributeName][numberIndex] & 0xFFFF);
                            }
                        }
                    }

                    // Only the first category with id 22 is processed.
                    break;
                }
            }

            // ディクショナリキーの昇順でリスト作成
            return new List<string>(writeRegisterDictionaryRegisters.OrderBy(keyPairDictionaryRegister => keyPairDictionaryRegister.Key).
                Select(keyPairDictionaryRegister => string.Join(Resource_fll.StringComma, new string[] { keyPairDictionaryRegister.Key.ToString(Resource_fll.HexadecimalFormatString003),
                keyPairDictionaryRegister.Value.ToString(Resource_fll.HexadecimalFormatString003)})));
        }

        /// <summary>
        /// IndexTable更新用リスト(文字列配列)
        /// </summary>
        /// <param name="temporaryVirtualSlaveMachine">仮想スレーブマシーン</param>
        /// <returns>試験データリスト</returns>
        private List<string> GenerateIndexTableInformation(VirtualSlaveMachine temporaryVirtualSlaveMachine)
        {
            ValueRegister[] valueRegistersIndexTable = temporaryVirtualSlaveMachine.IndexTable;

            Dictionary<UInt16, UInt16> writeRegisterDictionaryRegisters = new Dictionary<UInt16, UInt16>();
            writeRegisterDictionaryRegisters.Clear();

            // 書込み対象のレジスタ情報を保存
            for (int i = 0; i < valueRegistersIndexTable.GetLength(0); i++)
            {
                // The index table address is its array position. The value is cast to 16 bits, so
                // only its low word is written.
                writeRegisterDictionaryRegisters.Add((UInt16)i, (UInt16)temporaryVirtualSlaveMachine.IndexTable[i].Value);
            }

            // 不揮発メモリデータカテゴリ属性情報番号サーチ
            for (int i = 0; i < temporaryVirtualSlaveMachine.AttributesCategory.GetLength(0); i++)
            {
                // 属性情報アドレスが0以外は書込み対象
                if (temporaryVirtualSlaveMachine.AttributesCategory[i].AddressStartIdMember != 0)
                {
                    for (UInt16 i2 = 0; i2 < temporaryVirtualSlaveMachine.AttributesCategory[i].IdMembers.GetLength(0); i2++)
                    {
                        // Each member id takes the even register of a pair starting at
                        // AddressStartIdMember, and the odd register after it is forced to 0. For
                        // example, a start of 0x10 with i2 = 3 writes the id to 0x16 and 0 to
                        // 0x17. These writes replace any index table value already at that
                        // address.
                        if (!writeRegisterDictionaryRegisters.ContainsKey((UInt16)(temporaryVirtualSlaveMachine.AttributesCategory[i].AddressStartIdMember + i2 * 2)))
                        {
                            writeRegisterDictionaryRegisters.Add((UInt16)(temporaryVirtualSlaveMachine.AttributesCategory[i].AddressStartIdMember + (i2 * 2)), (UInt16)(temporaryVirtualSlaveMachine.AttributesCategory[i].IdMembers[i2]));
                        }
                        else
                        {
                            writeRegisterDictionaryRegisters[(UInt16)(temporaryVirtualSlaveMachine.AttributesCategory[i].AddressStartIdMember + (i2 * 2))] = (UInt16)(temporaryVirtualSlaveMachine.AttributesCategory[i].IdMembers[i2]);
                        }

                        if (!writeRegisterDictionaryRegisters.ContainsKey((UInt16)(temporaryVirtualSlaveMachine.AttributesCategory[i].AddressStartIdMember + (i2 * 2) + 1)))
                        {
                            writeRegisterDictionaryRegisters.Add((UInt16)(temporaryVirtualSlaveMachine.AttributesCategory[i].AddressStartIdMember + (i2 * 2) + 1), (UInt16)0);
                        }
                        else
                        {
                            writeRegisterDictionaryRegisters[(UInt16)(temporaryVirtualSlaveMachine.AttributesCategory[i].AddressStartIdMember + (i2 * 2) + 1)] = (UInt16)0;
                        }
                    }
                }

            }

            // IndexTable更新用文字列配列を作成 (アドレス―値)をカンマ区切りで配列に格納
            return writeRegisterDictionaryRegisters.Select(informationIndexTableDataKeyValuePairs => informationIndexTableDataKeyValuePairs.Key.ToString(Resource_fll.HexadecimalFormatString003) + Resource_fll.StringComma + informationIndexTableDataKeyValuePairs.Value.ToString(Resource_fll.HexadecimalFormatString003)).ToList();
        }

        /// <summary>
        /// プロパティに保存されているVirtualSlaveMachineの値が最優先、次にフィールドに保存されている値が使用される。
        /// </summary>
        /// <returns>仮想スレーブマシーン</returns>
        private VirtualSlaveMachine GetTemporaryVirtualSlaveMachine()
        {
            // Returns null when neither the property nor the field is set. Callers use the result
            // directly, so one of them must be set before they run.
            VirtualSlaveMachine temporaryVirtualSlaveMachine = null;
            if (this.VirtualSlaveMachine is not null)
            {
                temporaryVirtualSlaveMachine = this.VirtualSlaveMachine;
            }
            else if (virtualSlaveMachineFunctionControlPressProgram is not null)
            {
                temporaryVirtualSlaveMachine = virtualSlaveMachineFunctionControlPressProgram;
            }

            return temporaryVirtualSlaveMachine;
        }

        /// <summary>
        /// 入力値の範囲から正常値のパターンを作成して返す
        /// </summary>
        /// <param name="attributeItemPressProgram">属性情報アイテム</param>
        /// <param name="isRecommendation">推奨値のパターンを作成するか(true:作成する,false:作成しない)</param>
        /// <returns>作成したパターン</returns>
        private string GetPatternValidValue(AttributeItemPressProgram attributeItemPressProgram, bool isRecommendation = false)
        {
            string patternValidValue = string.Empty;
            if ((attributeItemPressProgram.TypeFormatData == TypeFormatData.Binary) || (attributeItemPressProgram.TypeFormatData == TypeFormatData.Decimal) || (attributeItemPressProgram.TypeFormatData == TypeFormatData.Hexadecimal))
            {
                // 数値型（符号なし整数）のみ
                int[] upperValues = null;
                int[] lowerValues = null;
                if (isRecommendation)
                {
                    // 推奨値を使用
                    upperValues = attributeItemPressProgram.UpperRecommendationValues;
                    lowerValues = attributeItemPressProgram.LowerRecommendationValues;
                }
                else
                {
                    // 入力値を使用
                    upperValues = attributeItemPressProgram.UpperLimitValues;
                    lowerValues = attributeItemPressProgram.LowerLimitValues;
                }

                List<string> convertValues = new List<string>();
                convertValues.Clear();
                // Upper and lower arrays are paired by index, so the lower array must be at least
                // as long as the upper one.
                for (int i = 0; i < upperValues.GetLength(0); i++)
                {
                    string upperValue = string.Empty;
                    string lowerValue = string.Empty;
                    if (attributeItemPressProgram.TypeFormatData == TypeFormatData.Hexadecimal)
                    {
                        // The digit count is appended to the hexadecimal format prefix, so the
                        // width follows DigitsInteger.
                        upperValue = upperValues[i].ToString(string.Join(string.Empty, Resource_fll.HexadecimalFormatString005, attributeItemPressProgram.DigitsInteger));
                        lowerValue = lowerValues[i].ToString(string.Join(string.Empty, Resource_fll.HexadecimalFormatString005, attributeItemPressProgram.DigitsInteger));
                    }
                    else if (attributeItemPressProgram.TypeFormatData == TypeFormatData.Binary)
                    {
                        // Convert.ToString with base 2 gives no leading zeros, so values shorter
                        // than DigitsInteger are left-padded with '0'. For example, 5 with 4
                        // digits gives "0101".
                        upperValue = Convert.ToString(upperValues[i], 2);
                        lowerValue = Convert.ToString(lowerValues[i], 2);

                        // 0合わせ
                        if (upperValue.Length < attributeItemPressProgram.DigitsInteger)
                        {
                            // (0).ToString()[0] is the character '0'.
                            upperValue = upperValue.PadLeft(attributeItemPressProgram.DigitsInteger, (0).ToString()[0]);
                        }

                        if (lowerValue.Length < attributeItemPressProgram.DigitsInteger)
                        {
                            lowerValue = lowerValue.PadLeft(attributeItemPressProgram.DigitsInteger, (0).ToString()[0]);
                        }
                    }
                    else
                    {
                        // Decimal items are shown with the item's decimal places applied to the
                        // raw integer.
                        upperValue = GetStringValueCalculatedDigitsDecimalPlaces(upperValues[i], attributeItemPressProgram.DigitsDecimalPlaces);
                        lowerValue = GetStringValueCalculatedDigitsDecimalPlaces(lowerValues[i], attributeItemPressProgram.DigitsDecimalPlaces);
                    }

                    // Equal bounds produce a single value; otherwise the entry is the lower bound,
                    // the range separator, then the upper bound. Entries are then separated by
                    // semicolons.
                    if (upperValue == lowerValue)
                    {
                        convertValues.Add(upperValue);
                    }
                    else
                    {
                        convertValues.Add(string.Join(Resource_fll.StringInputRangeJoin, new string[] { lowerValue, upperValue }));
                    }
                }

                patternValidValue = String.Join(Resource_fll.StringSemicolon, convertValues);
            }
            
            // Item types other than binary, decimal or hexadecimal get an empty pattern.
            return patternValidValue;
        }

        /// <summary>
        /// プレスプログラムデータ文字列のカンマ位置をカウントし、データ文字列の開始位置indexを返す
        /// </summary>
        /// <param name="stringDataPressProgram">プレスプログラムデータ文字列</param>
        /// <param name="countComma">カンマの個数</param>
        /// <returns>データ文字列の開始位置index</returns>
        private int GetPressProgramItemStringDataPressProgram(string stringDataPressProgram, int countComma)
        {
            // Returns the index just after the countComma-th comma. For example, "a,b,c" with
            // countComma 2 gives 4.
            int position = 0;
            for (int i = 0; i < countComma; i++)
            {
                // IndexOf returns -1 when no comma remains. A comma at index 0 is also treated as
                // no comma found.
                position = stringDataPressProgram.IndexOf(Resource_fll.StringComma, position);

                // カンマがなくなったら終了
                if (position <= 0)
                {
                    // If there are too few commas, the result falls back to 0, the start of the
                    // string. A countComma of 0 also returns 0.
                    position = 0;
                    break;
                }
                // カンマの次の位置があるので+1
                position += 1;
            }

            return position;
        }

        /// <summary>
        /// プレスプログラムデータ
        /// </summary>
        /// <param name="listNumberPressProgram">プレスプログラム番号リスト</param>
        /// <param name="idSequence">画面ID</param>
        private void UpdatePressProgramData(List<byte> listNumberPressProgram, string idSequence)
        {
            // A null list means every press program is regenerated.
            if (listNumberPressProgram is null)
            {
                listNumberPressProgram = GenerateAllPressProgramNumberList();
            }

            // プレスプログラムデータを生成してdictionaryDataPressProgramを更新する
            Dictionary<byte, DataPressProgram> temporaryDictionaryPressProgram
                = GeneratePressProgramData(GetTemporaryVirtualSlaveMachine(), listNumberPressProgram, idSequence);

            // Entries are only added or replaced, so cached programs not in the list keep their
            // previous data.
            foreach (byte numberPressProgram in temporaryDictionaryPressProgram.Keys)
            {
                if (dictionaryDataPressProgram.ContainsKey(numberPressProgram))
                {
                    dictionaryDataPressProgram[numberPressProgram] = temporaryDictionaryPressProgram[numberPressProgram];
                }
                else
                {
                    dictionaryDataPressProgram.Add(numberPressProgram, temporaryDictionaryPressProgram[numberPressProgram]);
                }
            }
        }
    }
}
