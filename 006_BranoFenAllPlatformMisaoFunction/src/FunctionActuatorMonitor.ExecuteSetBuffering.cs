using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        #region メソッド

        /// <summary>
        /// データモニタのモード変更を送信する。
        /// </summary>
        /// <param name="idSequence">通信シーケンス識別子。</param>
        /// <param name="targetProcessing">対象処理。</param>
        /// <param name="modeBufferingMonitor">アクチュエータモニタ モード。</param>
        private void SendCommandChangeModeBufferingMonitor(string idSequence, string targetProcessing, ModeBufferingMonitor modeBufferingMonitor)
        {
            InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);

            if (informationSequence == null) throw new MessageTriggerProcessingException((ushort)52480, targetProcessing, new string[] { idSequence });

            // An existing processing state is not overwritten, so a mode change sent within
            // another step keeps that step's reply routing.
            if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
            {
                informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangeServoMonitorMode;
            }

            try
            {
                VirtualSlaveMachine.CommandChangeServoMonitorMode(GenerateInformationRouteCommunication(informationSequence), 0, modeBufferingMonitor, false);
            }
            catch (Exception e)
            {
                // Send failures are reported as an error message instead of being thrown, so
                // callers carry on after this method returns.
                ExchangeMessage(this, CreateErrorMessage(e, 
                    informationSequence.InformationMessageCommunicationStart.IdTarget, 
                    informationSequence.InformationMessageCommunicationStart.IdFunction, 
                    idSequence, 
                    ((ushort)52003).ToString(Resource_fll.HexadecimalFormatString003), 
                    targetProcessing, 
                    new string[] { informationSequence.InformationSetting }));
            }
        }

        /// <summary>
        /// パラメータ設定後、機械のソフトウェアリセットを依頼する。
        /// </summary>
        private string[] ExecuteSetedParameterData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);

            if (informationSequence == null) throw new MessageTriggerProcessingException((ushort)52480, messageRequest[1], new string[] { idSequence });

            // A reply listener is registered on the sequence before the reset request is sent, so
            // a fast reply still reaches ExecuteResetedSoftwareresetMachine.
            InformationMessageCommunication informationMessageCommunication = new InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), new List<InformationMessageTriggerProcessing>());
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication,
                Resource_fll.MessageResponseReseted,
                Resource_fll.MessageResponseSoftwareReset,
                Resource_fll.MessageResponseMachine,
                null,
                ExecuteResetedSoftwareresetMachine);

            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget,
                IdFunctionFunctionLayer.SoftwareReset.ToString(),
                idSequence,
                new string[]
                {
                    Resource_fll.MessageRequestReset,
                    Resource_fll.MessageRequestSoftwareReset,
                    Resource_fll.MessageRequestMachine,
                    false.ToString().ToLower(),
                    false.ToString().ToLower(),
                    true.ToString().ToLower()
                });

            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseProcessing);

            // The result is sent later by the reset reply handler, so this method returns an empty
            // response.
            return new string[0];
        }

        /// <summary>
        /// トリガーデータ収集条件を一時記憶する。
        /// </summary>
        /// <param name="idSequence">通信シーケンス識別子。</param>
        /// <param name="messageRequest">依頼メッセージ内容。</param>
        /// <returns>応答メッセージ内容。</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">トリガー処理エラー情報。</exception>
        private string[] ExecuteSetBufferingTrigger(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);

            if (informationSequence != null)
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                ResultCheckCommand resultCheckCommand = ProcessCheckBufferingStatusSetDataMachineTrigger(idSequence, Resource_fll.MessageRequestSet);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                messageResponse.Add(Resource_fll.MessageResponseProcessing);
                messageResponse.Add(Resource_fll.MessageResponseBuffering);
                messageResponse.Add(Resource_fll.MessageResponseTrigger);

                // The raw setting text is stored first so that every later error can report it.
                informationSequence.InformationSetting = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0];

                string[] splitInformationSetting = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0].Split(Resource_fll.StringComma.ToCharArray()[0]);

                // The split field count must equal the number of FormatInformationTriggerSetting
                // names. Fixed indices such as 6, 8, 10 and 11 depend on this.
                if (splitInformationSetting.Length != Enum.GetNames(typeof(FormatInformationTriggerSetting)).GetLength(0))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // The trigger tables are loaded from the database on first use and then reused for
                // later requests.
                if (informationDataTriggerBuffering == null)
                {
                    informationDataTriggerBuffering = GetInformationDataTriggerBuffering();
                }

                if (informationTriggerBuffering == null)
                {
                    informationTriggerBuffering = GetInformationTriggerBuffering();
                }

                bool flag = false;
                Exception exception = null;

                try
                {
                    informationSequence.TypeMonitoringTriggerDataCommandSet = (TypeMonitoringTriggerData)Enum.Parse(typeof(TypeMonitoringTriggerData), splitInformationSetting[0], true);

                    if (informationSequence.TypeMonitoringTriggerDataCommandSet != TypeMonitoringTriggerData.StartTriggerDataMonitoring)
                    {
                        informationSequence.TypeMonitoringTriggerCommandSet = (TypeMonitoringTrigger)Enum.Parse(typeof(TypeMonitoringTrigger), splitInformationSetting[1], true);

                        if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.SignalInputDataMonitoring || informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.SignalOutputDataMonitoring)
                        {
                            if (!string.IsNullOrEmpty(splitInformationSetting[2]))
                            {
                                try
                                {
                                    if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.SignalInputDataMonitoring)
                                    {
                                        informationSequence.IdMonitoringSignalInputCommandSet = (IdSignalInput)Enum.Parse(typeof(IdSignalInput), splitInformationSetting[2], true);
                                    }
                                    else
                                    {
                                        informationSequence.IdMonitoringSignalOutputCommandSet = (IdSignalOutput)Enum.Parse(typeof(IdSignalOutput), splitInformationSetting[2], true);
                                    }
                                }
                                catch (Exception exAssistant)
                                {
                                    throw new MessageTriggerProcessingException(exAssistant, (ushort)52003, messageRequest[1], new string[] { splitInformationSetting[2] });
                                }
                            }
                            else
                            {
                                throw new MessageTriggerProcessingException((ushort)52003, messageRequest[1], new string[] { informationSequence.InformationSetting });
                            }
                        }
                        else if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring || informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.DoubleWordRegisterDataMonitoring)
                        {
                            if (!string.IsNullOrEmpty(splitInformationSetting[3]))
                            {
                                try
                                {
                                    if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring)
                                    {
                                        informationSequence.IdMonitoringWordRegisterCommandSet = (IdMonitoringWordRegister)Enum.Parse(typeof(IdMonitoringWordRegister), splitInformationSetting[3], true);
                                    }
                                    else
                                    {
                                        informationSequence.IdMonitoringDoubleWordRegisterCommandSet = (IdMonitoringDoubleWordRegister)Enum.Parse(typeof(IdMonitoringDoubleWordRegister), splitInformationSetting[3], true);
                                    }
                                }
                                catch (Exception exAssistant)
                                {
                                    throw new MessageTriggerProcessingException(exAssistant, (ushort)52003, messageRequest[1], new string[] { splitInformationSetting[3] });
                                }
                            }
                            else
                            {
                                throw new MessageTriggerProcessingException((ushort)52003, messageRequest[1], new string[] { informationSequence.InformationSetting });
                            }
                        }
                    }
                    else if (!string.IsNullOrEmpty(splitInformationSetting[6]))
                    {
                        // The start-time field is whole seconds counted from 2000-01-01 00:00:00;
                        // for example "86400" becomes 2000-01-02 00:00:00. A negative or
                        // non-numeric value makes uint.Parse throw, which the general catch below
                        // turns into a format error.
                        informationSequence.DatetimeDataCommandSet = new DateTime(2000, 1, 1, 0, 0, 0).AddSeconds(uint.Parse(splitInformationSetting[6]));
                    }
                    else
                    {
                        throw new MessageTriggerProcessingException((ushort)52003, messageRequest[1], new string[] { informationSequence.InformationSetting });
                    }

                    // The pre-trigger record count in field 8 is read only when the machine
                    // supports it. Otherwise the field is ignored.
                    if (GetSupportFunctionStatus(idSequence, ObjectSupport.MonitoringTriggerBeforeRecord))
                    {
                        informationSequence.BeforeMonitoringTriggerRecordsSettingCommandSet = int.Parse(splitInformationSetting[8]);
                    }
                }
                catch (MessageTriggerProcessingException msgTrigExAssist)
                {
                    // Trigger-processing exceptions from the nested parses are rethrown as they
                    // are, so their specific codes and arguments are kept instead of being folded
                    // into the generic format error below.
                    throw msgTrigExAssist;
                }
                catch (Exception exAssistant)
                {
                    // Any other failure here, such as an unknown enum name or an index past the
                    // end of the split fields, is reported as an improperly formatted request.
                    IssueErrorFormatMessageImpropriety(exAssistant, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                if (informationSequence.TypeMonitoringTriggerDataCommandSet != TypeMonitoringTriggerData.StartTriggerDataMonitoring)
                {
                    foreach (var item in informationDataTriggerBuffering)
                    {
                        if (informationSequence.TypeMonitoringTriggerDataCommandSet == item.TypeMonitoringTriggerData)
                        {
                            // If the selected signal or register is not listed for this
                            // trigger-data type, the loop stops and flag stays false. The request
                            // then fails with 52003 below.
                            if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.SignalInputDataMonitoring && !item.DictionaryIdSignalInput.ContainsKey(informationSequence.IdMonitoringSignalInputCommandSet.Value))
                            {
                                break;
                            }

                            if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.SignalOutputDataMonitoring && !item.DictionaryIdSignalOutput.ContainsKey(informationSequence.IdMonitoringSignalOutputCommandSet.Value))
                            {
                                break;
                            }

                            if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring && !item.DictionaryIdMonitoringWordRegister.ContainsKey(informationSequence.IdMonitoringWordRegisterCommandSet.Value))
                            {
                                break;
                            }

                            if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.DoubleWordRegisterDataMonitoring && !item.DictionaryIdMonitoringDoubleWordRegister.ContainsKey(informationSequence.IdMonitoringDoubleWordRegisterCommandSet.Value))
                            {
                                break;
                            }

                            // Only signal and register trigger-data types have trigger rows. Any
                            // other type leaves flag false.
                            if (informationSequence.TypeMonitoringTriggerDataCommandSet != TypeMonitoringTriggerData.SignalInputDataMonitoring && informationSequence.TypeMonitoringTriggerDataCommandSet != TypeMonitoringTriggerData.SignalOutputDataMonitoring && informationSequence.TypeMonitoringTriggerDataCommandSet != TypeMonitoringTriggerData.WordRegisterDataMonitoring && informationSequence.TypeMonitoringTriggerDataCommandSet != TypeMonitoringTriggerData.DoubleWordRegisterDataMonitoring)
                            {
                                break;
                            }

                            foreach (var itemAssist in informationTriggerBuffering)
                            {
                                if (informationSequence.TypeMonitoringTriggerDataCommandSet == itemAssist.TypeMonitoringTriggerData)
                                {
                                    bool flagAssist = true;
                                    bool flagTrigger = true;

                                    if (itemAssist.IsEnableDataComparison)
                                    {
                                        // Field 11 chooses the compare-value radix and must be
                                        // exactly "0" for decimal or "1" for hexadecimal. Any
                                        // other text marks the trigger invalid.
                                        if (0.ToString() == splitInformationSetting[11] || 1.ToString() == splitInformationSetting[11])
                                        {
                                            informationSequence.IsDisplayCompareDataHexDecimalCommandSet = (1.ToString() == splitInformationSetting[11]) ? true : false;

                                            try
                                            {
                                                if (informationSequence.IsDisplayCompareDataHexDecimalCommandSet.Value)
                                                {
                                                    // In hexadecimal mode the compare value must be
                                                    // exactly 4 digits for a word register or 8 digits
                                                    // for a double-word register. For example, "00FF" is
                                                    // accepted for a word register and "FF" is rejected.
                                                    // For signal triggers no length matches, so
                                                    // hexadecimal input always fails.
                                                    if ((informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring && splitInformationSetting[5].Length == 4) || (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.DoubleWordRegisterDataMonitoring && splitInformationSetting[5].Length == 8))
                                                    {
                                                        informationSequence.CompareDataCommandSet = uint.Parse(splitInformationSetting[5], System.Globalization.NumberStyles.HexNumber);
                                                    }
                                                    else
                                                    {
                                                        flagTrigger = false;
                                                    }
                                                }
                                                else
                                                {
                                                    if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring)
                                                    {
                                                        informationSequence.CompareDataCommandSet = ushort.Parse(splitInformationSetting[5]);
                                                    }
                                                    else
                                                    {
                                                        // The decimal double-word value is parsed as a
                                                        // signed int and then cast, so "-1" is stored as
                                                        // 0xFFFFFFFF. A value above int.MaxValue fails to
                                                        // parse.
                                                        informationSequence.CompareDataCommandSet = (uint)int.Parse(splitInformationSetting[5]);
                                                    }
                                                }

                                                if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring)
                                                {
                                                    // This only catches out-of-range values for word
                                                    // registers. A decimal value is already limited by
                                                    // ushort.Parse, and a 4-digit hexadecimal value
                                                    // cannot exceed 0xFFFF.
                                                    if (ushort.MaxValue < informationSequence.CompareDataCommandSet)
                                                    {
                                                        flagTrigger = false;
                                                    }
                                                }
                                            }
                                            catch (Exception exAssistant)
                                            {
                                                // Parse failures are kept instead of thrown, so that
                                                // the mask check still runs. The saved exception
                                                // becomes the inner exception of the single 52003
                                                // error raised when flag stays false.
                                                exception = exAssistant;
                                                flagTrigger = false;
                                            }
                                        }
                                        else
                                        {
                                            flagTrigger = false;
                                        }
                                    }

                                    // A mask is only required when the database row marks the
                                    // chosen trigger type as true. If the trigger type is missing
                                    // from the row or marked false, no mask is read.
                                    if (itemAssist.TypeMonitoringTrigger.ContainsKey(informationSequence.TypeMonitoringTriggerCommandSet.Value))
                                    {
                                        if (itemAssist.TypeMonitoringTrigger[informationSequence.TypeMonitoringTriggerCommandSet.Value])
                                        {
                                            // Field 10 chooses the mask radix in the same way as
                                            // field 11, and the mask itself is read from field 4.
                                            if (0.ToString() == splitInformationSetting[10] || 1.ToString() == splitInformationSetting[10])
                                            {
                                                informationSequence.IsDisplayMaskDataHexDecimalCommandSet = (1.ToString() == splitInformationSetting[10]) ? true : false;

                                                try
                                                {
                                                    if (informationSequence.IsDisplayMaskDataHexDecimalCommandSet.Value)
                                                    {
                                                        // The length rule for a hexadecimal mask is the same
                                                        // as for the compare value: 4 digits for a word
                                                        // register and 8 digits for a double-word register.
                                                        if ((informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring && splitInformationSetting[4].Length == 4) || (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.DoubleWordRegisterDataMonitoring && splitInformationSetting[4].Length == 8))
                                                        {
                                                            informationSequence.MaskDataCommandSet = uint.Parse(splitInformationSetting[4], System.Globalization.NumberStyles.HexNumber);
                                                        }
                                                        else
                                                        {
                                                            flagTrigger = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring)
                                                        {
                                                            informationSequence.MaskDataCommandSet = ushort.Parse(splitInformationSetting[4]);
                                                        }
                                                        else
                                                        {
                                                            // As with the compare value, a negative decimal
                                                            // double-word mask wraps to its two's-complement
                                                            // unsigned value.
                                                            informationSequence.MaskDataCommandSet = (uint)int.Parse(splitInformationSetting[4]);
                                                        }
                                                    }

                                                    if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring)
                                                    {
                                                        if (ushort.MaxValue < informationSequence.MaskDataCommandSet)
                                                        {
                                                            flagTrigger = false;
                                                        }
                                                    }
                                                }
                                                catch (Exception exAssistant)
                                                {
                                                    exception = exAssistant;
                                                    flagTrigger = false;
                                                }
                                            }
                                            else
                                            {
                                                flagTrigger = false;
                                            }
                                        }
                                    }

                                    // flagAssist never changes, so the result depends only on the
                                    // compare and mask checks. Only the first matching trigger row
                                    // is examined.
                                    flag = flagAssist && flagTrigger;
                                    break;
                                }
                            }

                            // Only the first matching data row is considered, and later rows are
                            // never checked.
                            break;
                        }
                    }
                }
                else
                {
                    foreach (var itemAssist in informationTriggerBuffering)
                    {
                        if (informationSequence.TypeMonitoringTriggerDataCommandSet == itemAssist.TypeMonitoringTriggerData)
                        {
                            // For a start-time trigger there is no trigger type in the request.
                            // The first key of the matching database row is used instead, and a
                            // row with no keys is reported as a database content error.
                            if (0 < itemAssist.TypeMonitoringTrigger.Keys.Count)
                            {
                                informationSequence.TypeMonitoringTriggerCommandSet = itemAssist.TypeMonitoringTrigger.Keys.ToArray()[0];
                                flag = true;
                            }
                            else
                            {
                                // The error includes the database path and the query, so the row
                                // returned with no trigger types can be traced.
                                throw new MessageTriggerProcessingException((ushort)51281, messageRequest[1], new string[] { VirtualDb.Path, itemAssist.SqlCommand, itemAssist.TypeMonitoringTrigger.Keys.Count.ToString() });
                            }
                        }
                    }
                }

                // flag is set only when a matching row passed every check. An unmatched
                // trigger-data type also ends here with 52003.
                if (!flag)
                {
                    if (exception != null)
                    {
                        throw new MessageTriggerProcessingException(exception, (ushort)52003, messageRequest[1], new string[] { informationSequence.InformationSetting });
                    }
                    else
                    {
                        throw new MessageTriggerProcessingException((ushort)52003, messageRequest[1], new string[] { informationSequence.InformationSetting });
                    }
                }

                if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.StartTriggerDataMonitoring)
                {
                    uint time = 0;

                    try
                    {
                        // The same field is parsed again here as the raw seconds value sent to the
                        // controller, so the stored DatetimeDataCommandSet and the transmitted
                        // time always come from one string.
                        time = uint.Parse(splitInformationSetting[6]);
                    }
                    catch (Exception exAssistant)
                    {
                        IssueErrorFormatMessageImpropriety(exAssistant, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // The processing state is set before the command is sent, because the reply
                    // handler depends on it to continue the sequence.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangeDataMonitoringTrigger;

                    try
                    {
                        VirtualSlaveMachine.CommandChangeDataMonitoringTrigger(GenerateInformationRouteCommunication(informationSequence), 0, time, false);
                    }
                    catch (Exception exAssistant)
                    {
                        throw new MessageTriggerProcessingException(exAssistant, (ushort)52003, messageRequest[1], new string[] { informationSequence.InformationSetting });
                    }
                }
                else
                {
                    ushort idTrigger = 0;

                    try
                    {
                        informationSequence.StatusProcessingSource = StatusProcessingSource.CommandChangeIdMonitoringTriggerData;

                        if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.SignalInputDataMonitoring)
                        {
                            // Each signal or register enum value is sent directly as the 16-bit
                            // trigger identifier.
                            idTrigger = (ushort)informationSequence.IdMonitoringSignalInputCommandSet.Value;
                        }
                        else if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.SignalOutputDataMonitoring)
                        {
                            idTrigger = (ushort)informationSequence.IdMonitoringSignalOutputCommandSet.Value;
                        }
                        else if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.WordRegisterDataMonitoring)
                        {
                            idTrigger = (ushort)informationSequence.IdMonitoringWordRegisterCommandSet.Value;
                        }
                        else if (informationSequence.TypeMonitoringTriggerDataCommandSet == TypeMonitoringTriggerData.DoubleWordRegisterDataMonitoring)
                        {
                            idTrigger = (ushort)informationSequence.IdMonitoringDoubleWordRegisterCommandSet.Value;
                        }

                        VirtualSlaveMachine.CommandChangeIdMonitoringTriggerData(GenerateInformationRouteCommunication(informationSequence), 0, idTrigger, false);
                    }
                    catch (Exception exAssistant)
                    {
                        throw new MessageTriggerProcessingException(exAssistant, (ushort)52003, messageRequest[1], new string[] { informationSequence.InformationSetting });
                    }
                }

                // If the state was reset during the send, for example by a synchronous reply, the
                // sequence has finished and is released here.
                if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                throw new MessageTriggerProcessingException((ushort)52480, messageRequest[1], new string[] { idSequence });
            }

            return messageResponse.ToArray();
        }

        /// <summary>
        /// データ収集条件ファイル内容を一時記憶する。
        /// </summary>
        /// <param name="idSequence">通信シーケンス識別子。</param>
        /// <param name="messageRequest">依頼メッセージ内容。</param>
        /// <returns>応答メッセージ内容。</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">トリガー処理エラー情報。</exception>
        private string[] ExecuteSetBufferingData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            string pathFile = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
            string extensionPathFile = GetExtensionPathFile(pathFile);

            // Only bsmrc, psmrc and csv files are accepted for buffered monitor data. The error
            // names the file and the machine code, or the system, unit and version code when no
            // machine is connected.
            if (extensionPathFile != MonitorFileExtension.Bsmrc.ToString().ToLower() && extensionPathFile != MonitorFileExtension.Psmrc.ToString().ToLower() && extensionPathFile != MonitorFileExtension.Csv.ToString().ToLower())
            {
                throw new MessageTriggerProcessingException((ushort)51277, Resource_fll.MessageRequestBuffering, new string[] { pathFile, VirtualSlaveMachine != null ? GetCodeMachine(VirtualSlaveMachine) : codeSystem + codeUnit + version });
            }

            // psmrc files need servo-press support. When no machine is connected this check is
            // skipped.
            if (VirtualSlaveMachine != null && !GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress))
            {
                if (extensionPathFile == MonitorFileExtension.Psmrc.ToString().ToLower())
                {
                    throw new MessageTriggerProcessingException((ushort)51277, Resource_fll.MessageRequestBuffering, new string[] { pathFile, VirtualSlaveMachine != null ? GetCodeMachine(VirtualSlaveMachine) : codeSystem + codeUnit + version });
                }
            }

            // CSV output needs the author, unit and comment fields, so it requires a longer
            // request than the binary formats.
            if (extensionPathFile == MonitorFileExtension.Csv.ToString().ToLower())
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option7, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else
            {
                if (extensionPathFile == MonitorFileExtension.Bsmrc.ToString().ToLower() || extensionPathFile == MonitorFileExtension.Psmrc.ToString().ToLower())
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
            }

            ResultCheckCommand resultCheckCommand = ProcessCheckBufferingStatusSetDataFile(idSequence);
            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            messageResponse.Add(Resource_fll.MessageResponseSeted);
            messageResponse.Add(Resource_fll.MessageResponseBuffering);
            messageResponse.Add(Resource_fll.MessageResponseData);

            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFile))
            {
                string author = string.Empty;
                string unitPos = string.Empty;
                string uniSpeed = string.Empty;
                string uniFrc = string.Empty;
                string comment = string.Empty;

                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option7, true))
                {
                    author = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];
                    unitPos = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                    uniSpeed = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4];
                    uniFrc = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5];
                    comment = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 6];

                    // The request is rejected only when all three units are invalid. A single
                    // valid unit is enough to pass.
                    if (unitPos != Resource_fll.UnitMm && unitPos != Resource_fll.UnitPulse && uniSpeed != Resource_fll.UnitSpeedMm && uniSpeed != Resource_fll.UnitSpeedPulse && uniFrc != Resource_fll.UnitMA && uniFrc != Resource_fll.UnitPercent)
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }

                SaveFileBufferingMonitor(idSequence, pathFile, author, unitPos, uniSpeed, uniFrc, comment);
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // The sequence is released once the file has been saved. This point is reached only
            // when no error was thrown.
            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        private string[] ExecuteSetDriveRecorderData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestFile))
            {
                string pathFile = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
                string extensionPathFile = GetExtensionPathFile(pathFile);

                // The alarm history number is stored in a field, where the drive-recorder save
                // reads it. A negative or non-numeric value is rejected.
                if (!uint.TryParse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], out numberHistoryAlarm))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                string author = string.Empty;
                string unitPos = string.Empty;
                string uniSpeed = string.Empty;
                string uniFrc = string.Empty;

                // drmrc files take no unit fields, so author and units stay empty.
                if (extensionPathFile == MonitorFileExtension.Drmrc.ToString().ToLower())
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else if (extensionPathFile == MonitorFileExtension.Csv.ToString().ToLower())
                {
                    if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option7, true))
                    {
                        author = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                        unitPos = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4];
                        uniSpeed = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5];
                        uniFrc = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 6];

                        // As for buffered data, the request passes if any one of the three units
                        // is valid.
                        if (unitPos != Resource_fll.UnitMm && unitPos != Resource_fll.UnitPulse && uniSpeed != Resource_fll.UnitSpeedMm && uniSpeed != Resource_fll.UnitSpeedPulse && uniFrc != Resource_fll.UnitMA && uniFrc != Resource_fll.UnitPercent)
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else
                {
                    throw new MessageTriggerProcessingException((ushort)51277, Resource_fll.MessageRequestDriveRecorder, new string[] { pathFile, VirtualSlaveMachine == null ? codeSystem + codeUnit + version : GetCodeMachine(VirtualSlaveMachine) });
                }

                ResultCheckCommand resultCheckCommand = ProcessCheckDriveRecorderStatusSetDataFileRecord(idSequence);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                SaveFileDriveRecorderMonitor(idSequence, pathFile, author, unitPos, uniSpeed, uniFrc);
                // The sequence is removed only after the file has been saved, so a failed save
                // keeps it for error handling.
                RemoveInformationSequence(idSequence);

                messageResponse.Add(Resource_fll.MessageResponseSeted);
                messageResponse.Add(Resource_fll.MessageResponseDriveRecorder);
                messageResponse.Add(Resource_fll.MessageResponseData);
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            return messageResponse.ToArray();
        }

        #endregion メソッド
    }
}
