using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace SelControllerLibrary.Ctrl.FunctionIF
{
    /// <summary>
    /// The calls of FunctionMonitor that ControlSelManager hands out (the class is internal).
    /// </summary>
    public interface IFunctionMonitor
    {
        void RegistEventControllerMonitorRelatedResult(EventHandler<NameCmd> eventMethod);
        void RejectEventControllerMonitorRelatedResult(EventHandler<NameCmd> eventMethod);
        void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskMonitorRelated>> eventMethod);
        void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskMonitorRelated>> eventMethod);
        Task<bool> GetTaskStatus(byte idTskTopInq, byte qntTskInq);
        Task<bool> GetPtnSpecGrpAxis(byte idTskInqTop, byte qntTskInq);
        Task<bool> GetPorts(short idTskInqTop, short qntTskInq, short pNoPortNextTop, NameCmd cmd);
        Task<bool> GetFlags(short noPrgInq, short noFlgInqTop, short qntFlgInq);
        Task<bool> GetIntegerVariables(short noVarNextTop, short noPrgInq, short noVarInqTop, short qntVarInq);
        Task<bool> GetRealNumberVariables(short noVarNextTop, short noPrgInq, short noVarInqTop, short qntVarInq);
        Task<bool> GetStringVariables(long noVarNextTop, short noPrgInq, long noVarInqTop, long qntVarInq);
        Task<bool> GetServoAdditionalData(uint uintInqSrvAddDatParams, byte[] byteInqSrvAddDatParams);
        Task<bool> GetPowerUnitMonitorData(byte noUnitTopInq, byte qntUnitInq);
        void SetDisableMonitor();
        void SetEnableMonitor();
    }
}
