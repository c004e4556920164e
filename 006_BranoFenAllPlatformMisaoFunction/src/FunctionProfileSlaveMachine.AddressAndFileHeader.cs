using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Xml.Serialization;
using PropertyResource = global::FunctionsLayerLibrary.Properties.Resource_fll;
using PropertyResourceFill = global::FunctionsLayerLibrary.Properties.Resource_fll;

#pragma warning disable CS8632
#pragma warning disable CS0169
#pragma warning disable CS0414
#pragma warning disable IDE0060

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public abstract partial class FunctionProfileSlaveMachine : FunctionProfile
    {
        /// <summary>
        /// Addresses the slave machine linked.
        /// </summary>
        /// <returns>The slave machine linked.</returns>
        /// <param name="idSequence">Identifier sequence.</param>
        protected byte? GetAddressSlaveGatewayLinked(
            string idSequence)
        {
            // Stays null when no connected address passes the range and status checks.
            byte? value = null;

            // Retrieves information about the specified sequence for processing.
            if (GetInformationSequence<InformationSequence>(idSequence) is not null)
            {
                // Retrieving the address string of the connected slave device
                foreach (string addressSlave in
                    GetListAddressSlaveConnected(idSequence))
                {
                    // The comparison uses the same hexadecimal format as the connected address
                    // strings, so the machine's own address is never taken as its gateway.
                    if (VirtualSlaveMachine.AddressSlave.ToString(
                        PropertyResourceFill.HexadecimalFormatString001) !=
                            addressSlave)
                    {
                        // Connected addresses are hexadecimal text. A string that is not valid hex
                        // or exceeds 255 throws here.
                        byte addressSlaveTemporary = byte.Parse(
                            addressSlave, System.Globalization.NumberStyles
                                .HexNumber);

                        // Only slave addresses 208 and 209 are considered as a gateway. Any other
                        // connected address is skipped and the scan moves on.
                        if ((208 <= addressSlaveTemporary) &&
                            (addressSlaveTemporary <= 209))
                        {
                            StatusDriverStatus statusDriverStatus =
                                CheckStatusDriverStatus(
                                    idSequence,
                                    addressSlaveTemporary);

                            if (statusDriverStatus != StatusDriverStatus
                                .MonitoringLinked &&
                                statusDriverStatus != StatusDriverStatus
                                .NotMonitoringLinked)
                            {
                                // The first address in range ends the scan even when its driver
                                // status is not a linked state. In that case the result stays
                                // null.
                                break;
                            }

                            value = addressSlaveTemporary;

                            break;
                        }
                    }
                }
            }

            else
            {
                // An unknown sequence is reported with code 52480 instead of returning null.
                // Callers can therefore treat null as meaning no linked gateway only.
                throw new MessageTriggerProcessingException(
                    52480,
                    PropertyResource.MessageRequestSoftwareReset,
                    [ idSequence ]);
            }

            return value;
        }

        /// <summary>
        /// Gets the code machine.
        /// </summary>
        /// <returns>The code machine.</returns>
        /// <param name="virtualSlaveMachineTemporary">Virtual slave machine temporary.</param>
        protected string GetCodeMachine(
            VirtualSlaveMachine virtualSlaveMachineTemporary) =>
                virtualSlaveMachineTemporary.CodeSystem.ToString(
                    PropertyResourceFill.HexadecimalFormatString001) +
                virtualSlaveMachineTemporary.CodeUnit.ToString(
                    PropertyResourceFill.HexadecimalFormatString001) +
                virtualSlaveMachineTemporary.Version.ToString(
                    PropertyResourceFill.HexadecimalFormatString003);

        /// <summary>
        /// Gets the identifier category using address register.
        /// </summary>
        /// <returns>The identifier category using address register.</returns>
        /// <param name="virtualSlaveMachineTemporary">Virtual slave machine temporary.</param>
        /// <param name="addressRegister">Address register.</param>
        protected uint GetIdCategoryUsingAddressRegister(
            VirtualSlaveMachine virtualSlaveMachineTemporary,
            ushort addressRegister)
        {
            // Start addresses are collected and sorted, so the loop below can find the last
            // category starting at or before the register address.
            List<ushort> listAddressStartMembers = [];
            listAddressStartMembers.Clear();
           
            Dictionary<ushort, AttributeCategory> dictionaryAttributeCategory = [];
            dictionaryAttributeCategory.Clear();

            foreach (AttributeCategory
                attributeCategoryTemporary in virtualSlaveMachineTemporary
                .AttributesCategory)
            {
                listAddressStartMembers.Add(
                    attributeCategoryTemporary.AddressStartMember);

                // Two categories with the same start address make this Add throw an
                // ArgumentException.
                dictionaryAttributeCategory.Add(
                    attributeCategoryTemporary.AddressStartMember,
                    attributeCategoryTemporary);
            }

            listAddressStartMembers.Sort();

            AttributeCategory? attributeCategory = null;

            uint idCategory = 0;

            for (int indexAddressStartMember = 0;
                indexAddressStartMember < listAddressStartMembers.Count;
                indexAddressStartMember++)
            {
                // Because the list is ascending, the first start above the address ends the
                // search. The category kept is the one with the greatest start not above the
                // address.
                if (listAddressStartMembers[indexAddressStartMember] >
                    addressRegister)
                {
                    break;
                }

                attributeCategory = dictionaryAttributeCategory
                    [listAddressStartMembers[indexAddressStartMember]];
            }

            // When no category starts at or before the address, zero is returned. Zero therefore
            // means "not found", so a real category id of zero cannot be told apart.
            if (attributeCategory != null)
            {
                Dictionary<string, ValueRegister[]> dictionaryValueRegister =
                    virtualSlaveMachineTemporary.GetRegisters(
                        attributeCategory.IdCategory, null);

                int offsetTemporary = 0;

                int sizeDataWordTemporary = 0;

                foreach (string keyTemporary in
                    dictionaryValueRegister.Keys)
                {
                    // Only the element count of the last key enumerated is kept, while word sizes
                    // are summed over every key. Both feed the end address below.
                    offsetTemporary = dictionaryValueRegister[keyTemporary]
                        .GetLength(0);

                    // The first element of each register array is read, so an empty array for any
                    // key throws here.
                    sizeDataWordTemporary +=
                        dictionaryValueRegister[keyTemporary][0].SizeDataWord;
                }

                // Worked example: a start of 100, a last array count of 3 and a word-size sum of 2
                // give an end of 106. The cast to ushort wraps when the sum exceeds 65535.
                ushort endAddressCategory = (ushort)
                    (attributeCategory.AddressStartMember + offsetTemporary *
                    sizeDataWordTemporary);

                // The end address is inclusive. An address past it yields zero even though a
                // category start precedes it.
                if (addressRegister <= endAddressCategory)
                {
                    idCategory = attributeCategory.IdCategory;
                }
            }

            return idCategory;
        }

        /// <summary>
        /// Gets the symbol register using address register.
        /// </summary>
        /// <returns>The symbol register using address register.</returns>
        /// <param name="virtualSlaveMachineTemporary">Virtual slave machine temporary.</param>
        /// <param name="idCategory">Identifier category.</param>
        /// <param name="addressRegister">Address register.</param>
        protected string GetSymbolRegisterUsingAddressRegister(
            VirtualSlaveMachine virtualSlaveMachineTemporary,
            uint idCategory,
            ushort addressRegister)
        {
            string symbolRegister = string.Empty;

            Dictionary<string, ValueRegister[]> dictionaryValueRegister =
                virtualSlaveMachineTemporary.GetRegisters(idCategory, null);

            foreach (string symbolRegisterTemporary in
                dictionaryValueRegister.Keys)
            {
                foreach (ValueRegister valueRegister in
                    dictionaryValueRegister[symbolRegisterTemporary])
                {
                    // A two-word register also matches its second word, so both Address and
                    // Address + 1 resolve to the same symbol.
                    if (addressRegister == valueRegister.Address ||
                        (valueRegister.SizeDataWord == 2 &&
                        addressRegister == (valueRegister.Address + 1)))
                    {
                        symbolRegister =
                            valueRegister.Symbol;

                        // This break leaves only the inner loop. Later symbols are still scanned,
                        // and a later match overwrites the earlier one.
                        break;
                    }
                }
            }

            // Returns an empty string when no register in the category covers the address.
            return symbolRegister;
        }

        /// <summary>
        /// Gets the identifier category using address coil.
        /// </summary>
        /// <returns>The identifier category using address coil.</returns>
        /// <param name="virtualSlaveMachineTemporary">Virtual slave machine temporary.</param>
        /// <param name="addressCoil">Address coil.</param>
        protected uint GetIdCategoryUsingAddressCoil(
            VirtualSlaveMachine virtualSlaveMachineTemporary,
            ushort addressCoil)
        {
            List<ushort> listAddressStartMembers = [];
            listAddressStartMembers.Clear();

            Dictionary<ushort, uint> dictionaryAttributeCategory = [];
            dictionaryAttributeCategory.Clear();

            foreach (AttributeCategory
                attributeCategoryTemporary in virtualSlaveMachineTemporary
                .AttributesCategory)
            {
                // Categories with no bit-access start address are excluded from coil lookup.
                if (attributeCategoryTemporary.AddressStartBitAccess != 0)
                {
                    listAddressStartMembers.Add(
                        attributeCategoryTemporary.AddressStartBitAccess);

                    // Duplicate start addresses among bit-accessible categories make this Add
                    // throw.
                    dictionaryAttributeCategory.Add(
                        attributeCategoryTemporary.AddressStartBitAccess,
                        attributeCategoryTemporary.IdCategory);
                }
            }

            // The sort order lets the loop stop at the first start above the coil address.
            listAddressStartMembers.Sort();

            uint idCategory = 0;

            // Keeps the start address paired with the category chosen, for the bit position
            // calculation below.
            ushort addressStartMember = 0;

            for (int indexAddressStartMember = 0;
                indexAddressStartMember < listAddressStartMembers.Count;
                indexAddressStartMember++)
            {
                if (listAddressStartMembers[indexAddressStartMember] >
                    addressCoil)
                {
                    break;
                }

                idCategory = dictionaryAttributeCategory
                    [listAddressStartMembers[indexAddressStartMember]];

                addressStartMember = listAddressStartMembers[
                    indexAddressStartMember];
            }

            // Zero here means no bit-accessible category starts at or before the coil.
            if (idCategory != 0)
            {
                bool status = false;

                Dictionary<string, ValueRegister[]> dictionaryValueRegister =
                    virtualSlaveMachineTemporary.GetRegisters(idCategory, null);

                foreach (string symbolRegisterTemporary in
                    dictionaryValueRegister.Keys)
                {
                    for (int indexValueRegister = 0; indexValueRegister <
                        dictionaryValueRegister[symbolRegisterTemporary].
                        GetLength(0); indexValueRegister++)
                    {
                        // The bit base is the start plus 16 bits per data word. Worked example: a
                        // start of 500 with a two-word register gives 532, and a bit key of 3 then
                        // matches coil 535. The ushort cast wraps on overflow.
                        ushort numberPositionBit = (ushort)
                            (addressStartMember + 16 *
                            dictionaryValueRegister[symbolRegisterTemporary]
                            [indexValueRegister].SizeDataWord);

                        foreach (byte keyTemporary in
                            dictionaryValueRegister[symbolRegisterTemporary]
                            [indexValueRegister].AttributeBits.Keys)
                        {
                            if (numberPositionBit + keyTemporary ==
                                addressCoil)
                            {
                                status = true;

                                // This break ends only the bit-key loop. Outer loops keep running,
                                // which is harmless because the status only ever turns true.
                                break;
                            }
                        }
                    }
                }

                // A category is returned only when some bit of one of its registers maps exactly
                // to the coil. Otherwise the coil falls into a gap and zero is returned.
                if (!status)
                {
                    idCategory = 0;
                }
            }

            return idCategory;
        }

        /// <summary>
        /// Gets the symbol register using address coil.
        /// </summary>
        /// <returns>The symbol register using address coil.</returns>
        /// <param name="virtualSlaveMachineTemporary">Virtual slave machine temporary.</param>
        /// <param name="idCategory">Identifier category.</param>
        /// <param name="addressCoil">Address coil.</param>
        protected string GetSymbolRegisterUsingAddressCoil(
            VirtualSlaveMachine virtualSlaveMachineTemporary,
            uint idCategory,
            ushort addressCoil)
        {
            string symbolRegister = string.Empty;

            ushort addressStartMember = 0;

            foreach (AttributeCategory attributeCategoryTemporary in
                virtualSlaveMachineTemporary.AttributesCategory)
            {
                if (idCategory ==
                    attributeCategoryTemporary.IdCategory)
                {
                    // AddressStartBitAccess is taken here, as in GetIdCategoryUsingAddressCoil. If
                    // several categories share the id, the last one wins.
                    addressStartMember =
                        attributeCategoryTemporary.AddressStartBitAccess;
                }
            }

            // Zero means the category is unknown or has no bit access, and an empty symbol is
            // returned.
            if (addressStartMember != 0)
            {
                Dictionary<string, ValueRegister[]> dictionaryValueRegister =
                    virtualSlaveMachineTemporary.GetRegisters(idCategory, null);

                foreach (string symbolRegisterTemporary in
                    dictionaryValueRegister.Keys)
                {
                    for (int indexValueRegister = 0; indexValueRegister <
                        dictionaryValueRegister[symbolRegisterTemporary]
                        .GetLength(0); indexValueRegister++)
                    {
                        // Same position rule as the coil category lookup: start plus 16 times the
                        // data word size, plus the bit key.
                        ushort numberPositionBit = (ushort)
                            (addressStartMember + 16 *
                            dictionaryValueRegister[symbolRegisterTemporary]
                            [indexValueRegister].SizeDataWord);

                        foreach (byte keyTemporary in
                            dictionaryValueRegister[symbolRegisterTemporary]
                            [indexValueRegister].AttributeBits.Keys)
                        {
                            if (numberPositionBit + keyTemporary ==
                                addressCoil)
                            {
                                // Later matches in other registers overwrite this one, because the
                                // break ends only the innermost loop.
                                symbolRegister = symbolRegisterTemporary;

                                break;
                            }
                        }
                    }
                }
            }

            return symbolRegister;
        }

        /// <summary>
        /// Gets the symbol bit using address coil.
        /// </summary>
        /// <returns>The symbol bit using address coil.</returns>
        /// <param name="virtualSlaveMachineTemporary">Virtual slave machine temporary.</param>
        /// <param name="idCategory">Identifier category.</param>
        /// <param name="symbolRegister">Symbol register.</param>
        /// <param name="addressCoil">Address coil.</param>
        protected string GetSymbolBitUsingAddressCoil(
            VirtualSlaveMachine virtualSlaveMachineTemporary,
            uint idCategory,
            string symbolRegister,
            ushort addressCoil)
        {
            ushort addressStartMember = 0;

            foreach (AttributeCategory attributeCategoryTemporary in
                virtualSlaveMachineTemporary.AttributesCategory)
            {
                if (idCategory ==
                    attributeCategoryTemporary.IdCategory)
                {
                    // The last category with a matching id supplies the bit-access start address.
                    addressStartMember =
                        attributeCategoryTemporary.AddressStartBitAccess;
                }
            }

            string symbolBit = string.Empty;

            if (addressStartMember != 0)
            {
                // Only the requested register symbol is fetched. ContainsKey still guards against
                // it being absent from the result.
                Dictionary<string, ValueRegister[]> dictionaryValueRegister =
                    virtualSlaveMachineTemporary.GetRegisters(idCategory,
                    [ symbolRegister ]);

                if (dictionaryValueRegister.ContainsKey(symbolRegister))
                {
                    for (int indexValueRegister = 0; indexValueRegister <
                        dictionaryValueRegister[symbolRegister].GetLength(0);
                        indexValueRegister++)
                    {
                        ushort numberPositionBit = (ushort)
                            (addressStartMember + 16 *
                            dictionaryValueRegister[symbolRegister]
                            [indexValueRegister].SizeDataWord);

                        foreach (byte keyTemporary in
                            dictionaryValueRegister[symbolRegister]
                            [indexValueRegister].AttributeBits.Keys)
                        {
                            if (numberPositionBit + keyTemporary ==
                                addressCoil)
                            {
                                // Returns the bit's own symbol, not the register's. It is empty
                                // when no bit of this register lands on the coil.
                                symbolBit = dictionaryValueRegister[
                                    symbolRegister][indexValueRegister]
                                    .AttributeBits[keyTemporary].Symbol;

                                break;
                            }
                        }
                    }
                }
            }

            return symbolBit;
        }

        /// <summary>
        /// Updates the parameter function tuning.
        /// </summary>
        /// <param name="idSequence">Identifier sequence.</param>
        /// <param name="optionInitialize">Option initialize.</param>
        protected void UpdateParameterFunctionTuning(
            string idSequence, string[]? optionInitialize)
        {
            // Nothing is sent unless the first status check on the actuator passes. Otherwise the
            // method returns silently.
            if (GetResultCheckStatusMessage(IdTarget,
                IdFunctionFunctionLayer.Tuning.ToString(),
                idSequence, PropertyResource.MessageRequestActuator, null,
                OffsetIndexGettingResultCheckStatusMessage.Detail1))
            {
                try
                {
                    // The second check picks between an update request and a full initialize
                    // request. Each path expects its own response keyword.
                    if (GetResultCheckStatusMessage(IdTarget,
                        IdFunctionFunctionLayer.Tuning.ToString(),
                        idSequence, PropertyResource.MessageRequestActuator,
                        [ PropertyResource.MessageRequestUpdate ],
                        OffsetIndexGettingResultCheckStatusMessage.Detail2))
                    {
                        // The request order is update, actuator, data, and the reply must be the
                        // updated response.
                        ExchangeMessageHasResponseCheck(this,
                            new MessageExchangeEventArgs(
                            IdTarget,
                            IdFunctionFunctionLayer.Tuning.ToString(),
                            idSequence,
                            [ PropertyResource.MessageRequestUpdate,
                            PropertyResource.MessageRequestActuator,
                            PropertyResource.MessageRequestData ]),
                            PropertyResource.MessageResponseUpdated);
                    }

                    else
                    {
                        List<string> parameter = [];
                        parameter.Clear();

                        // Fixed order: initialize, actuator, data, followed by any caller options.
                        parameter.Add(
                            PropertyResource.MessageRequestInitialize);

                        parameter.Add(
                            PropertyResource.MessageRequestActuator);

                        parameter.Add(
                            PropertyResource.MessageRequestData);

                        if (optionInitialize != null)
                        {
                            // Options are appended after the fixed words, so they never displace
                            // the three leading request tokens.
                            parameter.AddRange(optionInitialize);
                        }

                        // The reply must be the initialized response.
                        ExchangeMessageHasResponseCheck(this,
                            new MessageExchangeEventArgs(
                            IdTarget,
                            IdFunctionFunctionLayer.Tuning.ToString(),
                            idSequence,
                            [.. parameter ]),
                            PropertyResource.MessageResponseInitialized);
                    }
                }

                catch (MessageTriggerProcessingException exceptionTemporary)
                {
                    // Only decision code 51840 is swallowed, and the tuning update then ends
                    // without error. Any other code propagates.
                    if (exceptionTemporary.CodeDecision != 51840)
                    {
                        throw exceptionTemporary;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the status relationship/position.
        /// </summary>
        /// <returns>The status relationship/position.</returns>
        /// <param name="idTarget">Identifier target.</param>
        /// <param name="idSequence">Identifier sequence.</param>
        /// <param name="supportTarget">Support target.</param>
        /// <param name="symbolBitTarget">Symbol bit target.</param>
        /// <param name="targetProcessing">Target processing.</param>
        protected bool GetStatusRelationPosition(
            ushort? idTarget,
            string idSequence,
            ObjectSupport supportTarget,
            string[] symbolBitTarget,
            string targetProcessing) =>
                GetStatusRelationPosition(idTarget, idSequence, supportTarget,
                symbolBitTarget, targetProcessing, null);

        /// <summary>
        /// Gets the status relationship/position.
        /// </summary>
        /// <returns>The status relationship/position.</returns>
        /// <param name="idTarget">Identifier target.</param>
        /// <param name="idSequence">Identifier sequence.</param>
        /// <param name="supportTarget">Support target.</param>
        /// <param name="symbolBitTarget">Symbol bit target.</param>
        /// <param name="targetProcessing">Target processing.</param>
        /// <param name="valueAtypRegister">Value atyp register.</param>
        protected bool GetStatusRelationPosition(
            ushort? idTarget,
            string idSequence,
            ObjectSupport supportTarget,
            string[] symbolBitTarget,
            string targetProcessing,
            uint? valueAtypRegister)
        {
            // False when the function is not supported, and also when the bit list is empty,
            // because the loop never runs.
            bool statusRelationPosition = false;

            if (GetSupportFunctionStatus(idTarget, idSequence, supportTarget))
            {
                uint atypRegisterTemporary;

                // With no value given, the register is read as a hexadecimal system parameter for
                // this sequence. Non-hex text throws a FormatException.
                if (valueAtypRegister == null)
                {
                    atypRegisterTemporary = uint.Parse(GetSystemParameter(
                        idSequence, PropertyResource.SymbolAtyp, 0),
                        System.Globalization.NumberStyles.HexNumber);
                }

                else
                {
                    atypRegisterTemporary = (uint) valueAtypRegister;
                }

                // Maintain the same processing as in the case of AxisStatus.
                for (int index = 0; index < symbolBitTarget.GetLength(0);
                    index++)
                {
                    // ExtractBitValue's result is cast to bool, so a non-bool or null result
                    // throws here.
                    statusRelationPosition = (bool) ExtractBitValue(
                        IdCategoryModbus.Axis, PropertyResource.SymbolAtyp,
                        symbolBitTarget[index], atypRegisterTemporary,
                        targetProcessing);

                    if (statusRelationPosition == false)
                    {
                        break;
                    }
                }
            }

            return statusRelationPosition;
        }

        /// <summary>
        /// Checks the string format file header identifier.
        /// </summary>
        /// <returns><c>true</c>, if string format file header identifier was checked, <c>false</c> otherwise.</returns>
        /// <param name="value">Value.</param>
        protected bool CheckStringFormatFileHeaderIdentifier(string value)
        {
            bool status = false;

            // A header line must start with the semicolon and split on '=' into exactly as many
            // parts as IndexInformationHeaderFile has names. Any '=' inside the value changes that
            // count.
            if ((string.IsNullOrEmpty(value) == false) &&
                (value.IndexOf(PropertyResource.StringSemicolon) == 0) &&
                (value.Split(PropertyResource.StringEqual[0]).GetLength(0) ==
                Enum.GetNames(typeof(IndexInformationHeaderFile)).GetLength(0)))
            {
                status = true;
            }

            return status;
        }

        /// <summary>
        /// Gets the information header file.
        /// </summary>
        /// <param name="dataRecord">Data record.</param>
        protected void GetInformationHeaderFile(string dataRecord)
        {
            // No format check is made here. Callers are expected to pass lines accepted by
            // CheckStringFormatFileHeaderIdentifier, because a line without '=' throws at index 1.
            string[] valueTemporary = dataRecord.Split(PropertyResource
                .StringEqual[0]);

            // Every semicolon is removed from the key, not only the leading one.
            string keyTemporary = valueTemporary[0].Replace(PropertyResource
                .StringSemicolon, string.Empty);

            // The first occurrence of a key wins, and later duplicates are ignored.
            if (dictionaryFileInformationHeader.ContainsKey(keyTemporary) == false)
            {
                dictionaryFileInformationHeader.Add(keyTemporary, valueTemporary[1]);
            }
        }

        /// <summary>
        /// Gets the information header file common.
        /// </summary>
        /// <returns>The information header file common.</returns>
        /// <param name="idSequence">Identifier sequence.</param>
        /// <param name="typeFormatFile">Type format file.</param>
        /// <param name="VirtualSlaveMachineTemporary">Virtual slave machine temporary.</param>
        protected List<string> GetInformationHeaderFileCommon(
            string idSequence,
            TypeFormatFile typeFormatFile,
            VirtualSlaveMachine? VirtualSlaveMachineTemporary)
        {
            List<string> valueInformationHeaderFile = [];
            valueInformationHeaderFile.Clear();

            MessageExchangeEventArgs argGetApplicationAttribute =
                new(null, PropertyResource.IdFunctionApplication,
                idSequence, [
                PropertyResource.MessageRequestGet,
                PropertyResource.MessageRequestApplication,
                PropertyResource.MessageRequestAttribute,
                true.ToString().ToLower() ]);

            ExchangeMessageHasResponseCheck(this, argGetApplicationAttribute,
                PropertyResource.MessageResponseGot);

            // The application id is the four response fields that directly follow the common
            // message fields. Their position is counted from the IndexMessageCommon names.
            string idApplication =
                argGetApplicationAttribute.MessageResponse[Enum
                .GetNames(typeof(IndexMessageCommon)).GetLength(0)] +
                argGetApplicationAttribute.MessageResponse[Enum
                .GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] +
                argGetApplicationAttribute.MessageResponse[Enum
                .GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2] +
                argGetApplicationAttribute.MessageResponse[Enum
                .GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];

            switch (typeFormatFile)
            {
                case TypeFormatFile.FenrorexOriginal:

                    // The date and time are split at the first space-separator character. The
                    // format must yield at least two parts, or index 1 throws.
                    string[] valueTemporaryDate =
                        DateTime.Now.ToString(PropertyResource.DateFormat01,
                        CultureInfo.InvariantCulture)
                        .Split(PropertyResource.StringSpace[0],
                        StringSplitOptions.None);

                    valueInformationHeaderFile.Add(string.Join(string.Empty,
                        PropertyResource.StringSemicolon,
                        IdentifierFileOriginalHeader.Date.ToString()
                        .ToUpper(), PropertyResource.StringEqual,
                        valueTemporaryDate[0]));

                    valueInformationHeaderFile.Add(string.Join(string.Empty,
                        PropertyResource.StringSemicolon,
                        IdentifierFileOriginalHeader.Time.ToString()
                        .ToUpper(), PropertyResource.StringEqual,
                        valueTemporaryDate[1]));

                    // Ctl and Axis lines are written for every function except parameter control.
                    // For parameter control they are written only for the listed machine types.
                    if (IdFunction !=
                        IdFunctionFunctionLayer.ParameterControl.ToString() ||
                        VirtualSlaveMachineTemporary?.TypeSlaveMachine ==
                            TypeSlaveMachine.AxialConstraintlessActuator
                            || VirtualSlaveMachineTemporary?.TypeSlaveMachine ==
                            TypeSlaveMachine.UnitActuatorWithProgramFunctionTable
                            || VirtualSlaveMachineTemporary?.TypeSlaveMachine ==
                            TypeSlaveMachine.Driver
                            || VirtualSlaveMachineTemporary?.TypeSlaveMachine ==
                            TypeSlaveMachine.SemiIntegratedDriver)
                    {
                        string valueCtl = string.Empty;

                        if (VirtualSlaveMachineTemporary != null)
                        {
                            // Ctl is built from the cached code fields, not from the passed
                            // machine's own codes.
                            valueCtl = codeSystem + codeUnit + version;
                        }

                        else if (dictionaryFileInformationHeader.ContainsKey(
                            IdentifierFileOriginalHeader.Ctl.ToString().ToUpper()))
                        {
                            valueCtl = dictionaryFileInformationHeader[
                                IdentifierFileOriginalHeader.Ctl.ToString()
                                .ToUpper()];
                        }

                        else
                        {
                            // With no machine and no Ctl saved from a loaded header, a zero
                            // placeholder is written.
                            valueCtl = 0.ToString(PropertyResourceFill
                                .HexadecimalFormatString004);
                        }

                        valueInformationHeaderFile.Add(string.Join(string.Empty,
                            PropertyResource.StringSemicolon,
                            IdentifierFileOriginalHeader.Ctl.ToString()
                            .ToUpper(), PropertyResource.StringEqual,
                            valueCtl));

                        string valueAxis = numberAxis;

                        if (VirtualSlaveMachineTemporary != null)
                        {
                            // The header axis is zero-based: slave address 1 is written as axis 0.
                            // This is the inverse of the +1 applied in the CSV branch below.
                            valueAxis =
                                (VirtualSlaveMachineTemporary.AddressSlave - 1)
                                .ToString(PropertyResourceFill
                                .HexadecimalFormatString001);
                        }

                        else if (valueAxis == string.Empty)
                        {
                            valueAxis = 0.ToString(PropertyResourceFill
                                .HexadecimalFormatString001);
                        }

                        valueInformationHeaderFile.Add(string.Join(string.Empty,
                            PropertyResource.StringSemicolon,
                            IdentifierFileOriginalHeader.Axis.ToString()
                            .ToUpper(), PropertyResource.StringEqual, valueAxis));
                    }

                    string valueAppid =
                        PropertyResource.StringIdApplication;

                    // This checks the VirtualSlaveMachine property, not the parameter, so offline
                    // mode follows the current connection.
                    if (VirtualSlaveMachine == null)
                    {
                        valueAppid =
                            PropertyResource.StringIdApplicationOffline;
                    }

                    valueInformationHeaderFile.Add(string.Join(string.Empty,
                        PropertyResource.StringSemicolon,
                        IdentifierFileOriginalHeader.Appid.ToString()
                        .ToUpper(), PropertyResource.StringEqual, valueAppid));

                    valueInformationHeaderFile.Add(string.Join(string.Empty,
                        PropertyResource.StringSemicolon,
                        IdentifierFileOriginalHeader.Pc.ToString().ToUpper(),
                        PropertyResource.StringEqual, idApplication));

                    break;

                case TypeFormatFile.Csv:
                default:

                    string dateValueTemporary = DateTime.Now.ToString(
                        PropertyResource.DateFormat01,
                        CultureInfo.InvariantCulture);

                    // Use the same notation as the ingredient provided by the file association application.
                    string informationCreated = string.Join(string.Empty,
                        PropertyResource.StringBracket1, dateValueTemporary,
                        PropertyResource.StringBracket2,
                        PropertyResource.StringComma,
                        PropertyResource.StringIdApplication,
                        PropertyResource.StringComma,
                        idApplication);

                    // Offline, a creation line loaded from an existing file is kept, so re-saving
                    // preserves the original creation record.
                    if (VirtualSlaveMachine == null && dictionaryFileInformationHeader.ContainsKey(
                        IdentifierFileCommonHeader.InformationCreatedFile.ToString()))
                    {
                        valueInformationHeaderFile.Add(string.Join(
                            string.Empty, PropertyResource.StringSemicolon,
                            IdentifierFileCommonHeader.InformationCreatedFile.ToString(),
                            PropertyResource.StringEqual, dictionaryFileInformationHeader[
                                IdentifierFileCommonHeader.InformationCreatedFile.ToString()]));
                    }

                    else
                    {
                        valueInformationHeaderFile.Add(string.Join(string.Empty,
                            PropertyResource.StringSemicolon,
                            IdentifierFileCommonHeader.InformationCreatedFile
                            .ToString(), PropertyResource.StringEqual,
                            informationCreated));
                    }

                    // The update line is always restamped with the current time and application.
                    valueInformationHeaderFile.Add(string.Join(string.Empty,
                        PropertyResource.StringSemicolon,
                        IdentifierFileCommonHeader.InformationUpdatedFile
                        .ToString(), PropertyResource.StringEqual,
                        informationCreated));

                    // Offline, the saved slave machine identity is reused in place of the cached
                    // codes.
                    if (VirtualSlaveMachine == null && dictionaryFileInformationHeader.ContainsKey(
                        IdentifierFileCommonHeader.SlaveMachine.ToString()))
                    {
                        valueInformationHeaderFile.Add(string.Join(string.Empty,
                            PropertyResource.StringSemicolon,
                            IdentifierFileCommonHeader.SlaveMachine.ToString(),
                            PropertyResource.StringEqual, dictionaryFileInformationHeader[
                                IdentifierFileCommonHeader.SlaveMachine.ToString()]));
                    }

                    else
                    {
                        valueInformationHeaderFile.Add(string.Join(string.Empty,
                            PropertyResource.StringSemicolon,
                            IdentifierFileCommonHeader.SlaveMachine.ToString(),
                            PropertyResource.StringEqual, codeSystem, codeUnit, version));
                    }

                    string slaveAddress = string.Empty;

                    if (VirtualSlaveMachineTemporary != null)
                    {
                        slaveAddress = VirtualSlaveMachineTemporary.AddressSlave
                            .ToString(PropertyResourceFill
                                .HexadecimalFormatString001);
                    }

                    else if (numberAxis == string.Empty)
                    {
                        slaveAddress = 0.ToString(PropertyResourceFill
                            .HexadecimalFormatString001);
                    }

                    else
                    {
                        // The saved axis is zero-based hex, so one is added to get the slave
                        // address. Worked example: axis "02" becomes address 3. Non-hex text
                        // throws.
                        slaveAddress = (byte.Parse(numberAxis,
                            System.Globalization.NumberStyles.HexNumber) +
                            1).ToString(PropertyResourceFill
                                .HexadecimalFormatString001);
                    }

                    valueInformationHeaderFile.Add(string.Join(string.Empty,
                        PropertyResource.StringSemicolon, IdentifierFileCommonHeader
                        .SlaveAddress.ToString(), PropertyResource.StringEqual,
                        slaveAddress));

                    break;
            }

            return valueInformationHeaderFile;
        }

        /// <summary>
        /// Gets the information header file register.
        /// </summary>
        /// <returns>The information header file register.</returns>
        /// <param name="virtualSlaveMachineTemporary">Virtual slave machine temporary.</param>
        /// <param name="idCategory">Identifier category.</param>
        /// <param name="symbolRegister">Symbol register.</param>
        /// <param name="defaultValue">Default value.</param>
        protected string GetInformationHeaderFileRegister(
            VirtualSlaveMachine? virtualSlaveMachineTemporary,
            IdCategoryModbus idCategory,
            string symbolRegister,
            string defaultValue) =>
                GetInformationHeaderFileRegister(
                    virtualSlaveMachineTemporary, idCategory, symbolRegister,
                    defaultValue, PropertyResourceFill
                    .HexadecimalFormatString004);

        /// <summary>
        /// Gets the information header file register.
        /// </summary>
        /// <returns>The information header file register.</returns>
        /// <param name="virtualSlaveMachineTemporary">Virtual slave machine temporary.</param>
        /// <param name="idCategory">Identifier category.</param>
        /// <param name="symbolRegister">Symbol register.</param>
        /// <param name="defaultValue">Default value.</param>
        /// <param name="hexadecimalFormatString">Hexadecimal format string.</param>
        protected string GetInformationHeaderFileRegister(
            VirtualSlaveMachine? virtualSlaveMachineTemporary,
            IdCategoryModbus idCategory,
            string symbolRegister,
            string defaultValue,
            string hexadecimalFormatString)
        {
            string? valueInformationHeaderFile = string.Empty;

            string valueRegister = string.Empty;

            if (virtualSlaveMachineTemporary != null)
            {
                try
                {
                    // Failures while reading the register are swallowed on purpose, so the value
                    // falls back to the loaded header or to the default.
                    bool status = virtualSlaveMachineTemporary.GetRegisters(
                        (uint) idCategory, [ symbolRegister ]).TryGetValue(
                        symbolRegister, out ValueRegister[]?
                        valueRegisterTemporary);

                    // Only the first element's non-null Value is used.
                    if (status && valueRegisterTemporary?[0] is { Value: {} value })
                    {
                        valueRegister = value.ToString(hexadecimalFormatString);
                    }
                }

                catch
                {
                }
            }

            // Priority order: live register value, then the value loaded from the file header,
            // then the default.
            if (valueRegister == string.Empty &&
                dictionaryFileInformationHeader.ContainsKey(symbolRegister))
            {
                valueRegister = dictionaryFileInformationHeader[symbolRegister];
            }

            if (defaultValue != string.Empty && valueRegister == string.Empty)
            {
                valueRegister = defaultValue;
            }

            // When all three sources are empty, an empty string is returned and no header line is
            // written.
            if (valueRegister != string.Empty)
            {
                valueInformationHeaderFile = string.Join(string.Empty,
                    PropertyResource.StringSemicolon, symbolRegister,
                    PropertyResource.StringEqual, valueRegister);
            }

            return valueInformationHeaderFile;
        }
    }
}
