using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Data;

namespace TeachingSoftware.Services._95_FunctionMaintenanceInfo.TypeSel
{
    /// <summary>
    /// メンテナンス情報サービスクラス（TypeSel）
    /// 　対象のSELコントローラー（SetControlSel）のメンテナンス情報を取得・設定・初期化し、ファイルに保存する。
    /// 　結果は各要求の戻り値と、コントローラーのメンテナンス情報結果イベントで通知される
    /// </summary>
    public class InfoDataMaintenanceService
    {
        private ControlSelManager? _controlSelManager;

        /// <summary>対象のコントローラーを設定する</summary>
        public void SetControlSel(ControlSelManager controlSelManager)
        {
            _controlSelManager = controlSelManager;
        }

        /// <summary>メンテナンス情報をファイルに保存する（上書き）</summary>
        /// <returns>エラーメッセージ（成功時は空）</returns>
        public string SaveFileDataMaintenance(string filePath, InfoFileMaintenance infoFileMaintenance)
        {
            if (_controlSelManager == null)
            {
                return nameof(ControlSelManager);
            }
            return _controlSelManager.FuncMntInfo.SaveFileMaintenanceData(filePath, new OptionSaveFile { IsOverWrite = true }, infoFileMaintenance);
        }

        public Task<bool> GetMaintenanceInfoDataCtl(short noDatInqTop, short qntDatInq) =>
            _controlSelManager?.FuncMntInfo.GetMaintenanceInfoDataCtl(noDatInqTop, qntDatInq) ?? Task.FromResult(false);

        public Task<bool> GetMaintenanceInfoStatusCmn() =>
            _controlSelManager?.FuncMntInfo.GetMaintenanceInfoStatusCmn() ?? Task.FromResult(false);

        public Task<bool> GetMaintenanceInfoStatusAct(byte noGrpAxisInq, byte ptnAxisInq) =>
            _controlSelManager?.FuncMntInfo.GetMaintenanceInfoStatusAct(noGrpAxisInq, ptnAxisInq) ?? Task.FromResult(false);

        public Task<bool> SndSlvCmndDrv(byte noGrpAxisSnd, byte noAxisSnd, byte idCmnd) =>
            _controlSelManager?.FuncMntInfo.SndSlvCmndDrv(noGrpAxisSnd, noAxisSnd, idCmnd) ?? Task.FromResult(false);

        public Task<bool> SetInfoMntCtl(byte qntDatSet, string unconvertedData, string fieldName) =>
            _controlSelManager?.FuncMntInfo.SetInfoMntCtl(qntDatSet, unconvertedData, fieldName) ?? Task.FromResult(false);

        public Task<bool> SetInfoMntAct(byte noGrpAxisSet, byte noAxisSet, string unconvertedData, string fieldName) =>
            _controlSelManager?.FuncMntInfo.SetInfoMntAct(noGrpAxisSet, noAxisSet, unconvertedData, fieldName) ?? Task.FromResult(false);

        public Task<bool> SetInfoMntActOdom(uint codeTypeController, byte noAxisModbus, string changeValue) =>
            _controlSelManager?.FuncMntInfo.SetInfoMntActOdom(codeTypeController, noAxisModbus, changeValue) ?? Task.FromResult(false);

        public Task<bool> SetInfoMntActTfan(uint codeTypeController, byte noAxisModbus, string changeValue) =>
            _controlSelManager?.FuncMntInfo.SetInfoMntActTfan(codeTypeController, noAxisModbus, changeValue) ?? Task.FromResult(false);

        public Task<bool> SetPara(byte typCtgrySet, byte noGrpAxisSet, byte noDevSet, short noParaSet, long data) =>
            _controlSelManager?.FuncMntInfo.SetPara(typCtgrySet, noGrpAxisSet, noDevSet, noParaSet, data) ?? Task.FromResult(false);

        public Task<bool> ChngActInfoMnt(byte noGrpAxisSet, byte noAxisSet) =>
            _controlSelManager?.FuncMntInfo.ChngActInfoMnt(noGrpAxisSet, noAxisSet) ?? Task.FromResult(false);

        public Task<bool> NotificationRefuel(byte noGrpAxisSet, byte noAxisSet) =>
            _controlSelManager?.FuncMntInfo.NotificationRefuel(noGrpAxisSet, noAxisSet) ?? Task.FromResult(false);

        public Task<bool> InitMaintenanceInfo() =>
            _controlSelManager?.FuncMntInfo.InitInfoMnt() ?? Task.FromResult(false);

        public Task<bool> InitAREGAMaintenanceInfo(byte noGrpAxisSet, byte noAxisSet) =>
            _controlSelManager?.FuncMntInfo.InitAREGAInfoMnt(noGrpAxisSet, noAxisSet) ?? Task.FromResult(false);

        public Task<bool> InitAREGBMaintenanceInfo() =>
            _controlSelManager?.FuncMntInfo.InitAREGBInfoMnt() ?? Task.FromResult(false);
    }
}
