using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// The calls of FunctionSystem that ControlSelManager hands out (the class is internal).
    /// </summary>
    public interface IFunctionSystem
    {
        InfoSystemStatus? InfoSystemStatus { get; }
        void RegistEventNoticeCommandResult(EventHandler<NoticeCommandResultEventArgs> eventMethod);
        void RejectEventNoticeCommandResult(EventHandler<NoticeCommandResultEventArgs> eventMethod);
        void RegistEventFinishLoadSystemError(EventHandler<FinishDataLoadingEventArgs<InfoError>> eventMethod);
        void RejectEventFinishLoadSystemError(EventHandler<FinishDataLoadingEventArgs<InfoError>> eventMethod);
        void RegistEventNoticeDataTransferringResult(EventHandler<NoticeDataTransferringResultEventArgs> eventMethod);
        void RejectEventNoticeDataTransferringResult(EventHandler<NoticeDataTransferringResultEventArgs> eventMethod);
        void RegistEventNoticeInfoSystemMonitor(EventHandler<NoticeInfoMonitorEventArgs<InfoSystemStatus>> eventMethod);
        void RejectEventNoticeInfoSystemMonitor(EventHandler<NoticeInfoMonitorEventArgs<InfoSystemStatus>> eventMethod);
        void RegistEventFinishInqAxisError(EventHandler<FinishDataLoadingEventArgs<KeyValuePair<byte, InfoError[]>>> eventMethod);
        void RejectEventFinishInqAxisError(EventHandler<FinishDataLoadingEventArgs<KeyValuePair<byte, InfoError[]>>> eventMethod);
        void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskSystem>> eventMethod);
        void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskSystem>> eventMethod);
        bool StartMonitor(int interval);
        Task<bool> MonitorOnceAsync();
        void StopMonitor();
        bool WriteFROM(bool isWriteProgram, bool isWriteSymbol, bool isWritePosition, bool isWriteParameter);
        bool WriteFROM_PlcMem(bool isWritePlc);
        bool SoftwareReset();
        bool RstErrCtl();
        bool SetFunctionController1(int noBit, bool isEnable);
        bool SetFunctionController1();
        bool ChangeJogSwitch(bool isEnableFenrorexProtocol, SizeMaxSelCmndCode maxSelCommand, bool isEnableJogSwitch);
        bool LoadSystemError(int typeSysErr);
        bool InqInfoAxisError(byte noGrpAxisInq);
        string GetNameSystem();
    }
}
