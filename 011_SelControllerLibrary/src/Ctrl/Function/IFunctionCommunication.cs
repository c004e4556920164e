using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// The calls of FunctionCommunication that ControlSelManager hands out (the class is internal).
    /// </summary>
    public interface IFunctionCommunication
    {
        bool IsConnection { get; }
        string InfoConnection { get; }
        string InfoConnecting { get; }
        void RegistEventFinishedConnection(EventHandler<NoticeConnectResultEventArgs> eventMethod);
        void RejectEventFinishedConnection(EventHandler<NoticeConnectResultEventArgs> eventMethod);
        void RegistEventOccurredCommunicationException(EventHandler<ExceptionOccurredEventArgs> eventMethod);
        void RejectEventOccurredCommunicationException(EventHandler<ExceptionOccurredEventArgs> eventMethod);
        bool Connect(string ipAddress, ushort port, uint timeout, int sendInterval, int waitResTime);
        void Disconnect();
        InfoAxisGrp GetInfoAxisGrp(byte tgtAxisGrpNo);
        TypeController? GetTypeController();
        InfoSlave GetInfoSlave(byte noUnit);
        uint? GetSurportBitInfoMaintenance();
        uint? GetPatternDataErrorMemory();
        bool? ConnectsFanRsel();
        uint? GetInfoControllerFunction1();
        uint? GetSurportBitTableControlConstant();
        uint? GetInfoControllerSurportAREG();
        InfoAxisPhysical GetInfoAxisPhysical(byte noUnit, byte noAxisUnit);
        InfoAxisPhysical GetInfoAxisPhysical(byte noAxisPhysical);
        InfoMngTblCnstCtlTbl GetInfoMngTblCnstCtlTbl(byte id);
        InfoEc GetInfoEc();
        uint GetTimeWaitSoftwareResetReconnect();
        TypeAxisSel? GetTypeAxisSel(byte noGrpAxis);
        int GetQntPwrUnit();
        int GetPtnAxisScara();
        InfoVarFlg GetInfoVarFlg(TypeVarFlg typeVarFlg);
        bool IsEnableMultiChFENROREXPrtComm();
        ChannelPriorityAuto? GetChannelPriorityAutoFENROREXPrtComm();
        uint GetPtnSrvAddDat(byte noGrpAxis, byte noAxis);
        int GetMaxVelocityCheckPositionData(byte noGrpAxis);
        decimal GetMaxAccelerationCheckPositionData(byte noGrpAxis);
        decimal GetMaxDecelerationCheckPositionData(byte noGrpAxis);
        InfoInqCrd GetInfoInqCrd();
        int GetQntOptionPwrUnit();
    }
}
