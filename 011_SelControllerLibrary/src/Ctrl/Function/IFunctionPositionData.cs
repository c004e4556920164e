using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using Enm = SelControllerLibrary.Enum;

namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// The calls of FunctionPositionData that ControlSelManager hands out (the class is internal).
    /// </summary>
    public interface IFunctionPositionData
    {
        string[] ListExtensionPosition { get; }
        void RegistEventFinishPositionDataLoading(EventHandler<FinishDataLoadingEventArgs<Dictionary<Int32, PositionData>>> eventMethod);
        void RejectEventFinishPositionDataLoading(EventHandler<FinishDataLoadingEventArgs<Dictionary<Int32, PositionData>>> eventMethod);
        void RegistEventFinishCheckCntCmntValidPosition(EventHandler<FinishDataLoadingEventArgs<Boolean>> eventMethod);
        void RejectEventFinishCheckCntCmntValidPosition(EventHandler<FinishDataLoadingEventArgs<Boolean>> eventMethod);
        void RegistEventNoticeDataTransferringResult(EventHandler<NoticeDataTransferringResultEventArgs> eventMethod);
        void RejectEventNoticeDataTransferringResult(EventHandler<NoticeDataTransferringResultEventArgs> eventMethod);
        void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<Enm.TaskPositionData>> eventMethod);
        void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<Enm.TaskPositionData>> eventMethod);
        Boolean StartLoadingPositionData(Byte tgtAxisGrpNo, Int32 startPositionNo, Int32 endPositionNo);
        Boolean CheckCntCmntValidPosition(byte tgtAxisGrpNo, int startPositionNo, int endPositionNo, List<PositionData> listPositionData);
        Boolean TransferPositionData(Byte tgtAxisGrpNo, List<PositionData> listPositionData);
        Dictionary<int, Dictionary<Enm.TypeItemPositionData, string>> CheckPositionData(Boolean isTransfer, Int32 startNo, Int32 endNo, List<PositionData> listPositionData);
        void SetMaxInfoAttributePositionData(Enm.TypeItemPositionData typeItemPositionData, Decimal maxValue);
        String ReadFilePositionData(String filePath, out InfoController? info);
        String SaveFilePositionData(String filePath, OptionSaveFile option, InfoFilePositionData infoFile);
        Dictionary<int, PositionData> GetPositionData(Boolean isOnline, Byte tgtAxisGrpNo, String nameFile);
        InfoFilePositionData GetInfoFile(Boolean isOnline, Byte tgtAxisGrpNo, String nameFile);
        InfoAttribute GetInfoAttribute(Byte tgtAxisGrpNo, Enm.TypeItemPositionData typeItem);
    }
}
