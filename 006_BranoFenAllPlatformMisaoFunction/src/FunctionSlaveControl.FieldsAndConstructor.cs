using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FunctionsLayerLibrary.Properties;
using OffBrdTuneDll;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

public partial class FunctionSlaveControl : FunctionProfileSlaveMachine
{
    private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

    /// <summary>
    /// Set in the constructor from the slave machine control function id; it stays empty until
    /// then.
    /// </summary>
    private string idFunction = string.Empty;

    private ushort periodSynchronizationTime;

    private ushort periodGettingTime;

    private ushort periodGettingDriverStatus;

    private ushort periodGettingStatusPowerSupply;

    private System.Threading.Timer timerGetDateTimePeriod;

    private System.Threading.Timer timerGetStatusPowerSupplyPeriod;

    private List<string> listAssignableAxis;

    /// <summary>
    /// Starts at the first pattern until something else sets it.
    /// </summary>
    private ValuePatternInformation patternInformation = ValuePatternInformation.Pattern1;

    private int lengthMaximumName;

    private List<string> listSymbolRegisterName;


    /// <summary>
    /// Default synchronization period, used when the time setting has no valid first item.
    /// </summary>
    private const ushort PeriodSynchronizationTimeDefault = 60000;

    /// <summary>
    /// Default getting period, used when the time setting has no valid second item.
    /// </summary>
    private const ushort PeriodGettingTimeDefault = 100;

    private const ushort DefaultPeriodGettingDriverStatus = 100;

    private const ushort DefaultPeriodGettingStatusPowerSupply = 100;

    private const int Hours1Day = 24;

    private const int Minutes1Hour = 60;

    private const int Seconds1Minute = 60;

    /// <summary>
    /// Offset added to a slave address to reach the other slave.
    /// </summary>
    private const int OffsetAddressSlaveAnother = 1;

    private const int LengthMaximumCodeSerial = 32;

    private const int LengthMaximumCodeSerialActuator = 16;

    /// <summary>
    /// Scaling factor applied to the power supply voltage data.
    /// </summary>
    private const int ValueAdjustUnitDataVolatageUnitPowerSupply = 100;

    private const int LengthMaximumGatewayName = 255;

    /// <summary>
    /// Bit position of the machine code within a combined value; the firmware version starts at bit
    /// 0.
    /// </summary>
    private const int PositionBitCodeMachine = 16;

    private const int PositionBitVersionFirmware = 0;

    /// <summary>
    /// Mask for bit 9.
    /// </summary>
    private const uint MaskBitNtsl = 512u;

    public override string IdFunction
    {
        get
        {
            return idFunction;
        }
    }

    public FunctionSlaveControl(ushort? idTarget, VirtualSlaveMachine VirtualSlaveMachine, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea)
        : base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
    {
        // The machine is needed for its type, its address and its event subscriptions below, so a
        // null machine is rejected up front.
        if (((object)VirtualSlaveMachine == null))
        {
            throw new ArgumentNullException();
        }
        List<string> list = new List<string>();
        list.Clear();
        // The time setting is a comma-separated pair: the first item is the synchronization period
        // and the second the getting period. A missing key leaves the list empty, so both fall
        // back to their defaults.
        if (parametersStartup.ContainsKey(Resource_fll.MessageRequestTime))
        {
            // Only the first character of the comma resource is used as the separator.
            list = new List<string>(parametersStartup[Resource_fll.MessageRequestTime].Split(Resource_fll.StringComma.ToCharArray()[0]));
        }
        // Each item is checked on its own, so "30000" sets only the synchronization period and the
        // getting period stays 100, while "abc,200" keeps 60000 and uses 200. A value above 65535
        // or below zero fails ushort parsing and also falls back.
        if (list.Count <= 0 || !ushort.TryParse(list[0], out periodSynchronizationTime))
        {
            periodSynchronizationTime = PeriodSynchronizationTimeDefault;
        }
        if (list.Count <= 1 || !ushort.TryParse(list[1], out periodGettingTime))
        {
            periodGettingTime = PeriodGettingTimeDefault;
        }
        // These four actuator types share the same three fixed name register symbols.
        if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ActuatorBrd || VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ActuatorBrdFam || VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ActuatorFam || VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ActuatorEcbBrd)
        {
            listSymbolRegisterName = new List<string>();
            listSymbolRegisterName.Clear();
            listSymbolRegisterName.Add(Resource_fll.SymbolAna1);
            listSymbolRegisterName.Add(Resource_fll.SymbolAna2);
            listSymbolRegisterName.Add(Resource_fll.SymbolAna3);
        }
        else if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.GatewayFam)
        {
            // Any failure while probing the gateway name registers is swallowed. The list may then
            // stay null or hold only the symbols found before the failure, and the name length is
            // then derived from what was collected.
            try
            {
                Dictionary<string, ValueRegister[]> informationsRegister = GetInformationsRegister(IdCategoryModbus.NameGateway, null, Resource_fll.MessageRequestName);
                listSymbolRegisterName = new List<string>();
                listSymbolRegisterName.Clear();
                for (int i = 0; i < informationsRegister.Keys.Count; i++)
                {
                    string text = Resource_fll.SymbolGn + i.ToString(Resource_fll.HexadecimalFormatString001);
                    // A gateway name symbol is kept only when its register lookup succeeds, so the
                    // list holds just the name registers this gateway reports. The loop runs once
                    // per key in the returned register information.
                    if (GetValueRegister(informationsRegister, VirtualSlaveMachine.AddressSlave, 4118u, text, 0, Resource_fll.MessageRequestName).Result)
                    {
                        listSymbolRegisterName.Add(text);
                    }
                }
            }
            catch
            {
            }
        }
        // For machine types that are neither actuators nor gateways no name registers are set up,
        // and the maximum name length stays zero.
        if (listSymbolRegisterName != null)
        {
            // Each name register symbol is counted as four characters of name. With the three
            // actuator symbols the maximum name length is 3 * 4 = 12.
            lengthMaximumName = listSymbolRegisterName.Count * 4;
            if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.GatewayFam)
            {
                // For gateways two characters are taken off the total and the result is capped at
                // 255. Ten registers give 10 * 4 - 2 = 38; seventy give 278 - 2 = 278, capped to
                // 255.
                lengthMaximumName -= 2;
                lengthMaximumName = Math.Min(lengthMaximumName, LengthMaximumGatewayName);
            }
        }
        // The driver status and power supply periods are single values, unlike the time setting. A
        // missing key or an unparsable value gives the 100 default.
        if (!parametersStartup.ContainsKey(Resource_fll.MessageRequestDriverStatus) || !ushort.TryParse(parametersStartup[Resource_fll.MessageRequestDriverStatus], out periodGettingDriverStatus))
        {
            periodGettingDriverStatus = DefaultPeriodGettingDriverStatus;
        }
        if (!parametersStartup.ContainsKey(Resource_fll.MessageRequestPowerSupply) || !ushort.TryParse(parametersStartup[Resource_fll.MessageRequestPowerSupply], out periodGettingStatusPowerSupply))
        {
            periodGettingStatusPowerSupply = DefaultPeriodGettingStatusPowerSupply;
        }
        idFunction = IdFunctionFunctionLayer.SlaveMachineControl.ToString();
        // Subscribing here ties this instance to the virtual machine's progress and result events.
        // The finalizer removes the same five handlers, so any handler added here needs a matching
        // removal there.
        VirtualSlaveMachine.ReadingRegistersProgress += ReadingRegistersProgressEventHandler;
        VirtualSlaveMachine.CommandResultNotice += CommandResultNoticeEventHandler;
        VirtualSlaveMachine.Command2ResultNotice += Command2ResultNoticeEventHandler;
        VirtualSlaveMachine.TransmissionRegistersProgress += TransmissionRegistersProgressEventHandler;
        VirtualSlaveMachine.EncoderAregParameterControlResultNotice += EncoderAregParameterControlResultNoticeEventHandler;
        listAssignableAxis = new List<string>();
        listAssignableAxis.Clear();
        informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();
        informationMessageTriggerProcessingList.Clear();
        // Each entry links an action, a target and a kind of request to a status check and a
        // handler. Start, stop, get, set, synchronize and clear entries pass through a status
        // check first. Check entries and the get function status entry pass null, so their handler
        // has no check in front of it.
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestData, ProcessCheckTimeStatus, ExecuteStartTimeData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestData, ProcessCheckDriverStatusStatus, ExecuteStartDriverStatusData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestPowerSupply, Resource_fll.MessageRequestData, ProcessCheckPowerSupplyStatus, ExecuteStartPowerSupplyData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStop, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestData, ProcessCheckTimeStatus, ExecuteStopTimeData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStop, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestData, ProcessCheckDriverStatusStatus, ExecuteStopDriverStatusData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStop, Resource_fll.MessageRequestPowerSupply, Resource_fll.MessageRequestData, ProcessCheckPowerSupplyStatus, ExecuteStopPowerSupplyData);
        // The function status request has no status check, so it can be answered in any state.
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestStatus, null, GetFunctionStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestSlaveMachine, Resource_fll.MessageRequestAttribute, ProcessCheckSlaveMachineStatus, ExecuteGetSlaveMachineAttribute);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestSlaveMachine, Resource_fll.MessageRequestData, ProcessCheckSlaveMachineStatus, ExecuteGetSlaveMachineData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestParameter, ProcessCheckTimeStatus, ExecuteGetTimeParameter);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestStatus, ProcessCheckTimeStatus, ExecuteGetTimeStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestAttribute, ProcessCheckTimeStatus, ExecuteGetTimeAttribute);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestData, ProcessCheckTimeStatus, ExecuteGetTimeData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestAxisNumber, Resource_fll.MessageRequestStatus, ProcessCheckAxisNumberStatus, ExecuteGetAxisNumberStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestAxisNumber, Resource_fll.MessageRequestData, ProcessCheckAxisNumberStatus, ExecuteGetAxisNumberData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestName, Resource_fll.MessageRequestData, ProcessCheckNameStatus, ExecuteGetNameData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestStatus, ProcessCheckDriverStatusStatus, ExecuteGetDriverStatusStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestData, ProcessCheckDriverStatusStatus, ExecuteGetDriverStatusData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPowerSupply, Resource_fll.MessageRequestStatus, ProcessCheckPowerSupplyStatus, ExecuteGetPowerSupplyStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPowerSupply, Resource_fll.MessageRequestAttribute, ProcessCheckPowerSupplyStatus, ExecuteGetPowerSupplyAttribute);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestPowerSupply, Resource_fll.MessageRequestData, ProcessCheckPowerSupplyStatus, ExecuteGetPowerSupplyData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet, Resource_fll.MessageRequestModeDrive, Resource_fll.MessageRequestData, ProcessCheckModeDriveStatus, ExecuteGetModeDriveData);
        // Check requests pass no status check, so they run even while the related function is
        // busy.
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestSlaveMachine, Resource_fll.MessageRequestStatus, null, ExecuteCheckSlaveMachineStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestSlaveMachine, Resource_fll.MessageRequestData, null, ExecuteCheckSlaveMachineData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestStatus, null, ExecuteCheckTimeStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestData, null, ExecuteCheckTimeData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestAxisNumber, Resource_fll.MessageRequestStatus, null, ExecuteCheckAxisNumberStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestName, Resource_fll.MessageRequestStatus, null, ExecuteCheckNameStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestName, Resource_fll.MessageRequestData, null, ExecuteCheckNameData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestDriverStatus, Resource_fll.MessageRequestStatus, null, ExecuteCheckDriverStatusStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestPowerSupply, Resource_fll.MessageRequestStatus, null, ExecuteCheckPowerSupplyStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestPairing, Resource_fll.MessageRequestStatus, null, ExecuteCheckPairingStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestModeDrive, Resource_fll.MessageRequestStatus, null, ExecuteCheckModeDriveStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestOptionUnit, Resource_fll.MessageRequestStatus, null, ExecuteCheckOptionUnitStatus);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestSlaveMachine, Resource_fll.MessageRequestData, ProcessCheckSlaveMachineStatus, ExecuteSetSlaveMachineData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestData, ProcessCheckTimeStatus, ExecuteSetTimeData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestAxisNumber, Resource_fll.MessageRequestData, ProcessCheckAxisNumberStatus, ExecuteSetAxisNumberData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestName, Resource_fll.MessageRequestData, ProcessCheckNameStatus, ExecuteSetNameData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestSet, Resource_fll.MessageRequestModeDrive, Resource_fll.MessageRequestData, ProcessCheckModeDriveStatus, ExecuteSetModeDriveData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestSynchronize, Resource_fll.MessageRequestTime, Resource_fll.MessageRequestData, ProcessCheckTimeStatus, ExecuteSynchronizeTimeData);
        AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestClear, Resource_fll.MessageRequestPairing, Resource_fll.MessageRequestData, ProcessCheckPairingStatus, ExecuteClearPairingData);
    }

    /// <summary>
    /// The finalizer stops ongoing work before it detaches the event handlers.
    /// </summary>
    ~FunctionSlaveControl()
    {
        Abort();
        // Exceptions while removing the handlers are swallowed, because a finalizer must not
        // throw.
        try
        {
            base.VirtualSlaveMachine.ReadingRegistersProgress -= ReadingRegistersProgressEventHandler;
            base.VirtualSlaveMachine.CommandResultNotice -= CommandResultNoticeEventHandler;
            base.VirtualSlaveMachine.Command2ResultNotice -= Command2ResultNoticeEventHandler;
            base.VirtualSlaveMachine.TransmissionRegistersProgress -= TransmissionRegistersProgressEventHandler;
            base.VirtualSlaveMachine.EncoderAregParameterControlResultNotice -= EncoderAregParameterControlResultNoticeEventHandler;
        }
        catch
        {
        }
    }
}
