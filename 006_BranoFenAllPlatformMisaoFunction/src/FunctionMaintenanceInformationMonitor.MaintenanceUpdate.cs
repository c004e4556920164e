using System;
using System.Collections.Generic;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Linq;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// メンテナンス情報モニタ機能クラス。
    /// </summary>
    public partial class FunctionMaintenanceInformationMonitor : FunctionProfileSlaveMachine
    {
        #region メソッドの宣言
        #region private 

        #region メンテナンス情報の診断情報のミラーテーブルを作る
        /// <summary>
        /// Builds the diagnosis mirror table with upper-case keys and lower-case symbol data. Only
        /// counters the device actually exposes are added. The attribute source category depends on
        /// whether a monitor-unit gateway category exists.
        /// </summary>
        private Dictionary<string, DataMaintenance> CreateDictionaryDataDiagnosis(bool canWrite)
        {
            Dictionary<string, ValueRegister[]> dataAttribute;
            if (CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
            {
                dataAttribute  = VirtualSlaveMachine.GetRegisters(4111, null);
            }
            else
            {
                dataAttribute = VirtualSlaveMachine.GetRegisters(65570, null);
            }

            Dictionary<string, DataMaintenance> dictionaryDataDiagnosis = new Dictionary<string, DataMaintenance>();
            dictionaryDataDiagnosis.Clear();
            if (dataAttribute.ContainsKey(SymbolMonitorDiagnosis.Scan.ToString().ToUpper()))
            {
                dictionaryDataDiagnosis.Add(SymbolMonitorDiagnosis.Scan.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance(SymbolMonitorDiagnosis.Scan.ToString().ToLower(), TypeInformationAttributeData.TypeUnsigned2Word1DecimalPoint, false)));
            }
            if (dataAttribute.ContainsKey(SymbolMonitorDiagnosis.Tecn.ToString().ToUpper()))
            {
                dictionaryDataDiagnosis.Add(SymbolMonitorDiagnosis.Tecn.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance(SymbolMonitorDiagnosis.Tecn.ToString().ToLower(), TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint, canWrite)));
            }
            if (dataAttribute.ContainsKey(SymbolMonitorDiagnosis.Cecn.ToString().ToUpper()))
            {
                dictionaryDataDiagnosis.Add(SymbolMonitorDiagnosis.Cecn.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance(SymbolMonitorDiagnosis.Cecn.ToString().ToLower(), TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint, canWrite)));
            }
            if (dataAttribute.ContainsKey(SymbolMonitorDiagnosis.Rtcn.ToString().ToUpper()))
            {
                dictionaryDataDiagnosis.Add(SymbolMonitorDiagnosis.Rtcn.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance(SymbolMonitorDiagnosis.Rtcn.ToString().ToLower(), TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint, canWrite)));
            }
            if (dataAttribute.ContainsKey(SymbolMonitorDiagnosis.Oscn.ToString().ToUpper()))
            {
                dictionaryDataDiagnosis.Add(SymbolMonitorDiagnosis.Oscn.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance(SymbolMonitorDiagnosis.Oscn.ToString().ToLower(), TypeInformationAttributeData.TypeUnsigned2Word1DecimalPoint, false)));
            }
            if (dataAttribute.ContainsKey(SymbolMonitorDiagnosis.Oecn.ToString().ToUpper()))
            {
                dictionaryDataDiagnosis.Add(SymbolMonitorDiagnosis.Oecn.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance(SymbolMonitorDiagnosis.Oecn.ToString().ToLower(), TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint, false)));
            }
            if(dataAttribute.ContainsKey(SymbolMonitorDiagnosis.Rcto.ToString().ToUpper()))
            {
                dictionaryDataDiagnosis.Add(SymbolMonitorDiagnosis.Rcto.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance(SymbolMonitorDiagnosis.Rcto.ToString().ToLower(), TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint, false)));
            }
            // Emgcn is included only when writing is allowed.
            if (canWrite)
            {
                if(dataAttribute.ContainsKey(SymbolMonitorDiagnosis.Emgcn.ToString().ToUpper()))
                {
                    dictionaryDataDiagnosis.Add(SymbolMonitorDiagnosis.Emgcn.ToString().ToUpper(), new DataMaintenance(new AttributeMaintenance(SymbolMonitorDiagnosis.Emgcn.ToString().ToLower(), TypeInformationAttributeData.TypeUnsigned2Word0DecimalPoint, canWrite)));
                }
            }

            return dictionaryDataDiagnosis;
        }
        #endregion

        #region メンテナンス情報の更新要求処理
        /// <summary>
        /// Sends at most one update per call, so the sequence is driven one step at a time. Each
        /// call either sends one pending counter, sends one update-mode change, or throws.
        /// </summary>
        private void UpdateMaintenanceInformation(string idSequence, string targetProcessing)
        {
            InformationSequenceMaintenanceInformationMonitor infoProcessing = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            infoProcessing.StatusProcessingSource = StatusProcessingSource.UpdatingMaintenance;
            // Works on a copy so the five mode-dependent symbols can be set aside without touching
            // the pending list itself. The ordinary counters in the copy are always sent before
            // any of those five.
            List<SymbolMonitorMaintenance> symbols = new List<SymbolMonitorMaintenance>();
            symbols.Clear();
            symbols.AddRange(infoProcessing.ListTypeMaintenanceNotSend);
            symbols.Remove(SymbolMonitorMaintenance.Ldmx);
            symbols.Remove(SymbolMonitorMaintenance.Tldm);
            symbols.Remove(SymbolMonitorMaintenance.Tlmx);
            symbols.Remove(SymbolMonitorMaintenance.Ttlm);
            symbols.Remove(SymbolMonitorMaintenance.Tlmt);
            // Only the five mode-dependent symbols are left (or nothing at all). They are handled
            // in a fixed priority order: Ldmx/Tldm, then Tlmx/Ttlm, then Tlmt.
            if (symbols.Count == 0)
            {
                // The mirror table may not have been built yet if no periodic read has run. It is
                // built here so the Tlmx key check below has something to look at.
                if (dictionaryDataMaintenance.Keys.Count == 0)
                {
                    dictionaryDataMaintenance = CreateDictionaryDataMaintenance();
                }
                if (infoProcessing.ListTypeMaintenanceNotSend.Contains(SymbolMonitorMaintenance.Ldmx) || infoProcessing.ListTypeMaintenanceNotSend.Contains(SymbolMonitorMaintenance.Tldm))
                {
                    // If the device exposes Tlmx, Ldmx/Tldm are not written directly. An
                    // update-mode change is requested first, and the symbols stay in the pending
                    // list for a later call.
                    if (dictionaryDataMaintenance.ContainsKey(SymbolMonitorMaintenance.Tlmx.ToString().ToUpper()))
                    {
                        SendCommandChangeUpdateModeMaintenanceInformation((CodeCommandChangeUpdateModeMaintenanceInformation)CodeData._0_of_Staplc, (ushort)CodeData._0_of_Staplc, idSequence, targetProcessing);
                    }
                    else
                    {
                        // Acht is only a placeholder initial value. One of the two branches below
                        // always replaces it.
                        SymbolMonitorMaintenance targetSymbol = SymbolMonitorMaintenance.Acht;
                        if (infoProcessing.ListTypeMaintenanceNotSend.Contains(SymbolMonitorMaintenance.Ldmx))
                        {
                            targetSymbol = SymbolMonitorMaintenance.Ldmx;
                        }
                        else
                        {
                            targetSymbol = SymbolMonitorMaintenance.Tldm;
                        }
                        // The symbol is removed before sending. If the send throws, it is not
                        // retried by the next call.
                        infoProcessing.ListTypeMaintenanceNotSend.Remove(targetSymbol);
                        SendUpdateMaintenanceInformation(dataTypeMaintenanceInformation[targetSymbol], infoProcessing.InformationDataTransferMaintenance[targetSymbol].ToArray(), idSequence, targetProcessing);
                    }
                    return;
                }

                // Tlmx/Ttlm can only be reached through the update-mode change. A device without
                // the Tlmx register makes this request fail with 0xCB41.
                if (infoProcessing.ListTypeMaintenanceNotSend.Contains(SymbolMonitorMaintenance.Tlmx) || infoProcessing.ListTypeMaintenanceNotSend.Contains(SymbolMonitorMaintenance.Ttlm))
                {
                    if (dictionaryDataMaintenance.ContainsKey(SymbolMonitorMaintenance.Tlmx.ToString().ToUpper()))
                    {
                        SendCommandChangeUpdateModeMaintenanceInformation((CodeCommandChangeUpdateModeMaintenanceInformation)CodeData._0_of_Staplc, (ushort)CodeData._1_of_Stapla, idSequence, targetProcessing);
                    }
                    else
                    {
                        throw new MessageTriggerProcessingException(
                            (ushort)0xCB41,
                            targetProcessing,
                            new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }
                    return;
                }

                // Tlmt uses a different command/mode pair from the two blocks above. The same path
                // is also used when the pending list is empty, in which case the request fails
                // with 0xCB41.
                if (infoProcessing.ListTypeMaintenanceNotSend.Contains(SymbolMonitorMaintenance.Tlmt))
                {
                    SendCommandChangeUpdateModeMaintenanceInformation((CodeCommandChangeUpdateModeMaintenanceInformation)CodeData._1_of_Stapla, (ushort)CodeData._1_of_Stapla, idSequence, targetProcessing);
                    return;
                }
                else
                {
                    throw new MessageTriggerProcessingException(
                        (ushort)0xCB41,
                        targetProcessing,
                        new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                }
            }
            else
            {
                // Ordinary counters are taken in list order, one per call. The removal happens
                // before the send, as for Ldmx/Tldm.
                SymbolMonitorMaintenance type = symbols[0];
                infoProcessing.ListTypeMaintenanceNotSend.Remove(type);
                SendUpdateMaintenanceInformation(dataTypeMaintenanceInformation[type], infoProcessing.InformationDataTransferMaintenance[type].ToArray(), idSequence, targetProcessing);
            }
            return;
        }

        /// <summary>
        /// A single-element array is sent as one 32-bit value. Any longer array is sent as two
        /// 16-bit words from elements 0 and 1, truncated by the ushort cast. Nothing is sent when
        /// the sequence is missing.
        /// </summary>
        private void SendUpdateMaintenanceInformation(TypeMaintenanceInformation type, uint[] data, string idSequence, string targetProcessing)
        {
            InformationSequenceMaintenanceInformationMonitor infoProcessing = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            if(infoProcessing!=null)
            {
                List<object> infoRouteCommunications = GenerateInformationRouteCommunication(infoProcessing);
                try
                {
                    if (data.GetLength(0) == 1)
                    {
                        VirtualSlaveMachine.CommandUpdateMaintenanceInformation(infoRouteCommunications, (byte)CodeData._0_of_Staplc, type, data[0], false);
                    }
                    else
                    {
                        VirtualSlaveMachine.CommandUpdateMaintenanceInformation(infoRouteCommunications, (byte)CodeData._0_of_Staplc, type, (ushort)data[0], (ushort)data[1], false);
                    }
                }
                catch (Exception e)
                {
                    throw new MessageTriggerProcessingException(
                        e,
                        (ushort)0xCB41,
                        targetProcessing,
                        new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                }
            }
        }

        /// <summary>
        /// The command and mode are stored on the sequence before sending, so the response handler
        /// can tell which change was requested. A send failure is rethrown as 0xCB41.
        /// </summary>
        private void SendCommandChangeUpdateModeMaintenanceInformation(CodeCommandChangeUpdateModeMaintenanceInformation command, ushort mode, string idSequence, string targetProcessing)
        {
            InformationSequenceMaintenanceInformationMonitor infoProcessing = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            try
            {
                // The status is set before the command goes out, so it is already in place if the
                // reply arrives quickly.
                infoProcessing.StatusProcessingSource = StatusProcessingSource.ChangingMaintenance;
                infoProcessing.CodeCommandChangeUpdateModeMaintenanceInformation = command;
                infoProcessing.TypeChangeMode = mode;
                VirtualSlaveMachine.CommandChangeUpdateModeMaintenanceInformation(GenerateInformationRouteCommunication(infoProcessing), (byte)CodeData._0_of_Staplc, (ushort)command, mode, false);
            }
            catch (Exception e)
            {
                throw new MessageTriggerProcessingException(
                    e,
                    (ushort)0xCB41,
                    targetProcessing,
                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
            }
        }

        /// <summary>
        /// Sends one encoder maintenance value. Nothing is sent if the sequence no longer exists.
        /// Any failure is rethrown as 0xCB41.
        /// </summary>
        private void SendUpdateEncoderMaintenanceInformation(TypeMaintenanceInformationAreg type, uint data, string idSequence, string targetProcessing)
        {
            InformationSequenceMaintenanceInformationMonitor infoProcessing = GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>(idSequence);
            {
                if (infoProcessing != null)
                {
                    try
                    {
                        VirtualSlaveMachine.CommandUpdateMaintenanceInformationAreg(GenerateInformationRouteCommunication(infoProcessing), (byte)CodeData._0_of_Staplc, type, data, false);
                    }
                    catch (Exception e)
                    {
                        throw new MessageTriggerProcessingException(
                            e,
                            (ushort)0xCB41,
                            targetProcessing,
                            new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                    }
                }
            }
        }
        /// <summary>
        /// Copies address, size and value into the encoder mirror entry. Unknown symbols are
        /// ignored. A FormatException is rethrown, and any other exception leaves the entry partly
        /// updated.
        /// </summary>
        private void SetEncoderMaintenanceInormation(ValueRegister valueRegister)
        {
            if (dictionaryDataEncoderMaintenance.ContainsKey(valueRegister.Symbol))
            {
                try
                {
                    dictionaryDataEncoderMaintenance[valueRegister.Symbol].Address = valueRegister.Address;
                    dictionaryDataEncoderMaintenance[valueRegister.Symbol].SizeData = valueRegister.SizeDataWord;
                    dictionaryDataEncoderMaintenance[valueRegister.Symbol].ValueRegister = valueRegister.Value.Value;
                }
                catch (FormatException e)
                {
                    throw e;
                }
                catch
                { }
            }

        }
        #endregion

        /// <summary>
        /// Produces one "address,value" string per word. A two-word register becomes two entries:
        /// the high half at Address and the low half at Address+1. Values use
        /// HexadecimalFormatString003.
        /// </summary>
        private string[] ConvertRegisterInformation(ValueRegister valueRegister)
        {
            List<string> dataRegister = new List<string>();
            if (valueRegister.SizeDataWord == (ushort)CodeData._2_of_Stapla)
            {
                dataRegister.Add(String.Join(Properties.Resource_fll.StringComma, valueRegister.Address.ToString(Properties.Resource_fll.HexadecimalFormatString003), (valueRegister.Value.Value >> CodeData._16_of_Stapla).ToString(Properties.Resource_fll.HexadecimalFormatString003)));
                dataRegister.Add(String.Join(Properties.Resource_fll.StringComma, (valueRegister.Address+1).ToString(Properties.Resource_fll.HexadecimalFormatString003), (valueRegister.Value.Value&0xFFFF).ToString(Properties.Resource_fll.HexadecimalFormatString003)));
            }
            else
            {
                dataRegister.Add(String.Join(Properties.Resource_fll.StringComma, valueRegister.Address.ToString(Properties.Resource_fll.HexadecimalFormatString003), valueRegister.Value.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003)));
            }
            return dataRegister.ToArray();
        }

        /// <summary>
        /// Writes the raw register into the mirror entry and returns "symbol,value". The layout
        /// depends on how many parts the entry has. An entry with one part keeps the full value as
        /// a two-word item. With two parts, the value is split into a high word at Address and a
        /// low word at Address+1, joined by a semicolon. For example, a 32-bit read at address A
        /// yields "sym,hi;lo", where hi is stored at A and lo at A+1.
        /// </summary>
        private string GetDataMaintenanceFormatNormal(string symbol, ValueRegister valueRegister)
        {
            string dataMaintenance = string.Empty;
            try
            {
                if (dictionaryDataMaintenance[symbol].Count == 1)
                {
                    dictionaryDataMaintenance[symbol][0].Address = valueRegister.Address;
                    dictionaryDataMaintenance[symbol][0].SizeData = (ushort)CodeData._2_of_Stapla;
                    dictionaryDataMaintenance[symbol][0].ValueRegister = valueRegister.Value.Value;
                }
                else
                {
                    dictionaryDataMaintenance[symbol][0].Address = valueRegister.Address;
                    dictionaryDataMaintenance[symbol][0].SizeData = (ushort)CodeData._1_of_Stapla;
                    dictionaryDataMaintenance[symbol][0].ValueRegister = valueRegister.Value.Value >> CodeData._16_of_Stapla;
                    dictionaryDataMaintenance[symbol][1].Address = (ushort)(valueRegister.Address + 1);
                    dictionaryDataMaintenance[symbol][1].SizeData = (ushort)CodeData._1_of_Stapla;
                    dictionaryDataMaintenance[symbol][1].ValueRegister = valueRegister.Value.Value & (0xffffu >> CodeData._0_of_Staplc);
                }
            }
            catch (FormatException e)
            {
                throw new MessageTriggerProcessingException(
                    e,
                    (ushort)0xCB40,
                    Properties.Resource_fll.MessageRequestMaintenance,
                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
            }
            catch
            { }

            if (dictionaryDataMaintenance[symbol].Count == 1)
            {
                dataMaintenance = String.Join(Properties.Resource_fll.StringComma,
                    dictionaryDataMaintenance[symbol][0].AttributeMaintenance.SymbolData,
                    dictionaryDataMaintenance[symbol][0].ValueFormat);
            }
            else
            {
                dataMaintenance = String.Join(Properties.Resource_fll.StringComma,
                    dictionaryDataMaintenance[symbol][0].AttributeMaintenance.SymbolData,
                    String.Join(Properties.Resource_fll.StringSemicolon, dictionaryDataMaintenance[symbol][0].ValueFormat, dictionaryDataMaintenance[symbol][1].ValueFormat));
            }
            return dataMaintenance;
        }
        /// <summary>
        /// Returns the rotation-unit symbol for Odom/Odo2/Odo3 on a rotary axis. For every other
        /// symbol or axis type it returns an empty string, which callers use to mean "no extra
        /// entry".
        /// </summary>
        private string GetTotalRoundTripSymbol(string symbol, string idSequence)
        {
            string dataMaintenance = string.Empty;
            if (symbol == SymbolMonitorMaintenance.Odom.ToString().ToUpper()
              || symbol == SymbolMonitorMaintenance.Odo2.ToString().ToUpper()
              || symbol == SymbolMonitorMaintenance.Odo3.ToString().ToUpper())
            {
                if (GetTypeAxisUnit(idSequence) == TypeAxisUnit.Rotation)
                {
                    if (symbol == SymbolMonitorMaintenance.Odom.ToString().ToUpper())
                    {
                        dataMaintenance = Properties.Resource_fll.SymbolMonitorMaintenanceOdom_r.ToUpper();
                    }
                    if (symbol == SymbolMonitorMaintenance.Odo2.ToString().ToUpper())
                    {
                        dataMaintenance = Properties.Resource_fll.SymbolMonitorMaintenanceOdo2_r.ToUpper();
                    }
                    if (symbol == SymbolMonitorMaintenance.Odo3.ToString().ToUpper())
                    {
                        dataMaintenance = Properties.Resource_fll.SymbolMonitorMaintenanceOdo3_r.ToUpper();
                    }
                }
            }
            return dataMaintenance;
        }

        /// <summary>
        /// Asks the software reset function whether a reset is currently possible. The answer is
        /// read from the first slot after the common message fields, and bool.Parse throws if it is
        /// not "True" or "False".
        /// </summary>
        private bool CheckExecutabilitySoftwareReset(string idSequence)
        {
            MessageExchangeEventArgs infoMessageExchangePrepare = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestStatus, Properties.Resource_fll.MessageRequestReset });
            ExchangeMessageHasResponseCheck(this, infoMessageExchangePrepare, Properties.Resource_fll.MessageResponseChecked);
            return bool.Parse(infoMessageExchangePrepare.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(CodeData._0_of_Staplc) + CodeData._1_of_Stapla]);
        }

        protected override TypeAxisUnit GetTypeAxisUnit(string idSequence)
        {
           return  base.GetTypeAxisUnit(idSequence);
        }

        #region タイマーハンドラ

        #region メンテナンス情報の数値を周期処理で読み出しタイマーハンドラ
        /// <summary>
        /// Timer callback for the periodic maintenance read. The timer is re-armed only at the end
        /// (one-shot with period Timeout.Infinite), so reads never overlap. If the handler fails,
        /// the timer field is cleared and the periodic read stops.
        /// </summary>
        private void GetMaintenancePeriodicHandler(object idSequence)
        {
            // A null result means the sequence is gone or cannot be processed now. Nothing is
            // read, but the timer is still re-armed below if it is set.
            InformationSequenceMaintenanceInformationMonitor infoProcessing = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceMaintenanceInformationMonitor>(timerGettingMaintenance, (string)idSequence);
            if (infoProcessing != null)
            {
                try
                {

                    // Register lookups use upper-case symbol names. The same convention is used
                    // for the keys of the mirror tables.
                    string[] symbols = Enum.GetNames(typeof(SymbolMonitorMaintenance));
                    for (int ci = CodeData._0_of_Staplc; ci < symbols.GetLength(CodeData._0_of_Staplc); ci++)
                    {
                        symbols[ci] = symbols[ci].ToUpper();
                    }
                    Dictionary<uint, string[]> dataAddress = new Dictionary<uint, string[]>();
                    dataAddress.Clear();
                    // Only the first category matching the maintenance datum id is used. When the
                    // device has no such category, dataAddress stays empty and no notice is sent.
                    foreach (AttributeCategory dataAttribute in VirtualSlaveMachine.AttributesCategory)
                    {
                        if ((uint)IdCategoryModbus.DatumMaintacneInformation == dataAttribute.IdCategory)
                        {
                            dataAddress.Add(dataAttribute.IdCategory, symbols);
                            break;
                        }
                    }

                    if (dictionaryDataMaintenance.Keys.Count == CodeData._0_of_Staplc)
                    {
                        dictionaryDataMaintenance = CreateDictionaryDataMaintenance();
                    }

                    if (dataAddress.Keys.Count != CodeData._0_of_Staplc)
                    {
                        List<string> dataMessage = new List<string>();
                        dataMessage.Clear();
                        dataMessage.Add(Properties.Resource_fll.MessageRequestNotice);
                        dataMessage.Add(Properties.Resource_fll.MessageRequestMaintenance);
                        dataMessage.Add(Properties.Resource_fll.MessageRequestData);
                        dataMessage.Add(Properties.Resource_fll.MessageRequestMachine);
                        List<string> dataRegister = new List<string>();
                        dataRegister.Clear();
                        List<Dictionary<string, ValueRegister[]>> registersMachinery = new List<Dictionary<string, ValueRegister[]>>();
                        registersMachinery.Clear();
                        foreach (uint target in dataAddress.Keys)
                        {
                            registersMachinery.Add(VirtualSlaveMachine.GetRegisters(target, dataAddress[target]));
                        }
                        foreach (Dictionary<string, ValueRegister[]> targetRegisters in registersMachinery)
                        {
                            foreach (string target in targetRegisters.Keys)
                            {
                                // Registers the mirror table does not know are skipped silently.
                                // Only element [0] of each register array is used.
                                if (dictionaryDataMaintenance.ContainsKey(target))
                                {
                                    dataRegister.Add(GetDataMaintenanceFormatNormal(target, targetRegisters[target][0]));
                                    // On a rotary axis, Odom/Odo2/Odo3 are reported a second time
                                    // under their rotation symbol, taken from the same raw
                                    // register.
                                    string totalRoundTrip = GetTotalRoundTripSymbol(target, (string)idSequence);
                                    if (totalRoundTrip != string.Empty)
                                    {
                                        dataRegister.Add(GetDataMaintenanceFormatNormal(totalRoundTrip, targetRegisters[target][0]));
                                    }
                                }
                            }
                        }
                        // The notice carries the milliseconds since the previous notice as an int,
                        // ahead of the register data. For example, a previous send 2.5 s ago gives
                        // "2500".
                        var span = DateTime.Now - infoProcessing.TimeLastSendingMessageMaintenance;
                        dataMessage.Add(((int)span.TotalMilliseconds).ToString());
                        dataMessage.AddRange(dataRegister);
                        MessageExchangeEventArgs infoMessageExchangePrepare = new MessageExchangeEventArgs(infoProcessing.InformationMessageCommunicationStart.IdTarget, infoProcessing.InformationMessageCommunicationStart.IdFunction, (string)idSequence, dataMessage.ToArray());
                        ExchangeMessage(this, infoMessageExchangePrepare);
                        // The timestamp is updated only after a successful send, so a failed cycle
                        // is counted into the next interval.
                        infoProcessing.TimeLastSendingMessageMaintenance = DateTime.Now;
                    }
                }
                catch (Exception e)
                {
                    // An error message is only sent while the sequence still exists. If the
                    // sequence was removed during the read, the failure is dropped.
                    if (GetInformationSequence<InformationSequenceMaintenanceInformationMonitor>((string)idSequence) != null)
                    {

                        ExchangeMessage(
                            this,
                            CreateErrorMessage(
                                e,
                                infoProcessing.InformationMessageCommunicationStart.IdTarget,
                                infoProcessing.InformationMessageCommunicationStart.IdFunction,
                                (string)idSequence,
                                ((ushort)0xCB03).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                string.Empty,
                                new string[] { string.Join(Properties.Resource_fll.StringInputRangeJoin, IdFunction, Properties.Resource_fll.MessageRequestMaintenance) }
                                )
                            );
                    }
                    // Clearing the field stops the periodic read. The return skips the re-arm
                    // below.
                    timerGettingMaintenance = null;
                    return;
                }
            }
            if (timerGettingMaintenance != null)
            {
                timerGettingMaintenance.Change(periodSynchronizationMaintenance, Timeout.Infinite);
            }
        }
        #endregion

        #region エンコーダメンテナンス情報の数値を周期処理で読み出しタイマーハンドラ
        /// <summary>
        /// Same cycle as the maintenance handler, but for encoder registers from the
        /// component-setting category. The reply is addressed to the sequence source ids rather
        /// than the start message ids. On failure the error is sent unconditionally, and the timer
        /// is cleared, which ends the cycle.
        /// </summary>
        private void GetEncoderMaintenancePeriodicHandler(object idSequence)
        {
            InformationSequenceMaintenanceInformationMonitor infoProcessing = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceMaintenanceInformationMonitor>(timerGettingEncoderMaintenance, (string)idSequence);
            if (infoProcessing != null)
            {
                try
                {
                    string[] symbols = Enum.GetNames(typeof(SymbolMonitorEncoderMaintenance));
                    for (int ci = CodeData._0_of_Staplc; ci < symbols.GetLength(CodeData._0_of_Staplc); ci++)
                    {
                        symbols[ci] = symbols[ci].ToUpper();
                    }
                    Dictionary<uint, string[]> dataAddress = new Dictionary<uint, string[]>();
                    dataAddress.Clear();
                    foreach (AttributeCategory dataAttribute in VirtualSlaveMachine.AttributesCategory)
                    {
                        if ((uint)IdCategoryModbus.ComponentSetting == dataAttribute.IdCategory)
                        {
                            dataAddress.Add(dataAttribute.IdCategory, symbols);
                            break;
                        }
                    }
                    if (dictionaryDataEncoderMaintenance.Keys.Count == CodeData._0_of_Staplc)
                    {
                        dictionaryDataEncoderMaintenance = CreateDictionaryDataEncoderMaintenance();
                    }
                    if (dataAddress.Keys.Count != CodeData._0_of_Staplc)
                    {
                        List<string> dataMessage = new List<string>();
                        dataMessage.Clear();
                        dataMessage.Add(Properties.Resource_fll.MessageRequestNotice);
                        dataMessage.Add(Properties.Resource_fll.MessageRequestMaintenance);
                        dataMessage.Add(Properties.Resource_fll.MessageRequestData);
                        dataMessage.Add(Properties.Resource_fll.MessageRequestEncoder);
                        List<string> dataRegister = new List<string>();
                        dataRegister.Clear();
                        List<Dictionary<string, ValueRegister[]>> registersMachinery = new List<Dictionary<string, ValueRegister[]>>();
                        registersMachinery.Clear();
                        foreach (uint target in dataAddress.Keys)
                        {
                            registersMachinery.Add(VirtualSlaveMachine.GetRegisters(target, dataAddress[target]));
                        }

                        foreach (Dictionary<string, ValueRegister[]> targetRegisters in registersMachinery)
                        {
                            foreach (string target in targetRegisters.Keys)
                            {
                                if (dictionaryDataEncoderMaintenance.ContainsKey(target))
                                {
                                    // The register value is copied into the mirror entry before
                                    // formatting, so ValueFormat reflects this cycle's read.
                                    dictionaryDataEncoderMaintenance[target].Address = targetRegisters[target][CodeData._0_of_Staplc].Address;
                                    dictionaryDataEncoderMaintenance[target].SizeData = targetRegisters[target][CodeData._0_of_Staplc].SizeDataWord;
                                    dictionaryDataEncoderMaintenance[target].ValueRegister = targetRegisters[target][CodeData._0_of_Staplc].Value.Value;
                                    dataRegister.Add(String.Join(Properties.Resource_fll.StringComma, dictionaryDataEncoderMaintenance[target].AttributeMaintenance.SymbolData, dictionaryDataEncoderMaintenance[target].ValueFormat));
                                }
                            }
                        }
                        var span = DateTime.Now - infoProcessing.TimeLastSendingMessageEncorderMaintenance;
                        dataMessage.Add(((int)span.TotalMilliseconds).ToString());
                        dataMessage.AddRange(dataRegister);
                        MessageExchangeEventArgs infoMessageExchangePrepare = new MessageExchangeEventArgs(infoProcessing.IdTargetSource, infoProcessing.IdFunctionSource, infoProcessing.IdSequenceSource, dataMessage.ToArray());
                        ExchangeMessage(this, infoMessageExchangePrepare);
                        infoProcessing.TimeLastSendingMessageEncorderMaintenance = DateTime.Now;

                    }
                }
                catch (Exception e)
                {
                    ExchangeMessage(
                            this,
                            CreateErrorMessage(
                                e,
                                infoProcessing.InformationMessageCommunicationStart.IdTarget,
                                infoProcessing.InformationMessageCommunicationStart.IdFunction,
                                (string)idSequence,
                                ((ushort)0xCB03).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                                string.Empty,
                                new string[] { string.Join(Properties.Resource_fll.StringInputRangeJoin, IdFunction, Properties.Resource_fll.MessageRequestMaintenance) }
                                )
                            );
                    timerGettingEncoderMaintenance = null;
                }
                // Re-arming only happens inside the non-null branch. If no sequence is found, this
                // timer is not re-armed, unlike the maintenance handler.
                if (timerGettingEncoderMaintenance != null)
                {

                    timerGettingEncoderMaintenance.Change(periodSynchronizationMaintenance, Timeout.Infinite);
                }
            }
        }
        #endregion

        #endregion

        #endregion
        #endregion
    }
}
