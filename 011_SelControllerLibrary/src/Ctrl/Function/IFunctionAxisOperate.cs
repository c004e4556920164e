using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// The calls of FunctionAxisOperate that ControlSelManager hands out (the class is internal).
    /// </summary>
    public interface IFunctionAxisOperate
    {
        void RegistEventNoticeOperateAxisResult(EventHandler<NoticeOperateAxisResultEventArgs> eventMethod);
        void RejectEventNoticeOperateAxisResult(EventHandler<NoticeOperateAxisResultEventArgs> eventMethod);
        void RegistEventNoticeInfoAxisMonitor(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>>> eventMethod);
        void RejectEventNoticeInfoAxisMonitor(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>>> eventMethod);
        void RegistEventNoticeInfoServoAddData(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoServoAddData>>>> eventMethod);
        void RejectEventNoticeInfoServoAddData(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoServoAddData>>>> eventMethod);
        void RegistEventNoticeInfoDataMaintenance(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>>> eventMethod);
        void RejectEventNoticeInfoDataMaintenance(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>>> eventMethod);
        void RegistEventNoticeTotalMileageRsel(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, uint>>> eventMethod);
        void RejectEventNoticeTotalMileageRsel(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, uint>>> eventMethod);
        void RegistEventNoticeInfoEcAxisMonitor(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, InfoEcAxisMonitor>>> eventMethod);
        void RejectEventNoticeInfoEcAxisMonitor(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, InfoEcAxisMonitor>>> eventMethod);
        void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskAxisOperate>> eventMethod);
        void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskAxisOperate>> eventMethod);
        void RegistEventNoticedCompleteMonitorAllAxes(EventHandler<EventArgs> eventMethod);
        void RejectEventNoticedCompleteMonitorAllAxes(EventHandler<EventArgs> eventMethod);
        bool StartMonitor(byte tgtAxisGrpNo, int interval);
        Task<bool> MonitorOnceAsync(byte tgtAxisGrpNo);
        bool StartMonitorGrpAxis(byte tgtAxisGrpNo, int interval, bool isCoordinateSpecified);
        Task<bool> MonitorOnceAsyncSpecCrdUnit(byte tgtAxisGrpNo);
        void StartMonitorAllAxes(int interval);
        void StopMonitor(byte tgtAxisGrpNo);
        void StopAdHocMonitor(byte tgtAxisGrpNo);
        void StopMonitorAllAxes();
        InfoAxisStatus GetAxisStatus(byte tgtAxisGrpNo, int tgtAxisNo);
        Task<bool> MonitorServoAdditionalOnceAsync(byte tgtAxisGrpNo);
        void StopAdHocMonitorServoAdditional(byte tgtAxisGrpNo);
        Task<bool> MonitorMaintenanceBackgroundOnceAsync(byte tgtAxisGrpNo);
        void StopAdHocMonitorMaintenanceBackground(byte tgtAxisGrpNo);
        Task<bool> MonitorTotalMileageRselOnceAsync(byte noAxisPhy);
        void StopAdHocMonitorTotalMileageRsel(byte noAxisPhy);
        bool MonitorEcAxis(byte noAxisPhy, TypeModbusRegister typeModbusRegister);
        bool OperateAxisSwitchServo(byte tgtAxisGrpNo, List<int> listAxisNo, bool isSrvOn);
        bool OperateAxisHomeReturn(byte tgtAxisGrpNo, List<int> listAxisNo);
        bool OperateAxisInchingJog(byte tgtAxisGrpNo, ParameterAxisCtrl paraOprAxis);
        bool OperateAxisPosition(byte tgtAxisGrpNo, ParameterAxisCtrl paraOprAxis, bool isConMov, int minEditPositionNo, int maxEditPositionNo);
        bool OperateAxisStop(byte tgtAxisGrpNo, List<int> listAxisNo);
    }
}
