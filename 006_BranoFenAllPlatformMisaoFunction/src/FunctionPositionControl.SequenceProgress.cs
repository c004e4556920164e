using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Holds the state of one position-table request between register events: which read or
        /// transfer phase it is in, how many read packets were sent and fully answered, the
        /// progress of each packet, and the data still to be written back.
        /// </summary>
        private class InformationSequencePositionControl : InformationSequence
        {
            /// <summary>
            /// The source starts as the name of SourcePositionData.None.
            /// </summary>
            private string stringSourcePositionData = SourcePositionData.None.ToString();

            private StatusProcessingSource statusProcessingSource;

            private bool isCompletionClearTransferring;

            private bool isReadingBeforeTransferringEc16Word;

            private int countSentPacketReadDataPosition;

            private int countReceivedPacketResponseReadDataPosition;

            private Dictionary<string, double> dictionaryRateProgressReadingDataPosition;
            
            private Dictionary<string, uint?[]> dictionaryDataTransfer;

            private List<string> listDataPositionTransferEc16Word;

            private List<int> listNumberPositionTransferEc16Word;

            private bool isExpandedDataPosition;

            private bool isUpdateLastData;

            /// <summary>
            /// All lists and dictionaries start empty. The sent and received counters start at
            /// zero.
            /// </summary>
            public InformationSequencePositionControl(string idSequence, ushort? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing)
            : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing)
            {
                listDataPositionTransferEc16Word = new List<string>();
                listDataPositionTransferEc16Word.Clear();

                listNumberPositionTransferEc16Word = new List<int>();
                listNumberPositionTransferEc16Word.Clear();

                dictionaryRateProgressReadingDataPosition = new Dictionary<string, double>();
                dictionaryRateProgressReadingDataPosition.Clear();

                dictionaryDataTransfer = new Dictionary<string, uint?[]>();
                dictionaryDataTransfer.Clear();
            }

            public bool IsCompletionClearTransferring
            {
                get
                {
                    return isCompletionClearTransferring;
                }
                set
                {
                    isCompletionClearTransferring = value;
                }
            }

            public bool IsReadingBeforeTransferringEc16Word
            {
                get
                {
                    return isReadingBeforeTransferringEc16Word;
                }
                set
                {
                    isReadingBeforeTransferringEc16Word = value;
                }
            }

            public int CountSentPacketReadDataPosition
            {
                get
                {
                    return countSentPacketReadDataPosition;
                }
            }

            public int CountReceivedPacketResponseReadDataPosition
            {
                get
                {
                    return countReceivedPacketResponseReadDataPosition;
                }
            }

            public Dictionary<string, double> DictionaryRateProgressReadingDataPosition
            {
                get
                {
                    return dictionaryRateProgressReadingDataPosition;
                }
            }

            public Dictionary<string, uint?[]> DictionaryDataTransfer
            {
                get
                {
                    return dictionaryDataTransfer;
                }
                set
                {
                    dictionaryDataTransfer = value;
                }
            }

            public List<string> ListDataPositionTransferEc16Word
            {
                get
                {
                    return listDataPositionTransferEc16Word;
                }
            }

            public List<int> ListNumberPositionTransferEc16Word
            {
                get
                {
                    return listNumberPositionTransferEc16Word;
                }
            }

            public bool IsExpandedDataPosition
            {
                get
                {
                    return isExpandedDataPosition;
                }
            }

            public bool IsUpdateLastData
            {
                get
                {
                    return isUpdateLastData;
                }
                set
                {
                    isUpdateLastData = value;
                }
            }

            public string StringSourcePositionData
            {
                get
                {
                    return stringSourcePositionData;
                }
                set
                {
                    stringSourcePositionData = value;
                }
            }

            public StatusProcessingSource StatusProcessingSource { get =>
                statusProcessingSource;
                // Setting the processing state also sets the moving-control status. Transfer and
                // clear-command states map to Move, any other non-idle state maps to Inquiry, and
                // None (idle) maps to Active.
                set
                {
                    statusProcessingSource = value;

                    if (StatusProcessingSource.TransferingPosition == statusProcessingSource ||
                        StatusProcessingSource.SendingClearCommand == statusProcessingSource)
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Move;
                    }
                    else if (StatusProcessingSource.None != statusProcessingSource)
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
                    }
                    else
                    {
                        StatusFunctionMovingControl = StatusFunctionCheck.Active;
                    }
                }
            }

            /// <summary>
            /// Once set, the expanded flag is never cleared within this class.
            /// </summary>
            public void SetStatusExpandedDataPosition()
            {
                isExpandedDataPosition = true;
            }

            public void AddCountSentPacketReadDataPosition()
            {
                countSentPacketReadDataPosition++;
            }

            public void AddCountReceivedPacketResponseReadDataPosition()
            {
                countReceivedPacketResponseReadDataPosition++;
            }
        }

        /// <summary>
        /// Handles read progress for a position request. It moves the sequence through the
        /// parameter inquiry, position inquiry and post-transfer check, reporting progress and the
        /// final reply.
        /// </summary>
        private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
        {
            // Events whose route does not map to a stored sequence are ignored, including events
            // that arrive after the sequence has been removed.
            string IdSequence = GetIdSequenceRoute((List<object>)e.Route, this.identifierCommunication);

            InformationSequencePositionControl informationSequence = GetInformationSequence<InformationSequencePositionControl>(IdSequence);
            
            if (informationSequence != null)
            {
                try
                {
                    if (StatusProcessingSource.InquiryInformationPositionValidNormal == informationSequence.StatusProcessingSource
                        || StatusProcessingSource.InquiryInformationPositionValidRegister == informationSequence.StatusProcessingSource)
                    {
                        // The sequence only advances once every planned parameter register has
                        // arrived. Earlier events only report progress.
                        if (e.CountRegisterPlanned == e.RegistersReceived.GetLength(0))
                        {
                            List<string> listSymbolParameterSource = new List<string>();
                            listSymbolParameterSource.Clear();

                            // パラメータを、更新する
                            Dictionary<string, ValueRegister[]> dictionaryParameterControl = base.VirtualSlaveMachine.GetRegisters(3);
                            if (dictionaryParameterControl.ContainsKey(Properties.Resource_fll.SymbolMini))
                            {
                                // Only the first register value of each symbol is used, and it is
                                // cast to uint. Symbols that are absent leave the previous width
                                // and speed unchanged.
                                this.widthPositioningMinimum = (uint)dictionaryParameterControl[Properties.Resource_fll.SymbolMini][0].Value;
                            }
                            if (dictionaryParameterControl.ContainsKey(Properties.Resource_fll.SymbolMinv))
                            {
                                this.speedMinimum = (uint)dictionaryParameterControl[Properties.Resource_fll.SymbolMinv][0].Value;
                            }

                            // アトリビュート位置アイテムの更新を行う
                            UpdateAttributeItemPosition(IdSequence);

                            // 位置データの取得する。
                            if (GetNumberPositionEffectiveness(true).Count == 0 && (StatusProcessingSource.InquiryInformationPositionValidNormal == informationSequence.StatusProcessingSource
                                                                                    || StatusProcessingSource.TransferingPosition == informationSequence.StatusProcessingSource))
                            {
                                Dictionary<string, ValueRegister[]> dictionaryInformationPositionControl = base.VirtualSlaveMachine.GetRegisters(16);
                                List<string> listMessageResponsePositionData = new List<string>();
                                listMessageResponsePositionData.Clear();

                                // 位置データを取得する
                                if (FormatPositionData.Rc == formatPositionData)
                                {
                                    listMessageResponsePositionData = ConvertInformationPositionDataRegisterRc(dictionaryInformationPositionControl, false);
                                    GenerateDataPositionRc(IdSequence, listMessageResponsePositionData, false);
                                }
                                else if (FormatPositionData.Rc32Word == formatPositionData)
                                {
                                    listMessageResponsePositionData = ConvertInformationPositionDataRegisterRc(dictionaryInformationPositionControl, true);
                                    GenerateDataPositionRc(IdSequence, listMessageResponsePositionData, false);
                                }
                                else
                                {
                                    // EC16Word data needs the conversion parameters and the
                                    // attribute items updated above. That is why
                                    // UpdateAttributeItemPosition must run before this step.
                                    Dictionary<string, int> dictionaryParameterUsedConvertEc16Word = GetParameterUsedConvertEc16Word(IdSequence);

                                    dictionaryDataPosition = GetInstanceDataPositionEc16Word(dictionaryParameterUsedConvertEc16Word, dictionaryAttributeItemPosition, true, IdSequence);

                                    listMessageResponsePositionData = ConvertInformationPositionDataRegisterEc16Word(IdSequence, true, dictionaryInformationPositionControl, dictionaryDataPosition);
                                }

                                // 読み込み後、転送前の場合
                                if (informationSequence.IsReadingBeforeTransferringEc16Word)
                                {
                                    // 位置データを転送する

                                    informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingPosition;

                                    // メッセージ交換
                                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                                         informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                         IdSequence, new string[]{
                                                                                             Properties.Resource_fll.MessageRequestSetting,
                                                                                             Properties.Resource_fll.MessageRequestPosition,
                                                                                             Properties.Resource_fll.MessageRequestData,
                                                                                             RoundMaximumRateProgress(ValueAdjustmentLimitPositionRc) }));

                                    // The data to transfer must be built before
                                    // TransferDataPosition is called, because that method sends
                                    // the contents of DictionaryDataTransfer.
                                    informationSequence.DictionaryDataTransfer = ConvertDataTransferInformationPositionEc16Word(base.VirtualSlaveMachine, IdSequence, informationSequence, informationSequence.ListDataPositionTransferEc16Word);

                                    TransferDataPosition(IdSequence);
                                }
                                else
                                {
                                    // 位置データを返信する

                                    try
                                    {
                                        // A failure while updating the tuning parameters is
                                        // ignored, so the position reply is still sent.
                                        UpdateParameterFunctionTuning(IdSequence, new string[] { string.Empty });
                                    }
                                    catch
                                    {

                                    }

                                    List<string> listMessageResponse = new List<string>();
                                    listMessageResponse.Clear();
                                    listMessageResponse.Add(Properties.Resource_fll.MessageResponseGot);
                                    listMessageResponse.Add(Properties.Resource_fll.MessageResponsePosition);
                                    listMessageResponse.Add(Properties.Resource_fll.MessageResponseData);
                                    listMessageResponse.AddRange(listMessageResponsePositionData);

                                    // メッセージ交換状態の格納解除
                                    RemoveInformationSequence(IdSequence);

                                    // メッセージ交換
                                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                                         informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                         IdSequence, listMessageResponse.ToArray()));
                                }
                            }
                            else
                            {
                                if (informationSequence.IsReadingBeforeTransferringEc16Word)
                                {
                                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                                        informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                        IdSequence, new string[]{
                                                                                            Properties.Resource_fll.MessageRequestSetting,
                                                                                            Properties.Resource_fll.MessageRequestPosition,
                                                                                            Properties.Resource_fll.MessageRequestData,
                                                                                            RoundMaximumRateProgress(5)}));

                                }
                                else
                                {
                                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                                       informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                       IdSequence, new string[]{
                                                                                            Properties.Resource_fll.MessageRequestGetting,
                                                                                            Properties.Resource_fll.MessageRequestPosition,
                                                                                            Properties.Resource_fll.MessageRequestData,
                                                                                            RoundMaximumRateProgress(5)}));

                                }

                                AttributeCategory attributeCategoryInformationPosition = null;

                                foreach (AttributeCategory attributeCategoryItem in base.VirtualSlaveMachine.AttributesCategory)
                                {
                                    // The position category is looked up with the same id passed
                                    // to GetRegisters(16). If it is absent, the request fails with
                                    // a no-matching-category error.
                                    if (16 == attributeCategoryItem.IdCategory)
                                    {
                                        attributeCategoryInformationPosition = attributeCategoryItem;
                                        break;
                                    }
                                }
                                
                                if (attributeCategoryInformationPosition != null)
                                {
                                    if (StatusProcessingSource.InquiryInformationPositionValidNormal == informationSequence.StatusProcessingSource)
                                    {
                                        try
                                        {
                                            // The state is switched before any read is sent, so
                                            // responses arrive in the position-reading branch of
                                            // this handler.
                                            informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryPositionNormal;

                                            int lengthDataWord = 0;

                                            // When the category declares no word size, the size of
                                            // one position is the sum of the word sizes of the
                                            // first register under each symbol. Empty or null
                                            // arrays are skipped.
                                            if (attributeCategoryInformationPosition.SizeDataWord != 0)
                                            {
                                                lengthDataWord = attributeCategoryInformationPosition.CountMember * attributeCategoryInformationPosition.SizeDataWord;
                                            }
                                            else
                                            {
                                                foreach (ValueRegister[] valueRegisterArrayElement in base.VirtualSlaveMachine.GetRegisters(16).Values)
                                                {
                                                    if (valueRegisterArrayElement != null && 0 < valueRegisterArrayElement.GetLength(0))
                                                    {
                                                        if (valueRegisterArrayElement[0] != null)
                                                        {
                                                            lengthDataWord += valueRegisterArrayElement[0].SizeDataWord;
                                                        }
                                                    }
                                                }
                                            }

                                            int indexRegisterNumberStart = 0;

                                            List<int> listNumberPositionEffectiveness = GetNumberPositionEffectiveness(true);

                                            for (int index = 0; index < listNumberPositionEffectiveness.Count; index++)
                                            {
                                                int valuePositionNumberStart = listNumberPositionEffectiveness[index];
                                                
                                                // Indices that fall inside a run already requested
                                                // are skipped. After the run 2..4,
                                                // indexRegisterNumberStart becomes 5, so the entries
                                                // 3 and 4 fail this test and the next read starts at
                                                // 7.
                                                if (indexRegisterNumberStart <= valuePositionNumberStart)
                                                {
                                                    indexRegisterNumberStart = valuePositionNumberStart;

                                                    // Groups the ascending effective position numbers
                                                    // into runs of consecutive numbers and sends one
                                                    // register read per run. For example, positions 2,
                                                    // 3, 4 and 7 give one read starting at position 2
                                                    // covering 3 positions, then one read for position 7
                                                    // alone.
                                                    for (int indexRight = 1; index + indexRight <= listNumberPositionEffectiveness.Count; indexRight++)
                                                    {
                                                        // A run ends either at the last list entry or where
                                                        // the next number is not exactly one more than the
                                                        // run start plus the offset. indexRight is then the
                                                        // run length.
                                                        if (index + indexRight == listNumberPositionEffectiveness.Count || valuePositionNumberStart + indexRight != listNumberPositionEffectiveness[index + indexRight])
                                                        {
                                                            // The start address is the category start plus
                                                            // lengthDataWord words for each preceding position.
                                                            // With a start of 0x100, lengthDataWord 8 and
                                                            // position 2, this gives 0x110. The sum is cast to
                                                            // ushort, so it wraps above 0xFFFF.
                                                            ushort registerNumberStart = (ushort)(attributeCategoryInformationPosition.AddressStartMember + lengthDataWord * valuePositionNumberStart);

                                                            // Each read sent here must be matched by one fully
                                                            // received response before the position data is
                                                            // converted. That check compares these two counters.
                                                            informationSequence.AddCountSentPacketReadDataPosition();
                                                            // The hex address string is the key for this
                                                            // packet's progress. The same string is appended to
                                                            // the route below, so progress events can find their
                                                            // entry. Dictionary.Add throws on a duplicate key,
                                                            // and the catch below reports that as a parameter
                                                            // acquisition failure.
                                                            informationSequence.DictionaryRateProgressReadingDataPosition.Add(registerNumberStart.ToString(Properties.Resource_fll.HexadecimalFormatString003), 0.0);

                                                            List<object> informationRoute = GenerateInformationRouteCommunication(informationSequence);
                                                            informationRoute.Add(registerNumberStart.ToString(Properties.Resource_fll.HexadecimalFormatString003));
                                                            // The register count is CountMember times the run
                                                            // length, while the address stride above uses
                                                            // lengthDataWord.
                                                            base.VirtualSlaveMachine.ReadRegisters(informationRoute, registerNumberStart, (ushort)(attributeCategoryInformationPosition.CountMember * indexRight), false);

                                                            indexRegisterNumberStart += indexRight;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception exception)
                                        {
                                            ExchangeMessage(this, CreateErrorMessage(exception, informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                                informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                IdSequence, ((ushort)MessageErrorCode.FailureParameterAcquisition).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                                                                informationSequence.TargetProcessing, new string[] { base.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                                        }
                                    }
                                    else
                                    {
                                        // In register mode, the whole category is read in one
                                        // request, keyed and routed by its start address.
                                        informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryPositionRegister;

                                        List<object> informationRoute = GenerateInformationRouteCommunication(informationSequence);
                                        informationRoute.Add(attributeCategoryInformationPosition.AddressStartMember.ToString(Properties.Resource_fll.HexadecimalFormatString003));

                                        informationSequence.AddCountSentPacketReadDataPosition();
                                        informationSequence.DictionaryRateProgressReadingDataPosition.Add(attributeCategoryInformationPosition.AddressStartMember.ToString(Properties.Resource_fll.HexadecimalFormatString003), 0.0);

                                        try
                                        {
                                            // A failed request is reported as an error message,
                                            // but the sequence is left stored and in the
                                            // register-inquiry state.
                                            base.VirtualSlaveMachine.ReadRegisters(informationRoute, attributeCategoryInformationPosition.IdCategory, false);
                                        }
                                        catch (Exception exception)
                                        {
                                            ExchangeMessage(this, CreateErrorMessage(exception, informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                                informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                IdSequence, ((ushort)MessageErrorCode.FailureParameterAcquisition).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                                                                informationSequence.TargetProcessing, new string[] { base.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                                        }
                                    }
                                }
                                else
                                {
                                    // エラー応答
                                    throw new MessageTriggerProcessingException((ushort)MessageErrorCode.NoUnitCategoryCodeMatching
                                                                                , Properties.Resource_fll.MessageRequestPosition
                                                                                , base.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                                                                                , ((ushort)16).ToString(Properties.Resource_fll.HexadecimalFormatString004));
                                }
                            }
                        }
                        else if (informationSequence.IsReadingBeforeTransferringEc16Word)
                        {
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                               informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                    IdSequence, new string[]{
                                                                                         Properties.Resource_fll.MessageRequestSetting,
                                                                                         Properties.Resource_fll.MessageRequestPosition,
                                                                                         Properties.Resource_fll.MessageRequestData,
                                                                                         RoundMaximumRateProgress((e.RegistersReceived.GetLength(0) * 5) / e.CountRegisterPlanned)}));
                        }
                        else
                        {
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                               informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                    IdSequence, new string[]{
                                                                                         Properties.Resource_fll.MessageRequestGetting,
                                                                                         Properties.Resource_fll.MessageRequestPosition,
                                                                                         Properties.Resource_fll.MessageRequestData,
                                                                                         RoundMaximumRateProgress((e.RegistersReceived.GetLength(0)  * 5) / e.CountRegisterPlanned)}));
                        }
                    }
                    else if (StatusProcessingSource.InquiryPositionNormal == informationSequence.StatusProcessingSource || StatusProcessingSource.InquiryPositionRegister == informationSequence.StatusProcessingSource)
                    {
                        // Overall progress for the position reads is spread over 95 points, and
                        // the parameter phase already used the first 5. Messages therefore report
                        // 5 plus this value.
                        double valueProgressTotal = base.GetRateProgressTotalCurrent(informationSequence.DictionaryRateProgressReadingDataPosition, (List<object>)e.Route, e.RegistersReceived.GetLength(0), e.CountRegisterPlanned, 95);

                        if (e.CountRegisterPlanned == e.RegistersReceived.GetLength(0))
                        {
                            // The received counter counts a packet only once all its planned
                            // registers have arrived. Partial progress events only update the
                            // progress figure.
                            informationSequence.AddCountReceivedPacketResponseReadDataPosition();
                        }

                        // Conversion and the reply wait until every read packet sent for this
                        // sequence has been answered completely.
                        if (informationSequence.CountSentPacketReadDataPosition == informationSequence.CountReceivedPacketResponseReadDataPosition)
                        {
                            Dictionary<string, ValueRegister[]> dictionaryInformationPositionControl = base.VirtualSlaveMachine.GetRegisters(16);
                            List<string> listMessageResponsePositionData = new List<string>();
                            listMessageResponsePositionData.Clear();

                            if (StatusProcessingSource.InquiryPositionNormal == informationSequence.StatusProcessingSource)
                            { 
                                // 位置データを取得する。
                                if (FormatPositionData.Rc == formatPositionData || FormatPositionData.Rc32Word == formatPositionData)
                                {
                                    // RC and RC32Word differ only in the flag passed to the
                                    // converter, where true selects the 32-word layout.
                                    GenerateDataPositionRc(IdSequence, ConvertInformationPositionDataRegisterRc(dictionaryInformationPositionControl, FormatPositionData.Rc32Word == formatPositionData), false);

                                    listMessageResponsePositionData.AddRange(CreateResponseMessagePositionDataNormal(IdSequence));
                                }
                                else
                                {
                                    Dictionary<string, int> dictionaryParameterUsedConvertEc16Word = GetParameterUsedConvertEc16Word(IdSequence);

                                    dictionaryDataPosition = GetInstanceDataPositionEc16Word(dictionaryParameterUsedConvertEc16Word, dictionaryAttributeItemPosition, true, IdSequence);

                                    listMessageResponsePositionData = ConvertInformationPositionDataRegisterEc16Word(IdSequence, true, dictionaryInformationPositionControl, dictionaryDataPosition);

                                    // The converted strings are stored into the EC16Word position
                                    // list first. The list is then cleared and refilled with the
                                    // edited normal-format reply, so only the edited form is sent.
                                    SetListDataPositionEc16Word(IdSequence, dictionaryParameterUsedConvertEc16Word, listMessageResponsePositionData, dictionaryDataPosition, false, GetTargetListTypeItemPositionData());

                                    listMessageResponsePositionData.Clear();

                                    listMessageResponsePositionData.AddRange(EditDataPositionResponseMessageGetNormalEc16Word(IdSequence, CreateResponseMessagePositionDataNormal(IdSequence)));
                                }
                            }
                            else
                            {
                                // In register mode, the raw register contents are returned without
                                // any format conversion.
                                listMessageResponsePositionData.AddRange(CreateResponseMessagePositionDataRegister(dictionaryInformationPositionControl));
                            }

                            // 読み込み後、転送前の場合
                            if (informationSequence.IsReadingBeforeTransferringEc16Word)
                            {
                                // 位置データを転送する

                                informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingPosition;

                                // メッセージ交換
                                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                                     informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                     IdSequence, new string[]{
                                                                                          Properties.Resource_fll.MessageRequestSetting,
                                                                                          Properties.Resource_fll.MessageRequestPosition,
                                                                                          Properties.Resource_fll.MessageRequestData,
                                                                                          RoundMaximumRateProgress(ValueAdjustmentLimitPositionRc)}));

                                informationSequence.DictionaryDataTransfer = ConvertDataTransferInformationPositionEc16Word(base.VirtualSlaveMachine, IdSequence, informationSequence, informationSequence.ListDataPositionTransferEc16Word);

                                TransferDataPosition(IdSequence);

                            }
                            else
                            {
                                // 位置データを返信する

                                try
                                {
                                    UpdateParameterFunctionTuning(IdSequence, new string[] { string.Empty });
                                }
                                catch
                                {
                                    
                                }

                                List<string> listMessageResponse = new List<string>();
                                listMessageResponse.Clear();
                                listMessageResponse.Add(Properties.Resource_fll.MessageResponseGot);
                                listMessageResponse.Add(Properties.Resource_fll.MessageResponsePosition);
                                listMessageResponse.Add(Properties.Resource_fll.MessageResponseData);
                                listMessageResponse.AddRange(listMessageResponsePositionData);

                                // メッセージ交換状態の格納解除
                                RemoveInformationSequence(IdSequence);

                                // メッセージ交換
                                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                                     informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                     IdSequence, listMessageResponse.ToArray()));
                            }
                        }
                        else if (informationSequence.IsReadingBeforeTransferringEc16Word)
                        {
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                               informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                    IdSequence, new string[]{
                                                                                         Properties.Resource_fll.MessageRequestSetting,
                                                                                         Properties.Resource_fll.MessageRequestPosition,
                                                                                         Properties.Resource_fll.MessageRequestData,
                                                                                         RoundMaximumRateProgress(5 + (int)base.GetRateProgressTotalCurrent(informationSequence.DictionaryRateProgressReadingDataPosition, (List<object>)e.Route, e.RegistersReceived.GetLength(0), e.CountRegisterPlanned, 10))}));
                        }
                        else
                        {
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                               informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                                    IdSequence, new string[]{
                                                                                         Properties.Resource_fll.MessageRequestGetting,
                                                                                         Properties.Resource_fll.MessageRequestPosition,
                                                                                         Properties.Resource_fll.MessageRequestData,
                                                                                         RoundMaximumRateProgress(5 + (int)valueProgressTotal)}));
                        }
                    }
                    else if (StatusProcessingSource.TransferingPosition == informationSequence.StatusProcessingSource && e.CountRegisterPlanned == e.RegistersReceived.GetLength(0))
                    {
                        Dictionary<string, ValueRegister[]> dictionaryInformationPositionControl = base.VirtualSlaveMachine.GetRegisters(16);

                        if (FormatPositionData.Rc == formatPositionData)
                        {
                            GenerateDataPositionRc(IdSequence, ConvertInformationPositionDataRegisterRc(dictionaryInformationPositionControl, false), false);
                        }
                        else if (FormatPositionData.Rc32Word == formatPositionData)
                        {
                            GenerateDataPositionRc(IdSequence, ConvertInformationPositionDataRegisterRc(dictionaryInformationPositionControl, true), false);
                        }
                        else
                        {
                            Dictionary<string, int> dictionaryParameterUsedConvertEc16Word = GetParameterUsedConvertEc16Word(IdSequence);

                            dictionaryDataPosition = GetInstanceDataPositionEc16Word(dictionaryParameterUsedConvertEc16Word, dictionaryAttributeItemPosition, true, IdSequence);

                            List<string> listMessageResponsePositionData = ConvertInformationPositionDataRegisterEc16Word(IdSequence, true, dictionaryInformationPositionControl, dictionaryDataPosition);

                            SetListDataPositionEc16Word(IdSequence, dictionaryParameterUsedConvertEc16Word, listMessageResponsePositionData, dictionaryDataPosition, false, GetTargetListTypeItemPositionData());
                        }

                        // メッセージ交換状態の格納解除
                        RemoveInformationSequence(IdSequence);

                        // メッセージ交換
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,  informationSequence.InformationMessageCommunicationStart.IdFunction, IdSequence, new string[]{
                            Properties.Resource_fll.MessageResponseSeted,
                            Properties.Resource_fll.MessageResponsePosition,
                            Properties.Resource_fll.MessageResponseData,
                            false.ToString().ToLower() }));
                    }
                }
                catch (MessageTriggerProcessingException exception)
                {
                    // メッセージ交換
                    ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                            IdSequence, exception));
                }
                catch (Exception exception)
                {
                    // メッセージ交換
                    ExchangeMessage(this, CreateErrorMessage(exception, informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                            IdSequence, ((ushort)MessageErrorCode.FailureParameterAcquisition).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                                            string.Empty, new string[] { base.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                }
            }
        }
        
        /// <summary>
        /// Handles write progress for position transfers. It reports scaled progress and, when a
        /// transfer finishes, either starts the next EC16Word transfer or reads the parameters
        /// back.
        /// </summary>
        private void TransmissionRegistersProgressEventHandler(object sender, TransmissionRegistersProgressEventArgs e)
        {
            string IdSequence = GetIdSequenceRoute((List<object>)e.Route, this.identifierCommunication);

            InformationSequencePositionControl informationSequence = GetInformationSequence<InformationSequencePositionControl>(IdSequence);

            if (informationSequence != null)
            {
                int valueRateLimit = 0;
                int valueRateProgress = 0;

                // The progress band depends on the phase. After the clear transfer, progress runs
                // from 5 up to 85 more. When reading before an EC16Word transfer, it starts at
                // ValueAdjustmentLimitPositionRc and runs up to 80 more. Otherwise the range is 0
                // to 90.
                if (informationSequence.IsCompletionClearTransferring)
                {
                    // 応答待機クリア転送状態を確認するの場合
                    valueRateLimit = 85;
                    valueRateProgress = 5;
                }
                else if (informationSequence.IsReadingBeforeTransferringEc16Word)
                {
                    // 位置データ読み込み後、位置データ読み込み状態を確認するの場合
                    valueRateLimit = 80;
                    valueRateProgress = ValueAdjustmentLimitPositionRc;
                }
                else
                {
                    // 全てのレジスタの転送を確認するの場合、あるいはEC16Wordの指定位置データを取得するの場合
                    if (formatPositionData == FormatPositionData.Ec16Word && informationSequence.ListNumberPositionTransferEc16Word.Count != 0)
                    {
                        // In EC16Word transfers, each listed position gets an equal integer share
                        // of 90. With 4 positions each gets 22, so the total reaches 88 rather
                        // than 90.
                        valueRateLimit = 90 / informationSequence.ListNumberPositionTransferEc16Word.Count;
                    }
                    else
                    {
                        valueRateLimit = 90;
                    }
                }

                // The multiplication and division are done in int before the result is widened to
                // double, so the fraction is truncated. For example, 37 of 100 registers with a
                // limit of 90 gives 33. CountRegisterPlanned must not be zero here.
                double valueRate = (e.CountRegisterTransferred * valueRateLimit) / e.CountRegisterPlanned;

                // Nothing moves to the next step until every planned register of this transfer has
                // been written.
                if (e.CountRegisterTransferred == e.CountRegisterPlanned)
                {
                    // 位置データを取得する
                    if (formatPositionData == FormatPositionData.Ec16Word && informationSequence.ListNumberPositionTransferEc16Word.Count != 0)
                    {
                        // 進捗率を通知する
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                     informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                     IdSequence, new string[]{
                                                                         Properties.Resource_fll.MessageRequestSetting,
                                                                         Properties.Resource_fll.MessageRequestPosition,
                                                                         Properties.Resource_fll.MessageRequestData,
                                                                         RoundMaximumRateProgress(valueRateProgress + (int)valueRate)}));

                        // 指定レジスタ位置データの更新を行う
                        TransferDataPosition(IdSequence);
                    }
                    else
                    {
                        try
                        {
                            // Once the whole transfer is done, the category 3 parameter registers
                            // are read again. The reading handler then continues the sequence from
                            // its completion branch.
                            base.VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), 3, false);
                        }
                        catch (Exception exception)
                        {
                            ExchangeMessage(this, CreateErrorMessage(exception, informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                IdSequence, ((ushort)MessageErrorCode.FailureParameterAcquisition).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                                                informationSequence.TargetProcessing, new string[] { base.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) }));
                        }
                    }
                }
                else
                {
                    // 進捗率を通知する
                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget,
                                                                 informationSequence.InformationMessageCommunicationStart.IdFunction,
                                                                 IdSequence, new string[]{
                                                                     Properties.Resource_fll.MessageRequestSetting,
                                                                     Properties.Resource_fll.MessageRequestPosition,
                                                                     Properties.Resource_fll.MessageRequestData,
                                                                     RoundMaximumRateProgress(valueRateProgress + (int)valueRate)}));
                }
            }
        }
    }
}
