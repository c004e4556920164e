using System.Diagnostics;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;

namespace SelControllerLibrary.Ctrl.FunctionIF
{
    /// <summary>
    /// The calls of FunctionBackupAll that ControlSelManager hands out (the class is internal).
    /// </summary>
    public interface IFunctionBackupAll
    {
        void RegistEventNoticeBackupResult(EventHandler<NoticeBackupResultEventArgs> eventMethod);
        void RejectEventNoticeBackupResult(EventHandler<NoticeBackupResultEventArgs> eventMethod);
        Task<bool> StartBackup(string pathBackupFile, FileVersionInfo fileVersionInfo, DateTime dateTimeLastCreate);
    }
}
