using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 位置管理クラス。
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
#region メソッド
        /// <summary>
        /// 位置データ登録レジスタの応答メッセージを作成。
        /// </summary>
        /// <param name="registerValueTablePosition">位置データ登録テーブルのレジスタのアドレスと値。スレーブマシンで使用しているレジスタが含まれている。</param>
        /// <returns>位置データ登録レジスタの応答メッセージ。</returns>
        private string[] CreateResponseMessagePositionDataRegister(Dictionary<string, ValueRegister[]> registerValueTablePosition)
        {
            List<string> listResponseMessagePositionDataRegister = new List<string>();

            List<ushort> listAddress = new List<ushort>();
            listAddress.Clear();
            Dictionary<ushort, string> dictionaryResponseMessagePositionDataRegister = new Dictionary<ushort, string>();
            dictionaryResponseMessagePositionDataRegister.Clear();

            List<string> listSymbolSkip = new List<string>();
            listSymbolSkip.Clear();
            listSymbolSkip.Add(Properties.Resource_fll.SymbolMaxp);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde0);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde1);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde2);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde3);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde4);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde5);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde6);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde7);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde8);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPde9);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd10);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd11);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd12);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd13);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd14);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd15);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd16);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd17);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd18);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd19);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd20);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd21);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd22);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolPd23);
            listSymbolSkip.Add(Properties.Resource_fll.SymbolMini);
            if (FormatPositionData.Ec16Word == this.formatPositionData)
            {
                listSymbolSkip.Add(Properties.Resource_fll.SymbolMinv);
            }

            // Reads category 3 registers, excluding the position-count symbol, the PDE0 through
            // PD23 symbols and MINI. MINV is excluded only for the Ec16Word format. Every other
            // register in the category becomes one or two reply lines.
            Dictionary<string, ValueRegister[]> registerValueTable = VirtualSlaveMachine.GetRegisters(3, listSymbolSkip.ToArray());
            foreach (string symbol in registerValueTable.Keys)
            {
                // Each register symbol can map to several registers. Every register's address is
                // recorded in listAddress so the lines can be put in address order later.
                for (int i = 0; i < registerValueTable[symbol].GetLength(0); i++)
                {
                    listAddress.Add(registerValueTable[symbol][i].Address);
                    // ワードサイズが２の場合考慮。
                    if (2 == registerValueTable[symbol][i].SizeDataWord)
                    {
                        // A register two words wide is split across two consecutive addresses. Its
                        // own address holds the upper 16 bits and address + 1 holds the lower 16
                        // bits. For example, value 0x00012345 at address 0x100 gives "100,001" and
                        // "101,2345", with each part formatted by HexadecimalFormatString003.
                        dictionaryResponseMessagePositionDataRegister.Add(
                            registerValueTable[symbol][i].Address,
                            string.Join(
                                Properties.Resource_fll.StringComma,
                                new string[]
                                {
                                    registerValueTable[symbol][i].Address.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                    ((uint)registerValueTable[symbol][i].Value >> 16).ToString(Properties.Resource_fll.HexadecimalFormatString003)
                                }));
                        // The cast to ushort wraps at 0xFFFF, so a two-word register at address
                        // 0xFFFF would put its lower word at address 0. Dictionary.Add throws
                        // ArgumentException if that address is already a key.
                        ushort nextAddress = (ushort)(registerValueTable[symbol][i].Address + 1);
                        listAddress.Add(nextAddress);
                        dictionaryResponseMessagePositionDataRegister.Add(
                            nextAddress,
                            string.Join(
                                Properties.Resource_fll.StringComma,
                                new string[]
                                {
                                    nextAddress.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                    ((uint)registerValueTable[symbol][i].Value & 0xFFFF).ToString(Properties.Resource_fll.HexadecimalFormatString003)
                                }));
                    }
                    else
                    {
                        // A single-word register keeps only the low 16 bits of its value.
                        dictionaryResponseMessagePositionDataRegister.Add(
                            registerValueTable[symbol][i].Address,
                            string.Join(
                                Properties.Resource_fll.StringComma,
                                new string[]
                                {
                                    registerValueTable[symbol][i].Address.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                    ((uint)registerValueTable[symbol][i].Value & 0xFFFF).ToString(Properties.Resource_fll.HexadecimalFormatString003)
                                }));
                    }
                }
            }

            // カテゴリ１６が取得できなかった場合の対策。
            AttributeCategory? targetAttributeCategory = null;
            // Looks for category 16. If it is not present, no reply lines are built at all, and an
            // empty array is returned even when category 3 produced entries.
            foreach (AttributeCategory view in VirtualSlaveMachine.AttributesCategory)
            {
                if (16 == view.IdCategory)
                {
                    targetAttributeCategory = view;
                    break;
                }
            }
            if (null != targetAttributeCategory)
            {
                ushort addressStart = targetAttributeCategory.AddressStartMember;
                ushort addressNext = (ushort)(targetAttributeCategory.AddressStartMember + 1);
                // Category 16 is pre-filled with zero values at two words per entry. It spans
                // CountList * CountMember entries, so, for example, 4 lists of 3 members cover 24
                // addresses starting at AddressStartMember. Add throws if any of these addresses
                // was already added from category 3.
                for (int i = 0; i < targetAttributeCategory.CountList * targetAttributeCategory.CountMember; i++)
                {
                    listAddress.Add(addressStart);
                    listAddress.Add(addressNext);
                    dictionaryResponseMessagePositionDataRegister.Add(
                        addressStart,
                        string.Join(
                            Properties.Resource_fll.StringComma,
                            new string[]
                            {
                                addressStart.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                0.ToString(Properties.Resource_fll.HexadecimalFormatString003)
                            }));
                    dictionaryResponseMessagePositionDataRegister.Add(
                        addressNext,
                        string.Join(
                            Properties.Resource_fll.StringComma,
                            new string[]
                            {
                                addressNext.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                0.ToString(Properties.Resource_fll.HexadecimalFormatString003)
                            }));
                    addressStart += 2;
                    addressNext += 2;
                }
                // Overwrites the zero placeholders with the supplied position values. A register
                // is applied only if its address is already present and its Value is non-null.
                // Each applied value always writes two words, the high part at its address and the
                // low part at address + 1. Address + 1 is assigned through the indexer, so it is
                // created if it was not among the placeholders. In that case it gets no entry in
                // listAddress and never appears in the output.
                foreach (string key in registerValueTablePosition.Keys)
                {
                    for (int i = 0; i < registerValueTablePosition[key].GetLength(0); i++)
                    {
                        if (dictionaryResponseMessagePositionDataRegister.ContainsKey(registerValueTablePosition[key][i].Address))
                        {
                            if (registerValueTablePosition[key][i].Value.HasValue)
                            {
                                dictionaryResponseMessagePositionDataRegister[registerValueTablePosition[key][i].Address] =
                                    string.Join(
                                        Properties.Resource_fll.StringComma,
                                        new string[]
                                        {
                                            registerValueTablePosition[key][i].Address.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                            ((uint)registerValueTablePosition[key][i].Value >> 16).ToString(Properties.Resource_fll.HexadecimalFormatString003)
                                        });
                                dictionaryResponseMessagePositionDataRegister[(ushort)(registerValueTablePosition[key][i].Address + 1)] =
                                    string.Join(
                                        Properties.Resource_fll.StringComma,
                                        new string[]
                                        {
                                            (registerValueTablePosition[key][i].Address + 1).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                            ((uint)registerValueTablePosition[key][i].Value & 0xFFFF).ToString(Properties.Resource_fll.HexadecimalFormatString003)
                                        });
                            }
                        }
                    }
                }

                // The sort makes the reply lines ascending by address no matter what order the
                // symbols or categories came in. Each address in listAddress must be a key in the
                // dictionary, or the indexer throws KeyNotFoundException.
                listAddress.Sort();
                foreach (ushort address in listAddress)
                {
                    listResponseMessagePositionDataRegister.Add(dictionaryResponseMessagePositionDataRegister[address]);
                }
            }

            return listResponseMessagePositionDataRegister.ToArray();
        }

        /// <summary>
        /// 位置数の最大値を取得。
        /// </summary>
        /// <returns>位置数の最大値。</returns>
        private int GetNumberPositionMaximum()
        {
            // Starts at int.MinValue, so the result is int.MinValue when the Number item has no
            // attribute or its UpperLimitValues array is empty. Callers see that value and must
            // allow for it.
            int numberMaximum = int.MinValue;
            if (dictionaryAttributeItemPosition.ContainsKey(TypeItemPositionData.Number))
            {
                // Takes the largest value in UpperLimitValues, so for example {63, 127} gives 127.
                for (int i = 0; i < dictionaryAttributeItemPosition[TypeItemPositionData.Number].UpperLimitValues.GetLength(0); i++)
                {
                    if (numberMaximum < dictionaryAttributeItemPosition[TypeItemPositionData.Number].UpperLimitValues[i])
                    {
                        numberMaximum = dictionaryAttributeItemPosition[TypeItemPositionData.Number].UpperLimitValues[i];
                    }
                }
            }
            return numberMaximum;
        }

        /// <summary>
        /// ファイルの位置データのうち位置数の最大値を超過しているデータの数を取得。
        /// </summary>
        /// <param name="listDataPosition">ファイルの位置データ。</param>
        /// <returns>ファイルの位置データのうち位置数の最大値を超過しているデータの数。</returns>
        private int GetCountDataPositionExceedMaximumNumber(List<string> listDataPosition)
        {
            int countDataPositionExceedMaximumNumber = 0;
            // When there is no Number attribute, the maximum is int.MinValue and every entry
            // counts as exceeding it.
            int numberMaximum = GetNumberPositionMaximum();
            int number = 0;
            foreach (string dataPosition in listDataPosition)
            {
                // The first divided field of each entry is its position number. int.Parse throws
                // FormatException on a field that is not a number and OverflowException on one out
                // of range.
                number = int.Parse(GetListStringDataPositionItemDivided(dataPosition)[0]);
                // An entry equal to the maximum is allowed. Only numbers strictly greater than the
                // maximum are counted.
                if (numberMaximum < number)
                {
                    countDataPositionExceedMaximumNumber++;
                }
            }
            return countDataPositionExceedMaximumNumber;
        }

        /// <summary>
        /// ヘッダのデータの設定。
        /// </summary>
        /// <param name="idSequence">シーケンスのID。</param>
        /// <param name="numbersEasyProgram">指定した名称のイージープログラムの番号。</param>
        /// <param name="timesStopEasyProgram">イージープログラムの停止時間。</param>
        /// <param name="countRepeat">繰り返し回数。</param>
        /// <param name="listDataHeader">ヘッダのデータ。</param>
        /// <returns>ヘッダのデータ。</returns>
        private List<string> SetDataHeaderRc16Word(
            string idSequence,
            string numbersEasyProgram,
            string timesStopEasyProgram,
            string countRepeat,
            List<string> listDataHeader)
        {
            // The POSITION line holds the position count, which is the maximum number plus one
            // because numbering starts at 0. For example, a maximum of 63 gives 64, formatted with
            // HexadecimalFormatString004. If no maximum was found, int.MinValue + 1 is written.
            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierDataFileHeaderPositionRc.Position.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        (GetNumberPositionMaximum() + 1).ToString(Properties.Resource_fll.HexadecimalFormatString004)
                    }));

            // When there is no Position attribute, the decimal-place count defaults to 0.
            int digitDecimalPlace = 0;
            if (dictionaryAttributeItemPosition.ContainsKey(TypeItemPositionData.Position))
            {
                digitDecimalPlace = dictionaryAttributeItemPosition[TypeItemPositionData.Position].DigitsDecimalPlaces;
            }
            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        digitDecimalPlace.ToString(Properties.Resource_fll.HexadecimalFormatString004)
                    }));

            // A connected slave machine is the source for FVER when one is present. Otherwise the
            // value comes from the command-conversion virtual slave machine. 0 is passed as the
            // fallback value in both cases.
            if (null != VirtualSlaveMachine)
            {
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        VirtualSlaveMachine,
                        IdCategoryModbus.System,
                        Properties.Resource_fll.SymbolFver,
                        0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
            }
            else
            {
                // コマンド変換。
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        virtualSlaveMachineFunctionControlPosition,
                        IdCategoryModbus.System,
                        Properties.Resource_fll.SymbolFver,
                        0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
            }

            string[] arraySequenceContent1 = null;
            string[] arraySequenceContent2 = null;
            // PRG1 and PRG2 both come from the same numbersEasyProgram split. Their contents are
            // concatenated with no separator.
            CreateDataHeaderEasyProgram(
                numbersEasyProgram,
                out arraySequenceContent1,
                out arraySequenceContent2);
            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierDataFileHeaderPositionRc.Prg1.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        string.Join(
                            string.Empty,
                            arraySequenceContent1)
                    }));
            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierDataFileHeaderPositionRc.Prg2.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        string.Join(
                            string.Empty,
                            arraySequenceContent2)
                    }));

            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierDataFileHeaderPositionRc.Stp.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        CreateDataHeaderTimeStopEasyProgram(
                            timesStopEasyProgram)
                    }));

            // uint.Parse throws on an empty, negative or non-numeric repeat count.
            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierDataFileHeaderPositionRc.Rpt.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        uint.Parse(countRepeat).ToString(Properties.Resource_fll.HexadecimalFormatString004)
                    }));

            return listDataHeader;
        }

        /// <summary>
        /// ヘッダのデータの設定。
        /// </summary>
        /// <param name="idSequence">シーケンスのID。</param>
        /// <param name="numbersEasyProgram">指定した名称のイージープログラムの番号。</param>
        /// <param name="timesStopEasyProgram">イージープログラムの停止時間。</param>
        /// <param name="countRepeat">繰り返し回数。</param>
        /// <param name="dataExt">拡張設定のデータ。</param>
        /// <param name="patternUnitForce">荷重単位の形式。</param>
        /// <param name="listDataHeader">ヘッダのデータ。</param>
        /// <returns>ヘッダのデータ。</returns>
        private List<string> SetDataHeaderRc32Word(
            string idSequence,
            string numbersEasyProgram,
            string timesStopEasyProgram,
            string countRepeat,
            uint dataExt,
            PatternUnitForce patternUnitForce,
            List<string> listDataHeader)
        {
            // Refreshes dictionarySystemParameter from the slave for this sequence before the
            // ATYP, CTLF, MXPP, MXPF and FFRC values are read from it.
            if (null != VirtualSlaveMachine)
            {
                GetDataOtherFunction(idSequence);
            }

            string valueAtyp;

            // 駆動方式種類(ATYP)
            valueAtyp = 0.ToString(Properties.Resource_fll.HexadecimalFormatString004);
            // ATYP falls back to 0 when the connected slave does not report it.
            if (null != VirtualSlaveMachine)
            {
                if (dictionarySystemParameter.ContainsKey(Properties.Resource_fll.SymbolAtyp))
                {
                    valueAtyp = dictionarySystemParameter[Properties.Resource_fll.SymbolAtyp].ToString(Properties.Resource_fll.HexadecimalFormatString004);
                }
                listDataHeader.Add(
                    string.Join(
                        string.Empty,
                        new string[]
                        {
                            Properties.Resource_fll.StringSemicolon,
                            Properties.Resource_fll.SymbolAtyp,
                            Properties.Resource_fll.StringEqual,
                            valueAtyp
                        }));
            }
            else
            {
                // コマンド変換。
                if (isUnitSystem)
                {
                    // During command conversion with isUnitSystem set, 0x1000 replaces the 0
                    // default for ATYP.
                    uint valueAbsoluteMoment = 0x1000;
                    valueAtyp = valueAbsoluteMoment.ToString(Properties.Resource_fll.HexadecimalFormatString004);
                }
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        virtualSlaveMachineFunctionControlPosition,
                        IdCategoryModbus.Axis,
                        Properties.Resource_fll.SymbolAtyp,
                        valueAtyp));
            }

            // プログラム制御フラグ(CTLF)
            string valueFlagControl = (dataExt << GetPositionBitFlagControl(Properties.Resource_fll.BitSymbolExt0, false)).ToString(Properties.Resource_fll.HexadecimalFormatString004);
            if (null != VirtualSlaveMachine)
            {
                if (dictionarySystemParameter.ContainsKey(Properties.Resource_fll.SymbolCtlf))
                {
                    valueFlagControl = dictionarySystemParameter[Properties.Resource_fll.SymbolCtlf].ToString(Properties.Resource_fll.HexadecimalFormatString004);
                }
                listDataHeader.Add(
                    string.Join(
                        string.Empty,
                        new string[]
                        {
                            Properties.Resource_fll.StringSemicolon,
                            Properties.Resource_fll.SymbolCtlf,
                            Properties.Resource_fll.StringEqual,
                            valueFlagControl
                        }));
            }
            else
            {
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        virtualSlaveMachineFunctionControlPosition,
                        IdCategoryModbus.ControlController,
                        Properties.Resource_fll.SymbolCtlf,
                        valueFlagControl));
            }

            // スレーブファームバージョン(FVER)
            if (null != VirtualSlaveMachine)
            {
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        VirtualSlaveMachine,
                        IdCategoryModbus.System,
                        Properties.Resource_fll.SymbolFver,
                        0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
            }
            else
            {
                // コマンド変換。
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        virtualSlaveMachineFunctionControlPosition,
                        IdCategoryModbus.System,
                        Properties.Resource_fll.SymbolFver,
                        0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
            }

            // ファイル更新機能サポート情報(SUP2)
            // 位置の小数桁数が３小数の場合 ビット6:1
            if (null != VirtualSlaveMachine)
            {
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        VirtualSlaveMachine,
                        IdCategoryModbus.Support,
                        Properties.Resource_fll.SymbolSup2,
                        0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
            }
            else if (false == isNewFile)
            {
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        virtualSlaveMachineFunctionControlPosition,
                        IdCategoryModbus.Support,
                        Properties.Resource_fll.SymbolSup2,
                        0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
            }
            else
            {
                uint valueHardByte = 0;
                // For a new file, bit 6 (0x40) is set when the file uses 3 decimal places for
                // position. Bit 0 (0x01) is set for any force-unit pattern other than Percent. For
                // example, 3 decimals with Newton units gives 0x41.
                if (digitDecimalPlaceFile.HasValue && 3 == digitDecimalPlaceFile)
                {
                    valueHardByte |= 0x40;
                }
                if (PatternUnitForce.Percent != patternUnitForce)
                {
                    valueHardByte |= 0x01;
                }
                listDataHeader.Add(
                    string.Join(
                        string.Empty,
                        new string[]
                        {
                            Properties.Resource_fll.StringSemicolon,
                            Properties.Resource_fll.SymbolSup2,
                            Properties.Resource_fll.StringEqual,
                            valueHardByte.ToString(Properties.Resource_fll.HexadecimalFormatString004)
                        }));
            }

            // MXPP(指令位置)
            if (null != VirtualSlaveMachine)
            {
                // When a slave is connected, MXPP is written only if the slave reports it. If it
                // does not, the line is omitted entirely and no default is written.
                if (dictionarySystemParameter.ContainsKey(Properties.Resource_fll.SymbolMxpp))
                {
                    listDataHeader.Add(
                        GetInformationHeaderFileRegister(
                            VirtualSlaveMachine,
                            IdCategoryModbus.Axis,
                            Properties.Resource_fll.SymbolMxpp,
                            0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
                }
            }
            else if (false == isNewFile)
            {
                // コマンド変換。
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        virtualSlaveMachineFunctionControlPosition,
                        IdCategoryModbus.Axis,
                        Properties.Resource_fll.SymbolMxpp,
                        valueAtyp));
            }
            else
            {
                listDataHeader.Add(
                    string.Join(
                        string.Empty,
                        new string[]
                        {
                            Properties.Resource_fll.StringSemicolon,
                            Properties.Resource_fll.SymbolMxpp,
                            Properties.Resource_fll.StringEqual,
                            ValueMxppNewFile.ToString(Properties.Resource_fll.HexadecimalFormatString004)
                        }));
            }

            // ファイル更新機能サポート情報(SUP3)
            if (null != VirtualSlaveMachine)
            {
                listDataHeader.Add(
                    GetInformationHeaderFileRegister(
                        VirtualSlaveMachine,
                        IdCategoryModbus.Support,
                        Properties.Resource_fll.SymbolSup3,
                        0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
            }
            else if (false == isNewFile)
            {
                // For an existing file, SUP3, MXPF, FFRC and MVPT are written only if the file's
                // own header already contained them.
                if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolSup3))
                {
                    listDataHeader.Add(
                        GetInformationHeaderFileRegister(
                            virtualSlaveMachineFunctionControlPosition,
                            IdCategoryModbus.Support,
                            Properties.Resource_fll.SymbolSup3,
                            string.Empty));
                }
            }
            else
            {
                // A new file always gets SUP3 = 2.
                listDataHeader.Add(
                    string.Join(
                        string.Empty,
                        new string[]
                        {
                            Properties.Resource_fll.StringSemicolon,
                            Properties.Resource_fll.SymbolSup3,
                            Properties.Resource_fll.StringEqual,
                            2.ToString(Properties.Resource_fll.HexadecimalFormatString004)
                        }));
            }

            // MXPF(指令推力)
            if (null != VirtualSlaveMachine)
            {
                if (dictionarySystemParameter.ContainsKey(Properties.Resource_fll.SymbolMxpf))
                {
                    listDataHeader.Add(
                        GetInformationHeaderFileRegister(
                            VirtualSlaveMachine,
                            IdCategoryModbus.Axis,
                            Properties.Resource_fll.SymbolMxpf,
                            0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
                }
            }
            else if (false == isNewFile)
            {
                if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolMxpf))
                {
                    listDataHeader.Add(
                        GetInformationHeaderFileRegister(
                            virtualSlaveMachineFunctionControlPosition,
                            IdCategoryModbus.Axis,
                            Properties.Resource_fll.SymbolMxpf,
                            string.Empty));
                }
            }
            else
            {
                int valueMaximum = 0;
                // The new-file MXPF is the first upper limit of the default Pushing item. It is
                // multiplied by 10 for Digit1Newton, used as is for Digit2Newton, and 0 otherwise.
                // For example, a limit of 500 gives 5000 under Digit1Newton. First() throws when
                // that array is empty.
                if (TypeUnitForce.Digit1Newton == typeUnitForce)
                {
                    valueMaximum = dictionaryAttributeItemPositionDefault[TypeItemPositionData.Pushing].UpperLimitValues.First() * 10;
                }
                else if (TypeUnitForce.Digit2Newton == typeUnitForce)
                {
                    valueMaximum = dictionaryAttributeItemPositionDefault[TypeItemPositionData.Pushing].UpperLimitValues.First();
                }
                else
                {
                    valueMaximum = 0;
                }
                listDataHeader.Add(
                    string.Join(
                        string.Empty,
                        new string[]
                        {
                            Properties.Resource_fll.StringSemicolon,
                            Properties.Resource_fll.SymbolMxpf,
                            Properties.Resource_fll.StringEqual,
                            valueMaximum.ToString(Properties.Resource_fll.HexadecimalFormatString004)
                        }));
            }

            // FFRC(推力 or 推力％指令)
            if (null != VirtualSlaveMachine)
            {
                if (dictionarySystemParameter.ContainsKey(Properties.Resource_fll.SymbolFfrc))
                {
                    listDataHeader.Add(
                        GetInformationHeaderFileRegister(
                            VirtualSlaveMachine,
                            IdCategoryModbus.ControlDriver,
                            Properties.Resource_fll.SymbolFfrc,
                            0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
                }
            }
            else if (false == isNewFile)
            {
                if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolFfrc))
                {
                    listDataHeader.Add(
                        GetInformationHeaderFileRegister(
                            virtualSlaveMachineFunctionControlPosition,
                            IdCategoryModbus.ControlDriver,
                            Properties.Resource_fll.SymbolFfrc,
                            string.Empty));
                }
            }
            else
            {
                // A new file with Percent force units gets no FFRC line at all.
                if (TypeUnitForce.Percent != typeUnitForce)
                {
                    uint codeUnitForce = 0;
                    if (TypeUnitForce.Digit1Newton == typeUnitForce)
                    {
                        codeUnitForce = 2;
                    }
                    else
                    {
                        codeUnitForce = 3;
                    }
                    // The unit code goes in bits 24 and up: 2 for Digit1Newton, 3 for any other
                    // non-Percent unit. It is OR-ed into ValueFfrcNewFile, so for example a code
                    // of 3 adds 0x03000000.
                    uint valueFfrc = ValueFfrcNewFile | (codeUnitForce << 24);
                    listDataHeader.Add(
                        string.Join(
                            string.Empty,
                            new string[]
                            {
                                Properties.Resource_fll.StringSemicolon,
                                Properties.Resource_fll.SymbolFfrc,
                                Properties.Resource_fll.StringEqual,
                                valueFfrc.ToString(Properties.Resource_fll.HexadecimalFormatString004)
                            }));
                }
            }

            if (null != VirtualSlaveMachine)
            {
                // MVPT is written only if the slave returns it among the category 1 registers for
                // that symbol. MVPT uses HexadecimalFormatString003 rather than the 004 format
                // used by the other header values.
                if (VirtualSlaveMachine.GetRegisters(
                    1,
                    new string[] { Properties.Resource_fll.SymbolMvpt }).ContainsKey(Properties.Resource_fll.SymbolMvpt))
                {
                    listDataHeader.Add(
                        GetInformationHeaderFileRegister(
                            VirtualSlaveMachine,
                            IdCategoryModbus.Support,
                            Properties.Resource_fll.SymbolMvpt,
                            0.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                            Properties.Resource_fll.HexadecimalFormatString003));
                }
            }
            else if (false == isNewFile)
            {
                if (dictionaryFileInformationHeader.ContainsKey(Properties.Resource_fll.SymbolMvpt))
                {
                    listDataHeader.Add(
                        GetInformationHeaderFileRegister(
                            virtualSlaveMachineFunctionControlPosition,
                            IdCategoryModbus.Support,
                            Properties.Resource_fll.SymbolMvpt,
                            0.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                            Properties.Resource_fll.HexadecimalFormatString003));
                }
            }
            else
            {
                string valueHard = 0.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                // A new file sets 0x2000 in MVPT when AC servo collision detection is supported,
                // and 0 otherwise.
                if (isSupportCollisionDetectionACServo)
                {
                    uint datapkg = 0x2000;
                    valueHard = datapkg.ToString(Properties.Resource_fll.HexadecimalFormatString003);

                }
                listDataHeader.Add(
                    string.Join(
                        string.Empty,
                        new string[]
                        {
                            Properties.Resource_fll.StringSemicolon,
                            Properties.Resource_fll.SymbolMvpt,
                            Properties.Resource_fll.StringEqual,
                            valueHard
                        }));
            }

            // The easy-program, stop-time and repeat lines always come after the model-specific
            // lines, in the same order as in the 16-word header.
            string[] arraySequenceContent1 = null;
            string[] arraySequenceContent2 = null;
            CreateDataHeaderEasyProgram(
                numbersEasyProgram,
                out arraySequenceContent1,
                out arraySequenceContent2);
            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierDataFileHeaderPositionRc.Prg1.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        string.Join(
                            string.Empty,
                            arraySequenceContent1)
                    }));
            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierDataFileHeaderPositionRc.Prg2.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        string.Join(
                            string.Empty,
                            arraySequenceContent2)
                    }));

            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierDataFileHeaderPositionRc.Stp.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        CreateDataHeaderTimeStopEasyProgram(
                            timesStopEasyProgram)
                    }));

            // uint.Parse throws on an empty, negative or non-numeric repeat count.
            listDataHeader.Add(
                string.Join(
                    string.Empty,
                    new string[]
                    {
                        Properties.Resource_fll.StringSemicolon,
                        IdentifierDataFileHeaderPositionRc.Rpt.ToString().ToUpper(),
                        Properties.Resource_fll.StringEqual,
                        uint.Parse(countRepeat).ToString(Properties.Resource_fll.HexadecimalFormatString004)
                    }));

            return listDataHeader;
        }
#endregion
    }
}
