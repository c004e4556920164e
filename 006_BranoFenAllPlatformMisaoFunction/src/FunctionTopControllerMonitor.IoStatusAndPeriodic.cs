using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionTopControllerMonitor
    {
        /// <summary>
        /// Check command processing(Periodic data notification) input(ID sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <param name="typeData">Type of Data</param>
        /// <returns>Result command check</returns>
        private ResultCheckCommand ProcessCheckIoStatusStart(string idSequence, string typeData)
        {
            // The shared check runs first, and every type-specific check below runs only when it
            // returns True. On False or Failure, its error code and details are passed on
            // unchanged.
            ResultCheckCommand resultCheckCommand = ProcessCheckIoStatus(idSequence);
            // resultCheck starts as the shared status, so any branch that sets nothing leaves the
            // command accepted.
            StatusResultCheck resultCheck = resultCheckCommand.Status;

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            // No branch in this method adds to this list, so the returned history array is always
            // empty.
            List<string> listHistoryTargetProcess = new List<string>();
            listHistoryTargetProcess.Clear();

            List<string> listDetails = new List<string>();
            listDetails.Clear();

            if (resultCheckCommand.Status != StatusResultCheck.True)
            {
                // On failure or error
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                listDetails.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // A running periodic timer means monitoring has already started. A second start is
                // refused as parallel execution instead of starting another timer.
                if (timerAcquisitionDataPeriodic != null)
                {
                    // already timer activation
                    resultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;

                    // Every detail list built here begins with two empty entries before the
                    // specific values. The receiver reads details by position, so keep this
                    // prefix.
                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);

                    // The first entry names the processing type of a data start, and the second
                    // names it with the requested data type, so both appear in the error.
                    listDetails.Add(GetTypeProcessing(
                        Resource_fll.MessageRequestIo, 
                        Resource_fll.MessageRequestStart, 
                        Resource_fll.MessageRequestData));
                    listDetails.Add(GetTypeProcessing(
                        Resource_fll.MessageRequestIo, 
                        Resource_fll.MessageRequestStart, 
                        typeData));
                }
                else
                {
                    resultCheck = StatusResultCheck.True;
                }
            }
            // The history target is always the IO request name here. Only the allocation-set check
            // can replace it.
            return new ResultCheckCommand(
                resultCheck,
                codeErrorApplication,
                Resource_fll.MessageRequestIo,
                listDetails.ToArray(),
                listHistoryTargetProcess.ToArray());
        }

        /// <summary>
        /// Check command processing(Attribute acquisition) input(ID sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <returns>Result command check</returns>
        private ResultCheckCommand ProcessCheckIoStatusGetAttribute(string idSequence)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckIoStatus(idSequence);
            StatusResultCheck resultCheck = resultCheckCommand.Status;

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            List<string> listHistoryTargetProcess = new List<string>();
            listHistoryTargetProcess.Clear();

            List<string> listDetails = new List<string>();
            listDetails.Clear();

            if (resultCheckCommand.Status != StatusResultCheck.True)
            {
                // On failure or error
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                listDetails.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // Controllers of the switch type cannot give attribute data. The details report
                // the slave address in hex, the machine code and the type name.
                if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.TypeSwitch)
                {
                    // When using a controller with a switch (SWITCH) type
                    resultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;

                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);

                    listDetails.Add(
                        VirtualSlaveMachine.AddressSlave.ToString(
                            Resource_fll.HexadecimalFormatString001));
                    listDetails.Add(GetCodeMachine(VirtualSlaveMachine));
                    listDetails.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
                else
                {
                    bool isMonitorControllerNotSupport = false;

                    // Any exception while reading the "not supported" bit is caught and leaves the
                    // flag false. A read error therefore lets the attribute request through
                    // instead of rejecting it.
                    try
                    {
                        // The bit is read from the controller monitor category. When it is true,
                        // the controller declares that it does not support monitoring.
                        isMonitorControllerNotSupport = (bool)
                            GetValueBit(
                                IdCategoryModbus.MonitorController,
                                Resource_fll.SymbolSsta,
                                Resource_fll.BitSymbolIore,
                                0,
                                Resource_fll.MessageRequestIo).Value;
                    }
                    catch
                    {
                        isMonitorControllerNotSupport = false;
                    }

                    // This rejection uses the same error code and detail layout as the switch-type
                    // case, so the receiver cannot tell the two causes apart from the code alone.
                    if (isMonitorControllerNotSupport)
                    {
                        // When the controller monitor is not supported
                        resultCheck = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;

                        listDetails.Add(string.Empty);
                        listDetails.Add(string.Empty);

                        listDetails.Add(
                            VirtualSlaveMachine.AddressSlave.ToString(
                                Resource_fll.HexadecimalFormatString001));
                        listDetails.Add(GetCodeMachine(VirtualSlaveMachine));
                        listDetails.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                    }
                }
            }
            return new ResultCheckCommand(
                resultCheck,
                codeErrorApplication,
                Resource_fll.MessageRequestIo,
                listDetails.ToArray(),
                listHistoryTargetProcess.ToArray());
        }

        /// <summary>
        /// Check command processing(Data acquisition) input(ID sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <returns>Result command check</returns>
        private ResultCheckCommand ProcessCheckIoStatusGetData(string idSequence)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckIoStatus(idSequence);
            StatusResultCheck resultCheck = resultCheckCommand.Status;

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            // The history target is kept in a variable, but nothing in this method changes it.
            string historyTargetProcess = Resource_fll.MessageRequestIo;

            List<string> listHistoryTargetProcess = new List<string>();
            listHistoryTargetProcess.Clear();

            List<string> listDetails = new List<string>();
            listDetails.Clear();

            if (resultCheckCommand.Status != StatusResultCheck.True)
            {
                // On failure or error
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                listDetails.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // A data request is valid only while periodic acquisition is running. With no
                // timer, the result is NotMonitoring, and the detail joins the function ID and the
                // IO request name.
                if (timerAcquisitionDataPeriodic == null)
                {
                    // Unrolled timer
                    resultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.NotMonitoring;

                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);

                    listDetails.Add(
                        string.Join(
                            Resource_fll.StringInputRangeJoin,
                            (new string[] { IdFunction, Resource_fll.MessageRequestIo })));
                }
                else
                {
                    resultCheck = StatusResultCheck.True;
                }
            }
            return new ResultCheckCommand(
                resultCheck, 
                codeErrorApplication, 
                historyTargetProcess, 
                listDetails.ToArray(),  
                listHistoryTargetProcess.ToArray());
        }

        /// <summary>
        /// Check command processing(Allocation data acquisition) input(ID sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <returns>Result command check</returns>
        private ResultCheckCommand ProcessCheckIoStatusGetAllocation(string idSequence)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckIoStatus(idSequence);
            StatusResultCheck resultCheck = resultCheckCommand.Status;

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            List<string> listHistoryTargetProcess = new List<string>();
            listHistoryTargetProcess.Clear();

            List<string> listDetails = new List<string>();
            listDetails.Clear();

            if (resultCheckCommand.Status != StatusResultCheck.True)
            {
                // On failure or error
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                listDetails.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // Allocation data is refused for switch-type controllers, with the same detail
                // layout as the attribute check.
                if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.TypeSwitch)
                {
                    // When using a controller with a switch (SWITCH) type
                    resultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;

                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);

                    listDetails.Add(
                        VirtualSlaveMachine.AddressSlave.ToString(
                            Resource_fll.HexadecimalFormatString001));
                    listDetails.Add(GetCodeMachine(VirtualSlaveMachine));
                    listDetails.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
                else
                {
                    // Confirm the control station monitor function
                    Dictionary<string, ValueRegister[]> registersValue = GetInformationsRegister(
                        IdCategoryModbus.MonitorController,
                        new string[] { Resource_fll.SymbolMxio },
                        Resource_fll.MessageRequestIo);

                    // If the register is missing or its value is null, no rejection happens and
                    // the shared status stands. Only an explicit zero marks the monitor function
                    // as unsupported.
                    if (registersValue.ContainsKey(Resource_fll.SymbolMxio))
                    {
                        uint? valueSlaveMachineInformationSlaveNumber =
                            registersValue[Resource_fll.SymbolMxio][0].Value;
                        if (valueSlaveMachineInformationSlaveNumber != null)
                        {
                            valueSlaveMachineInformationSlaveNumber =
                                registersValue[Resource_fll.SymbolMxio][0].Value;
                            // A value of zero means this controller has no control station monitor
                            // function, so allocation acquisition is reported as not supported.
                            if (valueSlaveMachineInformationSlaveNumber == (uint)0)
                            {
                                // When the control station monitor function is not supported
                                resultCheck = StatusResultCheck.False;
                                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;

                                listDetails.Add(string.Empty);
                                listDetails.Add(string.Empty);

                                listDetails.Add(
                                    GetTypeProcessing(
                                        Resource_fll.MessageRequestIo,
                                        Resource_fll.MessageRequestGet,
                                        Resource_fll.MessageRequestAllocation));
                            }
                        }
                    }
                }
            }
            return new ResultCheckCommand(
                resultCheck, 
                codeErrorApplication, 
                Resource_fll.MessageRequestIo, 
                listDetails.ToArray(), 
                listHistoryTargetProcess.ToArray());
        }

        /// <summary>
        /// Check command processing(Safety data acquisition) input(ID sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <returns>Result command check</returns>
        private ResultCheckCommand ProcessCheckIoStatusGetSafety(string idSequence)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckIoStatus(idSequence);
            StatusResultCheck resultCheck = resultCheckCommand.Status;

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            List<string> listHistoryTargetProcess = new List<string>();
            listHistoryTargetProcess.Clear();

            List<string> listDetails = new List<string>();
            listDetails.Clear();

            // This check tests the shared result the other way round from its neighbours, but the
            // outcome is the same: the safety checks run only after the shared check passes.
            if (resultCheckCommand.Status == StatusResultCheck.True)
            {
                // When processing when inspection is normal ends
                // Confirm safe function unit and mirror monitor safety function units
                if (!GetSafetyUnitSupportStatus() ||
                    !CheckExistenceIdCategory(VirtualSlaveMachine, IdCategoryModbus.MonitorSafetyUnit))
                {
                    // When the safety unit or machine monitor safety unit is not supported
                    resultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;

                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);

                    listDetails.Add(
                        GetTypeProcessing(
                            Resource_fll.MessageRequestIo,
                            Resource_fll.MessageRequestGet,
                            Resource_fll.MessageRequestSafety));
                }
            }
            else
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                listDetails.AddRange(resultCheckCommand.Details);
            }

            return new ResultCheckCommand(
                resultCheck,
                codeErrorApplication,
                Resource_fll.MessageRequestIo, 
                listDetails.ToArray(),
                listHistoryTargetProcess.ToArray());
        }

        /// <summary>
        /// Check command processing(Set the send data) input(ID sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <returns>Result command check</returns>
        private ResultCheckCommand ProcessCheckIoStatusSetData(string idSequence)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckIoStatus(idSequence);
            StatusResultCheck resultCheck = resultCheckCommand.Status;

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            List<string> listHistoryTargetProcess = new List<string>();
            listHistoryTargetProcess.Clear();

            List<string> listDetails = new List<string>();
            listDetails.Clear();

            if (resultCheckCommand.Status != StatusResultCheck.True)
            {
                // On failure or error
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                listDetails.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // Sending data needs the target to be in the operating mode that
                // GetModeActionStatus reports as true. Otherwise the request fails with
                // TransferDataModeOperationAuto, and the details carry the function/IO name and
                // the slave address.
                if (GetModeActionStatus(IdTarget, idSequence))
                {
                    // Only controller, machine and feeding jig types may receive data. The
                    // allocation-set check below also accepts the drive type.
                    if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.TypeController ||
                        VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.TypeMachine ||
                        VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.TypeFeedingJig)
                    { 
                        // When the machine is being controlled
                        if ((VirtualSlaveMachine.MethodControlSlaveMachine &
                            MethodControl.Write) == MethodControl.Write)
                        {
                            // In the case of write control
                            if (timerAcquisitionDataPeriodic == null)
                            {
                                // Unrolled timer
                                resultCheck = StatusResultCheck.False;
                                codeErrorApplication = ErrorApplication.NotMonitoring;

                                listDetails.Add(string.Empty);
                                listDetails.Add(string.Empty);

                                listDetails.Add(
                                    string.Join(
                                        Resource_fll.StringInputRangeJoin,
                                        new string[] { IdFunction, Resource_fll.MessageRequestIo }));
                            }
                            else
                            {
                                resultCheck = StatusResultCheck.True;
                            }
                        }
                        else
                        {
                            // In the case of controlled state(withoutWrite)
                            resultCheck = StatusResultCheck.False;
                            codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                            listDetails.Add(string.Empty);
                            listDetails.Add(string.Empty);

                            listDetails.Add(
                                string.Join(
                                    Resource_fll.StringInputRangeJoin,
                                    new string[] { IdFunction, Resource_fll.MessageRequestIo }));
                        }
                    }
                    else
                    {
                        // Controlled machine is not supported
                        resultCheck = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                        listDetails.Add(string.Empty);
                        listDetails.Add(string.Empty);

                        listDetails.Add(
                            VirtualSlaveMachine.AddressSlave.ToString(
                                Resource_fll.HexadecimalFormatString001));
                        listDetails.Add(GetCodeMachine(VirtualSlaveMachine));
                        listDetails.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                    }
                }
                else
                {
                    // In the case of normal state
                    resultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.TransferDataModeOperationAuto;
                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);

                    listDetails.Add(
                        IdFunction +
                        Resource_fll.StringInputRangeJoin +
                        Resource_fll.MessageRequestIo);
                    listDetails.Add(
                        VirtualSlaveMachine.AddressSlave.ToString(
                            Resource_fll.HexadecimalFormatString001));
                }
            }
            return new ResultCheckCommand(
                resultCheck,
                codeErrorApplication,
                Resource_fll.MessageRequestIo,
                listDetails.ToArray(), 
                listHistoryTargetProcess.ToArray());
        }

        /// <summary>
        /// Check command processing(Set the allocation data) input(ID sequence, Type of Data)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <param name="typeData">Type of Data</param>
        /// <returns>Result command check</returns>
        private ResultCheckCommand ProcessCheckIoStatusSetAllocation(string idSequence, string typeData)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckIoStatus(idSequence);
            StatusResultCheck resultCheck = resultCheckCommand.Status;

            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            string historyTargetProcess = Resource_fll.MessageRequestIo;

            List<string> listHistoryTargetProcess = new List<string>();
            listHistoryTargetProcess.Clear();

            List<string> listDetails = new List<string>();
            listDetails.Clear();

            if (resultCheckCommand.Status != StatusResultCheck.True)
            {
                // On failure or error
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                listDetails.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // Setting allocations also accepts the drive type, unlike setting data.
                if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.TypeController ||
                        VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.TypeMachine ||
                        VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.TypeFeedingJig ||
                        VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.TypeDrive)
                {
                    // When the machine is being controlled
                    if ((VirtualSlaveMachine.MethodControlSlaveMachine &
                        MethodControl.Write) == MethodControl.Write)
                    {
                        // In the case of write control
                        try
                        {
                            // One general model FIO settings relevant inspection
                            if (!GetSupportFunctionStatus(idSequence, ObjectSupport.PioCustomize))
                            {
                                // When FIO is not supported
                                resultCheck = StatusResultCheck.False;
                                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;

                                listDetails.Add(string.Empty);
                                listDetails.Add(string.Empty);

                                listDetails.Add(
                                    GetTypeProcessing(
                                        Resource_fll.MessageRequestIo,
                                        Resource_fll.MessageRequestSet,
                                        typeData));
                            }
                            else
                            {
                                // Confirm the control station monitor function
                                Dictionary<string, ValueRegister[]> registersValue =
                                    GetInformationsRegister(
                                        IdCategoryModbus.MonitorController,
                                        new string[] { Resource_fll.SymbolMxio },
                                        Resource_fll.MessageRequestIo);

                                if (registersValue.ContainsKey(Resource_fll.SymbolMxio))
                                {
                                    uint? valueSlaveMachineInformationSlaveNumber =
                                        registersValue[Resource_fll.SymbolMxio][0].Value;
                                    if (valueSlaveMachineInformationSlaveNumber != null)
                                    {
                                        valueSlaveMachineInformationSlaveNumber =
                                            registersValue[Resource_fll.SymbolMxio][0].Value;
                                        // The same zero test as the allocation-acquisition check,
                                        // but the rejection names the set processing with the
                                        // allocation type instead of the caller's type.
                                        if (valueSlaveMachineInformationSlaveNumber == (uint)0)
                                        {
                                            // When the control station monitor function is not supported
                                            resultCheck = StatusResultCheck.False;
                                            codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;

                                            listDetails.Add(string.Empty);
                                            listDetails.Add(string.Empty);

                                            listDetails.Add(
                                                GetTypeProcessing(
                                                    Resource_fll.MessageRequestIo,
                                                    Resource_fll.MessageRequestSet,
                                                    Resource_fll.MessageRequestAllocation));
                                        }
                                        else
                                        {
                                            // Only after the controller supports the monitor
                                            // function is the general operation-status check for
                                            // this sequence run. Its status then becomes the
                                            // result, and on rejection its code, history target
                                            // and details replace this method's values.
                                            ResultCheckCommand resultCheckCheckBase =
                                                this.GetResultCheckFunctionOperationStatus<InformationSequenceTopControllerMonitor>(
                                                    idSequence,
                                                    Resource_fll.MessageRequestIo,
                                                    GetTypeProcessing(
                                                        Resource_fll.MessageRequestIo,
                                                        Resource_fll.MessageRequestSet,
                                                        typeData),
                                                    true,
                                                    true,
                                                    false);

                                            resultCheck = resultCheckCheckBase.Status;
                                            if (resultCheck != StatusResultCheck.True)
                                            {
                                                // ng or error
                                                codeErrorApplication = resultCheckCheckBase.CodeErrorApplication;
                                                historyTargetProcess = resultCheckCheckBase.HistoryTargetProcess;

                                                listDetails.AddRange(resultCheckCheckBase.Details);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (MessageTriggerProcessingException exception)
                        {
                            // Failure here is different from False. The error code comes from the
                            // exception's decision code cast to the application error enum.
                            resultCheck = StatusResultCheck.Failure;
                            codeErrorApplication = (ErrorApplication)exception.CodeDecision;

                            // The exception's history target comes first, then this method's own,
                            // joined by a comma.
                            historyTargetProcess = string.Join(
                                Resource_fll.StringComma,
                                new string[] { exception.HistoryTargetProcess, historyTargetProcess });

                            listDetails.AddRange(exception.Details);
                        }
                    }
                    else
                    {
                        // In the case of controlled state(withoutWrite)
                        resultCheck = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        listDetails.Add(string.Empty);
                        listDetails.Add(string.Empty);

                        listDetails.Add(
                            string.Join(
                                Resource_fll.StringInputRangeJoin,
                                new string[] { IdFunction, Resource_fll.MessageRequestIo }));
                    }
                }
                else
                {
                    // Controlled machine is not supported
                    resultCheck = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;

                    listDetails.Add(string.Empty);
                    listDetails.Add(string.Empty);

                    listDetails.Add(
                        VirtualSlaveMachine.AddressSlave.ToString(
                            Resource_fll.HexadecimalFormatString001));
                    listDetails.Add(GetCodeMachine(VirtualSlaveMachine));
                    listDetails.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }
            return new ResultCheckCommand(
                resultCheck, 
                codeErrorApplication, 
                historyTargetProcess, 
                listDetails.ToArray(),
                listHistoryTargetProcess.ToArray());
        }

        /// <summary>
        /// Send periodic data to a gateway controller input(ID sequence, Information sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <param name="informationSequence">Information sequence</param>
        private void SendIoDataPeriodicGateway(
            string idSequence,
            InformationSequenceTopControllerMonitor informationSequence)
        {
            // Each list stays null when its period has not yet elapsed, so a null list means "not
            // due" rather than "no data".
            string[]? listResponsesInput = null;    // Input data collection list response
            string[]? listResponsesOutput = null;   // Output data collection list response

            // A side is fetched only when at least the configured period has passed since its last
            // notice. For example, with a period of 500 and a last input notice 620 ms ago, input
            // is fetched and output may not be.
            if (periodSynchronizationDataInputOutput <=
                (DateTime.Now - informationSequence.TimeStampDataLastNoticeInput).TotalMilliseconds)
            {
                listResponsesInput = GetInformationFieldNetwork(
                    informationSequence,
                    idSequence,
                    true);
            }

            if (periodSynchronizationDataInputOutput <=
                (DateTime.Now - informationSequence.TimeStampDataLastNoticeOutput).TotalMilliseconds)
            {
                listResponsesOutput = GetInformationFieldNetwork(
                    informationSequence,
                    idSequence,
                    false);
            }

            // Sending is unlocked only once a single tick has fetched non-empty data for both
            // input and output. This method never clears the flag, so later ticks send each side
            // on its own, even when a fetch returns an empty array.
            if (listResponsesInput != null && listResponsesOutput != null &&
                listResponsesInput.GetLength(0) != 0 && listResponsesOutput.GetLength(0) != 0)
            {
                // When any data can be acquired
                informationSequence.IsGotDataInputOutput = true;
            }

            // Before the first complete acquisition, fetched data is dropped and the timestamps
            // are not advanced, so both sides are fetched again on the next tick.
            if (informationSequence.IsGotDataInputOutput)
            {
                // After the first acquisition data
                if (listResponsesInput != null)
                {
                    // Transmit when the collection list response can be obtained
                    List<string> dataInputs = new List<string>();
                    dataInputs.Clear();

                    dataInputs.Add(Resource_fll.MessageRequestNotice);

                    dataInputs.Add(Resource_fll.MessageRequestIo);
                    dataInputs.Add(Resource_fll.MessageRequestData);

                    dataInputs.Add(Resource_fll.MessageRequestInput);
                    // The elapsed time is taken before the timestamp is reset below. It is
                    // truncated to whole milliseconds, so 620.7 ms is sent as "620".
                    dataInputs.Add(
                        ((int)(DateTime.Now - informationSequence.TimeStampDataLastNoticeInput).TotalMilliseconds).ToString());
                    // The input notice has three empty fields before the data and the output
                    // notice has two. The receiver relies on this positional layout.
                    dataInputs.Add(string.Empty);
                    dataInputs.Add(string.Empty);
                    dataInputs.Add(string.Empty);

                    dataInputs.AddRange(listResponsesInput);

                    ExchangeMessage(
                        this,
                        new MessageExchangeEventArgs(
                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            dataInputs.ToArray()));

                    // The timestamp advances only after a notice is sent. A side that was not sent
                    // stays due and is tried again next tick.
                    informationSequence.TimeStampDataLastNoticeInput = DateTime.Now;
                }

                if (listResponsesOutput != null)
                {
                    // Transmit when the collection list response can be obtained
                    List<string> listDataOutputs = new List<string>();
                    listDataOutputs.Clear();

                    listDataOutputs.Add(Resource_fll.MessageRequestNotice);

                    listDataOutputs.Add(Resource_fll.MessageRequestIo);
                    listDataOutputs.Add(Resource_fll.MessageRequestData);

                    listDataOutputs.Add(Resource_fll.MessageRequestOutput);
                    listDataOutputs.Add(
                        ((int)(DateTime.Now - informationSequence.TimeStampDataLastNoticeOutput).TotalMilliseconds).ToString());
                    listDataOutputs.Add(string.Empty);
                    listDataOutputs.Add(string.Empty);

                    listDataOutputs.AddRange(listResponsesOutput);

                    ExchangeMessage(
                        this,
                        new MessageExchangeEventArgs(
                            informationSequence.InformationMessageCommunicationStart.IdTarget,
                            informationSequence.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            listDataOutputs.ToArray()));

                    informationSequence.TimeStampDataLastNoticeOutput = DateTime.Now;
                }
            }
        }


        /// <summary>
        /// Send periodic data transmission for control controller input(ID sequence, Information sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <param name="informationSequence">Information sequence</param>
        private void SendIoDataPeriodicController(
            string idSequence,
            InformationSequenceTopControllerMonitor informationSequence)
        {
            // In the middle of FIO acquisition
            if (informationSequence.StatusProcessingSource == StatusProcessingSource.AcquisitionControlDeviceCommunicationDataPeriodic)
            {
                // Get your register value
                Dictionary<string, ValueRegister[]> registerValueMirrorMonitor = VirtualSlaveMachine.GetRegisters(
                    (uint)GetIdCategoryMirrorMonitor(),
                    new string[]
                    {
                        Resource_fll.SymbolDipm,
                        Resource_fll.SymbolDopm,
                        Resource_fll.SymbolSipm
                    });

                // The fieldbus decision is also made once per tick and used for both directions.
                bool isGetFieldBusData = CheckFieldbusGettingTarget(informationSequence, idSequence);

                // The same period rule as the gateway path applies. Each side is due on its own,
                // based on its own last-notice time.
                if (periodSynchronizationDataInputOutput <=
                   (DateTime.Now - informationSequence.TimeStampDataLastNoticeInput).TotalMilliseconds)
                { 
                    // Input
                    SendIoDataPeriodicControllerPatternSignal(
                        idSequence,
                        informationSequence,
                        true,
                        isGetFieldBusData,
                        registerValueMirrorMonitor);
                }

                if (periodSynchronizationDataInputOutput <=
                    (DateTime.Now - informationSequence.TimeStampDataLastNoticeOutput).TotalMilliseconds)
                {
                    // Output
                    SendIoDataPeriodicControllerPatternSignal(
                        idSequence,
                        informationSequence,
                        false,
                        isGetFieldBusData,
                        registerValueMirrorMonitor);
                }
            }
        }

        /// <summary>
        /// Send periodic data transmission for control controller(Generic model) input(ID sequence, Information sequence,
        /// Is input, Is the target fieldbus data?, Register value list)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <param name="informationSequence">Information sequence</param>
        /// <param name="isInput">Is input</param>
        /// <param name="isGetFieldBusData">Is the target fieldbus data?</param>
        /// <param name="registerValueMirrorMonitor">Register value list</param>
        private void SendIoDataPeriodicControllerPatternSignal(
            string idSequence,
            InformationSequenceTopControllerMonitor informationSequence,
            bool isInput,
            bool isGetFieldBusData,
            Dictionary<string, ValueRegister[]> registerValueMirrorMonitor)
        {
            // Field order is notice, target processing, data, direction, elapsed ms, the main
            // signal value, then the direction-specific fields and any fieldbus data.
            List<string> dataInputOutputs = new List<string>();
            dataInputOutputs.Clear();

            dataInputOutputs.Add(Resource_fll.MessageRequestNotice);
            dataInputOutputs.Add(informationSequence.TargetProcessing);
            dataInputOutputs.Add(Resource_fll.MessageRequestData);

            string nameSymbolSignal = string.Empty;
            if (isInput)
            {
                dataInputOutputs.Add(Resource_fll.MessageRequestInput);
                // The elapsed time is computed before any timestamp update, so it reports the gap
                // since the previous notice of this direction.
                dataInputOutputs.Add(
                    ((int)(DateTime.Now - informationSequence.TimeStampDataLastNoticeInput).TotalMilliseconds).ToString());

                nameSymbolSignal = Resource_fll.SymbolDipm;
            }
            else
            {
                dataInputOutputs.Add(Resource_fll.MessageRequestOutput);
                dataInputOutputs.Add(
                    ((int)(DateTime.Now - informationSequence.TimeStampDataLastNoticeOutput).TotalMilliseconds).ToString());

                nameSymbolSignal = Resource_fll.SymbolDopm;
            }

            // Once this flag is false, nothing is sent and the direction's timestamp is left
            // alone. The notice is then rebuilt on a later tick.
            bool isRegisterValueCompleteness = true;

            // In the case of write control
            if ((VirtualSlaveMachine.MethodControlSlaveMachine &
                MethodControl.Write) == MethodControl.Write)
            {
                // Under write control, the input or output register must hold a value. A null
                // register value is not replaced with an empty field; it suppresses the whole
                // notice.
                if (registerValueMirrorMonitor[nameSymbolSignal][0].Value != null)
                {
                    dataInputOutputs.Add(
                        registerValueMirrorMonitor[nameSymbolSignal][0].Value!.Value.ToString(
                            Resource_fll.HexadecimalFormatString003));
                }
                else
                {
                    // Incomplete register value
                    isRegisterValueCompleteness = false;
                }
            }
            else
            {
                // other
                dataInputOutputs.Add(string.Empty);
            }

            if (isRegisterValueCompleteness)
            {
                if (isInput)
                {
                    string dataSpecialInput = string.Empty;
                    // A zero bitmask means no special inputs are supported. The field is then sent
                    // empty, and the special input register is not checked at all.
                    if (informationSequence.BitmaskSpecialInputPortSupport != 0)
                    {
                        // If there is a special input
                        if (registerValueMirrorMonitor[Resource_fll.SymbolSipm][0].Value != null)
                        {
                            // Only supported special input bits are reported. For example, bitmask
                            // 0x5 with register value 0x7 reports 0x5, formatted with the hex
                            // resource format.
                            dataSpecialInput =
                                (informationSequence.BitmaskSpecialInputPortSupport &
                                (int)registerValueMirrorMonitor[Resource_fll.SymbolSipm][0].Value!.Value).
                                ToString(Resource_fll.HexadecimalFormatString003);
                        }
                        else
                        {
                            // Incomplete register value
                            isRegisterValueCompleteness = false;
                        }
                    }

                    // Only input notices carry the special input field, so an output notice has
                    // one field fewer here.
                    dataInputOutputs.Add(dataSpecialInput);
                }

                if (isRegisterValueCompleteness)
                {
                    if (GetSafetyUnitSupportStatus())
                    {
                        string nameSymbolUnitSafetySignal = Resource_fll.SymbolSrd5;

                        // This register is read only to confirm it holds a value. The safety
                        // signal field itself comes from GetSafetyUnitSignalDataList.
                        Dictionary<string, ValueRegister[]> registerValueUnitSafety =
                        VirtualSlaveMachine.GetRegisters(
                            65588u,
                            new string[]
                            {
                            nameSymbolUnitSafetySignal,
                            });

                        if (registerValueUnitSafety[nameSymbolUnitSafetySignal][0].Value == null)
                        {
                            // Incomplete register value
                            isRegisterValueCompleteness = false;
                        }
                    }
                    // The safety signal field is added whether or not safety support is reported.
                    // When support is false, no register completeness check is made first.
                    dataInputOutputs.Add(GetSafetyUnitSignalDataList(isInput));
                }

                // Fieldbus data is appended last, and only when all earlier values were complete
                // and this tick targets fieldbus data.
                if (isRegisterValueCompleteness && isGetFieldBusData)
                {
                    try
                    {
                        dataInputOutputs.AddRange(
                            GetInformationFieldNetwork(
                                informationSequence,
                                idSequence,
                                isInput));
                    }
                    catch (MessageTriggerProcessingException exception)
                    {
                        // Only decision code 51339 is treated as an incomplete value that delays
                        // the notice. Any other decision code propagates to the caller.
                        if (exception.CodeDecision != 51339)
                        {
                            throw exception;
                        }
                        else
                        {
                            // Invalid or communicating
                            isRegisterValueCompleteness = false;
                        }
                    }
                }
            }

            // The message is sent and the timestamp reset only when every required value was
            // present, which keeps the reported elapsed time covering all skipped ticks.
            if (isRegisterValueCompleteness)
            {
                ExchangeMessage(
                    this,
                    new MessageExchangeEventArgs(
                        informationSequence.InformationMessageCommunicationStart.IdTarget,
                        informationSequence.InformationMessageCommunicationStart.IdFunction,
                        idSequence,
                        dataInputOutputs.ToArray()));
                if (isInput)
                {
                    informationSequence.TimeStampDataLastNoticeInput = DateTime.Now;
                }
                else
                {
                    informationSequence.TimeStampDataLastNoticeOutput = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Get information special input signal input(ID sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <returns>Information output signal list output(bitmask)</returns>
        private int GetBitMaskSpecialInputSignal(string idSequence)
        {
            int bitmaskInputPort = 0;

            // Each special input signal is looked up, ignoring case, as the ObjectSupport member
            // with the same name. If no member with that name exists, Enum.Parse throws.
            foreach (NamesInputSpecialSignal namesInputSpecialSignal in
            (NamesInputSpecialSignal[])Enum.GetValues(
                typeof(NamesInputSpecialSignal)))
            {
                // Create compatible bit masks
                ObjectSupport objectSupport = (ObjectSupport)
                    Enum.Parse(
                        typeof(ObjectSupport),
                        namesInputSpecialSignal.ToString(),
                        true);

                if (GetSupportFunctionStatus(idSequence, objectSupport))
                {
                    // Each supported signal sets the bit at its enum value. A signal with value 3
                    // sets 0x8, and signals with values 0 and 2 together give 0x5.
                    bitmaskInputPort |= 1 << (int)namesInputSpecialSignal;
                }
            }
            return bitmaskInputPort;
        }

        /// <summary>
        /// Information special input signal input(ID sequence)
        /// </summary>
        /// <param name="idSequence">ID sequence</param>
        /// <returns>Information output signal list output</returns>
        private string GetInformationSpecialInputSignal(string idSequence)
        {
            List<string> listDataCollectsInputSpecials = new List<string>();
            listDataCollectsInputSpecials.Clear();

            List<int> intCollects = new List<int>();
            intCollects.Clear();

            // Values are gathered from the enum names, so aliased names with the same value
            // produce that value twice.
            foreach (string valueString in Enum.GetNames(typeof(IdSignalInputSpecial)))
            {
                intCollects.Add((int)Enum.Parse(typeof(IdSignalInputSpecial), valueString, true));
            }

            // Sorting fixes the output order by numeric value rather than by declaration order, so
            // the receiver can read slots by position.
            intCollects.Sort();

            foreach (int value in intCollects)
            {
                // Values that have no matching special-signal name count as unsupported, and no
                // support lookup is made for them.
                bool isSupport = false;
                if (Enum.IsDefined(typeof(NamesInputSpecialSignal), value))
                {
                    // Check support
                    ObjectSupport objectSupport = (ObjectSupport)
                    Enum.Parse(
                        typeof(ObjectSupport),
                        ((NamesInputSpecialSignal)value).ToString(),
                        true);

                    isSupport = GetSupportFunctionStatus(
                            idSequence,
                            objectSupport);
                }

                // Every value gives one slot, so positions stay stable. With three values and the
                // middle one unsupported, the result looks like "x,,z".
                if (isSupport)
                {
                    // support
                    listDataCollectsInputSpecials.Add(
                        LowercaseFirstLetter(
                            ((IdSignalInputSpecial)value).ToString()));
                }
                else
                {
                    // No support
                    listDataCollectsInputSpecials.Add(string.Empty);
                }
            }

            return string.Join(
                Resource_fll.StringComma,
                listDataCollectsInputSpecials.ToArray());
        }

        /// <summary>
        /// Get the support status of the safety unit input()
        /// </summary>
        /// <returns>Status(Obtained = true, not obtained = false)</returns>
        private bool GetSafetyUnitSupportStatus()
        {
            bool statusSupports = false;

            // Any failure reading or extracting the bit is caught, and the safety unit is then
            // reported as unsupported.
            try
            {
                // Confirm the control station monitor function
                Dictionary<string, ValueRegister[]> registersValue =
                VirtualSlaveMachine.GetRegisters(
                    270u,
                    new string[]
                    {
                            Resource_fll.SymbolStsu
                    });

                // Support is the named bit of the register read just above, decoded as a mirror
                // monitor 9 value.
                statusSupports =
                    (bool)ExtractBitValue(
                        IdCategoryModbus.MirrorMonitor9,
                        registersValue[Resource_fll.SymbolStsu][0],
                        Resource_fll.BitSymbolEfct,
                        Resource_fll.MessageRequestIo).Value;
            }
            catch
            {
            }

            return statusSupports;
        }
    }
}
