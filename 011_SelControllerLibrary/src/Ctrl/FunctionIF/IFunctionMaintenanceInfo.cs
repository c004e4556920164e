using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace SelControllerLibrary.Ctrl.FunctionIF
{
    /// <summary>
    /// The calls of FunctionMaintenanceInfo that ControlSelManager hands out (the class is internal).
    /// </summary>
    public interface IFunctionMaintenanceInfo
    {
        void RegistEventControllerMaintenanceInfoResult(EventHandler<NameCmd> eventMethod);
        void RejectEventControllerMaintenanceInfoResult(EventHandler<NameCmd> eventMethod);
        string SaveFileMaintenanceData(string filePath, OptionSaveFile option, InfoFileMaintenance infoFile);
        Task<bool> GetControllerDatetime();
        Task<bool> GetMaintenanceInfoDataCtl(short noDatInqTop, short qntDatInq);
        Task<bool> GetMaintenanceInfoDataAct(byte noGrpAxisInq, byte ptnAxisInq, short noDatInqTop, short qntDatInq);
        Task<bool> GetMaintenanceInfoDataAREG(byte noGrpAxisInq, byte ptnAxisInq, short noDatInqTop, short qntDatInq, byte typInfoMntAREGInq);
        Task<bool> NotificationRefuel(byte noGrpAxisSet, byte noAxisSet);
        Task<bool> SetInfoMntCtl(byte qntDatSet, string unconvertedData, string fieldName);
        Task<bool> SetInfoMntActTfan(uint codeTypeController, byte noAxisModbus, string changeValue);
        Task<bool> SetInfoMntAct(byte noGrpAxisSet, byte noAxisSet, string unconvertedData, string fieldName);
        Task<bool> SetPara(byte typCtgrySet, byte noGrpAxisSet, byte noDevSet, short noParaSet, long data);
        Task<bool> InqPara(byte typCtgrySet, byte noGrpAxisInq, byte noDevInq, byte noParaInqTop, byte qntParaInq);
        Task<bool> SetInfoMntActOdom(uint codeTypeController, byte noAxisModbus, string changeValue);
        Task<bool> ChngActInfoMnt(byte noGrpAxisSet, byte noAxisSet);
        Task<bool> InitInfoMnt();
        Task<bool> InitAREGAInfoMnt(byte noGrpAxisSet, byte noAxisSet);
        Task<bool> InitAREGBInfoMnt();
        Task<bool> GetMaintenanceInfoStatusCmn();
        Task<bool> GetMaintenanceInfoStatusCmn4Axis();
        Task<bool> GetMaintenanceInfoStatusAct(byte noGrpAxisInq, byte ptnAxisInq);
        Task<bool> SndSlvCmndDrv(byte noGrpAxisSnd, byte noAxisSnd, byte idCmnd);
        Task<bool> InqInfoMntActOdom(uint codeTypeController, byte noAxisModbus);
        Task<bool> InqInfoMntActOdot(uint codeTypeController, byte noAxisModbus);
        Task<bool> InqInfoMntActOlwl(uint codeTypeController, byte noAxisModbus);
        Task<bool> InqInfoMntActTfan(uint codeTypeController, byte noAxisModbus);
        void SetDisableMonitor();
        void SetEnableMonitor();
        void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskMaintenanceInfo>> eventMethod);
        void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskMaintenanceInfo>> eventMethod);
    }
}
