using System;
using System.Collections.Generic;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using OffBrdTuneDll;


namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    //スレーブ機能プロファイル
    public abstract partial class FunctionProfileSlaveMachine : FunctionProfile
    {
        //スレーブマシン コネクトなど用の機能プロファイルのためのシーケンス
        protected List<string> GetListAddressSlaveConnected(string idSequence)
        {
            // Stays empty when the master reports disconnection, so callers get a list rather than
            // null.
            List<string> addresses = new List<string>(); addresses.Clear();
            MessageExchangeEventArgs e = new MessageExchangeEventArgs(
                    (ushort)(IdTarget & 0xFF00),
                    IdFunctionFunctionLayer.CommunicationControl.ToString(),
                    idSequence,
                    new string[]{
                        Resource_fll.MessageRequestGet,
                        Resource_fll.MessageRequestConnection,
                        Resource_fll.MessageRequestStatus,
                    });
            // The exchange expects a MessageResponseGot reply before the response fields are read.
            ExchangeMessageHasResponseCheck(this, e, Resource_fll.MessageResponseGot);
            // The response fields sit after the common header, whose width is the member count of
            // IndexMessageCommon; a disconnection marker there leaves the list empty.
            if (Resource_fll.MessageRequestDisconnection != e.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)])
                if (Resource_fll.MessageRequestSerial == e.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1])
                    addresses.AddRange(e.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4].Split(Resource_fll.StringComma[0]));
                else
                    addresses.AddRange(e.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3].Split(Resource_fll.StringComma[0]));
            return addresses;
        }

        //情報シーケンス監視設定
        protected void SetInformationSequenceMonitor(string idSequence, InformationSequence informationSequence, string targetProcessing)
        {
            // An empty id is refused before the duplicate check, so it is never registered.
            if (idSequence == string.Empty)
                throw new MessageTriggerProcessingException(
                    (ushort)IdMessage.SETTING_RECEIVER_EVENT_HANDLER_FAULT,
                    targetProcessing,
                    new string[] { idSequence });
            // An id already holding a sequence is refused, so an existing monitor is not replaced.
            if (GetInformationSequence<InformationSequence>(idSequence) != null)
                throw new MessageTriggerProcessingException(
                    (ushort)IdMessage.SETTING_RECEIVER_EVENT_HANDLER_EXIST,
                    targetProcessing,
                    new string[] { idSequence });
            informationSequence.TargetProcessing = targetProcessing;
            AddInformationSequence(idSequence, informationSequence);

        }
    }
}
