using static System.Convert;
using static FunctionsLayerLibrary.Properties.Resource_fll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

public partial class FunctionPositionControl
{
    /// <summary>
    /// Status of getting data position is confirmed.
    /// Because it is necessary to accurately grasp the position of the light curtain,
    /// it is necessary to referral data position.
    /// </summary>
    /// <param name="details">Additional information on errors.</param>
    /// <returns>Code indicating success or failure.</returns>
    private ErrorApplication CheckStatusGettingDataPosition(List<string> details)
    {
        // Stays Non unless a check below fails, so a configuration with no slave machine but some
        // stored position data reports success.
        ErrorApplication result = ErrorApplication.Non;

        #region Acquire data position
        // Registers are checked one by one only when a slave machine is attached; otherwise the
        // only failure is having neither the fallback slave machine nor stored position data.
        if (VirtualSlaveMachine != null)
        {
            // Left null if the next call throws; the loops below are guarded by the result check,
            // so it is never read in that case.
            List<int> numbersPositionEffectiveness = null!;

            // A failure here is turned into an error code plus details rather than passed on, so
            // the caller always gets a code.
            try { numbersPositionEffectiveness = GetNumberPositionEffectiveness(true); }
            catch (MessageTriggerProcessingException ex)
            {
                result = (ErrorApplication)ex.CodeDecision;
                details.AddRange(ex.Details);
            }

            // Registers are read only when the effective position numbers were obtained.
            if (result == ErrorApplication.Non)
            {
                // Maps each register symbol to one value per position number; a null Value means
                // that register was not read.
                Dictionary<string, ValueRegister[]> informationRegister
                    = GetInformationsRegister(VirtualSlaveMachine, IdCategoryModbus.TablePosition, null, MessageRequestPosition);

                // Each symbol is checked across all effective position numbers.
                foreach (string symbol in informationRegister.Keys)
                {
                    // The break below leaves only this loop, so the next symbol is still checked
                    // and may add its own three detail entries.
                    foreach (int number in numbersPositionEffectiveness)
                    {
                        // For EXT0, confirmation is made only when EXT0 is ON.
                        bool isChecking = true;
                        // EXT is checked only when the EXT0 field of the control flag for the same
                        // position number is 1 or 2. If the control flag itself was not read, EXT
                        // is still checked.
                        if (symbol == SymbolExt)
                        {
                            // The control flag must be read before EXT0 can be extracted from it.
                            if (informationRegister[SymbolCtlf][number].Value != null)
                            {
                                // The field is read with the ModeStop width from the
                                // controller-control layout (isDataPosition false), not from the
                                // position-table layout.
                                byte valueEXT0
                                = (byte)GetValueBitFlagControl(
                                    (uint)informationRegister[SymbolCtlf][number].Value!.Value,
                                    BitSymbolExt0,
                                    LengthBitsExtractingDataControlFlag.ModeStop,
                                    false);

                                // Any other EXT0 value, including 0, means EXT is not in use for
                                // this position, so a missing EXT value is not an error.
                                if (valueEXT0 == 1 || valueEXT0 == 2)
                                    isChecking = true;
                                else
                                    isChecking = false;
                            }
                        }
                        else if (symbol == SymbolCsum)
                            isChecking = false;

                        // CSUM never gets here, so its absence is never reported.
                        if (isChecking)
                        {
                            // One unread register at any effective position number is enough to
                            // fail.
                            if (informationRegister[symbol][number].Value == null)
                            {
                                // Stays set after the loops end; a later symbol can only set the
                                // same code again.
                                result = ErrorApplication.GettingRegisterNotInquiry;

                                // The caller may pass null; then only the code is returned.
                                if (details != null!)
                                {
                                    // Details are added in this order: slave address,
                                    // position-table category, register symbol.
                                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(HexadecimalFormatString001));
                                    details.Add(((int)IdCategoryModbus.TablePosition).ToString(HexadecimalFormatString003));
                                    details.Add(symbol);
                                }
                                // Stops at the first missing number for this symbol so each symbol
                                // adds its details only once.
                                break;
                            }
                        }
                    }
                }
            }
        }
        else if (virtualSlaveMachineFunctionControlPosition == null && dictionaryDataPosition == null)
        {
            // Neither slave machine nor stored position data exists, so there is no source to read
            // positions from.
            result = ErrorApplication.FailureGettingDataPosition;

            // Only the low byte of the target ID is reported.
            if (details != null!)
                details.Add(((int)IdTarget!.Value & 0xFF).ToString(HexadecimalFormatString001));
        }
        #endregion

        // Non means every checked register was read.
        return result;
    }

    /// <summary>
    /// Extract and get bits from control flag data.
    /// If you want to get only part of the bit, shift the data in symbol order.
    /// </summary>
    /// <param name="valueCtlf">Original value of control flag.</param>
    /// <param name="symbolBit">Symbol of bit to retrieve.</param>
    /// <param name="isDataPosition">Specifies whether or not it is a data position.</param>
    /// <returns>Value of bit(s) extracted</returns>
    private uint GetValueBitFlagControl(uint valueCtlf, string symbolBit, LengthBitsExtractingDataControlFlag lengthBits, bool isDataPosition = false)
    {
        // Remains 0 when lengthBits is 0.
        uint result = 0;

        // Bits are looked up in the controller-control layout unless isDataPosition asks for the
        // position-table layout.
        IdCategoryModbus idCategory = IdCategoryModbus.ControlController;
        string symbol = SymbolCtlf;
        // In the position table, the Rc32Word format keeps the flags in CTLF; every other format
        // keeps them in CFCS.
        if (isDataPosition)
        {
            idCategory = IdCategoryModbus.TablePosition;
            if (formatPositionData != FormatPositionData.Rc32Word)
                symbol = SymbolCfcs;
        }

        // Sources in order of priority: attached slave machine, then the fallback slave machine,
        // then the fixed bit table in GetPositionBitModeFile.
        if (VirtualSlaveMachine != null)
            result = ExtractBitValue(VirtualSlaveMachine, idCategory, symbol, symbolBit, (int)lengthBits, valueCtlf, MessageRequestPosition);        
        else if (virtualSlaveMachineFunctionControlPosition != null)
            result = ExtractBitValue(virtualSlaveMachineFunctionControlPosition, idCategory, symbol, symbolBit, (int)lengthBits, valueCtlf, MessageRequestPosition);
        else
        {
            // The fixed table ignores idCategory and symbol, so the same bit positions are used
            // for both layouts.
            int position = GetPositionBitModeFile(symbolBit);

            // Shift binds looser than +, so bit (position + i) of the input goes to bit i of the
            // result. Example: EXT0 at 16 with length 2 and input 0x30000 gives 3.
            for (int i = 0; i < (int)lengthBits; i++)
                result |= (uint)(((valueCtlf >> position + i) & 1) << i);
        }

        return result;
    }

    /// <summary>
    /// Gets the data mask value.
    /// </summary>
    /// <param name="symbolBit">Symbol of bit to retrieve.</param>
    /// <param name="isDataPosition">Specifies whether or not it is a data position.</param>
    /// <returns>Data mask value.</returns>
    private uint GetDataMaskFlagControl(string symbolBit, LengthBitsExtractingDataControlFlag lengthBits, bool isDataPosition)
    {
        // Remains 0 when lengthBits is 0.
        uint result = 0;

        // The layout is chosen exactly as in GetValueBitFlagControl so the mask lines up with the
        // extracted value.
        IdCategoryModbus idCategory = IdCategoryModbus.ControlController;
        string symbol = SymbolCtlf;
        if (isDataPosition)
        {
            idCategory = IdCategoryModbus.TablePosition;
            if (formatPositionData != FormatPositionData.Rc32Word)
                symbol = SymbolCfcs;
        }

        // Sources are tried in the same order as in GetValueBitFlagControl.
        if (VirtualSlaveMachine != null)
            result = GetDataMaskSymbolsBits(VirtualSlaveMachine, idCategory, symbol, symbolBit, (int)lengthBits, MessageRequestPosition);
        else if (virtualSlaveMachineFunctionControlPosition != null)
            result = GetDataMaskSymbolsBits(virtualSlaveMachineFunctionControlPosition, idCategory, symbol, symbolBit, (int)lengthBits, MessageRequestPosition);
        else
        {
            // Positions come from the same fixed table used for extraction.
            int position = GetPositionBitModeFile(symbolBit);

            // Sets bits position to position + length - 1 in place. Example: MOD0 at 6 with length
            // 2 gives 0xC0.
            for (int i = 0; i < (int)lengthBits; i++)
                result |= (uint)(1 << position + i);
        }

        return result;
    }

    /// <summary>   
    /// Gets the position of the target symbol in bit order.
    /// </summary>
    /// <param name="symbolBit">Symbol of bit to retrieve.</param>
    /// <param name="isDataPosition">Specifies whether or not it is a data position.</param>
    /// <returns>Position of symbol.</returns>
    private int GetPositionBitFlagControl(string symbolBit, bool isDataPosition)
    {
        // The layout and source order match the two methods above, so a position returned here
        // agrees with their masks.
        int result = 0;

        IdCategoryModbus idCategory = IdCategoryModbus.ControlController;
        string symbol = SymbolCtlf;
        if (isDataPosition)
        {
            idCategory = IdCategoryModbus.TablePosition;
            if (formatPositionData != FormatPositionData.Rc32Word)
                symbol = SymbolCfcs;
        }

        if (VirtualSlaveMachine != null)
            result = GetPositionSymbolBit(VirtualSlaveMachine, idCategory, symbol, symbolBit);
        else if (virtualSlaveMachineFunctionControlPosition != null)
            result = GetPositionSymbolBit(virtualSlaveMachineFunctionControlPosition, idCategory, symbol, symbolBit);
        else
            result = GetPositionBitModeFile(symbolBit);

        return result;
    }

    /// <summary>
    /// Gets the position of the target symbol in bit order.
    /// </summary>
    /// <param name="symbolBit">Symbol of bit to retrieve.</param>
    /// <returns>Position of symbol.</returns>
    private int GetPositionBitModeFile(string symbolBit)
    {
        // 32 is returned for any symbol not in the table, which lies past the last bit of a 32-bit
        // flag word.
        int result = 32;

        // Fixed bit positions used only when no slave machine gives the layout.
        if (symbolBit == BitSymbolPush) result = 1;
        else if (symbolBit == BitSymbolDir) result = 2;
        else if (symbolBit == BitSymbolInc) result = 3;
        else if (symbolBit == BitSymbolSpos) result = 14;
        else if (symbolBit == BitSymbolUcm) result = 31;
        else if (symbolBit == BitSymbolGsl0) result = 4;
        else if (symbolBit == BitSymbolMod0) result = 6;
        else if (symbolBit == BitSymbolNtc0) result = 12;
        else if (symbolBit == BitSymbolAso0) result = 8;
        else if (symbolBit == BitSymbolExt0) result = 16;
        else if (symbolBit == BitSymbolCdp0) result = 19;

        return result;
    }

    /// <summary>
    /// Checks if there is enough information to convert the item to stored data.
    /// Fills the missing data in the normal position data with the corresponding data in the RC32Word section.
    /// </summary>
    /// <param name="idSequence">ID to identify processing at the request source.</param>
    /// <param name="listDataPosition">List of item identifiers and their stored data.</param>
    /// <returns>Stored data with updated missing data.</returns>
    private string[] EditDataPositionResponseMessageGetNormalEc16Word(string idSequence, string[] listDataPosition)
    {
        // Initialize list for return
        List<string> result = new List<string>();
		// The list is already empty; Clear has no effect here.
		result.Clear();

        // Initialize dictionary to count items confirmed
        // The numbers below indicate the target position specified when calling the command
        Dictionary<string, string> checkingCompleted = new Dictionary<string, string>();
		checkingCompleted.Clear();

        // Only these position numbers are collected. They are grouped as 0 with 256, 258, 260,
        // 262; 1 with 257, 259, 261, 263; and, when position 3 is set, 2 with 264 to 267.
        checkingCompleted.Add(0.ToString(), string.Empty);
        checkingCompleted.Add(1.ToString(), string.Empty);
        checkingCompleted.Add(256.ToString(), string.Empty);
        checkingCompleted.Add(257.ToString(), string.Empty);
        checkingCompleted.Add(258.ToString(), string.Empty);
        checkingCompleted.Add(259.ToString(), string.Empty);
        checkingCompleted.Add(260.ToString(), string.Empty);
        checkingCompleted.Add(261.ToString(), string.Empty);
        checkingCompleted.Add(262.ToString(), string.Empty);
        checkingCompleted.Add(263.ToString(), string.Empty);
        // The third group exists only when CheckSettingPosition3 is true, and it is read under the
        // same condition below.
        if (CheckSettingPosition3())
        {
            checkingCompleted.Add(2.ToString(), string.Empty);
            checkingCompleted.Add(264.ToString(), string.Empty);
            checkingCompleted.Add(265.ToString(), string.Empty);
            checkingCompleted.Add(266.ToString(), string.Empty);
            checkingCompleted.Add(267.ToString(), string.Empty);
        }

        // Here, all items are used because the number is judged.
        TypeItemPositionData[] listTypeItemPositionDataAll
            = GetTargetListTypeItemPositionData(null, FunctionPositionControl.TypeListItemPositionData.All);

        // Receives each accepted entry, but the return value is built only from checkingCompleted.
        List<string> listDataPositionTargetSupported = new List<string>();
        listDataPositionTargetSupported.Clear();

        // Sort the order of confirmation
        // Middle position data, backward position data,
        // forward position data, present display position data(middle position data, forward position data)
        foreach (string dataString in listDataPosition)
        {
            // Divide data position data for each item
            string[] items = GetListStringDataPositionItemDivided(dataString);
            // The column index comes from the full item list, because incoming entries carry every
            // item.
            string number = items[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataAll, TypeItemPositionData.Number)];

            // Only registered numbers with a speed other than zero are used
            if (checkingCompleted.ContainsKey(number)
              && int.Parse(items[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataAll, TypeItemPositionData.Speed)].Replace(StringPeriod, string.Empty)) != 0)
            {
                // It is supported in processing
                listDataPositionTargetSupported.Add(dataString);

                // Forward position, backward position
                if (number == 0.ToString() || number == 256.ToString() || number == 260.ToString() || number == 258.ToString() || number == 262.ToString())
                {
                    // The entry is kept under its original key, but its Number column is rewritten
                    // to 0, 2 or 1 so the output shows the group number.
                    items[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataAll, TypeItemPositionData.Number)] = 0.ToString();
                    // A later entry with the same number overwrites an earlier one.
                    checkingCompleted[number] = string.Join(StringComma, items);
                }

                // Middle position
                else if (CheckNumberPositionMiddleEc16Word(number))
                {
                    // Middle-position entries are shown as number 2.
                    items[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataAll, TypeItemPositionData.Number)] = 2.ToString();
                    checkingCompleted[number] = string.Join(StringComma, items);
                }

                // Present display position
                else
                {
                    // Entries not matched above (1, 257, 259, 261, 263 and the other middle
                    // numbers) are shown as number 1.
                    items[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataAll, TypeItemPositionData.Number)] = 1.ToString();
                    checkingCompleted[number] = string.Join(StringComma, items);
                }
            }
        }

        // Make sure that the correct number of data to display is available
        if (checkingCompleted[0.ToString()] != string.Empty || checkingCompleted[258.ToString()] != string.Empty)
            result.Add(string.Join(StringSemicolon, new string[5] { checkingCompleted[256.ToString()], checkingCompleted[260.ToString()], checkingCompleted[258.ToString()], checkingCompleted[262.ToString()], checkingCompleted[0.ToString()] }));

        // Same layout for the second group: 257, 261, 259, 263, 1.
        if (checkingCompleted[1.ToString()] != string.Empty || checkingCompleted[259.ToString()] != string.Empty)
            result.Add(string.Join(StringSemicolon, new string[5] { checkingCompleted[257.ToString()], checkingCompleted[261.ToString()], checkingCompleted[259.ToString()], checkingCompleted[263.ToString()], checkingCompleted[1.ToString()] }));

        // Supports Version 3.0
        if (CheckSettingPosition3())
        {
            // The third group uses 264, 266, 265, 267, 2; keys 2 and 264 to 267 exist only under
            // this same condition.
            if (checkingCompleted[2.ToString()] != string.Empty || checkingCompleted[265.ToString()] != string.Empty)
                result.Add(string.Join(StringSemicolon, new string[5] { checkingCompleted[264.ToString()], checkingCompleted[266.ToString()], checkingCompleted[265.ToString()], checkingCompleted[267.ToString()], checkingCompleted[2.ToString()] }));
		}

		// Empty when no group has data.
		return result.ToArray();
    }

   /// <summary>
    /// Combine the actual value and percentage to create position data.
    /// However, it does not check whether the value is valid.
    /// </summary>
    /// <param name="dataReal">Actual value</param>
    /// <param name="dataPercentage">Percentage</param>
    /// <returns>Position data</returns>
    private string CreateDataPositionMovingEc16Word(string dataReal, string dataPercentage)
    {
        // Initialize
        string result = string.Empty;

        // Here, only items that can be specified are necessary.
        TypeItemPositionData[] listTypeItemPositionDataWriteable =
            GetTargetListTypeItemPositionData(null, FunctionPositionControl.TypeListItemPositionData.Writable);

        // Divide the actual value and percentage into data
        string[] itemsReal = GetListStringDataPositionItemDivided(dataReal);
        // Both strings are split with the same item layout so the columns line up.
        string[] itemsPercentage = GetListStringDataPositionItemDivided(dataPercentage);

        // Perform only if the above is the same as the target data position and the size is equal
        if (itemsReal[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataWriteable, TypeItemPositionData.Number)] == itemsPercentage[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataWriteable, TypeItemPositionData.Number)] &&
            listTypeItemPositionDataWriteable.GetLength(0) <= itemsReal.GetLength(0) &&
            listTypeItemPositionDataWriteable.GetLength(0) <= itemsPercentage.GetLength(0))
        {
            // Take the pushing value from the percentage data
            itemsReal[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataWriteable, TypeItemPositionData.Pushing)]
                = itemsPercentage[Array.IndexOf<TypeItemPositionData>(listTypeItemPositionDataWriteable, TypeItemPositionData.Pushing)];

            // Every other column comes from the actual-value entry; only Pushing comes from the
            // percentage entry.
            result = string.Join(StringComma, itemsReal);
        }

        // An empty result means the two entries could not be combined.
        return result;
    }

    /// <summary>
    /// Check if the specified symbol is in the information of the register.
    /// </summary>
    /// <param name="informationRegister">Information of the register.</param>
    /// <param name="symbolsTarget">Symbols that need to be checked.</param>
    /// <param name="idCategory">Modbus category ID with information for target symbol identification.</param>
    private void CheckExistanceSymbolRegister(Dictionary<string, ValueRegister[]> informationRegister, List<string> symbolsTarget, IdCategoryModbus idCategory)
    {
        // Stops at the first missing symbol, so only that one is reported.
        foreach (string symbol in symbolsTarget)
        {
            // The exception gives the low byte of the target ID, the category and the symbol, in
            // that order.
            if (!informationRegister.ContainsKey(symbol))
                throw new MessageTriggerProcessingException(
                    (ushort)ErrorCommunication.TablePositionSlaveMachineNoExistSymbolRegister,
                    MessageRequestPosition,
                    (
                      (int)IdTarget!.Value & 0xFF).ToString(HexadecimalFormatString001),
                      ((int)idCategory).ToString(HexadecimalFormatString004),
                      symbol);
        }
    }

    /// <summary>
    /// If data for the intermediate position of the EC16 word slave is not present, modify it.
    /// </summary>
    /// <param name="numberPosition">Position number of the data to be corrected.</param>
    /// <param name="dictionaryDataPositionOriginal">Stored data for the current position number</param>
    /// <param name="dictionaryDataPositionReset">Stored data for repair</param>
    /// <param name="listPositionDataInvalidiated">List of position data that is invalidated</param>
    /// <param name="isTransfer">Specifies whether or not it is being used in the data interface.</param>
    private void CorrectDataPositionMovingLackEc16Word(
    int numberPosition,
    Dictionary<int, DataPosition> dictionaryDataPositionOriginal,
    Dictionary<int, DataPosition> dictionaryDataPositionReset,
    List<int> listPositionDataInvalidiated,
    bool isTransfer)
    {
        // Here, only items that can be specified are necessary.
        TypeItemPositionData[] listTypeItemPositionDataWriteable
            = GetTargetListTypeItemPositionData(null, FunctionPositionControl.TypeListItemPositionData.Writable);
        // Unwritable items are checked only when isTransfer is false.
        TypeItemPositionData[] listTypeItemPositionDataUnwriteable
            = GetTargetListTypeItemPositionData(null, FunctionPositionControl.TypeListItemPositionData.Unwritable);

        // Only the base positions 0, 1 and 2 are handled; any other number leaves everything
        // unchanged.
        if (numberPosition == 0 || numberPosition == 2 || numberPosition == 1)
        {
            // Each base position has a start and an end partner that are reset together with it.
            int intermediateNumberStart = 0;
            int intermediateNumberEnd = 0;

            // Backward pairs with 256 and 260, middle with 264 and 266, and anything else with 257
            // and 261.
            if (CheckNumberPositionBackwordEc16Word(numberPosition))
            {
                intermediateNumberStart = 256;
                intermediateNumberEnd = 260;
            }
            else if (CheckNumberPositionMiddleEc16Word(numberPosition))
            {
                intermediateNumberStart = 264;
                intermediateNumberEnd = 266;
            }
            else
            {
                intermediateNumberStart = 257;
                intermediateNumberEnd = 261;
            }

            // There is data in the intermediate position
            if (dictionaryDataPositionOriginal.ContainsKey(numberPosition))
            {
                // The keys are copied first because the entry can be replaced inside the loop.
                foreach (var key in dictionaryDataPositionOriginal[numberPosition].AttributeItemPositions.Keys.ToArray())
                {
                    // The following processing are target to writable and unwritable items,
                    // and if null or speed is zero, repair is required(When the interface is used, items other than writable are excluded).
                    bool correctionRequire = false;

                    // Write data or interface : Repair if null, otherwise do not repair
                    if ((listTypeItemPositionDataWriteable.Contains(key) || listTypeItemPositionDataUnwriteable.Contains(key) && !isTransfer)
                      && dictionaryDataPositionOriginal[numberPosition][key] == null)
                        correctionRequire = true;

                    // Speed is 0, so repair
                    else if (key == TypeItemPositionData.Speed
                      && ConvertDataStringDataNumeric(dictionaryDataPositionOriginal[numberPosition][key], dictionaryDataPositionOriginal[numberPosition].AttributeItemPositions[key]) == 0)
                        correctionRequire = true;

                    // Repair
                    if (correctionRequire)
                    {
                        // Intermediate position, forward and backward position
                        dictionaryDataPositionOriginal[numberPosition] = dictionaryDataPositionReset[numberPosition];
                        // The reset dictionary must hold all three numbers, or this lookup throws
                        // KeyNotFoundException.
                        dictionaryDataPositionOriginal[intermediateNumberStart] = dictionaryDataPositionReset[intermediateNumberStart];
                        dictionaryDataPositionOriginal[intermediateNumberEnd] = dictionaryDataPositionReset[intermediateNumberEnd];

                        // Registration in the list
                        listPositionDataInvalidiated.Add(numberPosition);
                        // All three numbers are marked invalidated, so the present-display repair
                        // below skips copying from this base position.
                        listPositionDataInvalidiated.Add(intermediateNumberStart);
                        listPositionDataInvalidiated.Add(intermediateNumberEnd);

                        // Returns after the first bad item; the reset has already replaced the
                        // whole entry.
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// If the present display position for the EC16 word slave is missing data, it will be repaired.
    /// </summary>
    /// <param name="idSequence">ID to identify processing at the request source.</param>
    /// <param name="numberPosition">>Position number of the data to be corrected.</param>
    /// <param name="dictionaryDataPositionOriginal">Stored data for the current position number</param>
    /// <param name="informationParameterConvert">Parameters used in push conversion processing.</param>
    /// <param name="listPositionDataInvalidiated">List of position data that is invalidated.</param>
    /// <param name="isTransfer">Specifies whether or not it is being used in the data interface.</param>
    private void CorrectDataPositionNowDisplayLackEc16Word(
    string idSequence,
    int numberPosition,
    Dictionary<int, DataPosition> dictionaryDataPositionOriginal,
    Dictionary<string, int> informationParameterConvert,
    List<int> listPositionDataInvalidiated,
    bool isTransfer)
    {
        // Here, only items that can be specified are necessary.
        TypeItemPositionData[] listTypeItemPositionDataWriteable
            = GetTargetListTypeItemPositionData(null, FunctionPositionControl.TypeListItemPositionData.Writable);
        // Unwritable items are checked only when isTransfer is false.
        TypeItemPositionData[] listTypeItemPositionDataUnwriteable
            = GetTargetListTypeItemPositionData(null, FunctionPositionControl.TypeListItemPositionData.Unwritable);

        // Only the six present-display and target numbers are handled.
        if (numberPosition == 256 || numberPosition == 257
        || numberPosition == 260 || numberPosition == 264
        || numberPosition == 266 || numberPosition == 261)
        {
            // Each number copies its missing items from its base position, taken from
            // NumberPositionEc16Word.
            int intermediateNumberPosition = 0;

            if (CheckNumberPositionBackwordEc16Word(numberPosition))
                intermediateNumberPosition = (int)NumberPositionEc16Word.ValueNowDataPositionMovingBackword;
            else if (CheckNumberPositionMiddleEc16Word(numberPosition))
                intermediateNumberPosition = (int)NumberPositionEc16Word.ValueNowDataPositionMovingMiddle;
            else
                intermediateNumberPosition = (int)NumberPositionEc16Word.ValueNowDataPositionMovingForward;

            // There is data at the present display position and the intermediate position has not been corrected
            if (dictionaryDataPositionOriginal.ContainsKey(numberPosition)
              && !listPositionDataInvalidiated.Contains(intermediateNumberPosition))
            {
                // True for the present display positions, false for the target positions
                bool calculateMethodPositive = false;

                // 256, 264 and 257 are present-display positions; 260, 266 and 261 are target
                // positions.
                if (numberPosition == 256
                  || numberPosition == 264
                  || numberPosition == 257)
                    calculateMethodPositive = true;
                else
                    calculateMethodPositive = false;

                // The keys are copied first because items are written during the loop.
                foreach (var key in dictionaryDataPositionOriginal[numberPosition].AttributeItemPositions.Keys.ToArray())
                {
                    // The following processing are target to writable and unwritable items,
                    // and if null or speed is zero, repair is required(When the interface is used, items other than writable are excluded).
                    bool correctionRequire = false;

                    // Write data or interface : Repair if null, otherwise do not repair
                    if ((listTypeItemPositionDataWriteable.Contains(key) || listTypeItemPositionDataUnwriteable.Contains(key) && !isTransfer)
                      && dictionaryDataPositionOriginal[numberPosition][key] == null)
                        correctionRequire = true;

                    // Speed is 0, so repair
                    else if (key == TypeItemPositionData.Speed
                      && ConvertDataStringDataNumeric(dictionaryDataPositionOriginal[numberPosition][key], dictionaryDataPositionOriginal[numberPosition].AttributeItemPositions[key]) == 0)
                        correctionRequire = true;

                    // Repair
                    if (correctionRequire)
                    {
                        // Any failure while repairing one item, such as a missing base entry or
                        // parameter, is ignored and that item keeps its current value.
                        try
                        {
                            // Number is set to the position's own number and is never copied from
                            // the base position.
                            if (key == TypeItemPositionData.Number)
                            {
                                dictionaryDataPositionOriginal[numberPosition][key] = numberPosition.ToString();
                            }
                            else if ((key == TypeItemPositionData.Speed || key == TypeItemPositionData.Acceleration || key == TypeItemPositionData.Deceleration) && !calculateMethodPositive ||
                                     key == TypeItemPositionData.Pushing & calculateMethodPositive)
                            {
                                // Target positions convert speed, acceleration and deceleration
                                // from the base position; present-display positions convert only
                                // Pushing. Every other item is copied as it is.
                                int value = (int)ConvertDataStringDataNumeric(dictionaryDataPositionOriginal[intermediateNumberPosition][key], dictionaryDataPositionOriginal[intermediateNumberPosition].AttributeItemPositions[key]);
                                int valueConvert = 0;
                                if (key != TypeItemPositionData.Pushing)
                                    valueConvert = ConvertValueSpeedAccelerationDecelerationEc16Word(value, dictionaryDataPositionOriginal[intermediateNumberPosition].AttributeItemPositions[key].UpperLimitValues[0], !calculateMethodPositive);
                                else
                                    valueConvert = ConvertValuePushingEc16Word(idSequence, value, GetValueConversionFactorUsed(informationParameterConvert, intermediateNumberPosition), informationParameterConvert[SymbolMxpp], GetValueConversionOffsetUsed(informationParameterConvert, intermediateNumberPosition), !calculateMethodPositive);

                                // A negative result is stored as its two's-complement bit pattern
                                // because of the uint cast.
                                dictionaryDataPositionOriginal[numberPosition][key] = ConvertDataPositionDataRegisterNumeric((uint)valueConvert, dictionaryDataPositionOriginal[numberPosition].AttributeItemPositions[key]);
                            }
                            else
                                dictionaryDataPositionOriginal[numberPosition][key] = dictionaryDataPositionOriginal[intermediateNumberPosition][key];
                        }
                        catch { }
                    }
                }
            }
        }
    }

    /// <summary>
    /// If the data for the last display position of the EC16 word slave is missing, modify it.
    /// </summary>
    /// <param name="idSequence">ID to identify processing at the request source.</param>
    /// <param name="numberPosition">Position number of the data to be corrected.</param>
    /// <param name="dictionaryDataPositionOriginal">Stored data for the current position number</param>
    /// <param name="dictionaryDataPositionReset">Stored data for repair</param>
    /// <param name="informationParameteConvert">Parameters used in push conversion processing.</param>
    /// <param name="listPositionDataInvalidiated">List of position data that is invalidated</param>
    /// <param name="isTransfer">Specifies whether or not it is being used in the data interface.</param>
    private void CorrectDataPositionLastDisplayLackEc16Word(
    string idSequence,
    NumberPositionEc16Word numberPosition,
    Dictionary<int, DataPosition> dictionaryDataPositionOriginal,
    Dictionary<int, DataPosition> dictionaryDataPositionReset,
    Dictionary<string, int> informationParameteConvert,
    List<int> listPositionDataInvalidiated,
    bool isTransfer)
    {
        // Unwritable items are checked only when isTransfer is false.
        TypeItemPositionData[] listTypeItemPositionDataWriteable
            = GetTargetListTypeItemPositionData(null, FunctionPositionControl.TypeListItemPositionData.Writable);
        TypeItemPositionData[] listTypeItemPositionDataUnwriteable
            = GetTargetListTypeItemPositionData(null, FunctionPositionControl.TypeListItemPositionData.Unwritable);

        // Each base position has a last-display pair: 258 and 262 for backward, 265 and 267 for
        // middle, 259 and 263 otherwise.
        int lastDisplayNumberPositionPushing = 0;
        int lastDisplayNumberPositionPushingAc = 0;

        if (numberPosition == NumberPositionEc16Word.ValueNowDataPositionMovingBackword)
        {
            lastDisplayNumberPositionPushing = 258;
            lastDisplayNumberPositionPushingAc = 262;
        }
        else if (numberPosition == NumberPositionEc16Word.ValueNowDataPositionMovingMiddle)
        {
            lastDisplayNumberPositionPushing = 265;
            lastDisplayNumberPositionPushingAc = 267;
        }
        else
        {
            lastDisplayNumberPositionPushing = 259;
            lastDisplayNumberPositionPushingAc = 263;
        }

        // If the last display position is not null
        if (dictionaryDataPositionOriginal.ContainsKey(lastDisplayNumberPositionPushing)
          && dictionaryDataPositionOriginal.ContainsKey(lastDisplayNumberPositionPushingAc))
        {
            // Nothing is done unless both members of the pair exist.
            foreach (var key in dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing].AttributeItemPositions.Keys.ToArray())
            {
                // The following processing are target to writable and unwritable items,
                // and if null or speed is zero, repair is required(When the interface is used, items other than writable are excluded).
                if (listTypeItemPositionDataWriteable.Contains(key) || listTypeItemPositionDataUnwriteable.Contains(key) && !isTransfer)
                {
                    // Pushing is judged on the second member (262, 267, 263); every other item is
                    // judged on the first member.
                    bool correctionRequire = false;

                    // Write data or interface : Repair if null, otherwise do not repair
                    if (key != TypeItemPositionData.Pushing && dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing][key] == null ||
                      key == TypeItemPositionData.Pushing && dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc][key] == null)
                    {
                        // Both members are reset below.
                        correctionRequire = true;
                    }
                    else
                    {
                        // Any failure is ignored and that item keeps its current value.
                        try
                        {
                            // A zero speed on the first member resets the pair.
                            if (key == TypeItemPositionData.Speed
                              && ConvertDataStringDataNumeric(dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing][key], dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing].AttributeItemPositions[key]) == 0)
                            {
                                correctionRequire = true;
                            }
                            // If there is no display value, coordinate conversion is performed
                            else if (dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing][key] == null)
                            {
                                // Reached only for Pushing when the first member is null but the
                                // second is not; the first member is rebuilt from the second.
                                int value = (int)ConvertDataStringDataNumeric(dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc][key], dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc].AttributeItemPositions[key]);
                                int valueConvert = ConvertValuePushingEc16Word(idSequence, value, GetValueConversionFactorUsed(informationParameteConvert, (int)numberPosition), informationParameteConvert[SymbolMxpp], GetValueConversionOffsetUsed(informationParameteConvert, (int)numberPosition), false);

                                dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing][key] = ConvertDataPositionDataRegisterNumeric((uint)valueConvert, dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing].AttributeItemPositions[key]);
                            }
                            else
                            {
                                // The second member is filled from the first when it is null or,
                                // for speed, when it is zero.
                                if (dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc][key] == null ||
                                  (key == TypeItemPositionData.Speed && ConvertDataStringDataNumeric(dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc][key], dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc].AttributeItemPositions[key]) == 0))
                                {
                                    if (key == TypeItemPositionData.Speed || key == TypeItemPositionData.Acceleration || key == TypeItemPositionData.Deceleration)
                                    {
                                        int value = (int)ConvertDataStringDataNumeric(dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing][key], dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing].AttributeItemPositions[key]);
                                        // Speed, acceleration and deceleration are converted with
                                        // the positive method; other items are copied.
                                        int valueConvert = ConvertValueSpeedAccelerationDecelerationEc16Word(value, dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing].AttributeItemPositions[key].UpperLimitValues[0], true);

                                        dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc][key] = ConvertDataPositionDataRegisterNumeric((uint)valueConvert, dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc].AttributeItemPositions[key]);
                                    }
                                    else
                                        dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc][key] = dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing][key];
                                }
                            }
                        }
                        catch { }
                    }

                    // Repair
                    if (correctionRequire)
                    {
                        // Last display position, acceleration/deceleration and speed
                        dictionaryDataPositionOriginal[lastDisplayNumberPositionPushing] = dictionaryDataPositionReset[lastDisplayNumberPositionPushing];
                        // The reset dictionary must hold both numbers, or this lookup throws
                        // KeyNotFoundException.
                        dictionaryDataPositionOriginal[lastDisplayNumberPositionPushingAc] = dictionaryDataPositionReset[lastDisplayNumberPositionPushingAc];

                        // Registration in the list
                        listPositionDataInvalidiated.Add(lastDisplayNumberPositionPushing);
                        // Both numbers are marked invalidated together.
                        listPositionDataInvalidiated.Add(lastDisplayNumberPositionPushingAc);

                        // Returns after the first bad item, because both entries have already been
                        // replaced.
                        return;
                    }
                }
            }
        }
    }
}
