namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using System;
    using System.Collections.Generic;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using ResourceFunctionsLayerLib = global::FunctionsLayerLibrary.Properties.Resource_fll;

    /// <summary>
    /// 機能：FunctionParameterControlクラス
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 機能：パラメータユーザを変換し、制御ドライバのシステムパラメータを作成する（メカトロ系）
        /// </summary>
        /// <param name="informationParameterUser">パラメータユーザ情報</param>
        /// <param name="isTransfer">転送か</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationSequence">情報シーケンス（参照渡し）</param>
        /// <param name="informationsRegister">情報レジスタ</param>
        /// <returns>制御ドライバ用システムパラメータ情報</returns>
        private Dictionary<string, uint?[]> ExchangeToSystemParameterControllerDriver(Dictionary<ushort, string> informationParameterUser, bool isTransfer, string idSequence, InformationSequenceParameterControl informationSequence, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> informationsRegister)
        {
            Dictionary<string, uint?[]> ret = new Dictionary<string, uint?[]>();
            ret.Clear();

            string symbol = string.Empty;
            uint valueRegister = 0U;
            int numberList = 0;
            List<string> listSymbolBit = new List<string>();
            listSymbolBit.Clear();
            foreach (ushort id in informationParameterUser.Keys)
            {
                // Any exception while converting one id skips only that id. The remaining ids are
                // still converted, and the partial dictionary is returned.
                try
                {
                    List<string> listBit = new List<string>();
                    listBit.Clear();
                    valueRegister = 0;
                    numberList = 0;
                    symbol = this.GetInformationSymbolControllerDriver(id, listBit);
                    // Parameters whose format is Unused produce no register entry in this method.
                    if (TypeFormatData.Unused != this.informationAttributeParameterUser[id].TypeFormatData)
                    {
                        valueRegister = this.ConvertDataTransferParameterUserNumeric(informationParameterUser[id], this.informationAttributeParameterUser[id]);
                        if (Enum.IsDefined(typeof(SymbolRegisterParameterUserControllerDriver), id))
                        {
                            if (1 == id || 2 == id)
                            {
                                numberList = 0;
                            }
                            else if (5 == id)
                            {
                                // The user's 0/1 for id 5 is turned into the register value by
                                // adjusting the current register by one step. See
                                // GetPatternHomeReturn.
                                valueRegister = this.GetPatternHomeReturn(symbol, 0, informationsRegister, valueRegister);
                            }
                            else if (166 == id)
                            {
                                // Parameter 166 switches the Mtyp register between two bands, 0..2
                                // and 10..12. The current device value of Mtyp decides what is
                                // written.
                                uint systemParameterValue = this.GetSystemParameterRegister(ResourceFunctionsLayerLib.SymbolMtyp, 0, informationsRegister);
                                if (1 == valueRegister)
                                {
                                    if (systemParameterValue >= 0 && systemParameterValue <= 2)
                                    {
                                        // Enabling moves Mtyp from the 0..2 band to the 10..12
                                        // band (for example, 1 becomes 11) and forces the register
                                        // for 166 itself to 50. If Mtyp is already in ret, Add
                                        // throws and the catch drops id 166 entirely.
                                        ret.Add(ResourceFunctionsLayerLib.SymbolMtyp, new uint?[] { systemParameterValue + 10 });
                                        valueRegister = 50;
                                    }
                                    else
                                    {
                                        // Mtyp is outside 0..2, so the enable cannot be expressed.
                                        // During a transfer, id 166 is recorded once in the
                                        // exclusion list, and `continue` writes nothing for it.
                                        if (isTransfer)
                                        {
                                            if (!informationSequence.ListParameterUserExclusionTransferring.Contains(id.ToString()))
                                            {
                                                informationSequence.ListParameterUserExclusionTransferring.Add(id.ToString());
                                            }
                                        }

                                        continue;
                                    }
                                }
                                else
                                {
                                    // Disabling maps Mtyp back from the 10..12 band to 0..2. Any
                                    // other Mtyp value is left unwritten.
                                    if (systemParameterValue >= 10 && systemParameterValue <= 12)
                                    {
                                        ret.Add(ResourceFunctionsLayerLib.SymbolMtyp, new uint?[] { systemParameterValue - 10 });
                                    }
                                }
                            }
                            else if (139 == id)
                            {
                                uint valueHomeReturnDirection = 0U;
                                // The home-return direction comes from the user's edited value for
                                // id 5 if it is part of this batch. Otherwise it comes from the
                                // device register, so the sign of id 139 follows whichever
                                // direction will actually be in effect.
                                if (informationParameterUser.ContainsKey(5))
                                {
                                    valueHomeReturnDirection = this.ConvertDataTransferParameterUserNumeric(informationParameterUser[5], this.informationAttributeParameterUser[5]);
                                }
                                else
                                {
                                    valueHomeReturnDirection = this.GetValueRegisterDesignationNumberParameterUserControllerDriver(5, informationsRegister);
                                }

                                if (0 != valueHomeReturnDirection)
                                {
                                    // Two's-complement negation of the magnitude. A value of 5 is
                                    // stored as 0xFFFFFFFB, so the register sees -5 when the
                                    // home-return direction (id 5) is non-zero.
                                    valueRegister = (uint)(-1 * (int)valueRegister);
                                }
                            }
                            else if (Enum.IsDefined(typeof(NumberParameterUserConvertCodePercentageControllerDriver), id))
                            {
                                // Rescales a 0..100 percentage to a 0..255 code with integer
                                // division. For example, 50 becomes 50 * 255 / 100 = 127, because
                                // 127.5 truncates. Values above about 16.8 million would overflow
                                // the multiplication before the division.
                                valueRegister = valueRegister * 255 / 100;
                            }
                            else if (Enum.IsDefined(typeof(NumberParameterUserConvertCodeBaudrateControllerDriver), id))
                            {
                                // The baud-rate code is found by enum name: the resource prefix is
                                // joined with the numeric value, then parsed case-insensitively.
                                // If no member has that name, Enum.Parse throws, and the catch
                                // below drops only this id.
                                valueRegister = (uint)(Baudrate)Enum.Parse(typeof(Baudrate), (ResourceFunctionsLayerLib.StringBaudrate + valueRegister).ToString(), true);
                            }
                        }
                        else if (Enum.IsDefined(typeof(SymbolRegisterParameterUserControllerDriverSetList1), id))
                        {
                            numberList = 1;
                        }
                        else
                        {
                            if (Enum.IsDefined(typeof(ParameterUserValueBitControllerDriver3Value2Bits), id))
                            {
                                // In these two-bit fields, the user choice 2 is encoded as bit
                                // pattern 3 (binary 11). The values 0 and 1 pass through
                                // unchanged. The comparison is done on the decimal strings.
                                if (2.ToString() == valueRegister.ToString())
                                {
                                    valueRegister = 3;
                                }
                            }

                            // Several user parameters can share one register symbol as separate
                            // bit fields. Passing the value already built in ret lets each bit
                            // write be merged into the earlier ones instead of replacing them. For
                            // the first bit, null is passed.
                            uint? temporaryValue = null;
                            if (ret.ContainsKey(symbol))
                            {
                                temporaryValue = ret[symbol][0].Value;
                            }

                            valueRegister = this.SetRegisterValueSystemParameterBit(temporaryValue, symbol, listBit, valueRegister);
                        }

                        // List-type symbols hold one slot per list index. Index 1 needs an array
                        // of length 2, and slot 0 stays null unless another id fills it.
                        if (0 < numberList)
                        {
                            if (!ret.ContainsKey(symbol))
                            {
                                ret.Add(symbol, new uint?[numberList + 1]);
                            }
                            else if (ret[symbol].GetLength(0) <= numberList)
                            {
                                uint?[] valuesExtended = new uint?[numberList + 1];
                                for (int i = 0; i < ret[symbol].GetLength(0); i++)
                                {
                                    valuesExtended[i] = ret[symbol][i];
                                }

                                ret[symbol] = valuesExtended;
                            }

                            ret[symbol][numberList] = valueRegister;
                        }
                        else
                        {
                            // A scalar symbol is overwritten, so the last id mapped to the same
                            // symbol wins. The exception is bit-field ids, which have already
                            // merged the previous value through temporaryValue.
                            if (ret.ContainsKey(symbol))
                            {
                                ret[symbol] = new uint?[] { valueRegister };
                            }
                            else
                            {
                                ret.Add(symbol, new uint?[] { valueRegister });
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // An empty input dictionary yields an empty result.
            return ret;
        }

        /// <summary>
        /// 機能：ホーム復帰開始方向反転時のレジスタ値を取得する
        /// </summary>
        /// <param name="symbol">記号</param>
        /// <param name="numberList">リスト番号</param>
        /// <param name="registers">レジスタ</param>
        /// <param name="valueParameterUser">ホーム復帰開始方向反転のパラメータユーザ設定値</param>
        /// <returns>レジスタ値</returns>
        private uint GetPatternHomeReturn(string symbol, int numberList, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> registers, uint valueParameterUser)
        {
            uint ret;
            uint valueRegister = this.GetSystemParameterRegister(symbol, numberList, registers);
            HomeReturnDirection homeReturnDirection = this.GetHomeReturnDirection(valueRegister);
            // The register's current direction is compared with the requested one. The register is
            // stepped by one only when they differ, which keeps every other part of the encoded
            // pattern. For example, a clockwise register value of 7 with request 1 becomes 6.
            if (1 == valueParameterUser && HomeReturnDirection.ClockWise == homeReturnDirection)
            {
                ret = valueRegister - 1;
            }
            else if (0 == valueParameterUser && HomeReturnDirection.CounterClockWise == homeReturnDirection)
            {
                ret = valueRegister + 1;
            }
            else
            {
                // The requested direction already matches, or the register decodes to neither
                // case, so the device value is kept as is.
                ret = valueRegister;
            }

            return ret;
        }

        /// <summary>
        /// 機能：パラメータユーザを変換し、Roboシステムパラメータを作成する（ロボポンプ）
        /// </summary>
        /// <param name="informationParameterUser">パラメータユーザ情報</param>
        /// <returns>Roboシステムパラメータ情報</returns>
        private Dictionary<string, uint?[]> ExchangeToSystemParameterRoboPump(Dictionary<ushort, string> informationParameterUser)
        {
            Dictionary<string, uint?[]> ret = new Dictionary<string, uint?[]>();
            ret.Clear();

            string symbol = string.Empty;
            uint valueRegister = 0U;
            List<string> listSymbolBit = new List<string>();
            listSymbolBit.Clear();
            foreach (ushort id in informationParameterUser.Keys)
            {
                try
                {
                    List<string> listBit = new List<string>();
                    listBit.Clear();
                    valueRegister = 0;
                    symbol = this.GetInformationSymbolRoboPump(id, listBit);
                    if (TypeFormatData.Unused != this.informationAttributeParameterUser[id].TypeFormatData)
                    {
                        valueRegister = this.ConvertDataTransferParameterUserNumeric(informationParameterUser[id], this.informationAttributeParameterUser[id]);
                        if (Enum.IsDefined(typeof(SymbolRegisterParameterUserRoboPump), id))
                        {
                            // Baud-rate ids are mapped by enum name in the same way as for
                            // controller drivers. An unknown name is dropped by the catch below.
                            if (Enum.IsDefined(typeof(NumberParameterUserConvertCodeBaudrateRoboPump), id))
                            {
                                valueRegister = (uint)(Baudrate)Enum.Parse(typeof(Baudrate), (ResourceFunctionsLayerLib.StringBaudrate + valueRegister).ToString(), true);
                            }
                        }
                        else
                        {
                            uint? temporaryValue = null;
                            if (ret.ContainsKey(symbol))
                            {
                                temporaryValue = ret[symbol][0].Value;
                            }

                            valueRegister = this.SetRegisterValueSystemParameterBit(temporaryValue, symbol, listBit, valueRegister);
                        }
                    }

                    // Unlike the controller-driver method, this writes an entry even for Unused
                    // parameters, with value 0. A later id with the same symbol replaces the
                    // earlier value unless it took the bit-merge path above.
                    if (ret.ContainsKey(symbol))
                    {
                        ret[symbol] = new uint?[] { valueRegister };
                    }
                    else
                    {
                        ret.Add(symbol, new uint?[] { valueRegister });
                    }
                }
                catch
                {
                }
            }

            return ret;
        }

        /// <summary>
        /// 機能：パラメータユーザを変換し、ゲートウェイシステムパラメータを作成する（ゲートウェイ系）
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="informationParameterUser">パラメータユーザ情報</param>
        /// <param name="temporaryVirtualSlaveMachine">Modbusスレーブ機器仮想化情報（一時的）</param>
        /// <param name="resultCheckCommandUserParameter">パラメータユーザ結果チェック情報</param>
        /// <param name="informationsRegister">情報レジスタ</param>
        /// <returns>ゲートウェイシステムパラメータ情報</returns>
        private Dictionary<string, uint?[]> ExchangeToSystemParameterGateway(string idSequence, Dictionary<ushort, string> informationParameterUser, VirtualSlaveMachine temporaryVirtualSlaveMachine, ResultCheckCommandUserParameter resultCheckCommandUserParameter, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> informationsRegister)
        {
            Dictionary<string, uint?[]> ret = new Dictionary<string, uint?[]>();
            ret.Clear();

            string symbol = string.Empty;
            uint valueRegister = 0U;
            int numberList = 0;
            List<string> listSymbolBit = new List<string>();
            listSymbolBit.Clear();

            bool isUsingOldGateway = false;
            IdCategoryModbus idCategoryGatewayParam = IdCategoryModbus.Undefine;
            IdCategoryModbus idCategoryAxisCotrolParam = IdCategoryModbus.Undefine;
            // Legacy gateways keep both gateway and axis settings in a single parameter category.
            // Newer gateways split them into a gateway category and an axis-control category.
            if (this.CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine))
            {
                idCategoryGatewayParam = IdCategoryModbus.ParameterGatewayOld;
                idCategoryAxisCotrolParam = IdCategoryModbus.ParameterGatewayOld;
                isUsingOldGateway = true;
                Enum.GetNames(typeof(SymbolRegisterSettingModeOperationAxisOld));
            }
            else
            {
                idCategoryGatewayParam = IdCategoryModbus.ParameterGateway;
                idCategoryAxisCotrolParam = IdCategoryModbus.TypeAxisCotrol;
                Enum.GetNames(typeof(SymbolRegisterSettingModeOperationAxis));
            }

            // This lookup is outside any try, so a missing category throws out of the whole
            // method.
            Dictionary<string, ValueRegister[]> registerGateway = informationsRegister[idCategoryGatewayParam];

            Dictionary<string, ValueRegister[]> registerAxisCotrol = null;
            // The axis-control registers are optional. When the category is absent,
            // registerAxisCotrol stays null, and the axis-mode branches below keep only the user's
            // bits.
            if (this.CheckExistenceIdCategory(temporaryVirtualSlaveMachine, idCategoryAxisCotrolParam))
            {
                registerAxisCotrol = informationsRegister[idCategoryAxisCotrolParam];
            }

            // For legacy gateways, the second parameter block is merged into registerGateway so
            // lookups by symbol cover both blocks. The added entries remain in the dictionary
            // passed in, and a duplicate key makes Add throw out of the method.
            if (this.CheckCategoryUsingOldGateway(temporaryVirtualSlaveMachine))
            {
                Dictionary<string, ValueRegister[]> registerGatewayParam2Old = informationsRegister[IdCategoryModbus.Parameter2GatewayOld];
                foreach (string key in registerGatewayParam2Old.Keys)
                {
                    registerGateway.Add(key, registerGatewayParam2Old[key]);
                }
            }

            // The network-type code is taken from the edited id 40 when present, otherwise from
            // the device's Ntyp register. It stays null when the gateway has no Ntyp register,
            // which disables the network-dependent pruning and the I/O-size step.
            uint? valueModbusNodeId = null;
            if (registerGateway.ContainsKey(ResourceFunctionsLayerLib.SymbolNtyp))
            {
                if (informationParameterUser.ContainsKey(40))
                {
                    valueModbusNodeId = this.ConvertDataTransferParameterUserNumeric(informationParameterUser[40], this.informationAttributeParameterUser[40]);
                }
                else
                {
                    valueModbusNodeId = registerGateway[ResourceFunctionsLayerLib.SymbolNtyp][0].Value;
                }
            }

            if (this.informationAttributeParameterUser.ContainsKey(123))
            {
                if (informationParameterUser.ContainsKey(123))
                {
                    _ = this.ConvertDataTransferParameterUserNumeric(informationParameterUser[123], this.informationAttributeParameterUser[123]);
                }
                else
                {
                    _ = registerGateway[ResourceFunctionsLayerLib.SymbolOpno][0].Value;
                }
            }

            if (registerGateway.ContainsKey(ResourceFunctionsLayerLib.SymbolW4n))
            {
                if (informationParameterUser.ContainsKey(23))
                {
                    _ = this.ConvertDataTransferParameterUserNumeric(informationParameterUser[23], this.informationAttributeParameterUser[23]);
                }
                else
                {
                    _ = registerGateway[ResourceFunctionsLayerLib.SymbolW4n][0].Value.Value;
                }
            }

            // Parameter 52 selects which of two interleaved id sets is irrelevant. The sets are 16
            // ids each, stepping by 3: 56, 59, …, 101 when 52 is 1, and 57, 60, …, 102 otherwise.
            // The irrelevant set is removed before conversion so nothing is written for it.
            if (this.informationAttributeParameterUser.ContainsKey(52))
            {
                bool isFloatingPointNumberOrDoublePresicion = false;
                if (informationParameterUser.ContainsKey(52))
                {
                    isFloatingPointNumberOrDoublePresicion = this.ConvertDataTransferParameterUserNumeric(informationParameterUser[52], this.informationAttributeParameterUser[52]) == 1;
                }
                else
                {
                    // When 52 is not being edited, its current setting is read back as the
                    // user-parameter string and compared with "1".
                    isFloatingPointNumberOrDoublePresicion = (this.GetUserParameter(idSequence, 52, this.GetParameterRegisters()) == (1).ToString());
                }

                ushort[] idParamUsingFloatOrDouble = null;
                if (isFloatingPointNumberOrDoublePresicion)
                {
                    idParamUsingFloatOrDouble = new ushort[] { 56, 59, 62, 65, 68, 71, 74, 77, 80, 83, 86, 89, 92, 95, 98, 101 };
                }
                else
                {
                    idParamUsingFloatOrDouble = new ushort[] { 57, 60, 63, 66, 69, 72, 75, 78, 81, 84, 87, 90, 93, 96, 99, 102 };
                }

                // Removal happens here, before the conversion loop enumerates
                // informationParameterUser, and it alters the caller's dictionary.
                for (int i = 0; i < idParamUsingFloatOrDouble.GetLength(0); i++)
                {
                    if (informationParameterUser.ContainsKey(idParamUsingFloatOrDouble[i]))
                    {
                        informationParameterUser.Remove(idParamUsingFloatOrDouble[i]);
                    }
                }
            }

            // Which ids apply depends on the network type. For code 65440, id 41 is dropped. For
            // every other code, ids 103 and 104 are dropped.
            if (valueModbusNodeId.HasValue)
            {
                if (65440 == valueModbusNodeId)
                {
                    if (informationParameterUser.ContainsKey(41))
                    {
                        informationParameterUser.Remove(41);
                    }
                }
                else
                {
                    if (informationParameterUser.ContainsKey(103))
                    {
                        informationParameterUser.Remove(103);
                    }

                    if (informationParameterUser.ContainsKey(104))
                    {
                        informationParameterUser.Remove(104);
                    }
                }
            }

            // The parameter-control sequence must exist. Otherwise error 52480 is raised before
            // any register is built.
            InformationSequenceParameterControl informationSequenceParamControl = this.GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            if (null == informationSequenceParamControl)
            {
                throw new MessageTriggerProcessingException((ushort)52480, ResourceFunctionsLayerLib.MessageRequestParameter, new string[] { idSequence });
            }

            foreach (ushort id in informationParameterUser.Keys)
            {
                try
                {
                    List<string> listBit = new List<string>();
                    listBit.Clear();
                    valueRegister = 0;
                    numberList = 0;
                    int numberListNew = 0;
                    // listBit is filled by the symbol lookup with the bit-field names this id
                    // occupies within the symbol.
                    symbol = this.GetInformationSymbolGateway(id, isUsingOldGateway, listBit);
                    if (TypeFormatData.Unused != this.informationAttributeParameterUser[id].TypeFormatData)
                    {
                        valueRegister = this.ConvertDataTransferParameterUserNumeric(informationParameterUser[id], this.informationAttributeParameterUser[id]);
                        if (Enum.IsDefined(typeof(NumberParameterUserConvertCodeBaudrateGateway), id))
                        {
                            valueRegister = (uint)(Baudrate)Enum.Parse(typeof(Baudrate), ResourceFunctionsLayerLib.StringBaudrate + valueRegister, true);
                        }
                        else if (Enum.IsDefined(typeof(SymbolRegisterParameterUserGatewayUsingLowWordHighByte), id))
                        {
                            if (ret.ContainsKey(symbol))
                            {
                                // The value goes into the high byte of the low word, and the
                                // existing low byte is kept. For example, an existing 0x12AB with
                                // value 0x34 gives 0x34AB. The base is the value built so far, or
                                // else the device register.
                                valueRegister = ((ret[symbol][0].Value & 255) | (valueRegister << 8));
                            }
                            else
                            {
                                valueRegister = ((registerGateway[symbol][0].Value.Value & 255) | (valueRegister << 8));
                            }
                        }
                        else if (Enum.IsDefined(typeof(SymbolRegisterParameterUserGatewayUsingLowWordLowByte), id))
                        {
                            if (ret.ContainsKey(symbol))
                            {
                                // The value goes into the low byte, and the existing high byte is
                                // kept. For example, an existing 0x12AB with value 0x05 gives
                                // 0x1205. A value above 255 would overlap the kept byte.
                                valueRegister = (ret[symbol][0].Value & 65280) | valueRegister;
                            }
                            else
                            {
                                valueRegister = (registerGateway[symbol][0].Value.Value & 65280) | valueRegister;
                            }
                        }
                        else if (Enum.IsDefined(typeof(SymbolRegisterSettingModeOperationAxis), id))
                        {
                            if (ret.ContainsKey(symbol))
                            {
                                // Axis operation mode: the user's value is masked to the mode
                                // bits, and bit 15 (0x8000) is preserved from the value built so
                                // far or from the device. That bit is owned by the
                                // reserved/front-filling flag handled in the next branch.
                                valueRegister = ((valueRegister & ValueModeActioNone) | ((ushort)ret[symbol][0] & 32768U));
                            }
                            else if (null != registerAxisCotrol)
                            {
                                valueRegister = ((valueRegister & ValueModeActioNone) | ((ushort)registerAxisCotrol[symbol][0].Value & 32768U));
                            }

                            // On legacy gateways, the same value is also mirrored to a per-station
                            // symbol. The station index is the position of this symbol's name
                            // (first letter capitalised, the rest lower case) in the legacy enum.
                            // If the name is not found, the index is -1, the mirror lookup throws,
                            // and the catch drops this id.
                            if (isUsingOldGateway)
                            {
                                string capitalizedSymbol = this.CapitalizeFirstLetter(symbol.ToLower());
                                numberListNew = Array.IndexOf(Enum.GetNames(typeof(SymbolRegisterSettingModeOperationAxisOld)), capitalizedSymbol);
                            }
                        }
                        else if (Enum.IsDefined(typeof(SymbolRegisterSettingFlagValidReservedAxis), id) || Enum.IsDefined(typeof(SymbolRegisterSettingFlagTargetFrontFilling), id))
                        {
                            // The flag is shifted into bit 15, and only that bit is taken from it.
                            // The mode bits come from the value built so far or from the device.
                            // This is the counterpart of the mode branch above, so mode and flag
                            // can be edited in either order.
                            valueRegister = valueRegister << CountValueNoiseAdjustment;
                            if (ret.ContainsKey(symbol))
                            {
                                valueRegister = ((valueRegister & 32768) | ((ushort)ret[symbol][0] & ValueModeActioNone));
                            }
                            else if (null != registerAxisCotrol)
                            {
                                valueRegister = ((valueRegister & 32768) | ((ushort)registerAxisCotrol[symbol][0].Value & ValueModeActioNone));
                            }

                            if (isUsingOldGateway)
                            {
                                string capitalizedSymbol = this.CapitalizeFirstLetter(symbol.ToLower());
                                // The reserved-axis ids and the front-filling ids each have their
                                // own legacy name table for the station index.
                                if (Enum.IsDefined(typeof(SymbolRegisterSettingFlagValidReservedAxisOld), id))
                                {
                                    numberListNew = Array.IndexOf(Enum.GetNames(typeof(SymbolRegisterSettingFlagValidReservedAxisOld)), capitalizedSymbol);
                                }
                                else
                                {
                                    numberListNew = Array.IndexOf(Enum.GetNames(typeof(SymbolRegisterSettingFlagTargetFrontFillingOld)), capitalizedSymbol);
                                }
                            }
                        }
                        else if (19 == id)
                        {
                            // Any non-zero choice for id 19 is written as the single
                            // ParameterMultidropAllowed code, and 0 stays 0.
                            if (valueRegister == 0)
                            {
                                valueRegister = 0;
                            }
                            else
                            {
                                valueRegister = ParameterMultidropAllowed;
                            }
                        }
                        else if (23 == id)
                        {
                            // Legacy gateways also need Finx set to the value minus one. For
                            // example, 4 gives 3, and 0 wraps to 4294967295. The id's own symbol
                            // is still written below.
                            if (isUsingOldGateway)
                            {
                                string symbolSlo2 = ResourceFunctionsLayerLib.SymbolFinx;
                                if (ret.ContainsKey(symbolSlo2))
                                {
                                    ret[symbolSlo2] = new uint?[] { valueRegister - 1 };
                                }
                                else
                                {
                                    ret.Add(symbolSlo2, new uint?[] { valueRegister - 1 });
                                }
                            }
                        }
                        else if (41 == id)
                        {
                            // For network codes 65424 and 65425, the decimal digits entered for id
                            // 41 are reinterpreted as hexadecimal. For example, 10 becomes 0x10 =
                            // 16. On legacy gateways this is done only when the source is not a
                            // parameter save.
                            if ((!isUsingOldGateway || informationSequenceParamControl.StatusProcessingSource != StatusProcessingSource.ParameterSave)
                            && (valueModbusNodeId == 65424 || valueModbusNodeId == 65425))
                            {
                                valueRegister = uint.Parse(valueRegister.ToString(), System.Globalization.NumberStyles.HexNumber);
                            }
                        }
                        else if (!Enum.IsDefined(typeof(SymbolRegisterParameterUserGateway), id))
                        {
                            // Id 6 is stored one higher than entered, and id 44 one lower, before
                            // the bit merge.
                            if (6 == id)
                            {
                                valueRegister = valueRegister + 1;
                            }

                            if (44 == id)
                            {
                                valueRegister = valueRegister - 1;
                            }

                            uint? temporaryValue = null;
                            if (ret.ContainsKey(symbol))
                            {
                                temporaryValue = ret[symbol][0].Value;
                            }

                            valueRegister = this.SetRegisterValueSystemParameterBit(temporaryValue, symbol, listBit, valueRegister);
                        }

                        // Legacy per-station mirror of axis mode and flag values, using the index
                        // found above. It overwrites any earlier mirror value for that station.
                        if (isUsingOldGateway)
                        {
                            if (Enum.IsDefined(typeof(SymbolRegisterSettingModeOperationAxis), id) || Enum.IsDefined(typeof(SymbolRegisterSettingFlagValidReservedAxis), id) || Enum.IsDefined(typeof(SymbolRegisterSettingFlagTargetFrontFilling), id))
                            {
                                string symbolAdd = Enum.GetNames(typeof(SymbolRegisterTypeStatusStationModuleBusOldCategory))[numberListNew].ToUpper();
                                if (ret.ContainsKey(symbolAdd))
                                {
                                    ret[symbolAdd] = new uint?[] { valueRegister };
                                }
                                else
                                {
                                    ret.Add(symbolAdd, new uint?[] { valueRegister });
                                }
                            }
                        }

                        if (0 < numberList)
                        {
                            if (!ret.ContainsKey(symbol))
                            {
                                ret.Add(symbol, new uint?[numberList + 1]);
                            }
                            else if (ret[symbol].GetLength(0) <= numberList)
                            {
                                uint?[] valuesExtended = new uint?[numberList + 1];
                                for (int i = 0; i < ret[symbol].GetLength(0); i++)
                                {
                                    valuesExtended[i] = ret[symbol][i];
                                }

                                ret[symbol] = valuesExtended;
                            }

                            ret[symbol][numberList] = valueRegister;
                        }
                        else
                        {
                            if (ret.ContainsKey(symbol))
                            {
                                ret[symbol] = new uint?[] { valueRegister };
                            }
                            else
                            {
                                ret.Add(symbol, new uint?[] { valueRegister });
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            if (valueModbusNodeId.HasValue)
            {
                // The stored node code is combined with ValueCorrectionTypeNetwork to form a
                // TypeNetwork value. IsDefined is checked on the formatted name: an undefined
                // value formats as digits and is rejected, which leads to the ArgumentException
                // below.
                uint networkType = valueModbusNodeId.Value | ValueCorrectionTypeNetwork;
                if (Enum.IsDefined(typeof(TypeNetwork), ((TypeNetwork)networkType).ToString()))
                {
                    ResultCalculateSizeInputOutputFieldBus resultCalculateSizeInputOutputFieldBus = resultCheckCommandUserParameter.ResultCalculateSizeInputOutputFieldBus;
                    // Without a fieldbus size result, no size registers are written.
                    if (null != resultCalculateSizeInputOutputFieldBus)
                    {
                        TypeNetwork modeResult = (TypeNetwork)(valueModbusNodeId.Value | ValueCorrectionTypeNetwork);
                        // Sizes are applied only when the calculation was done for the same
                        // network type the gateway will use.
                        if (modeResult == resultCalculateSizeInputOutputFieldBus.TypeNetwork)
                        {
                            uint? temporarySizeInputOutputFieldBusInput = resultCalculateSizeInputOutputFieldBus.SizeByteFieldBusInput;
                            uint? temporarySizeInputOutputFieldBusOutput = resultCalculateSizeInputOutputFieldBus.SizeByteFieldBusOutput;
                            uint? temporaryNumberDot = null;
                            if (modeResult == TypeNetwork.CcLinkGateway)
                            {
                                // An upper byte of 2 in the output pattern skips these
                                // adjustments. Otherwise, for CC-Link the output byte size is
                                // forced to 0, and the size is carried as a dot count instead: 1
                                // for patterns 3_4, 3_6 and 4_4, and 4 for all others.
                                if (((ushort)resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput & 65280) >> 8 != 2)
                                {
                                    if ((PatternSizeIoAreaFieldbus.Pattern3_4 == resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput) || (PatternSizeIoAreaFieldbus.Pattern3_6 == resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput) || (PatternSizeIoAreaFieldbus.Pattern4_4 == resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput))
                                    {
                                        temporarySizeInputOutputFieldBusOutput = 0;
                                        temporaryNumberDot = 1;
                                    }
                                    else
                                    {
                                        temporarySizeInputOutputFieldBusOutput = 0;
                                        temporaryNumberDot = 4;
                                    }
                                }
                            }
                            else if (modeResult == TypeNetwork.CcLink2Gateway)
                            {
                                if (((ushort)resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput & 65280) >> 8 != 2)
                                {
                                    // For CC-Link 2, the threshold sizes are translated into an
                                    // output size plus a dot count, but only when ids 43 and 44
                                    // are not both present and writable. When both can be written,
                                    // the output size is left to them, and the null below
                                    // suppresses Dsz1. Sizes matching none of the thresholds pass
                                    // through unchanged, with no dot count.
                                    if (
                                        !this.informationAttributeParameterUser.ContainsKey(44) ||
                                        !this.informationAttributeParameterUser.ContainsKey(43) ||
                                        (
                                            this.informationAttributeParameterUser.ContainsKey(44) &&
                                            this.informationAttributeParameterUser.ContainsKey(43) &&
                                            (!this.informationAttributeParameterUser[44].CanWrite || !this.informationAttributeParameterUser[43].CanWrite)
                                        ))
                                    {
                                        if (MaximumThresholdTimes1Channel4DataSizeCcLink == temporarySizeInputOutputFieldBusOutput)
                                        {
                                            temporarySizeInputOutputFieldBusOutput = 0;
                                            temporaryNumberDot = 4;
                                        }
                                        else if (MaximumThresholdTimes4Channel2DataSizeCcLink == temporarySizeInputOutputFieldBusOutput)
                                        {
                                            temporarySizeInputOutputFieldBusOutput = MaximumThresholdTimes8Channel2DataSizeCcLink;
                                            temporaryNumberDot = 2;
                                        }
                                        else if (MaximumThresholdTimes8Channel2DataSizeCcLink == temporarySizeInputOutputFieldBusOutput)
                                        {
                                            temporarySizeInputOutputFieldBusOutput = 192;
                                            temporaryNumberDot = 2;
                                        }
                                        else if (MaximumThresholdTimes8Channel4DataSizeCcLink == temporarySizeInputOutputFieldBusOutput)
                                        {
                                            temporarySizeInputOutputFieldBusOutput = 192;
                                            temporaryNumberDot = 4;
                                        }
                                    }
                                    else
                                    {
                                        temporarySizeInputOutputFieldBusOutput = null;
                                    }
                                }
                                else
                                {
                                    temporarySizeInputOutputFieldBusOutput = null;
                                }
                            }

                            if (((uint)PatternSizeIoAreaFieldbus.Unused) != (uint)resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusInput)
                            {
                                // The input size goes to Dsz0 unless the input pattern's upper
                                // byte is 2 and id 48 exists and can be written. The range check
                                // uses 0..maximum and is skipped for both CC-Link types. Error
                                // 51474 reports the size and the range text.
                                if (((ushort)resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusInput & 65280) >> 8 != 2 || !this.informationAttributeParameterUser.ContainsKey(48) || !this.informationAttributeParameterUser[48].CanWrite)
                                {
                                    if (temporarySizeInputOutputFieldBusInput.HasValue)
                                    {
                                        uint maximumByteSizeInputFieldBus = this.GetValueMaximumSizeInputOutputFieldBus(modeResult, resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusInput);
                                        if ((modeResult != TypeNetwork.CcLinkGateway) &&
                                            (modeResult != TypeNetwork.CcLink2Gateway) &&
                                            (temporarySizeInputOutputFieldBusInput > maximumByteSizeInputFieldBus))
                                        {
                                            throw new MessageTriggerProcessingException((ushort)51474, ResourceFunctionsLayerLib.MessageRequestParameter, new string[] { temporarySizeInputOutputFieldBusInput.ToString(), 0.ToString() + ResourceFunctionsLayerLib.StringInputRangeJoin + maximumByteSizeInputFieldBus.ToString() });
                                        }

                                        if (ret.ContainsKey(ResourceFunctionsLayerLib.SymbolDsz0))
                                        {
                                            ret[ResourceFunctionsLayerLib.SymbolDsz0] = new uint?[] { temporarySizeInputOutputFieldBusInput };
                                        }
                                        else
                                        {
                                            ret.Add(ResourceFunctionsLayerLib.SymbolDsz0, new uint?[] { temporarySizeInputOutputFieldBusInput });
                                        }
                                    }
                                }
                            }

                            if (((uint)PatternSizeIoAreaFieldbus.Unused) != (uint)resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput)
                            {
                                // The output size goes to Dsz1 unless the output pattern's upper
                                // byte is 2 and id 49 is writable. Here the range check applies to
                                // every network type.
                                if (!(((ushort)resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput & 65280) >> 8 == 2 && this.informationAttributeParameterUser.ContainsKey(49) && this.informationAttributeParameterUser[49].CanWrite))
                                {
                                    if (temporarySizeInputOutputFieldBusOutput.HasValue)
                                    {
                                        uint maximumByteSizeOutput = this.GetValueMaximumSizeInputOutputFieldBus(modeResult, resultCalculateSizeInputOutputFieldBus.PatternSizeIoAreaFieldbusOutput);
                                        if (temporarySizeInputOutputFieldBusOutput > maximumByteSizeOutput)
                                        {
                                            throw new MessageTriggerProcessingException((ushort)51474, ResourceFunctionsLayerLib.MessageRequestParameter, new string[] { temporarySizeInputOutputFieldBusOutput.ToString(), 0.ToString() + ResourceFunctionsLayerLib.StringInputRangeJoin + maximumByteSizeOutput.ToString() });
                                        }

                                        if (ret.ContainsKey(ResourceFunctionsLayerLib.SymbolDsz1))
                                        {
                                            ret[ResourceFunctionsLayerLib.SymbolDsz1] = new uint?[] { temporarySizeInputOutputFieldBusOutput };
                                        }
                                        else
                                        {
                                            ret.Add(ResourceFunctionsLayerLib.SymbolDsz1, new uint?[] { temporarySizeInputOutputFieldBusOutput });
                                        }
                                    }

                                    // The dot count is stored minus one in the two bits Sen0 and
                                    // Sen1 of Dbps, so 1, 2 and 4 become 0, 1 and 3. Any Dbps
                                    // value already built is merged rather than replaced.
                                    if (temporaryNumberDot.HasValue)
                                    {
                                        List<string> listSymbol = new List<string>();
                                        listSymbol.Clear();
                                        listSymbol.Add(ResourceFunctionsLayerLib.BitSymbolSen0);
                                        listSymbol.Add(ResourceFunctionsLayerLib.BitSymbolSen1);

                                        if (ret.ContainsKey(ResourceFunctionsLayerLib.SymbolDbps))
                                        {
                                            ret[ResourceFunctionsLayerLib.SymbolDbps][0] = this.SetRegisterValueSystemParameterBit(ret[ResourceFunctionsLayerLib.SymbolDbps][0], ResourceFunctionsLayerLib.SymbolDbps, listSymbol, (temporaryNumberDot - 1).Value);
                                        }
                                        else
                                        {
                                            ret.Add(ResourceFunctionsLayerLib.SymbolDbps, new uint?[] { this.SetRegisterValueSystemParameterBit(null, ResourceFunctionsLayerLib.SymbolDbps, listSymbol, (temporaryNumberDot - 1).Value) });
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A node code that maps to no defined network fails the whole call.
                    // This happens after the per-id loop, so no partial result is
                    // returned.
                    throw new ArgumentException();
                }
            }

            return ret;
        }
    }
}
