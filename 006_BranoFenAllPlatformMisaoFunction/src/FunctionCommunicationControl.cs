using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public class FunctionCommunicationControl : FunctionProfileRoute
    {
        #region Enternal
        /// <summary>
        /// 機能識別子を取得する。
        /// </summary>
        public override string IdFunction { get { return idFunction; } }
        #endregion

        #region Constant number
        /// <summary>
        /// Modbus TCPの通信用ポート番号。
        /// </summary>
        internal const ushort PortModbusTcp = 502;
        #endregion

        #region Private
        /// <summary>
        /// 機能識別子。
        /// </summary>
        private string idFunction = string.Empty;
        /// <summary>
        /// 仮想スレーブ・マシン群を取得する。
        /// </summary>
        private VirtualSlaveMachineGroup virtualSlaveMachineGroup = null;
        /// <summary>
        /// ルート番号。
        /// </summary>
        private byte numberRoute;
        /// <summary>
        /// 情報シーケンスのメッセージによる契機処理のリストを取得する。
        /// </summary>
        private List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList = null;
        /// <summary>
        /// 通信確立の対象とする許容スレーブ・マシンのアドレスのリストを取得する。
        /// </summary>
        private List<byte> addressSlavesCommunicationEstablished = null;
        /// <summary>
        /// 接続要求したスレーブ・マシンのアドレスのリストを取得する。
        /// </summary>
        private List<byte> listAddressSlaveRequestConnect = null;
        /// <summary>
        /// 切断処理の制御用オブジェクトを取得する。
        /// </summary>
        private object objectControlProcessingDisconnect = null;
        /// <summary>
        /// 情報要求状況の進捗率の情報の処理アクセス用のオブジェクトを取得する。
        /// </summary>
        private object accessInformationRateProgressInquiryRequired = null;
        /// <summary>
        /// シリアル通信データ・ビット。
        /// </summary>
        private const ushort ValueSerialCommunicationDataBit = 8;
        /// <summary>
        /// シリアル通信のパリティ。
        /// </summary>
        private const ushort ValueSerialCommunicationParity = 0;
        /// <summary>
        /// シリアル通信ストップビット。
        /// </summary>
        private const ushort SerialCommunicationStopBit = 1;
        /// <summary>
        /// テストパケット送信のデータ文字数。
        /// </summary>
        private const int NumberTestPacketTransmissionByteDataDigits = 2;
        /// <summary>
        /// シリアルコード取得のデータ文字数。
        /// </summary>
        private const int NumberGetSerialCodeByteDataDigits = 2;
        /// <summary>
        /// 問い合わせ対象のカテゴリーの最大数。
        /// </summary>
        private const int NumberMaximumInquiryCategories = 12;
        /// <summary>
        /// 接続要求による通信確立の進捗率。
        /// </summary>
        private const byte RateProgressEstablishCommunication = 50;
        /// <summary>
        /// シリアルコード取得用サポートコード。
        /// </summary>
        private const uint CodeSupport0x40000001 = 1073741825;
        /// <summary>
        /// シリアルコード取得用サポートコード。
        /// </summary>
        private const uint CodeSupport0x40000002 = 1073741826;
        /// <summary>
        /// Parameter台数追加のBit。
        /// </summary>
        private const uint MaskBitPstp = 64;
        /// <summary>
        /// 接続要求をした時のコンバータのワイヤレスBluetooth変換の軸数。
        /// </summary>
        private const byte NumberAxisConverterWlanBluetooth = 1;
        /// <summary>
        /// 読込対象エリアと、その内容をバイト配列に整理した仮想スレーブ・マシンAreg情報の辞書を取得する。
        /// </summary>
        private Dictionary<ReadTargetAregArea, AreaInformationActuatorAreg> dictionaryReadTargetAregArea = null;
        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// クラスのインスンタンスを初期化する。
        /// </summary>
        /// <param name="idTarget">対象機器の識別子。</param>
        /// <param name="communicationProfile">対象機器の通信プロファイルの配列。</param>
        /// <param name="virtualFile">仮想ファイル。</param>
        /// <param name="virtualDb">仮想ＤＢ。</param>
        /// <param name="parametersStartup">起動処理のパラメータ群。</param>
        /// <param name="parametersNormal">常駐処理のパラメータ群。</param>
        /// <param name="pathDirectoryApplicationAssembly">アプリケーション・アセンブリ群のディレクトリーパス。</param>
        /// <param name="pathDirectoryApplicationArea">アプリケーション・エリアのディレクトリーパス。</param>
        public FunctionCommunicationControl(ushort? idTarget, CommunicationProfile[] communicationProfile, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) : base(idTarget, communicationProfile, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            if (communicationProfile == null || virtualDb == null)
            {
                throw new ArgumentNullException();
            }

            // A null profile is rejected here, because the connect and attribute lookups read
            // MethodCommunication on every entry.
            foreach (CommunicationProfile itemCommunicationProfile in communicationProfile)
            {
                if (itemCommunicationProfile == null)
                {
                    throw new ArgumentNullException();
                }
            }

            if (!(parametersStartup.ContainsKey(Properties.Resource_fll.MessageRequestConnection)))
            {
                throw new ArgumentNullException();
            }

            // The route number comes from the startup parameter under the connection key and must
            // parse as 0-255.
            if (!(byte.TryParse(parametersStartup[Properties.Resource_fll.MessageRequestConnection], out this.numberRoute)))
            {
                throw new ArgumentException();
            }

            this.idFunction = IdFunctionFunctionLayer.CommunicationControl.ToString();

            this.objectControlProcessingDisconnect = new object();
            this.accessInformationRateProgressInquiryRequired = new object();

            this.informationMessageTriggerProcessingList = new List<InformationMessageTriggerProcessing>();
            this.informationMessageTriggerProcessingList.Clear();
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus, null, this.GetFunctionStatus);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestStatus, this.ProcessCheckConnectionStatus, this.ExecuteGetConnectionStatus);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestAttribute, this.ProcessCheckConnectionStatus, this.ExecuteGetConnectionAttribute);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestAddress, this.ProcessCheckConnectionStatus, this.ExecuteGetConnectionAddress);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData, this.ProcessCheckConnectionStatus, this.ExecuteGetConnectionData);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestSlaveMachine, Properties.Resource_fll.MessageRequestStatus, null, this.ExecuteGetSlaveMachineStatus);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestStatus, null, this.ExecuteCheckConnectionStatus);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestTest, Properties.Resource_fll.MessageRequestStatus, null, this.ExecuteCheckTestStatus);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestConnect, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, this.ProcessCheckConnectionStatus, this.ExecuteConnectConnectionRoute);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData, this.ProcessCheckConnectionStatus, this.ExecuteSetConnectionData);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestDisconnect, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, this.ProcessCheckConnectionStatus, this.ExecuteDisconnectConnectionRoute);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestDisconnect, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestMachine, this.ProcessCheckConnectionStatus, this.ExecuteDisconnectConnectionMachine);
            this.AddTriggerProcessingInformationMessageCommunicationConstructer(this.informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestCommunicate, Properties.Resource_fll.MessageRequestTest, Properties.Resource_fll.MessageRequestData, this.ProcessCheckTestStatus, this.ExecuteCommunicateTestData);

            this.addressSlavesCommunicationEstablished = new List<byte>();
            this.addressSlavesCommunicationEstablished.Clear();

            this.dictionaryReadTargetAregArea = new Dictionary<ReadTargetAregArea, AreaInformationActuatorAreg>();
            this.dictionaryReadTargetAregArea.Clear();
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderTamagawaCommandAccess, AreaInformationActuatorAreg.EncoderTamagawaCommandAccess);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderParameter1, AreaInformationActuatorAreg.EncoderParameter1);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderParameter2, AreaInformationActuatorAreg.EncoderParameter2);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderParameter3, AreaInformationActuatorAreg.EncoderParameter3);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderParameter4, AreaInformationActuatorAreg.EncoderParameter4);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderParameter5, AreaInformationActuatorAreg.EncoderParameter5);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderParameter6, AreaInformationActuatorAreg.EncoderParameter6);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderMaintenanceA1, AreaInformationActuatorAreg.EncoderMaintenanceA1);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderMaintenanceA2, AreaInformationActuatorAreg.EncoderMaintenanceA2);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderMaintenanceB1, AreaInformationActuatorAreg.EncoderMaintenanceB1);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderMaintenanceB2, AreaInformationActuatorAreg.EncoderMaintenanceB2);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderInformationIndividualIdentification, AreaInformationActuatorAreg.EncoderInformationIndividualIdentification);
            this.dictionaryReadTargetAregArea.Add(ReadTargetAregArea.EncoderUser, AreaInformationActuatorAreg.EncoderUser);
        }

        /// <summary>
        /// クラスのインスンタンスを破棄する。
        /// </summary>
        ~FunctionCommunicationControl()
        {
            // 機能の中断処理を行う。
            this.Abort();
        }
        #endregion

        #region Method
        /// <summary>
        /// プロファイル機能を実行する。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 情報シーケンスを取得する。
            this.AddInformationSequence(idSequence, new InformationSequenceCommunicationControl(idSequence, idTargetSource, idFunctionSource, this.informationMessageTriggerProcessingList));

            // メッセージの通信処理を実行する。
            return this.ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// プロファイル機能を中断する。
        /// </summary>
        public override void Abort()
        {
            // Each sequence is aborted first. An exception stops that loop but not the group
            // teardown below.
            try
            {
                // 全ての情報シーケンスを取得する。
                foreach(string itemKeyInformationSequence in this.GetInformationSequence<InformationSequence>().Keys)
                {
                    this.Abort(itemKeyInformationSequence);
                }
            }
            catch
            {
                // 機能の中断を中止する。
            }

            // 実行スコープを取得する。
            try
            {
                // 切断処理の制御を排他する。
                lock(this.objectControlProcessingDisconnect)
                {
                    if (this.virtualSlaveMachineGroup != null)
                    {
                        try
                        {
                            // Connect-time handlers are removed before Disconnect, so no progress
                            // or test events arrive for a group being discarded.
                            this.virtualSlaveMachineGroup.ConnectingSlaveMachinesProgress -= this.ConnectingSlaveMachinesProgressEventHandler;
                            this.virtualSlaveMachineGroup.TestPacketReceived -= this.TestPacketReceivedEventHandler;
                            this.virtualSlaveMachineGroup.InformationSlaveRequest -= this.InformationSlaveRequestEventHandler;
                        }
                        catch
                        {
                            // 機能の中断を中止する。
                        }

                        // Null disconnects every machine in the group. Log and exception handlers
                        // stay attached until after this call.
                        this.virtualSlaveMachineGroup.Disconnect(null);
                        
                        try
                        {
                            this.virtualSlaveMachineGroup.RouteStatusLogMessageIssued -= this.RouteStatusLogMessageIssuedEventHandler;
                            this.virtualSlaveMachineGroup.PacketLogMessageIssued -= this.PacketLogMessageIssuedEventHandler;
                            this.virtualSlaveMachineGroup.SynchronizationLogMessageIssued -= this.SynchronizationLogMessageIssuedEventHandler;
                            this.virtualSlaveMachineGroup.InformationLogMessageIssued -= this.InformationLogMessageIssuedEventHandler;
                            this.virtualSlaveMachineGroup.ExceptionOccurred -= this.ExceptionOccurredEventHandler;
                        }
                        catch
                        {
                            // 機能の中断を中止する。
                        }

                        this.virtualSlaveMachineGroup = null;
                    }
                }

                // This is cleared outside the lock. After Abort, the status replies report
                // Offline.
                this.addressSlavesCommunicationEstablished.Clear();
            }
            catch
            {
                // 機能の中断を中止する。
            }
        }

        #region 要求に対する確認処理の関数
        /// <summary>
        /// 接続要求の状態を確認処理する。
        /// </summary>
        /// <returns>要求の確認結果の情報。</returns>
        /// <param name="idSequence">シーケンスの識別子。</param>
        private ResultCheckCommand ProcessCheckConnectionStatus(string idSequence)
        {
            // 状態を確認する。
            return new ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, string.Empty, null, null);
        }

        /// <summary>
        /// テスト要求の状態を確認処理する。
        /// </summary>
        /// <returns>要求の確認結果の情報。</returns>
        /// <param name="idSequence">シーケンスの識別子。</param>
        private ResultCheckCommand ProcessCheckTestStatus(string idSequence)
        {
            // 状態を確認する。
            return new ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, string.Empty, null, null);
        }
        #endregion

        #region 要求に対する処理の関数
        /// <summary>
        /// 要求に接続の取得に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteGetConnectionStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseConnection);
            messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);

            // 通信の確立処理中の情報シーケンスがあるかを確認し、それがあれば、その情報を取得する。
            InformationSequenceCommunicationControl informationSequenceCommunicationEstablishing = null;
            Dictionary<string, InformationSequenceCommunicationControl> dictionaryInformationSequence = this.GetInformationSequence<InformationSequenceCommunicationControl>();
            foreach(string itemKeyInformationSequence in dictionaryInformationSequence.Keys)
            {
                // ソース処理の状態を確認する。
                if (StatusProcessingSource.CommunicationEstablishmentProcessing == dictionaryInformationSequence[itemKeyInformationSequence].StatusProcessingSource)
                {
                    informationSequenceCommunicationEstablishing = dictionaryInformationSequence[itemKeyInformationSequence];
                    break;
                }
            }

            // 接続の状態を確認する。
            StatusConnection statusConnection = StatusConnection.Disconnection;
            // Without a group the status is always Disconnection, even if sequences remain.
            if (this.virtualSlaveMachineGroup != null)
            {
                // A sequence in the establishment state takes priority, so Connecting is reported
                // even while some machines are already connected.
                if (informationSequenceCommunicationEstablishing != null)
                {
                    // 通信の確立処理の実行中です。
                    statusConnection = StatusConnection.Connecting;
                }
                else if (0 < this.addressSlavesCommunicationEstablished.Count)
                {
                    statusConnection = StatusConnection.Connection;
                }
            }
            // The status is sent in lower case, for example "connection".
            messageResponse.Add(statusConnection.ToString().ToLower());

            // オフライン以外を確認する。
            if (StatusConnection.Disconnection != statusConnection)
            {
                // ルート通信方法を検証する。
                string methodCommunication = this.GetMethodCommunication();
                messageResponse.Add(methodCommunication);

                // 通信方法を検証する。
                if (Properties.Resource_fll.MessageRequestSerial == methodCommunication)
                {
                    // シリアル。

                    // 機器のCOMポートの報番号、通信速度コードを連結する。
                    messageResponse.Add(this.GetNumberComPort());
                    // Field 1 of the serial setting string is the baud token as it was sent in the
                    // connect request.
                    messageResponse.Add(this.virtualSlaveMachineGroup.SettingCommunication.Split(Properties.Resource_fll.StringComma.ToCharArray()[0])[1]);
                }
                else
                {
                    // イーサネット。

                    // IPアドレスを連結する。
                    messageResponse.Add(this.virtualSlaveMachineGroup.SettingCommunication.Split(Properties.Resource_fll.StringComma.ToCharArray()[0])[0]);
                }

                // 接続済みのスレーブ・マシン群のアドレスを連結する。
                List<string> addressesNumberText = new List<string>();
                addressesNumberText.Clear();
                foreach(byte itemAddressSlaveCommunicationEstablished in this.addressSlavesCommunicationEstablished)
                {
                    addressesNumberText.Add(itemAddressSlaveCommunicationEstablished.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                }
                messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, addressesNumberText.ToArray()));
            }

            // シーケンスを削除する。
            this.RemoveInformationSequence(idSequence);

            // 要求の情報シーケンスのメッセージによる契機処理を実行を完了する。
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 要求に子機属性の取得に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteGetConnectionAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseConnection);
            messageResponse.Add(Properties.Resource_fll.MessageResponseAttribute);

            // メッセージの長さを検証する。
            if (!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true)))
            {
                // メッセージの形式が不当である。
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // ルート通信方法を検証する。
            MethodCommunication methodCommunication = MethodCommunication.VirtualComPort;
            if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSerial))
            {
                methodCommunication = MethodCommunication.VirtualComPort;
            }
            else if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestEthernet))
            {
                methodCommunication = MethodCommunication.EthernetTcpClient;
            }
            else
            {
                // メッセージの形式が不当である。
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // 通信情報の通信方法を取得する。
            CommunicationProfile communicationProfile = null;
            foreach (CommunicationProfile itemCommunicationProfile in this.communicationProfile)
            {
                if (itemCommunicationProfile.MethodCommunication == methodCommunication)
                {
                    communicationProfile = itemCommunicationProfile;
                    break;
                }
            }

            // 制御型や子機属性を確認できるを取得する処理を行う機能を取得する。
            string[] validIdentifier = new VirtualSlaveMachineGroup(communicationProfile).GetValidIdentifier();
            messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, validIdentifier));

            // シーケンスを削除する。
            this.RemoveInformationSequence(idSequence);

            // 要求の情報シーケンスのメッセージによる契機処理を実行を完了する。
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 要求に接続の取得に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteGetConnectionAddress(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseConnection);
            messageResponse.Add(Properties.Resource_fll.MessageRequestAddress);

            // メッセージの長さを取得する。
            if (!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true)))
            {
                // メッセージの形式が不当である。
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // 型式の群を取得する。
            List<BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine> typeSlaveMachines = new List<BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine>();
            typeSlaveMachines.Clear();
            // An empty option means every slave type is listed. Otherwise it is a comma list of
            // type names, with the first letter capitalised before parsing.
            if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, string.Empty))
            {
                // 機能で設定してある型式群を取得する。
                typeSlaveMachines.AddRange((BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine[])(Enum.GetValues(typeof(BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine))));
            }
            else
            {
                // オプションの型式群を取得する。
                string[] messageRequestTokenTypeSlaveMachines = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(Properties.Resource_fll.StringComma[0]);
                try
                {
                    foreach (string itemMessageRequestTokenTypeSlaveMachine in messageRequestTokenTypeSlaveMachines)
                    {
                        typeSlaveMachines.Add((BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine)(Enum.Parse(typeof(BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine), this.CapitalizeFirstLetter(itemMessageRequestTokenTypeSlaveMachine), false)));
                    }
                }
                catch (Exception exception)
                {
                    // メッセージの形式が不当である。
                    this.IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }

            // 接続可能なアドレス群を取得する。
            List<string> addressSlave = new List<string>();
            addressSlave.Clear();
            foreach (BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine itemTypeSlaveMachine in typeSlaveMachines)
            {
                switch (itemTypeSlaveMachine)
                {
                    case BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine.ActuatorStandardCompliant:
                    case BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine.ActuatorSignalRecordingCapable:
                    case BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine.RegisterActuatorStandardCompliant:
                    case BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine.RegisterActuatorSignalRecordingCapable:
                        // アドレスが１～１６

                        for (byte numberAddress = 1; numberAddress <= 0x10; numberAddress++)
                        {
                            string text = numberAddress.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                            if (!(addressSlave.Contains(text)))
                            {
                                addressSlave.Add(text);
                            }
                        }
                        break;
                    case BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine.ConverterWireless:
                        // アドレスがD0～D1

                        for (byte numberAddress = 0xD0; numberAddress <= 0xD1; numberAddress++)
                        {
                            string text = numberAddress.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                            if (!(addressSlave.Contains(text)))
                            {
                                addressSlave.Add(text);
                            }
                        }
                        break;
                    case BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine.DriverStandardCompliant:
                        // アドレスがB0～BF

                        for (byte numberAddress = 0xB0; numberAddress <= 0xBF; numberAddress++)
                        {
                            addressSlave.Add(numberAddress.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        }
                        break;
                    case BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.TypeSlaveMachine.ConverterWlanBluetooth:
                        // アドレスが3C
                        addressSlave.Add(((byte)0x3C).ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        break;
                }
            }

            // 応答メッセージ群に、子機の型式番の群を設定する。
            messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, addressSlave));

            // シーケンスを削除する。
            this.RemoveInformationSequence(idSequence);

            // 要求の情報シーケンスのメッセージによる契機処理を実行を完了する。
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 要求に接続の取得に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteGetConnectionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageResponseConnection);
            messageResponse.Add(Properties.Resource_fll.MessageResponseData);

            // メッセージの長さを検証する。
            if (!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true)))
            {
                // メッセージの形式が不当である。
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // 情報シーケンスを取得する。
            InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
            if (informationSequence != null)
            {
                // ソース処理の状態を要求された情報の取得処理に変更する。
                informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryRequiredInformation;

                // 接続対象アドレスのリストを確認する。
                if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], Properties.Resource_fll.RegexPatternString005))
                {
                    // アドレスのリストを取得する。
                    List<byte> addressSlaveList = new List<byte>();
                    addressSlaveList.Clear();
                    string[] addressesText = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(Properties.Resource_fll.StringComma.ToCharArray()[0]);
                    foreach (string itemAddressesText in addressesText)
                    {
                        // The regex check above guarantees hex tokens before parsing.
                        addressSlaveList.Add(byte.Parse(itemAddressesText, System.Globalization.NumberStyles.HexNumber));
                    }

                    // 接続要求の状態を確認する。
                    ResultCheckCommand resultCheckCommand = this.ProcessCheckConnectionStatusGet(idSequence, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestData);
                    this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                    // 接続ができており、情報を収集していない状態である。
                    this.ProcessGetConnectionData(idSequence, addressSlaveList);
                }
                else
                {
                    // メッセージの形式が不当である。
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }
            else
            {
                // 故障により実行不能な処理です。
                throw new MessageTriggerProcessingException(52480, messageRequest[1], new string[]{ idSequence });
            }

            // 要求の情報シーケンスのメッセージによる契機処理を実行を完了する。
            return messageResponse.ToArray();
        }

        /// <summary>
        /// マシンの応答状態の取得に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteGetSlaveMachineStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // メッセージの長さを検証する。
            if (!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true)))
            {
                // メッセージの形式が不当である。
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // 対象マシンを文字列から整数値に変換する。
            string addressesNumberTextInput = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
            byte addressesNumberSlave = 0;
            try
            {
                // Unlike the other address fields, this one is parsed as decimal. For example,
                // "16" means address 0x10.
                addressesNumberSlave = byte.Parse(addressesNumberTextInput);
            }
            catch (Exception exception)
            {
                // メッセージ内容に不備がある。
                this.IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }
            // Without a connected route, the request is rejected as improper.
            if(this.virtualSlaveMachineGroup == null || !(this.virtualSlaveMachineGroup.VirtualSlaveMachines.ContainsKey(addressesNumberSlave)))
            {
                // 使用する条件に要件を満たしていない
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseSlaveMachine);
            messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);

            // マシンの応答状態を取得する。
            VirtualSlaveMachine virtualSlaveMachine = this.virtualSlaveMachineGroup.VirtualSlaveMachines[addressesNumberSlave];

            bool isTookOverPerpotuationMonitor = false;
            if (virtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.RegisterType)
            {
                // 状態モニタCEWSのB接点(IntrBSorceRelay)を取得する。
                bool?[] perpotuationMonitorCews = virtualSlaveMachine.GetBits(2, Properties.Resource_fll.SymbolPedo, Properties.Resource_fll.BitSymbolCews);
                // Only a non-null first bit that is true counts as "took over". Null or false
                // yields the false reply.
                if (perpotuationMonitorCews != null && 0 < perpotuationMonitorCews.Length && perpotuationMonitorCews[0] != null && perpotuationMonitorCews[0] == true)
                {
                    // 引継ぎ状態だと。
                    messageResponse.Add(Properties.Resource_fll.MessageResponseTrue);
                    isTookOverPerpotuationMonitor = true;
                }
            }

            if (!isTookOverPerpotuationMonitor)
            {
                // 応答状態を準備する。
                messageResponse.Add(Properties.Resource_fll.MessageResponseFalse);
            }

            // シーケンスを削除する。
            this.RemoveInformationSequence(idSequence);

            // 要求の情報シーケンスのメッセージによる契機処理を実行を完了する。
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 要求に接続の状態の確認に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteCheckConnectionStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // メッセージの長さを検証する。
            if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                // メッセージの形式が不当である。
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // 対象処理を取得する。
            string validationTheTarget = string.Empty;

            // 要求の確認を準備する。
            ResultCheckCommand resultRequestCheck = null;

            // 対象処理が指定されている。
            if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 対象処理を確認する。
                validationTheTarget = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestGet))
                {
                    // 機器の応答状態の取得要求の検証する。
                    resultRequestCheck = this.ProcessCheckConnectionStatusGet(idSequence, string.Empty, string.Empty);
                }
                else if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestConnect))
                {
                    // 機器の接続の要求の検証する。
                    resultRequestCheck = this.ProcessCheckConnectionStatusConnect(idSequence, string.Empty);
                }
                else if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSet))
                {
                    // 機器の設定の要求の検証する。
                    resultRequestCheck = this.ProcessCheckConnectionStatusSet(idSequence, string.Empty);
                }
                else if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestDisconnect))
                {
                    // 機器の切断の要求の検証する。
                    resultRequestCheck = this.ProcessCheckConnectionStatusDisconnect(idSequence);
                }
                else
                {
                    // メッセージの形式が不当である。
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }
            else
            {
                // 機能の要求の検証する。
                resultRequestCheck = this.ProcessCheckConnectionStatus(idSequence);
            }

            // シーケンスを削除する。
            this.RemoveInformationSequence(idSequence);

            // 確認に対する応答欄とメッセージを取得する。
            return this.CreateMessageResponseCommandCheckStatus(resultRequestCheck, messageRequest[1], validationTheTarget, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// 要求にテストの状態の確認に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteCheckTestStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // メッセージの長さを検証する。
            if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                // メッセージの形式が不当である。
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // 対象処理を取得する。
            string validationTheTarget = string.Empty;

            // 要求の確認を準備する。
            ResultCheckCommand resultRequestCheck = null;

            // 対象処理が指定されている。
            if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 対象処理を確認する。
                validationTheTarget = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestCommunicate))
                {
                    // ルートを通じたテスト通信の要求の検証する。
                    resultRequestCheck = this.ProcessCheckTestStatusCommunicate(idSequence, string.Empty);
                }
                else
                {
                    // メッセージの形式が不当である。
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }
            else
            {
                // 機能の要求の検証する。
                resultRequestCheck = this.ProcessCheckTestStatus(idSequence);
            }

            // シーケンスを削除する。
            this.RemoveInformationSequence(idSequence);

            // 確認に対する応答欄とメッセージを取得する。
            return this.CreateMessageResponseCommandCheckStatus(resultRequestCheck, messageRequest[1], validationTheTarget, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// 要求に通信ルートの接続に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteConnectConnectionRoute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageResponseConnection);
            messageResponse.Add(Properties.Resource_fll.MessageResponseRoute);

            // メッセージの長さを検証する。
            if (!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false)))
            {
                // メッセージの形式が不当である。
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // 他の情報シーケンスに接続の確立の対処処理がされている場合、異常と判定する。
            Dictionary<string, InformationSequenceCommunicationControl> dictionaryInformationSequenceCommunicationControl = this.GetInformationSequence<InformationSequenceCommunicationControl>();
            bool isExistInformationSequenceCommunicationEstablishing = false;
            foreach (string itemKeyDictionaryInformationSequenceCommunicationControl in dictionaryInformationSequenceCommunicationControl.Keys)
            {
                // The current sequence is skipped, because its own state may already be set on a
                // retry.
                if (itemKeyDictionaryInformationSequenceCommunicationControl != idSequence && StatusProcessingSource.CommunicationEstablishmentProcessing == dictionaryInformationSequenceCommunicationControl[itemKeyDictionaryInformationSequenceCommunicationControl].StatusProcessingSource)
                {
                    isExistInformationSequenceCommunicationEstablishing = true;
                    break;
                }
            }

            // 存在するのを確認した。
            if (isExistInformationSequenceCommunicationEstablishing)
            {
                // 現在、「{0}」に対して、「{1}」を行っているため、実行することができません。
                throw new MessageTriggerProcessingException(51225, messageRequest[1], new string[]{ this.GetTypeProcessing(Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestConnect, Properties.Resource_fll.MessageRequestRoute), this.GetTypeProcessing(messageRequest[1], messageRequest[0], messageRequest[2]) });
            }

            // 情報シーケンスを取得する。
            if (dictionaryInformationSequenceCommunicationControl.ContainsKey(idSequence))
            {
                // 機器の接続の要求の検証する。
                string settingCommunication = string.Empty;
                string addressesSlaveText = string.Empty;
                MethodCommunication methodCommunication = MethodCommunication.VirtualComPort;

                // シリアル通信
                if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSerial))
                {
                    // メッセージの長さを検証する。
                    if(!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true)) && !(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true)))
                    {
                        // メッセージの形式が不当である。
                        this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }

                    // COMポート番号を取得する。
                    uint numberComPort = 0;
                    try
                    {
                        numberComPort = uint.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                    }
                    catch (Exception exception)
                    {
                        // メッセージの形式が不当である。
                        this.IssueErrorFormatMessageImpropriety(exception, idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }

                    // 通信情報を準備する。
                    settingCommunication = Properties.Resource_fll.StringComPortNumberPrefix + numberComPort.ToString();
                    try
                    {
                        // This parse only validates the baud token against the Baudrate names,
                        // with the StringBaudrate prefix and case ignored. A token that matches no
                        // member is rejected with 49665 before any connection is attempted.
                        Baudrate baudrate = (Baudrate)(Enum.Parse(typeof(Baudrate), Properties.Resource_fll.StringBaudrate + messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], true));
                    }
                    catch(Exception exception)
                    {
                        // メッセージの内容に不備があります。メッセージ番号：{0}, メッセージ：{1}, 不備がある内容：{2}
                        throw new MessageTriggerProcessingException(exception, 49665, messageRequest[1], new string[]{ messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2] });
                    }

                    // スレーブ・アドレスのリストを確認する。
                    if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, true))
                    {
                        // 接続対象アドレスのリストを確認する。
                        if (!(Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3], Properties.Resource_fll.RegexPatternString005)))
                        {
                            // メッセージの形式が不当である。
                            this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                        }
                        addressesSlaveText = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                    }

                    methodCommunication = MethodCommunication.VirtualComPort;
                    // The serial setting string is "COM-prefix + port, baud, data bits, parity,
                    // stop bits", for example prefix + "3,115200,8,0,1". Other methods read the
                    // baud back from field index 1 of this string.
                    settingCommunication = Properties.Resource_fll.StringComPortNumberPrefix + numberComPort.ToString() + Properties.Resource_fll.StringComma + messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2] + Properties.Resource_fll.StringComma + ValueSerialCommunicationDataBit.ToString() + Properties.Resource_fll.StringComma + ValueSerialCommunicationParity.ToString() + Properties.Resource_fll.StringComma + SerialCommunicationStopBit.ToString();
                }
                else if (this.CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestEthernet))
                {
                    // メッセージの長さを検証する。
                    if(!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true)) && !(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true)))
                    {
                        // メッセージの形式が不当である。
                        this.IssueErrorFormatMessageImpropriety(null, idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }

                    // IPアドレスの形式を検証する。
                    if (!(Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], Properties.Resource_fll.RegexPatternStringIpAddress)))
                    {
                        // メッセージの内容に不備があります。メッセージ番号：{0}, メッセージ：{1}, 不備がある内容：{2}
                        throw new MessageTriggerProcessingException(51299, messageRequest[1], new string[] { messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], TypeFormatImpropriety.MistakingFormatAddressIp.ToString() });
                    }
                    settingCommunication = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];

                    // スレーブ・アドレスのリストを確認する。
                    if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                    {
                        // 接続対象アドレスのリストを確認する。
                        if (!(Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], Properties.Resource_fll.RegexPatternString005)))
                        {
                            // メッセージの形式が不当である。
                            this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                        }
                        addressesSlaveText = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];
                    }

                    methodCommunication = MethodCommunication.EthernetTcpClient;
                    // The Ethernet setting is "ip,502". Other methods read the IP back from field
                    // index 0.
                    settingCommunication = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1] + Properties.Resource_fll.StringComma + PortModbusTcp.ToString();
                }
                else
                {
                    // メッセージの形式が不当である。
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }

                // 要求の確認済みを行う。
                ResultCheckCommand resultCheckCommand = this.ProcessCheckConnectionStatusConnect(idSequence, Properties.Resource_fll.MessageRequestRoute);
                this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                // ルート通信接続解除の処理を行う。
                this.ProcessDisconnectConnection(idSequence, Properties.Resource_fll.MessageRequestRoute, null, false);

                // 通信情報を取得する。
                CommunicationProfile communicationProfile = null;
                foreach (CommunicationProfile itemCommunicationProfile in this.communicationProfile)
                {
                    if (itemCommunicationProfile.MethodCommunication == methodCommunication)
                    {
                        communicationProfile = itemCommunicationProfile;
                        break;
                    }
                }
                // The method chosen in the request must match one of the profiles given to the
                // constructor, otherwise 49520 is thrown.
                if (communicationProfile == null)
                {
                    // 機能で設定されているデフォルトあるいはオプションの通信方法に合致する通信プロファイルが存在しません。
                    throw new MessageTriggerProcessingException(49520, messageRequest[1], new string[0] );
                }

                // 接続要求をスレーブ・マシン群(最大64台存在する)に送信する。
                this.listAddressSlaveRequestConnect = new List<byte>();
                this.listAddressSlaveRequestConnect.Clear();
                // With no address list, the default set is tried: 2 wireless converters (D0-D1),
                // 16 actuators (01-10) and 16 drivers (B0-BF), which is 34 addresses, in that
                // order.
                if (string.IsNullOrEmpty(addressesSlaveText))
                {
                    // 既定値を適用する。

                    // Converterワイヤレスを追加する。
                    for(byte numberAddress = 0xD0; numberAddress <= 0xD1; numberAddress++)
                    {
                        dictionaryInformationSequenceCommunicationControl[idSequence].InformationRateProgressCommunicationEstablished.Add(numberAddress.ToString(Properties.Resource_fll.HexadecimalFormatString001), 0);
                        this.listAddressSlaveRequestConnect.Add(numberAddress);
                    }

                    // アクチュエータ基準適合品、アクチュエータ信号記録対応品を追加する。
                    for (byte numberAddress = 0x01; numberAddress <= 0x10; numberAddress++)
                    {
                        dictionaryInformationSequenceCommunicationControl[idSequence].InformationRateProgressCommunicationEstablished.Add(numberAddress.ToString(Properties.Resource_fll.HexadecimalFormatString001), 0);
                        this.listAddressSlaveRequestConnect.Add(numberAddress);
                    }

                    // ドライバ基準適合品を追加する。
                    for (byte numberAddress = 0xB0; numberAddress <= 0xBF; numberAddress++)
                    {
                        dictionaryInformationSequenceCommunicationControl[idSequence].InformationRateProgressCommunicationEstablished.Add(numberAddress.ToString(Properties.Resource_fll.HexadecimalFormatString001), 0);
                        this.listAddressSlaveRequestConnect.Add(numberAddress);
                    }
                }
                else
                {
                    // 指定したマシンを対象とする。
                    string[] addressesText = addressesSlaveText.Split(Properties.Resource_fll.StringComma.ToCharArray()[0]);
                    foreach (string itemAddressesText in addressesText)
                    {
                        // Dictionary.Add throws on a repeated key, so a request that lists the
                        // same address twice fails here.
                        dictionaryInformationSequenceCommunicationControl[idSequence].InformationRateProgressCommunicationEstablished.Add(itemAddressesText, 0);
                        this.listAddressSlaveRequestConnect.Add(byte.Parse(itemAddressesText, System.Globalization.NumberStyles.HexNumber));
                    }
                }

                // 仮想スレーブ・マシン群の情報を取得し、接続する。
                this.virtualSlaveMachineGroup = new VirtualSlaveMachineGroup(communicationProfile);

                // イベントハンドラを登録する。
                this.virtualSlaveMachineGroup.ConnectingSlaveMachinesProgress += this.ConnectingSlaveMachinesProgressEventHandler;
                this.virtualSlaveMachineGroup.TestPacketReceived += this.TestPacketReceivedEventHandler;
                this.virtualSlaveMachineGroup.InformationSlaveRequest += this.InformationSlaveRequestEventHandler;
                this.virtualSlaveMachineGroup.RouteStatusLogMessageIssued += this.RouteStatusLogMessageIssuedEventHandler;
                this.virtualSlaveMachineGroup.PacketLogMessageIssued += this.PacketLogMessageIssuedEventHandler;
                this.virtualSlaveMachineGroup.SynchronizationLogMessageIssued += this.SynchronizationLogMessageIssuedEventHandler;
                this.virtualSlaveMachineGroup.InformationLogMessageIssued += this.InformationLogMessageIssuedEventHandler;
                this.virtualSlaveMachineGroup.ExceptionOccurred += this.ExceptionOccurredEventHandler;

                // シリアル通信での機器に通信情報を連結する。
                this.virtualSlaveMachineGroup.SettingCommunication = settingCommunication;

                // 通信成功：仮想スレーブ・マシン群を渡すを実行する。
                Task taskPassVirtualSlaveMachineGroup = new Task
                (
                    ()=>
                    {
                        try
                        {
                            // 通信成功：仮想スレーブ・マシン群を渡すを実行する。
                            this.PassVirtualSlaveMachineGroup(this, new VirtualSlaveMachineGroupPassEventArgs(idSequence, this.virtualSlaveMachineGroup));
                        }
                        catch
                        {
                            // 通信成功：仮想スレーブ・マシン群を渡すは、実装で可。
                        }
                    }
                );
                taskPassVirtualSlaveMachineGroup.Start();

                // ソース処理の状態を通信の確立処理に変更する。
                dictionaryInformationSequenceCommunicationControl[idSequence].StatusProcessingSource = StatusProcessingSource.CommunicationEstablishmentProcessing;

                // 接続処理を行う。
                try
                {
                    // The progress events registered above drive the rest of the establishment
                    // asynchronously. Returning from here does not mean the machines are
                    // connected.
                    this.virtualSlaveMachineGroup.Connect(this.listAddressSlaveRequestConnect, true, true);
                }
                catch(Exception exception)
                {
                    // 接続に失敗や意図せず切断した。原因は、{0}です。
                    string textMethodCommunication = this.virtualSlaveMachineGroup.MethodCommunication.ToString();
                    string textSettingCommunication = this.virtualSlaveMachineGroup.SettingCommunication;
                    // The group is disconnected and cleared on failure, so that the next connect
                    // request passes the "group is null" check.
                    this.virtualSlaveMachineGroup.Disconnect(this.listAddressSlaveRequestConnect);
                    this.virtualSlaveMachineGroup = null;
                    throw new MessageTriggerProcessingException(exception, 49667, messageRequest[1], new string[] { textMethodCommunication, textSettingCommunication });
                }
            }
            else
            {
                // 故障により実行不能な処理です。
                throw new MessageTriggerProcessingException(52480, messageRequest[1], new string[]{ idSequence });
            }

            // 結果測定成功の応答メッセージ群を取得する。
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 要求に設定の通信に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteSetConnectionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageResponseConnection);
            messageResponse.Add(Properties.Resource_fll.MessageResponseData);

            // 情報シーケンスを取得する。
            InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
            if (informationSequence != null)
            {
                // 情報シーケンスをすべて削除する準備。
                try
                {
                    // メッセージの長さを検証する。
                    if (!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true)))
                    {
                        // メッセージの形式が不当である。
                        this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                    }

                    // Baudrate Enm
                    Baudrate baudrateEnm = Baudrate.Baudrate115200;

                    // The value must be an unsigned decimal that also matches a Baudrate member
                    // name after the prefix is added. Both conditions must hold before the baud
                    // change is started.
                    if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], Properties.Resource_fll.RegexPatternStringDecimalUnsigned)
                        && Enum.TryParse<Baudrate>(Properties.Resource_fll.StringBaudrate + messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], true, out baudrateEnm)
                    )
                    {
                        // 要求の確認を行う。
                        ResultCheckCommand resultCheckCommand = this.ProcessCheckConnectionStatusSet(idSequence, Properties.Resource_fll.MessageRequestData);
                        this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                        // ソース処理の状態をボーレイトの変更に変更する。
                        informationSequence.StatusProcessingSource = StatusProcessingSource.ChangeBaudrate;

                        // ボーレイトの変更を行う。
                        Task taskChangeBaudrate = new Task
                        (
                            ()=>
                            {
                                try
                                {
                                    // ボーレイトの変更を行う。
                                    this.virtualSlaveMachineGroup.ChangeBaudrate(baudrateEnm);

                                    // 全ての情報シーケンスを取得する。
                                    RemoveInformationSequence(idSequence);

                                    // メッセージの交換処理を行う。
                                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                        idTargetSource
                                    ,   idFunctionSource
                                    ,   idSequence
                                    ,   new string[]{ Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData }
                                    ));
                                }
                                catch (Exception exception)
                                {
                                    // シーケンスを削除する。
                                    this.RemoveInformationSequence(idSequence);

                                    // メッセージの交換処理を行う。
                                    this.ExchangeMessage(this,  this.CreateErrorMessage(
                                        exception
                                    ,   idTargetSource
                                    ,   idFunctionSource
                                    ,   idSequence
                                    ,   ((ushort)49666).ToString(Properties.Resource_fll.HexadecimalFormatString003)
                                    ,   string.Empty
                                    ,   new string[]{ messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] }
                                    ));
                                }
                            }
                        );
                        taskChangeBaudrate.Start();
                    }
                    else
                    {
                        // メッセージの内容に不備があります。メッセージ番号：{0}, メッセージ：{1}, 不備がある内容：{2}
                        throw new MessageTriggerProcessingException(49665, messageRequest[1], new string[]{ messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] });
                    }
                }
                finally
                {
                    // 処理が開始されていないかを確認する。
                    if (StatusProcessingSource.None == informationSequence.StatusProcessingSource)
                    {
                        // シーケンスを削除する。
                        this.RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                // 故障により実行不能な処理です。
                throw new MessageTriggerProcessingException(52480, messageRequest[1], new string[]{ idSequence });
            }

            // 要求の情報シーケンスのメッセージによる契機処理を実行を完了する。
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 要求に通信ルートの接続解除に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteDisconnectConnectionRoute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // 情報シーケンスを取得する。
            InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
            if (informationSequence != null)
            {
                // ソース処理の状態を切断に変更し、切断処理の要求を記録する。
                informationSequence.StatusProcessingSource = StatusProcessingSource.Disconnect;
                // The requested type is stored so that a concurrent disconnect can name it in its
                // rejection message.
                informationSequence.TypeDataDisconnect = messageRequest[2];

                // 要求された処理状態を確認する。
                Dictionary<string, InformationSequenceCommunicationControl> dictionaryInformationSequenceCommunicationControl = this.GetInformationSequence<InformationSequenceCommunicationControl>();
                foreach (string itemKeyDictionaryInformationSequenceCommunicationControl in dictionaryInformationSequenceCommunicationControl.Keys)
                {
                    // Only one disconnect may run at a time. A second one is rejected with 51225,
                    // which names the type of the disconnect already running.
                    if (idSequence != itemKeyDictionaryInformationSequenceCommunicationControl && dictionaryInformationSequenceCommunicationControl[itemKeyDictionaryInformationSequenceCommunicationControl].StatusProcessingSource == StatusProcessingSource.Disconnect)
                    {
                        // 現在、「{0}」に対して、「{1}」を行っているため、実行することができません。
                        throw new MessageTriggerProcessingException(51225, messageRequest[1], new string[]{ this.GetTypeProcessing(Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestDisconnect, dictionaryInformationSequenceCommunicationControl[itemKeyDictionaryInformationSequenceCommunicationControl].TypeDataDisconnect), this.GetTypeProcessing(messageRequest[1], messageRequest[0], messageRequest[2]) });
                    }
                    else
                    {
                        // 通信確立中は、処理中止。
                        if (StatusProcessingSource.CommunicationEstablishmentProcessing == dictionaryInformationSequenceCommunicationControl[itemKeyDictionaryInformationSequenceCommunicationControl].StatusProcessingSource)
                        {
                            // A route disconnect aborts any sequence that is still establishing
                            // communication, so that its events do not continue on a group being
                            // torn down.
                            this.Abort(itemKeyDictionaryInformationSequenceCommunicationControl);
                        }
                    }
                }

                // 応答メッセージ群を準備する。
                messageResponse.Add(Properties.Resource_fll.MessageResponseDisconnected);
                messageResponse.Add(Properties.Resource_fll.MessageResponseConnection);
                messageResponse.Add(Properties.Resource_fll.MessageResponseRoute);

                // ルート通信接続解除の処理を行う。
                this.ProcessDisconnectConnection(idSequence, messageRequest[2], null, true);
            }
            else
            {
                // 故障により実行不能な処理です。
                throw new MessageTriggerProcessingException(52480, messageRequest[1], new string[]{ idSequence });
            }

            // 要求の情報シーケンスのメッセージによる契機処理を実行を完了する。
            return messageResponse.ToArray();
        }

        /// <summary>
        /// 要求にマシンの接続解除に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteDisconnectConnectionMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // 情報シーケンスを取得する。
            InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
            if (informationSequence != null)
            {
                // ソース処理の状態を切断に変更し、切断処理の要求を記録する。
                informationSequence.StatusProcessingSource = StatusProcessingSource.Disconnect;
                informationSequence.TypeDataDisconnect = messageRequest[2];

                // 要求された処理状態を確認する。
                Dictionary<string, InformationSequenceCommunicationControl> dictionaryInformationSequenceCommunicationControl = this.GetInformationSequence<InformationSequenceCommunicationControl>();
                foreach (string itemKeyDictionaryInformationSequenceCommunicationControl in dictionaryInformationSequenceCommunicationControl.Keys)
                {
                    if (idSequence != itemKeyDictionaryInformationSequenceCommunicationControl && dictionaryInformationSequenceCommunicationControl[itemKeyDictionaryInformationSequenceCommunicationControl].StatusProcessingSource == StatusProcessingSource.Disconnect)
                    {
                        // 現在、「{0}」に対して、「{1}」を行っているため、実行することができません。
                        throw new MessageTriggerProcessingException(51225, messageRequest[1], new string[]{ this.GetTypeProcessing(Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestDisconnect, dictionaryInformationSequenceCommunicationControl[itemKeyDictionaryInformationSequenceCommunicationControl].TypeDataDisconnect), this.GetTypeProcessing(messageRequest[1], messageRequest[0], messageRequest[2]) });
                    }
                }

                // 応答メッセージ群を準備する。
                messageResponse.Add(Properties.Resource_fll.MessageResponseDisconnected);
                messageResponse.Add(Properties.Resource_fll.MessageResponseConnection);
                messageResponse.Add(Properties.Resource_fll.MessageResponseMachine);

                // メッセージの長さを検証する。
                if (!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true)))
                {
                    // メッセージの形式が不当である。
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }

                // 接続対象アドレスのリストを確認し、解除の処理を行う。
                List<byte> addressSlaveList = new List<byte>();
                addressSlaveList.Clear();
                // Addresses are comma-separated hex bytes. The regex must pass before byte.Parse,
                // which would throw on anything else.
                if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], Properties.Resource_fll.RegexPatternString005))
                {
                    string[] addressesText = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Split(Properties.Resource_fll.StringComma.ToCharArray()[0]);
                    foreach (string itemAddressesText in addressesText)
                    {
                        addressSlaveList.Add(byte.Parse(itemAddressesText, System.Globalization.NumberStyles.HexNumber));
                    }

                    // ルート通信接続解除の処理を行う。
                    this.ProcessDisconnectConnection(idSequence, Properties.Resource_fll.MessageRequestMachine, addressSlaveList, true);
                }
                else
                {
                    // メッセージの形式が不当である。
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }
            else
            {
                // 故障により実行不能な処理です。
                throw new MessageTriggerProcessingException(52480, messageRequest[1], new string[]{ idSequence });
            }

            // 要求の情報シーケンスのメッセージによる契機処理を実行を完了する。
            return messageResponse.ToArray();
        }

        /// <summary>
        /// テスト通信のデータの通信に対する実行処理を行い、その応答のメッセージ群を送り返す。
        /// </summary>
        /// <returns>応答メッセージ群。</returns>
        /// <param name="idTargetSource">送信元の対象機器の識別子。</param>
        /// <param name="idFunctionSource">送信元の機能部の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="messageRequest">メッセージ群。</param>
        private string[] ExecuteCommunicateTestData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ群を準備する。
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
            messageResponse.Add(Properties.Resource_fll.MessageResponseTest);
            messageResponse.Add(Properties.Resource_fll.MessageResponseData);

            // メッセージの長さを検証する。
            if (!(this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true)))
            {
                // メッセージの形式が不当である。
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
            }

            // 情報シーケンスを取得する。
            InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
            if (informationSequence != null)
            {
                // ソース処理の状態をテストパケットの送信に変更する。
                informationSequence.StatusProcessingSource = StatusProcessingSource.SendTestPacket;

                // 送信パケットの先頭部のデータの16進数のテキストを検証する。
                if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], Properties.Resource_fll.RegexPatternStringHexadecimal) && (messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)].Length % 2) == 0)
                {
                    // テストパケット送信を行う。
                    try
                    {
                        this.virtualSlaveMachineGroup.SendTestPacket(GenerateInformationRouteCommunication(informationSequence), messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                    }
                    catch
                    {
                        // テスト通信を行えませんでした。メッセージ：{0}
                        throw new MessageTriggerProcessingException(52418, messageRequest[1], new string[]{ messageRequest[0] });
                    }
                }
                else
                {
                    // メッセージの形式が不当である。
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }
            }
            else
            {
                // 故障により実行不能な処理です。
                throw new MessageTriggerProcessingException(52480, messageRequest[1], new string[]{ idSequence });
            }

            // 要求の情報シーケンスのメッセージによる契機処理を実行を完了する。
            return messageResponse.ToArray();
        }
        #endregion
        #endregion

        #region Private method
        /// <summary>
        /// 接続されているスレーブ・マシン群についての情報を取得する。
        /// </summary>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="addressSlaveList">アドレスのリスト。</param>
        private void ProcessGetConnectionData(string idSequence, List<byte> addressSlaveList)
        {
            // 情報シーケンスを取得する。
            InformationSequenceCommunicationControl informationSequenceCommunicationControl = this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
            if (informationSequenceCommunicationControl != null)
            {
                VirtualSlaveMachine virtualSlaveMachine = null;
                foreach (byte itemAddressesList in addressSlaveList)
                {
                    // 取得情報の作業領域を生成する。
                    string addressText = itemAddressesList.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                    // Add throws if the address already has a work area in this sequence, so each
                    // address may be queried only once per sequence.
                    informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation.Add(addressText, new Dictionary<string, double>());
                    informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText].Clear();

                    // 型式の取得状態を確認する。
                    virtualSlaveMachine = this.virtualSlaveMachineGroup.VirtualSlaveMachines[itemAddressesList];
                    // Actuator types get the fixed category set plus optional ones. Converters and
                    // drivers have their own sets. Any other type skips the inquiry and is marked
                    // done at once.
                    if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ActuatorStandardCompliant || virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ActuatorSignalRecordingCapable || virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.RegisterActuatorSignalRecordingCapable || virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.RegisterActuatorStandardCompliant)
                    {
                        // アクチュエータ基準適合品・アクチュエータ信号記録対応品。

                        // 情報要求状況の進捗率の情報に、監視機能追加情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], GetIdCategoryMirrorMonitor(virtualSlaveMachine));

                        // 情報要求状況の進捗率の情報に、割付ポート出力情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.AssignPortOutput);

                        // 情報要求状況の進捗率の情報に、割付ポート入力情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.AssignPortInput);

                        // 情報要求状況の進捗率の情報に、モニター・コントローラ情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorController);

                        // 情報要求状況の進捗率の情報に、サポート情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.Support);

                        // 情報要求状況の進捗率の情報に、製品・コントローラ情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ProductController);

                        // 情報要求状況の進捗率の情報に、システム情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.System);

                        // 情報要求状況の進捗率の情報に、操作・コントローラ情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ControlController);

                        // 情報要求状況の進捗率の情報に、モニター・ドライバ情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorDriver);

                        // 情報要求状況の進捗率の情報に、操作・ドライバ情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ControlDriver);

                        // 情報要求状況の進捗率の情報に、軸情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.Axis);

                        // 型式が信号記録対応品の場合、区分情報を取得しない。
                        if (virtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.RegisterActuatorSignalRecordingCapable && virtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.ActuatorSignalRecordingCapable)
                        {
                            // 情報要求状況の進捗率の情報に、区分情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ControlZone);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.Maintenance))
                        {
                            // 情報要求状況の進捗率の情報に、メンテナンス機能追加情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.Maintenance);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.MaintenanceFunctionManageInformation))
                        {
                            // 情報要求状況の進捗率の情報に、メンテナンス機能で管理する情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MaintenanceFunctionManageInformation);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.MirrorMonitor9))
                        {
                            // 情報要求状況の進捗率の情報に、ミラーモニタ9Byte追加情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MirrorMonitor9);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.DriveRecorderManagement))
                        {
                            // 情報要求状況の進捗率の情報に、ドライブレコーダ管理情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.DriveRecorderManagement);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.MonitorIo))
                        {
                            // 情報要求状況の進捗率の情報に、モニタI/O情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorIo);
                        }

                    }
                    else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.ConverterWireless)
                    {
                        // コンバータワイヤレス。

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.FunctionSupport))
                        {
                            // 情報要求状況の進捗率の情報に、機能サポート仕様情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.FunctionSupport);
                        }
                        else
                        {
                            // 情報要求状況の進捗率の情報に、ユニット情報(Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.UnitGatewayOld);
                        }

                        // The new parameter categories are used only when all four are present.
                        // Otherwise the whole old set is requested.
                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.ParameterGateway) && CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.ParameterHardwareMonitoring) && CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.UnitGateway) && CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.ProductGateway))
                        {
                            // 情報要求状況の進捗率の情報に、A-PARAM情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ParameterGateway);

                            // 情報要求状況の進捗率の情報に、ハードウェア監視パラメータ情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ParameterHardwareMonitoring);

                            // 情報要求状況の進捗率の情報に、ユニット情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.UnitGateway);

                            // 情報要求状況の進捗率の情報に、製品・ゲートウェイ情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ProductGateway);
                        }
                        else
                        {
                            // 情報要求状況の進捗率の情報に、Parameter情報(Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ParameterGatewayOld);

                            // 情報要求状況の進捗率の情報に、Parameter2情報(Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.Parameter2GatewayOld);

                            // 情報要求状況の進捗率の情報に、軸状態データ(Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.TypeAxisStatusOld);

                            // 情報要求状況の進捗率の情報に、レジスタモード情報(Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.RegisterModeGatewayOld);

                            // 情報要求状況の進捗率の情報に、製品情報(Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ProductGatewayOld);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.TypeAxisCotrol))
                        {
                            // 情報要求状況の進捗率の情報に、軸型式情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.TypeAxisCotrol);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.NameGateway))
                        {
                            // 情報要求状況の進捗率の情報に、名称情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.NameGateway);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.AreaUseToolGateway))
                        {
                            // 情報要求状況の進捗率の情報に、使用ツール作業領域情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.AreaUseToolGateway);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.ParameterHardwareMonitoring))
                        {
                            // 情報要求状況の進捗率の情報に、ハードウェア監視パラメータ情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ParameterHardwareMonitoring);
                        }
                        else
                        {
                            // 情報要求状況の進捗率の情報に、ドライバ監視パラメータ情報（Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ParameterDriverMonitoringOld);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.RegisterExtensionGateway))
                        {
                            // 情報要求状況の進捗率の情報に、レジスタ設定(拡張)情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.RegisterExtensionGateway);
                        }
                        else
                        {
                            // 情報要求状況の進捗率の情報に、レジスタ設定(拡張)情報(Old）を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.RegisterExtensionGatewayOld);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.RegisterControlGateway))
                        {
                            // 情報要求状況の進捗率の情報に、レジスタ設定(操作)情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.RegisterControlGateway);
                        }
                        else
                        {
                            // 情報要求状況の進捗率の情報に、レジスタ設定(操作)情報(Old）を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.RegisterControlGatewayOld);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.MonitorUnitGateway))
                        {
                            // 情報要求状況の進捗率の情報に、モニタ情報(ユニット)情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorUnitGateway);
                        }
                        else
                        {
                            // 情報要求状況の進捗率の情報に、モニタ情報(ユニット)情報(Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorUnitGatewayOld);

                            // 情報要求状況の進捗率の情報に、フィールドバスクロック情報（Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.DataClockOld);
                        }

                        // Neither all-axis monitor is requested when the machine has neither
                        // category.
                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.MonitorAllAxisGateway))
                        {
                            // 情報要求状況の進捗率の情報に、モニタ情報(全軸)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorAllAxisGateway);
                        }
                        else if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.MonitorAllAxisGatewayOld))
                        {
                            // 情報要求状況の進捗率の情報に、軸モニタ(全)情報(Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorAllAxisGatewayOld);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.MonitorStatusGateway))
                        {
                            // 情報要求状況の進捗率の情報に、モニタ情報(状態)情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorStatusGateway);
                        }
                        else
                        {
                            // 情報要求状況の進捗率の情報に、モニタ情報(状態）情報(Old)を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorStatusGatewayOld);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.MonitorSystemHardware))
                        {
                            // 情報要求状況の進捗率の情報に、モニタ情報(システム・ハードウェア情報)情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorSystemHardware);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.MirrorMonitorGateway))
                        {
                            // 情報要求状況の進捗率の情報に、ミラーモニタ情報を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MirrorMonitorGateway);
                        }

                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.OptionUnitControlType))
                        {
                            // 情報要求状況の進捗率の情報に、オプションユニット操作型を登録する。
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.OptionUnitControlType);
                        }
                    }
                    else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.DriverStandardCompliant)
                    {
                        // ドライバ基準適合品。

                        // 情報要求状況の進捗率の情報に、ミラーモニタ仕様(4Byte)情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MirrorMonitor4);

                        // 情報要求状況の進捗率の情報に、モニター・コントローラ情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.MonitorController);

                        // 情報要求状況の進捗率の情報に、製品・コントローラ情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ProductController);

                        // 情報要求状況の進捗率の情報に、システム情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.System);

                        // 情報要求状況の進捗率の情報に、操作・コントローラ情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.ControlController);

                        // 情報要求状況の進捗率の情報に、メンテナンス機能追加情報を登録する。
                        this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.Maintenance);

                        // 情報要求状況の進捗率の情報に、サポート情報を登録する。
                        if (CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.Support))
                        {
                            this.RegisterCategoryModbusRequired(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText], IdCategoryModbus.Support);
                        }
                    }
                    else
                    {
                        // その他の型式は、情報を取得しない。
                        if (informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished.ContainsKey(addressText))
                        {
                            // 進捗率を最大にする。
                            informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished[addressText] = 100;

                            // 要求の情報の進捗率を最大にする。
                            foreach(string keyInformationType in informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText].Keys.ToArray())
                            {
                                informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText][keyInformationType] = 100;
                            }

                            // イベントを発行する。(MessageRequestConnecting, MessageRequestConnection, MessageRequestRoute, MessageRequestFailure)
                            this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdTarget
                                , informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdFunction
                                , idSequence
                                , new string[]{ Properties.Resource_fll.MessageRequestConnecting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, Properties.Resource_fll.MessageRequestFailure, addressText
                                    // 進捗率は、通信の確立処理のみを対象とし、情報の取得処理は含まない。
                                    , this.RoundMaximumRateProgress((int)this.GetRateProgressTotalCurrent(informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished, null, 0, 0, 100))
                                }
                            ));
                            this.CheckStatusConnectionAllSlaveMachine(idSequence, (int)this.GetRateProgressTotalCurrent(informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished, null, 0, 0, 100));
                        }
                    }

                    // 情報要求状況の進捗率の情報に、情報要求状況の進捗率の情報を登録する。
                    foreach (string itemInformationType in new List<string>(informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation[addressText].Keys))
                    {
                        // 読み込み要求として、レジスタを送信する。
                        List<object> informationRouteCommunication = this.GenerateInformationRouteCommunication(informationSequenceCommunicationControl);
                        informationRouteCommunication.Add(itemInformationType.ToString());
                        informationRouteCommunication.Add(addressText);
                        try
                        {
                            // The category name is parsed back into IdCategoryModbus,
                            // case-insensitively. It was stored from the same enum's ToString.
                            virtualSlaveMachine.ReadRegisters(informationRouteCommunication, (uint)(IdCategoryModbus)(Enum.Parse(typeof(IdCategoryModbus), itemInformationType, true)), false);
                        }
                        catch (Exception exception)
                        {
                            // 受信やカテゴリーが対応されていないなどの問題であれば、機器のマシンの接続や情報記録要求の流れを中止する。
                            if (StatusProcessingSource.CommunicationEstablishmentProcessing == informationSequenceCommunicationControl.StatusProcessingSource)
                            {
                                // 通信確立を要求された場合は、失敗として中止となる。

                                // 切断要求中に例外となった件。
                                if (informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished.ContainsKey(addressText))
                                {
                                    // 進捗率を最大にする。
                                    informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished[addressText] = 100;

                                    // 情報要求状況の進捗率の情報を削除する。
                                    lock(this.accessInformationRateProgressInquiryRequired)
                                    {
                                        informationSequenceCommunicationControl.InformationRateProgressInquiryRequiredInformation.Remove(addressText);
                                    }

                                    // イベントを発行する。(MessageRequestConnecting, MessageRequestConnection, MessageRequestRoute, MessageRequestFailure)
                                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                        informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdTarget
                                        , informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdFunction
                                        , idSequence
                                        , new string[]{ Properties.Resource_fll.MessageRequestConnecting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, Properties.Resource_fll.MessageRequestFailure, addressText
                                            // 進捗率は、通信の確立処理のみを対象とし、情報の取得処理は含まない。
                                            , this.RoundMaximumRateProgress((int)this.GetRateProgressTotalCurrent(informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished, null, 0, 0, 100))
                                        }
                                    ));
                                    this.CheckStatusConnectionAllSlaveMachine(idSequence, (int)this.GetRateProgressTotalCurrent(informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished, null, 0, 0, 100));
                                    // The remaining categories for this address are skipped once
                                    // it has failed.
                                    break;
                                }
                            }
                            else
                            {
                                // 情報取得の要求処理を失敗とします。
                                throw new MessageTriggerProcessingException(exception, 50240, Properties.Resource_fll.MessageRequestConnection, new string[]{ addressText });
                            }
                        }
                    }
                    virtualSlaveMachine = null;
                }
            }

        }

        /// <summary>
        /// Modbusに必要な情報を登録する。
        /// </summary>
        /// <param name="information">登録</param>
        /// <param name="idCategoryModbus">カテゴリーの識別子</param>
        private void RegisterCategoryModbusRequired(Dictionary<string, double> information, IdCategoryModbus idCategoryModbus)
        {
            // 登録を行う。
            if (!(information.ContainsKey(idCategoryModbus.ToString())))
            {
                information.Add(idCategoryModbus.ToString(), 0);
            }
        }

        /// <summary>
        /// ルート通信接続解除の処理を行う。
        /// </summary>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="typeData">データの型式。（予期しないエラーのメッセージ発行に用いる）</param>
        /// <param name="listAddressSlave">マシンのアドレスのリスト。</param>
        /// <param name="isCommandDisconnect">切断が要求されたかのフラグ。</param>
        private void ProcessDisconnectConnection(string idSequence, string typeData, List<byte> listAddressSlave, bool isCommandDisconnect)
        {
            // 要求の接続解除済みを行う。
            ResultCheckCommand resultCheckCommand = this.ProcessCheckConnectionStatusDisconnect(idSequence);
            this.CheckResultCheckCommand(resultCheckCommand, Properties.Resource_fll.MessageRequestConnection, true);

            // 確認メッセージ群を準備する。
            List<string> messageConfirmation = new List<string>();
            messageConfirmation.Clear();

            // マシンのアドレスのリストを準備する。
            string addressesText = string.Empty;

            // 機器を使用する処理の終了の情報が入る可能性がるので、処理を排他する。
            lock (this.objectControlProcessingDisconnect)
            {
                // 機能から要求された切断を行えるかを検証する。
                if (this.virtualSlaveMachineGroup != null && this.virtualSlaveMachineGroup.VirtualSlaveMachines != null)
                {
                    // 処理が完了した後の後処理。

                    // 接続対象のマシンのアドレスを準備する。
                    if (listAddressSlave == null)
                    {
                        // スレーブ・マシンの集合にあるマシンのアドレスを取得する。
                        listAddressSlave = new List<byte>(this.virtualSlaveMachineGroup.VirtualSlaveMachines.Keys);
                    }
                    else
                    {
                        // 指定されたアドレスの中で、スレーブ・マシン群にないアドレスを取得する。
                        List<byte> addressCommunicationNgList = new List<byte>();
                        addressCommunicationNgList.Clear();
                        // Machines in the group that were not requested are collected here so that
                        // partners of a requested machine can be added from them.
                        foreach (byte itemVirtualSlaveMachine in this.virtualSlaveMachineGroup.VirtualSlaveMachines.Keys)
                        {
                            if (!(listAddressSlave.Contains(itemVirtualSlaveMachine)))
                            {
                                addressCommunicationNgList.Add(itemVirtualSlaveMachine);
                            }
                        }

                        // 親機を切断する場合、接続しているConverter型に対しても同時に切断を行う。
                        byte[] arrayLocalListAddressSlave = listAddressSlave.ToArray();
                        bool isConverterScon = false;
                        foreach(byte itemLocalListAddressSlave in arrayLocalListAddressSlave)
                        {
                            if(this.virtualSlaveMachineGroup.VirtualSlaveMachines.ContainsKey(itemLocalListAddressSlave))
                            {
                                // マシン情報。
                                foreach(InformationSupportProcessing itemInformationSupportProcessing in this.virtualSlaveMachineGroup.VirtualSlaveMachines[itemLocalListAddressSlave].InformationSupportProcessing)
                                {
                                    // A requested machine carrying support code 0x40000001 pulls
                                    // in every unrequested machine carrying 0x40000002. Those are
                                    // moved from the unrequested list to the disconnect list, and
                                    // the scan stops there.
                                    if(itemInformationSupportProcessing.Code == CodeSupport0x40000001)                                    
                                    {
                                        // コンバータSCON情報。
                                        foreach(byte itemCheckSconAddressCommunicationNgList in addressCommunicationNgList.ToArray())
                                        {
                                            foreach(InformationSupportProcessing itemCheckInformationSupportProcessing in this.virtualSlaveMachineGroup.VirtualSlaveMachines[itemCheckSconAddressCommunicationNgList].InformationSupportProcessing)
                                            {
                                                if(itemCheckInformationSupportProcessing.Code == CodeSupport0x40000002)                                                
                                                {
                                                    listAddressSlave.Add(itemCheckSconAddressCommunicationNgList);
                                                    addressCommunicationNgList.Remove(itemCheckSconAddressCommunicationNgList);
                                                    break;
                                                }
                                            }
                                        }
                                        isConverterScon = true;
                                        break;
                                    } 
                                    else
                                    {
                                        // SCON型以外の場合、接続済みの子機よりAddress取得する。
                                        byte[] arrayLocalCategorySupport = this.GetAttributeSlaveMachine(idSequence, itemLocalListAddressSlave);
                                        // For other machines the attribute array is read as [kind,
                                        // address]. When kind is 2 and that address is connected
                                        // but not yet listed, it is added to the disconnect list
                                        // as well.
                                        if(arrayLocalCategorySupport[0] == 2 && addressSlavesCommunicationEstablished.Contains(arrayLocalCategorySupport[1]) && !(listAddressSlave.Contains(arrayLocalCategorySupport[1])))
                                        {
                                            listAddressSlave.Add(arrayLocalCategorySupport[1]);
                                            continue;
                                        }
                                    }
                                }
                                if(isConverterScon == true)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // 切断するスレーブのアドレス群をテキストに変換する。
                    string[] addressesNumberText = new string[listAddressSlave.Count];
                    for (int loopAddress = 0; loopAddress < addressesNumberText.GetLength(0); loopAddress++)
                    {
                        addressesNumberText[loopAddress] = listAddressSlave[loopAddress].ToString(Properties.Resource_fll.HexadecimalFormatString001);
                    }

                    // 対象のマシンのアドレスを確認する。
                    if (listAddressSlave != null)
                    {
                        foreach (byte itemAddressSlave in listAddressSlave)
                        {
                            // 通信が確立済みのマシン・アドレスを削除する。
                            if (this.addressSlavesCommunicationEstablished.Contains(itemAddressSlave))
                            {
                                this.addressSlavesCommunicationEstablished.Remove(itemAddressSlave);
                            }

                            // マシン・リード・レジスター完了のイベントを停止する。
                            try
                            {
                                this.virtualSlaveMachineGroup.VirtualSlaveMachines[itemAddressSlave].ReadingRegistersProgress -= this.ReadingRegistersProgressEventHandler;
                            }
                            catch
                            {
                                // マシン・リード・レジスター完了のイベントストップは、その前に終了するので、問題ない。
                            }
                        }
                    }

                    // 接続済みのマシンがなければ、マシン群のイベントを停止する。
                    if (this.addressSlavesCommunicationEstablished.Count == 0)
                    {
                        try
                        {
                            this.virtualSlaveMachineGroup.ConnectingSlaveMachinesProgress -= this.ConnectingSlaveMachinesProgressEventHandler;
                            this.virtualSlaveMachineGroup.TestPacketReceived -= this.TestPacketReceivedEventHandler;
                            this.virtualSlaveMachineGroup.InformationSlaveRequest -= this.InformationSlaveRequestEventHandler;
                        }
                        catch
                        {
                            // マシン群のイベント停止は、その前に終了するので、問題ない。
                        }
                    }

                    // マシンから切断を行う。
                    try
                    {
                        // 切断を行う。
                        this.virtualSlaveMachineGroup.Disconnect(listAddressSlave);
                    }
                    catch (Exception exception)
                    {
                        // 切断に完了できなかった。
                        throw new MessageTriggerProcessingException(exception, 51333, Properties.Resource_fll.MessageRequestConnection, new string[] { string.Join<byte>(Properties.Resource_fll.StringComma, listAddressSlave.ToArray()) });
                    }

                    // 接続するマシンがなければ、マシン群のイベントを停止する。
                    if (this.addressSlavesCommunicationEstablished.Count == 0)
                    {
                        // 通信が確立済みのマシン・アドレスを削除する。
                        try
                        {
                            this.virtualSlaveMachineGroup.RouteStatusLogMessageIssued -= this.RouteStatusLogMessageIssuedEventHandler;
                            this.virtualSlaveMachineGroup.PacketLogMessageIssued -= this.PacketLogMessageIssuedEventHandler;
                            this.virtualSlaveMachineGroup.SynchronizationLogMessageIssued -= this.SynchronizationLogMessageIssuedEventHandler;
                            this.virtualSlaveMachineGroup.InformationLogMessageIssued -= this.InformationLogMessageIssuedEventHandler;
                            this.virtualSlaveMachineGroup.ExceptionOccurred -= this.ExceptionOccurredEventHandler;
                            this.virtualSlaveMachineGroup = null;
                        }
                        catch
                        {
                            // 仮想マシン群リソースの解放が失敗ですが、仮想マシン群の破棄を行います。
                        }
                    }

                    // 確認メッセージを通知を作成する。
                    messageConfirmation.Add(Properties.Resource_fll.MessageRequestDisconnected);
                    messageConfirmation.Add(Properties.Resource_fll.MessageRequestConnection);
                    messageConfirmation.Add(typeData);
                    
                    // マシンの場合、機器のアドレスを残す。
                    if (typeData == Properties.Resource_fll.MessageRequestMachine)
                    {
                        addressesText = string.Join(Properties.Resource_fll.StringComma, addressesNumberText);
                        messageConfirmation.Add(addressesText);
                    }
                }
            }

            // 切断要求による処理。
            if (isCommandDisconnect)
            {
                // シーケンスを削除する。
                this.RemoveInformationSequence(idSequence);

                // 確認メッセージがあれば、メッセージの交換処理を行う。
                if (0 < messageConfirmation.Count)
                {
                    // 要求状態管理へメッセージの交換処理を行う。
                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                        null
                        , Properties.Resource_fll.IdFunctionGui
                        , idSequence
                        , messageConfirmation.ToArray()
                    ));

                    // 要求処理管理へメッセージの交換処理を行う。
                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                        null
                        , Properties.Resource_fll.IdFunctionApplication
                        , idSequence
                        , new string[]{ Properties.Resource_fll.MessageRequestAbort, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestData, addressesText }
                    ));
                }
            }
        }

        /// <summary>
        /// 要求に接続の状態の取得の検証を行う。
        /// </summary>
        /// <returns>要求の確認結果の情報。</returns>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="command">コマンド。</param>
        /// <param name="typeData">データの型式。</param>
        private ResultCheckCommand ProcessCheckConnectionStatusGet(string idSequence, string command, string typeData)
        {
            // 要求の確認結果の情報を取得し、結果測定成功を確認する。
            ResultCheckCommand resultCheckCommand = this.ProcessCheckConnectionStatus(idSequence);
            StatusResultCheck statusResultCheck = resultCheckCommand.Status;
            ErrorApplication errorApplication = resultCheckCommand.CodeErrorApplication;
            string historyTargetProcessing = Properties.Resource_fll.MessageRequestConnection;
            List<string> materialReferenceExtension = new List<string>();
            materialReferenceExtension.Clear();
            List<string> details = new List<string>();
            details.Clear();
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                // 結果測定失敗の情報を取得する。
                errorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // 接続の状態を取得する。
                StatusConnection statusConnection = StatusConnection.Disconnection;
                try
                {
                	statusConnection = this.GetStatusConnection();
                }
                catch(MessageTriggerProcessingException exception)
                {
                    // 接続の状態を取得する時にエラーが発生する。
                    statusResultCheck = StatusResultCheck.Failure;
                    errorApplication = (ErrorApplication)exception.CodeDecision;
                    historyTargetProcessing = exception.HistoryTargetProcess;
                    details.AddRange(exception.Details);
                }

                // The offline test is made only when the status lookup raised no error. An error
                // keeps its own code and details.
                if(errorApplication == ErrorApplication.Non)
                {
                    // オフラインを確認する。
                    if (StatusConnection.Disconnection != statusConnection)
                    {
                        // 結果測定成功の情報を取得する。
                        statusResultCheck = StatusResultCheck.True;
                    }
                    else
                    {
                        // オフラインの機器では取得できません。
                        statusResultCheck = StatusResultCheck.False;
                        // The two empty detail entries pad the positions before the processing
                        // type, which is the third detail.
                        errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(this.GetTypeProcessing(Properties.Resource_fll.MessageRequestConnection, command, typeData));
                    }
                }
            }

            // 結果測定成功の要求の確認結果の情報を取得する。
            return new ResultCheckCommand(statusResultCheck, errorApplication, historyTargetProcessing, details.ToArray(), materialReferenceExtension.ToArray());
        }

        /// <summary>
        /// 要求に接続の接続で行われる要求の検証を行う。
        /// </summary>
        /// <returns>要求の確認結果の情報。</returns>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="typeData">データの型式。</param>
        private ResultCheckCommand ProcessCheckConnectionStatusConnect(string idSequence, string typeData)
        {
            // 要求の確認結果の情報を取得し、結果測定成功を確認する。
            ResultCheckCommand resultCheckCommand = this.ProcessCheckConnectionStatus(idSequence);
            StatusResultCheck statusResultCheck = resultCheckCommand.Status;
            ErrorApplication errorApplication = resultCheckCommand.CodeErrorApplication;
            string historyTargetProcessing = Properties.Resource_fll.MessageRequestConnection;
            List<string> materialReferenceExtension = new List<string>();
            materialReferenceExtension.Clear();
            List<string> details = new List<string>();
            details.Clear();
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                // 結果測定失敗の情報を取得する。
                errorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // オフラインを確認する。
                if (this.virtualSlaveMachineGroup == null)
                {
                    // 結果測定成功の情報を取得する。
                    statusResultCheck = StatusResultCheck.True;
                }
                else
                {
                    // オフライン以外の機器では実行できません。
                    statusResultCheck = StatusResultCheck.False;
                    errorApplication = ErrorApplication.ExecutionForbiddenProcessOnline;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(this.GetTypeProcessing(Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestConnect, typeData));
                }
            }

            // 結果測定成功の要求の確認結果の情報を取得する。
            return new ResultCheckCommand(statusResultCheck, errorApplication, historyTargetProcessing, details.ToArray(), materialReferenceExtension.ToArray());
        }

        /// <summary>
        /// 要求に接続の設定で行われる要求の検証を行う。
        /// </summary>
        /// <returns>要求の確認結果の情報。</returns>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="typeData">データの型式。</param>
        private ResultCheckCommand ProcessCheckConnectionStatusSet(string idSequence, string typeData)
        {
            // 要求の確認結果の情報を取得する。
            return this.ProcessCheckConnectionStatusGet(idSequence, Properties.Resource_fll.MessageRequestSet, typeData);
        }

        /// <summary>
        /// 要求に接続の切断で行われる要求の検証を行う。
        /// </summary>
        /// <returns>要求の確認結果の情報。</returns>
        /// <param name="idSequence">シーケンスの識別子。</param>
        private ResultCheckCommand ProcessCheckConnectionStatusDisconnect(string idSequence)
        {
            // 要求の確認結果の情報を取得し、結果測定成功を確認する。
            ResultCheckCommand resultCheckCommand = this.ProcessCheckConnectionStatus(idSequence);
            StatusResultCheck statusResultCheck = resultCheckCommand.Status;
            ErrorApplication errorApplication = resultCheckCommand.CodeErrorApplication;
            string historyTargetProcessing = Properties.Resource_fll.MessageRequestConnection;
            List<string> materialReferenceExtension = new List<string>();
            materialReferenceExtension.Clear();
            List<string> details = new List<string>();
            details.Clear();
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                // 結果測定失敗の情報を取得する。
                errorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            // The failure branch above only fills local values. The unchanged check result is what
            // gets returned.
            return resultCheckCommand;
        }

        /// <summary>
        /// 要求にテスト通信を行う。
        /// </summary>
        /// <returns>要求の確認結果の情報。</returns>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="typeData">データの型式。</param>
        private ResultCheckCommand ProcessCheckTestStatusCommunicate(string idSequence, string typeData)
        {
            // 要求の確認結果の情報を取得し、結果測定成功を確認する。
            ResultCheckCommand resultCheckCommand = this.ProcessCheckTestStatus(idSequence);
            StatusResultCheck statusResultCheck = resultCheckCommand.Status;
            ErrorApplication errorApplication = resultCheckCommand.CodeErrorApplication;
            string historyTargetProcessing = Properties.Resource_fll.MessageRequestTest;
            List<string> materialReferenceExtension = new List<string>();
            materialReferenceExtension.Clear();
            List<string> details = new List<string>();
            details.Clear();
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                // 結果測定失敗の情報を取得する。
                errorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            else
            {
                // 接続の状態を取得する。
                StatusConnection statusConnection = StatusConnection.Disconnection;
                try
                {
                    statusConnection = this.GetStatusConnection();
                }
                catch(MessageTriggerProcessingException exception)
                {
                    // 接続の状態を取得する時にエラーが発生する。
                    statusResultCheck = StatusResultCheck.Failure;
                    errorApplication = (ErrorApplication)exception.CodeDecision;
                    historyTargetProcessing = exception.HistoryTargetProcess;
                    details.AddRange(exception.Details);
                }

                if(errorApplication == ErrorApplication.Non)
                {
                    // オフラインを確認する。
                    if (StatusConnection.Disconnection != statusConnection)
                    {
                        // 結果測定成功の情報を取得する。
                        statusResultCheck = StatusResultCheck.True;
                    }
                    else
                    {
                        // オフラインの機器では取得できません。
                        statusResultCheck = StatusResultCheck.False;
                        errorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(this.GetTypeProcessing(Properties.Resource_fll.MessageRequestTest, Properties.Resource_fll.MessageRequestCommunicate, typeData));
                    }
                }
            }

            // 結果測定成功の要求の確認結果の情報を取得する。
            return new ResultCheckCommand(statusResultCheck, errorApplication, historyTargetProcessing, details.ToArray(), materialReferenceExtension.ToArray());
        }

        /// <summary>
        /// 接続の状態を取得する。
        /// </summary>
        /// <returns>接続の状態。</returns>
        private StatusConnection GetStatusConnection()
        {
            // 通信の確立処理中の情報シーケンスがあるかを確認し、確認できるかを表す値を取得する。
            Dictionary<string, InformationSequenceCommunicationControl> dictionaryInformationSequenceCommunicationControl = this.GetInformationSequence<InformationSequenceCommunicationControl>();
            bool isExistenceInformationSequenceCommunicationEstablishing = false;
            foreach (string itemKeyDictionaryInformationSequenceCommunicationControl in dictionaryInformationSequenceCommunicationControl.Keys)
            {
                if (StatusProcessingSource.CommunicationEstablishmentProcessing == dictionaryInformationSequenceCommunicationControl[itemKeyDictionaryInformationSequenceCommunicationControl].StatusProcessingSource)
                {
                    isExistenceInformationSequenceCommunicationEstablishing = true;
                    // The first sequence found in the establishment state is enough to report
                    // Processing.
                    break;
                }
            }

            // 接続の状態を取得する。
            StatusConnection statusConnection = StatusConnection.Disconnection;
            if (isExistenceInformationSequenceCommunicationEstablishing)
            {
                // 通信の確立処理の実行中です。
                statusConnection = StatusConnection.Connecting;
            }
            else if (0 < this.addressSlavesCommunicationEstablished.Count)
            {
                statusConnection = StatusConnection.Connection;
            }
            return statusConnection;
        }

        /// <summary>
        /// ルート通信方法を検証する。
        /// </summary>
        /// <returns>ルート通信方法。</returns>
        private string GetMethodCommunication()
        {
            // ルート通信方法を確認する。
            string methodCommunication = string.Empty;
            if (this.virtualSlaveMachineGroup.MethodCommunication == MethodCommunication.VirtualComPort)
            {
                // シリアル。
                methodCommunication = Properties.Resource_fll.MessageRequestSerial;
            }
            else
            {
                // イーサネット。
                methodCommunication = Properties.Resource_fll.MessageRequestEthernet;
            }

            return methodCommunication;
        }

        /// <summary>
        /// COMポート番号を取得する。
        /// </summary>
        /// <returns>COMポート番号。</returns>
        private string GetNumberComPort()
        {
            // Field 0 of the serial setting holds the prefixed port name. The regex strips it down
            // to the number for the reply.
            return Regex.Replace(this.virtualSlaveMachineGroup.SettingCommunication.Split(Properties.Resource_fll.StringComma.ToCharArray()[0])[0], Properties.Resource_fll.RegexPatternString019, Properties.Resource_fll.RegexChaptureGroupNumberString02);
        }

        /// <summary>
        /// 全てのスレーブ・マシンの要求済みの接続状態が確認終了しているかを確認する。
        /// </summary>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="rateProgress">進捗率。</param>
        private void CheckStatusConnectionAllSlaveMachine(string idSequence, int rateProgress)
        {
            // 情報シーケンスを取得する。
            InformationSequenceCommunicationControl informationSequence = this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
            // Only a total of exactly 100 closes the connect sequence. Any lower value leaves the
            // sequence alive for later events.
            if (informationSequence != null)
            {
                // 通信確立を終了していることを検知する。
                if (rateProgress == 100)
                {
                    // 非対応子機との接続解除
                    if (informationSequence.ListAddressSlaveNotSupport.Count != 0)
                    {
                        try
                        {
                            // Unsupported machines stay connected until every address has
                            // finished, and are dropped together here. Errors are ignored because
                            // some of them may already be gone.
                            this.virtualSlaveMachineGroup.Disconnect(informationSequence.ListAddressSlaveNotSupport);
                        }
                        catch
                        {
                            // 非対応子機との接続解除の接続解除を試みるマシン群について接続していないスレーブです。を予期する。
                        }
                    }

                    // 全ての情報シーケンスを取得する。
                    this.RemoveInformationSequence(idSequence);

                    // メッセージの交換処理を行う。
                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                        informationSequence.InformationMessageCommunicationStart.IdTarget
                        , informationSequence.InformationMessageCommunicationStart.IdFunction
                        , idSequence
                        , new string[]{ Properties.Resource_fll.MessageRequestConnected, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute }
                    ));
                }
            }
        }

        /// <summary>
        /// 接続情報を作成する。
        /// </summary>
        /// <param name="addressSlave">アドレス。</param>
        private string CreateInformationConnection(byte addressSlave)
        {
            // Connection info is "address, name, system code, unit code, type with its first
            // letter lowercased, version, serial code", joined by commas.
            return string.Join(Properties.Resource_fll.StringComma, new string[]{ 
                addressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                , this.virtualSlaveMachineGroup.VirtualSlaveMachines[addressSlave].Name
                , this.virtualSlaveMachineGroup.VirtualSlaveMachines[addressSlave].CodeSystem.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                , this.virtualSlaveMachineGroup.VirtualSlaveMachines[addressSlave].CodeUnit.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                , LowercaseFirstLetter(this.virtualSlaveMachineGroup.VirtualSlaveMachines[addressSlave].TypeSlaveMachine.ToString())
                , this.virtualSlaveMachineGroup.VirtualSlaveMachines[addressSlave].Version.ToString(Properties.Resource_fll.HexadecimalFormatString003)
                , this.GetCodeSerial(this.virtualSlaveMachineGroup.VirtualSlaveMachines[addressSlave])
                }
            );
        }

        /// <summary>
        /// エラーの通信を扱うイベントを処理する。
        /// </summary>
        /// <param name="args">イベント引数。</param>
        private void ProcessEventErrorCommunication(EventArgs args)
        {
            // Only route-bearing exception arguments can be traced to a sequence. Anything else
            // falls to the alarm branch at the end.
            if (args is ResponseExceptionOccurredEventArgs || args is ExceptionReceivedEventArgs)
            {
                List<object> route = null;
                if(args is ResponseExceptionOccurredEventArgs)
                {
                    route = ((ResponseExceptionOccurredEventArgs)args).Route;
                }
                else
                {
                    route = ((ExceptionReceivedEventArgs)args).Route;
                }

                List<string> messageResponseDetail = new List<string>();
                messageResponseDetail.Clear();
                string idSequence = this.GetIdSequenceRoute(route, this.identifierCommunication, null);
                InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
                // When the route maps to no sequence, the error is raised as an alarm for the
                // first requested address found in the route.
                if (idSequence != string.Empty)
                {
                    // スレーブ・マシンからの応答による例外は、機能部に報告する。
                    ushort? idTargetDesination = null;
                    string idFunctionDesination = Properties.Resource_fll.IdFunctionGui;
                    if (informationSequence != null)
                    {
                        idTargetDesination = informationSequence.InformationMessageCommunicationStart.IdTarget;
                        idFunctionDesination = informationSequence.InformationMessageCommunicationStart.IdFunction;
                    }
                    if (informationSequence == null)
                    {
                        return;
                    }
                    string addressSlaveOccur = string.Empty;
                    // The string progress keys are matched against the route entries. When none
                    // matches, the address stays empty.
                    foreach (string itemKeyRoute in informationSequence.InformationRateProgressCommunicationEstablished.Keys)
                    {
                        if (route.Contains(itemKeyRoute))
                        {
                            addressSlaveOccur = itemKeyRoute;
                            break;
                        }
                    }

                    // During establishment, the failing address is closed at 100, which can
                    // complete the whole connect.
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.CommunicationEstablishmentProcessing)
                    {
                        // 進捗率を最大にする。
                        informationSequence.InformationRateProgressCommunicationEstablished[addressSlaveOccur] = 100;

                        // メッセージの交換処理を行う。
                        this.ExchangeMessage(this, new MessageExchangeEventArgs(
                            idTargetDesination
                            , idFunctionDesination
                            , idSequence
                            , new string[]{ Properties.Resource_fll.MessageRequestConnecting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, Properties.Resource_fll.MessageRequestFailure, addressSlaveOccur
                                // 進捗率は、通信の確立処理のみを対象とし、情報の取得処理は含まない。
                                , this.RoundMaximumRateProgress((int)this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressCommunicationEstablished, null, 0, 0, 100))
                            }
                        ));
                        this.CheckStatusConnectionAllSlaveMachine(idSequence, (int)this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressCommunicationEstablished, null, 0, 0, 100));
                    }
                    else if (informationSequence.StatusProcessingSource == StatusProcessingSource.InquiryRequiredInformation)
                    {
                        // 非同期とする。
                        new Task(
                            () =>
                            {
                                if (args is ResponseExceptionOccurredEventArgs)
                                {
                                    string codeErrorApplication = this.GetCodeErrorResponseException(addressSlaveOccur, (ResponseExceptionOccurredEventArgs)args, messageResponseDetail);

                                    // メッセージの交換処理を行う。
                                    this.ExchangeMessage(this, this.CreateErrorMessage(((ResponseExceptionOccurredEventArgs)args).Exception, idTargetDesination, idFunctionDesination, idSequence, codeErrorApplication, string.Empty, messageResponseDetail.ToArray()));
                                }
                                else
                                {
                                    // シーケンスを削除する。
                                    this.RemoveInformationSequence(idSequence);

                                    // メッセージの交換処理を行う。
                                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                        idTargetDesination
                                        , idFunctionDesination
                                        , idSequence
                                        , new string[]{ Properties.Resource_fll.MessageRequestOccur, Properties.Resource_fll.MessageRequestCommunication, Properties.Resource_fll.MessageRequestData, ((ExceptionReceivedEventArgs)args).CodeException.ToString(Properties.Resource_fll.HexadecimalFormatString003), Properties.Resource_fll.MessageRequestCommunication }
                                    ));
                                }
                            }
                        ).Start();
                    }
                }
                else
                {
                    // アラーム情報管理機能部へメッセージの交換処理を行う。
                    for (int loopAddress = 0; loopAddress < this.listAddressSlaveRequestConnect.Count; loopAddress++)
                    {
                        // The route holds objects, so the boxed byte address is compared. Only the
                        // first matching address raises an alarm.
                        if (route.Contains(this.listAddressSlaveRequestConnect[loopAddress]))
                        {
                            // 接続の確認中にエラーが発生した場合のアラームとして扱う。
                            List<string> messageDetail = new List<string>();
                            messageDetail.Clear();
                            messageDetail.Add(Properties.Resource_fll.MessageRequestRelay);
                            messageDetail.Add(Properties.Resource_fll.MessageRequestAlarm);
                            messageDetail.Add(Properties.Resource_fll.MessageRequestData);
                            if (args is ResponseExceptionOccurredEventArgs)
                            {
                                // 例外情報。
                                List<string> listMessageException = new List<string>();
                                listMessageException.Clear();
                                List<string> listStackTraceException = new List<string>();
                                listStackTraceException.Clear();
                                this.ExtractInformationException(((ResponseExceptionOccurredEventArgs)args).Exception, listMessageException, listStackTraceException);

                                string codeErrorApplication = this.GetCodeErrorResponseException(this.listAddressSlaveRequestConnect[loopAddress].ToString(Properties.Resource_fll.HexadecimalFormatString001), (ResponseExceptionOccurredEventArgs)args, messageResponseDetail);
                                messageDetail.Add(codeErrorApplication);
                                messageDetail.Add(Properties.Resource_fll.MessageRequestCommunication);
                                messageDetail.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, listMessageException));
                                messageDetail.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, listStackTraceException));
                                messageDetail.AddRange(messageResponseDetail);
                            }
                            else
                            {
                                // 予期しないエラー。
                                messageDetail.Add(((ExceptionReceivedEventArgs)args).CodeException.ToString(Properties.Resource_fll.HexadecimalFormatString003));
                                // その他のエラー通信型式。
                                messageDetail.Add(Properties.Resource_fll.MessageRequestCommunication);
                            }

                            // メッセージの交換処理を行う。
                            this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                this.listAddressSlaveRequestConnect[loopAddress]
                                , IdFunctionFunctionLayer.AlarmInformationControl.ToString()
                                , Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat)
                                , messageDetail.ToArray()
                            ));
                            // One alarm per event, even if the route contains several requested
                            // addresses.
                            break;
                        }
                    }
                }
            }
            else
            {
                // アラーム情報管理機能部へメッセージの交換処理を行う。
                for (int loopAddress = 0; loopAddress < this.listAddressSlaveRequestConnect.Count; loopAddress++)
                {
                    // 通信型式はEthernetとする。
                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                        this.listAddressSlaveRequestConnect[loopAddress]
                        , IdFunctionFunctionLayer.AlarmInformationControl.ToString()
                        , Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat)
                        , new string[]{ Properties.Resource_fll.MessageRequestRelay, Properties.Resource_fll.MessageRequestAlarm, Properties.Resource_fll.MessageRequestData
                            , ((ushort)50191).ToString(Properties.Resource_fll.HexadecimalFormatString003)
                            , Properties.Resource_fll.MessageRequestCommunication
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , string.Empty
                            , this.listAddressSlaveRequestConnect[loopAddress].ToString(Properties.Resource_fll.HexadecimalFormatString001)
                            , string.Empty
                        }
                    ));
                }
            }
        }

        /// <summary>
        /// 通信の確立後の処理のコンバータワイヤレスBluetoothの場合の問い合わせ処理を実施する。
        /// </summary>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="informationSequence">情報シーケンス。</param>
        /// <param name="addressSlave">コンバータのアドレス。</param>
        /// <param name="virtualSlaveMachine">接続し終えた仮想スレーブ・マシン。</param>
        private void ProcessAfterCommunicationEstablishedConverterWlanBluetooth(string idSequence, InformationSequenceCommunicationControl informationSequence, byte addressSlave, VirtualSlaveMachine virtualSlaveMachine)
        {
            // 要求元の情報を取得する。
            ushort? idTargetRequest = informationSequence.InformationMessageCommunicationStart.IdTarget;
            string idFunctionRequest = informationSequence.InformationMessageCommunicationStart.IdFunction;

            // 親機以外のスレーブを切断する。
            foreach(byte itemLocalAddressSlave in this.virtualSlaveMachineGroup.VirtualSlaveMachines.Keys.ToList())
            {
                // The keys are copied because entries are removed while iterating. Only the
                // converter itself is kept.
                if (addressSlave != itemLocalAddressSlave)
                {
                	this.virtualSlaveMachineGroup.RemoveDictionaryVirtualSlaveMachine(itemLocalAddressSlave);
                }
            }

            // 進捗率の情報を親機のみにする。
            foreach(string itemInformationRateProgressCommunicationEstablished in informationSequence.InformationRateProgressCommunicationEstablished.Keys.ToList())
            {
                if (addressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001) != itemInformationRateProgressCommunicationEstablished)
                {
                	informationSequence.InformationRateProgressCommunicationEstablished.Remove(itemInformationRateProgressCommunicationEstablished);
                }
            }

            // 接続対象を確認。
            List<string> commnadList = new List<string>();
            foreach(byte itemChildAddressSlave in virtualSlaveMachine.DictionaryChildVirtualSlaveMachine.Keys)
            {
                VirtualSlaveMachine itemChildVirtualSlaveMachine = virtualSlaveMachine.DictionaryChildVirtualSlaveMachine[itemChildAddressSlave];
                if(itemChildVirtualSlaveMachine.IsSupport)
                {
                    // Child addresses are offered to the user as zero-based axis numbers, child
                    // address minus 1. For example, child 3 is shown as axis 2.
                    string commnad = string.Join(Properties.Resource_fll.StringComma, new object[]{ itemChildAddressSlave - 1 , itemChildVirtualSlaveMachine.Name, itemChildVirtualSlaveMachine.NameAxisFromConverterWlanBluetooth });
                    commnadList.Add(commnad);
                }
            }

            // 軸の選択。
            string messageResponseAskUserSelection = string.Empty;
            // The empty trailing entry is appended only when there is something to choose.
            if(0 < commnadList.Count)
            {
                commnadList.Add(string.Empty);
                messageResponseAskUserSelection = this.AskUserSelection(idTargetRequest, idFunctionRequest, idSequence, Properties.Resource_fll.MessageRequestCommunication, Properties.Resource_fll.MessageCode400101, commnadList.ToArray());
            }

            // An empty reply means no axis was chosen. The converter is closed at 100 and reported
            // as a failure.
            if(string.IsNullOrEmpty(messageResponseAskUserSelection))
            {
                // 親機のみ残しているので、この後のKey確認は１つ目となる。
                informationSequence.InformationRateProgressCommunicationEstablished[addressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)] = 100;

                // 進捗率がMaxとなることを取得する。
                int rateProgressTotalCurrent = (int)this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressCommunicationEstablished, null, 0, 0, 100);
                
                // 選択なしの場合、通信を停止する。
                this.ExchangeMessage(this, new MessageExchangeEventArgs(
                    idTargetRequest
                    , idFunctionRequest
                    , idSequence
                    , new string[]{ Properties.Resource_fll.MessageRequestConnecting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, Properties.Resource_fll.MessageRequestFailure, addressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        // 進捗率は、通信の確立処理のみを対象とし、情報の取得処理は含まない。
                        , this.RoundMaximumRateProgress(rateProgressTotalCurrent)
                    }
                ));
            }
            else
            {
                // 設定した軸番号から使用するスレーブを設定する。
                byte addressSlaveChild = (byte)(byte.Parse(messageResponseAskUserSelection.Split(Properties.Resource_fll.StringComma[0]).First()) + 1);

                // 親機のみ残しているので、この後のKey確認は１つ目となる。
                informationSequence.InformationRateProgressCommunicationEstablished.Clear();
                // After the converter is linked to the chosen device, that device is addressed as
                // 1. Progress is reset to this single key.
                informationSequence.InformationRateProgressCommunicationEstablished.Add(((byte)1).ToString(Properties.Resource_fll.HexadecimalFormatString001), 0);

                // コンバータと選択した軸の機器を接続する。
                Exception exceptionFixedRequest = null;
                try
                {
                    virtualSlaveMachineGroup.ConnectConverterWlanBluetoohToDevice(addressSlave, addressSlaveChild);
                }
                catch(Exception exception)
                {
                    // 親機のみ残しているので、この後のKey確認は１つ目となる。
                    informationSequence.InformationRateProgressCommunicationEstablished[((byte)1).ToString(Properties.Resource_fll.HexadecimalFormatString001)] = 100;

                    // 進捗率がMaxとなることを取得する。
                    int rateProgressTotalCurrent = (int)this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressCommunicationEstablished, null, 0, 0, 100);

                    exceptionFixedRequest = exception;
                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                        idTargetRequest
                        , idFunctionRequest
                        , idSequence
                        , new string[]{ Properties.Resource_fll.MessageRequestConnecting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, Properties.Resource_fll.MessageRequestFailure, addressSlaveChild.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                            // 進捗率は、通信の確立処理のみを対象とし、情報の取得処理は含まない。
                            , this.RoundMaximumRateProgress(rateProgressTotalCurrent)
                        }
                    ));
                }

                // Handlers and the inquiry are attached only if linking succeeded. A link failure
                // has already been reported.
                if(exceptionFixedRequest == null)
                {
                    try
                    {
                        // イベントを追加する。
                        virtualSlaveMachineGroup.VirtualSlaveMachines[((byte)1)].ResponseExceptionOccurred += this.ResponseExceptionOccurredEventHandler;
                        virtualSlaveMachineGroup.VirtualSlaveMachines[((byte)1)].ReadingRegistersProgress += this.ReadingRegistersProgressEventHandler;
                        virtualSlaveMachineGroup.VirtualSlaveMachines[((byte)1)].ExceptionReceived += this.ExceptionReceivedEventHandler;

                        // 問合せ合わせをスレーブ・マシン群(最大64台存在する)に送信する。
                        this.ProcessGetConnectionData(idSequence, new List<byte>(){ ((byte)1) });
                    }
                    catch (MessageTriggerProcessingException exception)
                    {
                        // メッセージの交換処理を行う。
                        this.ExchangeMessage(this, this.CreateErrorMessage(idTargetRequest, idFunctionRequest, idSequence, exception));
                    }
                }
            }
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// スレーブ・マシン群の接続進捗時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">接続中スレーブ・マシン群の進捗時のイベント機能。</param>
        private void ConnectingSlaveMachinesProgressEventHandler(object sender, ConnectingSlaveMachinesProgressEventArgs e)
        {
            // 情報シーケンスのスコープを取得する。
            string idSequence = string.Empty;
            InformationSequenceCommunicationControl informationSequenceCommunicationControl = null;
            Dictionary<string, InformationSequenceCommunicationControl> dictionaryInformationSequenceCommunicationControl = this.GetInformationSequence<InformationSequenceCommunicationControl>();
            foreach(string itemKeyDictionaryInformationSequenceCommunicationControl in dictionaryInformationSequenceCommunicationControl.Keys)
            {
                if (StatusProcessingSource.CommunicationEstablishmentProcessing == dictionaryInformationSequenceCommunicationControl[itemKeyDictionaryInformationSequenceCommunicationControl].StatusProcessingSource)
                {
                    idSequence = itemKeyDictionaryInformationSequenceCommunicationControl;
                    informationSequenceCommunicationControl = dictionaryInformationSequenceCommunicationControl[itemKeyDictionaryInformationSequenceCommunicationControl];
                    break;
                }
            }
            if (informationSequenceCommunicationControl != null)
            {
                foreach (byte itemKeyStatusCommunicationEstablishedSlaveMachines in new List<byte>(e.StatusCommunicationEstablishedSlaveMachines.Keys))
                {
                    // Only addresses still below the connect share (20) are handled. This stops a
                    // repeated progress event from registering handlers or sending reads twice for
                    // the same address. Every reported address must already be a key in the
                    // progress dictionary set up at connect time, otherwise the lookup throws.
                    if (informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished[itemKeyStatusCommunicationEstablishedSlaveMachines.ToString(Properties.Resource_fll.HexadecimalFormatString001)] < (int)RateProgressMaximumStatusProcessing.CommunicationEstablishmentProcessing)
                    {
                        if (e.StatusCommunicationEstablishedSlaveMachines[itemKeyStatusCommunicationEstablishedSlaveMachines] == StatusCommunicationEstablishedSlaveMachine.SuccessSupport)
                        {
                            // 成功
                            informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished[itemKeyStatusCommunicationEstablishedSlaveMachines.ToString(Properties.Resource_fll.HexadecimalFormatString001)] = (int)RateProgressMaximumStatusProcessing.CommunicationEstablishmentProcessing;

                            // コンバータではない場合
                            if (this.virtualSlaveMachineGroup.VirtualSlaveMachines[itemKeyStatusCommunicationEstablishedSlaveMachines].TypeSlaveMachine != TypeSlaveMachine.ConverterWlanBluetooth)
                            {
                                // 例外イベントを登録する。
                                this.virtualSlaveMachineGroup.VirtualSlaveMachines[itemKeyStatusCommunicationEstablishedSlaveMachines].ResponseExceptionOccurred += this.ResponseExceptionOccurredEventHandler;

                                // 問合せ合わせをスレーブ・マシン群(最大64台存在する)に送信する。
                                this.virtualSlaveMachineGroup.VirtualSlaveMachines[itemKeyStatusCommunicationEstablishedSlaveMachines].ReadingRegistersProgress += this.ReadingRegistersProgressEventHandler;
                                this.virtualSlaveMachineGroup.VirtualSlaveMachines[itemKeyStatusCommunicationEstablishedSlaveMachines].ExceptionReceived += this.ExceptionReceivedEventHandler;
                                try
                                {
                                    this.ProcessGetConnectionData(idSequence, new List<byte>(){ itemKeyStatusCommunicationEstablishedSlaveMachines });
                                }
                                catch (MessageTriggerProcessingException exception)
                                {
                                    // メッセージの交換処理を行う。
                                    this.ExchangeMessage(this, this.CreateErrorMessage(informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdTarget, informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdFunction, idSequence, exception));
                                }
                            }
                            else
                            {
                                // コンバータワイヤレスBluetoothの場合の処理。
                                this.ProcessAfterCommunicationEstablishedConverterWlanBluetooth(idSequence, informationSequenceCommunicationControl, itemKeyStatusCommunicationEstablishedSlaveMachines, this.virtualSlaveMachineGroup.VirtualSlaveMachines[itemKeyStatusCommunicationEstablishedSlaveMachines]);
                                // A Bluetooth converter replaces the whole slave set with itself
                                // and its chosen child, so the remaining entries of this event are
                                // no longer processed.
                                break;
                            }
                        }
                        else if (e.StatusCommunicationEstablishedSlaveMachines[itemKeyStatusCommunicationEstablishedSlaveMachines] == StatusCommunicationEstablishedSlaveMachine.SuccessNonSupport)
                        {
                            // 非対応
                            informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished[itemKeyStatusCommunicationEstablishedSlaveMachines.ToString(Properties.Resource_fll.HexadecimalFormatString001)] = 100;
                            informationSequenceCommunicationControl.ListAddressSlaveNotSupport.Add(itemKeyStatusCommunicationEstablishedSlaveMachines);

                            // イベントを発行する。(MessageRequestConnecting, MessageRequestConnection, MessageRequestRoute, MessageRequestFailure)
                            this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdTarget, informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdFunction, idSequence, 
                                new string[]{ Properties.Resource_fll.MessageRequestConnecting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, Properties.Resource_fll.MessageRequestFailure, itemKeyStatusCommunicationEstablishedSlaveMachines.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                                    // 進捗率は、通信の確立処理のみを対象とし、情報の取得処理は含まない。
                                    , this.RoundMaximumRateProgress((int)this.GetRateProgressTotalCurrent(informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished, null, 0, 0, 100))
                                }
                            ));
                        }
                        else if (e.StatusCommunicationEstablishedSlaveMachines[itemKeyStatusCommunicationEstablishedSlaveMachines] == StatusCommunicationEstablishedSlaveMachine.Failure)
                        {
                            // 失敗
                            informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished[itemKeyStatusCommunicationEstablishedSlaveMachines.ToString(Properties.Resource_fll.HexadecimalFormatString001)] = 100;

                            // イベントを発行する。(MessageRequestConnecting, MessageRequestConnection, MessageRequestRoute, MessageRequestFailure)
                            this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdTarget, informationSequenceCommunicationControl.InformationMessageCommunicationStart.IdFunction, idSequence, 
                                new string[]{ Properties.Resource_fll.MessageRequestConnecting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, Properties.Resource_fll.MessageRequestFailure, itemKeyStatusCommunicationEstablishedSlaveMachines.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                                    // 進捗率は、通信の確立処理のみを対象とし、情報の取得処理は含まない。
                                    , this.RoundMaximumRateProgress((int)this.GetRateProgressTotalCurrent(informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished, null, 0, 0, 100))
                                }
                            ));
                        }
                    }
                }
                // Runs after every event so that failures and unsupported machines, which are set
                // straight to 100, can also complete the sequence.
                this.CheckStatusConnectionAllSlaveMachine(idSequence, (int)this.GetRateProgressTotalCurrent(informationSequenceCommunicationControl.InformationRateProgressCommunicationEstablished, null, 0, 0, 100));
            }
        }

        /// <summary>
        /// テストパケット受信イベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">テストパケット受信イベント情報。</param>
        private void TestPacketReceivedEventHandler(object sender, TestPacketReceivedEventArgs e)
        {
            // 情報シーケンスのスコープを取得する。
            string idSequence = this.GetIdSequenceRoute((List<object>)e.Route, this.identifierCommunication, e);
            if (string.Empty != idSequence)
            {
                // 情報シーケンスを渡す。
                InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
                if (informationSequence != null)
                {
                    // シーケンスを削除する。
                    this.RemoveInformationSequence(idSequence);

                    // 機能部にメッセージの交換処理を行う。
                    MessageExchangeEventArgs argsMessageExchange = new MessageExchangeEventArgs(
                        informationSequence.InformationMessageCommunicationStart.IdTarget
                        , informationSequence.InformationMessageCommunicationStart.IdFunction
                        , idSequence
                        , new string[]{ Properties.Resource_fll.MessageRequestCommunicated, Properties.Resource_fll.MessageRequestTest, Properties.Resource_fll.MessageRequestData, e.DataSent, e.DataReceived }
                    );
                    this.ExchangeMessage(this, argsMessageExchange);
                }
            }
        }

        /// <summary>
        /// スレーブ・マシンのレジスタ読み込み進捗時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">登録読込のイベント機能。</param>
        private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
        {
            // 処理を排他する。
            lock (this.accessInformationRateProgressInquiryRequired)
            {
                string idSequence = this.GetIdSequenceRoute((List<object>)e.Route, this.identifierCommunication, null);
                if (string.Empty != idSequence)
                {
                    // 情報シーケンスのスコープを取得する。
                    InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
                    if (informationSequence != null)
                    {
                        string addressText = e.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001);

                        // スレーブ・マシンの読み込み進捗時のイベントは、解除の処理後は排除するが、処理が中断できず、取りこぼす場合がある。誤ったスレーブ・マシンを探して取りこぼす場合がある
                        if (informationSequence.InformationRateProgressInquiryRequiredInformation.ContainsKey(addressText))
                        {
                            if (StatusProcessingSource.CommunicationEstablishmentProcessing == informationSequence.StatusProcessingSource)
                            {
                                // ソース処理の状態が通信の確立処理の場合。

                                // 進捗率の情報を取得する。
                                double ragteProgress = this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressInquiryRequiredInformation[addressText], (List<object>)e.Route, e.RegistersReceived.GetLength(0), e.CountRegisterPlanned, (int)RateProgressMaximumStatusProcessing.InquiryRequiredInformation);

                                // 通信確立による接続要求の割合と、状態問合せの割合で分割する。
                                if (informationSequence.InformationRateProgressCommunicationEstablished.ContainsKey(addressText))
                                {
                                    // Per-address establishment progress is split into two stages:
                                    // 20 for the connect reply plus up to 80 for the register
                                    // inquiry. For example, an inquiry that is half done (40)
                                    // gives 20 + 40 = 60 for this address.
                                    informationSequence.InformationRateProgressCommunicationEstablished[addressText] = (int)RateProgressMaximumStatusProcessing.CommunicationEstablishmentProcessing + ragteProgress;
                                }

                                //  必要な情報を取得しました。（ 状態取得がすべて完了した。）
                                if ((int)RateProgressMaximumStatusProcessing.InquiryRequiredInformation <= ragteProgress)
                                {
                                    // 進捗率を状態問合せの最大にする。
                                    informationSequence.InformationRateProgressCommunicationEstablished[addressText] = (int)RateProgressMaximumStatusProcessing.InquiryRequiredInformation;
                                    // The connection text is built now, while the machine entry is
                                    // certain to exist.
                                    string infoConnection = this.CreateInformationConnection(e.AddressSlave);
                                    int rateProgressTotalCurrent = (int)this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressCommunicationEstablished, null, 0, 0, 100);

                                    // Any failure in the steps below closes this address at 100
                                    // and reports failure, since this is only the first connect.
                                    try
                                    {
                                        // 子機局面作成を行う。
                                        this.ExchangeMessageHasResponseCheck(this, new MessageExchangeEventArgs(
                                            null
                                            , Properties.Resource_fll.IdFunctionApplication
                                            , idSequence
                                            , new string[]{ Properties.Resource_fll.MessageRequestGenerate, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestData, infoConnection }
                                        )
                                        , Properties.Resource_fll.MessageResponseGenerated);

                                        try
                                        {
                                            // 対象の問い合わせの状況で、アクチュエータ基準適合ソフトの製品出荷時点版が完了間際の場合、初期化エリアの要求を呼ぶ。
                                            if(this.GetResultCheckStatusMessage((ushort)e.AddressSlave, IdFunctionFunctionLayer.Tuning.ToString(), idSequence, Properties.Resource_fll.MessageRequestActuator, null, OffsetIndexGettingResultCheckStatusMessage.Detail1))
                                            {
                                                this.ExchangeMessageHasResponseCheck(this, new MessageExchangeEventArgs(
                                                    (ushort)e.AddressSlave
                                                    , IdFunctionFunctionLayer.Tuning.ToString()
                                                    , idSequence
                                                    , new string[]{ Properties.Resource_fll.MessageRequestInitialize, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestData, string.Empty }
                                                )
                                                , Properties.Resource_fll.MessageResponseInitialized);
                                            }
                                        }
                                        catch
                                        {
                                            // アクチュエータ基準適合ソフトの製品出荷時点版以外の応答であることを予期する。
                                        }

                                        // Encoder AReg読込対象を取得する。
                                        informationSequence.ListReadTargetAregArea = this.GetListReadTargetAregArea((ushort)e.AddressSlave, idSequence);

                                        // Encoder AReg読込対象が取得できなかった場合。
                                        if (informationSequence.ListReadTargetAregArea.Count == 0)
                                        {
                                            // 進捗率を最大にする。
                                            informationSequence.InformationRateProgressCommunicationEstablished[addressText] = 100;

                                            // 100%にする。
                                            rateProgressTotalCurrent = (int)this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressCommunicationEstablished, null, 0, 0, 100);

                                            // マシンの新規接続のメッセージの交換処理を行う。
                                            this.ExchangeMessageConnectingConnectionRouteSuccess(e.AddressSlave, idSequence, informationSequence, rateProgressTotalCurrent);

                                            // 接続対象のスレーブで接続確認終了しているかを確認する。
                                            this.CheckStatusConnectionAllSlaveMachine(idSequence, rateProgressTotalCurrent);
                                        }
                                        else
                                        {
                                            // Parameter項目全てにおいて、編集可能/編集不可の情報を取得する。
                                            this.virtualSlaveMachineGroup.VirtualSlaveMachines[e.AddressSlave].EncoderAregParameterControlResultNotice += this.EncoderAregParameterControlResultNoticeEventHandler;
                                            // Only the head of the queue is read here. The notice
                                            // handler requests each following area.
                                            this.SendReadAregCommand(this.virtualSlaveMachineGroup.VirtualSlaveMachines[e.AddressSlave], informationSequence.ListReadTargetAregArea.First(), (List<object>)e.Route);
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        // 初めて接続を行うだけなので、MessageResponseFailureにして、処理を完了する。
                                        // 進捗率を最大にする。
                                        informationSequence.InformationRateProgressCommunicationEstablished[addressText] = 100;

                                        // メッセージの交換処理を行う。
                                        this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                            informationSequence.InformationMessageCommunicationStart.IdTarget
                                            , informationSequence.InformationMessageCommunicationStart.IdFunction
                                            , idSequence
                                            , new string[]{ Properties.Resource_fll.MessageRequestConnecting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestRoute, Properties.Resource_fll.MessageRequestFailure, addressText
                                                // 進捗率は、通信の確立処理のみを対象とし、情報の取得処理は含まない。
                                                , this.RoundMaximumRateProgress(rateProgressTotalCurrent)
                                            }
                                        ));
                                    }
                                }
                            }
                            else if (StatusProcessingSource.InquiryRequiredInformation == informationSequence.StatusProcessingSource)
                            {
                                // ソース処理の状態が要求された情報の取得の場合。

                                // 全体数を取得できる進捗率のイベントを発行する。
                                double rateProgressTotal = 0;
                                double rateProgressCurrent;
                                foreach (string keyInformationType in informationSequence.InformationRateProgressInquiryRequiredInformation.Keys)
                                {
                                    rateProgressCurrent = 0;
                                    if (keyInformationType == addressText)
                                    {
                                        rateProgressCurrent = this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressInquiryRequiredInformation[keyInformationType], (List<object>)e.Route, e.RegistersReceived.GetLength(0), e.CountRegisterPlanned, 100);
                                    }
                                    else
                                    {
                                        rateProgressCurrent = this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressInquiryRequiredInformation[keyInformationType], null, 0, 0, 100);
                                    }
                                    rateProgressTotal += rateProgressCurrent;
                                }

                                // The overall figure is the average over all addresses, each
                                // counted out of 100. For example, addresses at 100 and 50 give
                                // 150 * 100 / (2 * 100) = 75.
                                double rateProgressTotalCurrent = rateProgressTotal * 100 / (informationSequence.InformationRateProgressInquiryRequiredInformation.Keys.Count * 100);
                                this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                    informationSequence.InformationMessageCommunicationStart.IdTarget
                                    , informationSequence.InformationMessageCommunicationStart.IdFunction
                                    , idSequence
                                    , new string[]{ Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData, addressText
                                        , this.RoundMaximumRateProgress((int)rateProgressTotalCurrent)
                                    }
                                ));

                                // 対象の問い合わせの状況で、ドライブレコーダ対応コントローラだった場合、クリア操作を行う。
                                try
                                {
                                    // The clear request to ActuatorMonitor is optional. Its errors
                                    // are ignored so that progress still completes.
                                    if(GetResultCheckStatusMessage(this.IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence, Properties.Resource_fll.MessageRequestDriveRecorder, null, OffsetIndexGettingResultCheckStatusMessage.Detail1))
                                    {
                                        MessageExchangeEventArgs argsMessageExchange = new MessageExchangeEventArgs(
                                            this.IdTarget
                                            , IdFunctionFunctionLayer.ActuatorMonitor.ToString()
                                            , idSequence
                                            , new string[]{ Properties.Resource_fll.MessageRequestClear, Properties.Resource_fll.MessageRequestDriveRecorder, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestLocal }
                                        );
                                        this.ExchangeMessageHasResponseCheck(this, argsMessageExchange, Properties.Resource_fll.MessageResponseCleared);
                                    }
                                }
                                catch
                                {
                                    // エラー発生を無視する。
                                }

                                // Completion is detected only when the truncated average equals
                                // exactly 100. A total of 99.9 does not end the sequence.
                                if ((int)rateProgressTotalCurrent == 100)
                                {
                                    // シーケンスを削除する。
                                    this.RemoveInformationSequence(idSequence);


                                    // 要求要因に取得完了のメッセージの交換処理を行う。
                                    this.ExchangeMessage(this, new MessageExchangeEventArgs(
                                        informationSequence.InformationMessageCommunicationStart.IdTarget
                                        , informationSequence.InformationMessageCommunicationStart.IdFunction
                                        , idSequence
                                        , new string[]{ Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData }
                                    ));
                                }
                            }
                            else
                            {
                                // 故障により実施不能な処理が完了しました。障害調査を行ってください。
                                // 対象の機能部へ処理終了の実行をしています。
                                this.RemoveInformationSequence(idSequence);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 子機の要求情報受領待ち最大処理時間に達した時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">子機の要求情報受領待ち最大処理時間に達した時のイベント情報。</param>
        private void InformationSlaveRequestEventHandler(object sender, InformationSlaveRequestEventArgs e)
        {  
            try
            {
                e.ImportInformation(this.GenerateInformationSlaveRequestEventArgs(true, e.CodeSystem, e.CodeUnit, e.Version));
            }
            catch
            {
                // 設定値の受け渡しで失敗の時は処理を無視する。
            }
        }

        /// <summary>
        /// ルート通信状態のログメッセージ通知時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">ログメッセージ通知時のイベント機能。</param>
        private void RouteStatusLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            this.SendMessageLog(CategoryLog.Connection, e.Message);
        }

        /// <summary>
        /// パケット通信状態のログメッセージ通知時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">ログメッセージ通知時のイベント機能。</param>
        private void PacketLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            this.SendMessageLog(CategoryLog.Communication, e.Message);
        }

        /// <summary>
        /// 同期状態のログメッセージ通知時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">ログメッセージ通知時のイベント機能。</param>
        private void SynchronizationLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            this.SendMessageLog(CategoryLog.Synchronization, e.Message);
        }

        /// <summary>
        /// 情報状態のログメッセージ通知時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">ログメッセージ通知時のイベント機能。</param>
        private void InformationLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            this.SendMessageLog(CategoryLog.Information, e.Message);
        }

        /// <summary>
        /// スレーブ・マシンの応答の例外通知時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">応答の例外通知のイベント機能。</param>
        private void ResponseExceptionOccurredEventHandler(object sender, ResponseExceptionOccurredEventArgs e)
        {
            this.ProcessEventErrorCommunication(e);
            // The machine is told to carry on after the exception, so one bad response does not
            // stop the remaining reads.
            e.IsContinue = true;
        }

        /// <summary>
        /// 受信例外イベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">例外受信のイベント機能。</param>
        private void ExceptionReceivedEventHandler(object sender, ExceptionReceivedEventArgs e)
        {
            this.ProcessEventErrorCommunication(e);
        }

        /// <summary>
        /// 例外発生イベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">例外発生イベント情報。</param>
        private void ExceptionOccurredEventHandler(object sender, ExceptionOccurredEventArgs e)
        {
            bool isNotifyToPartiesInvolved = true;
            List<string> listMessageException = new List<string>();
            listMessageException.Clear();
            List<string> listStackTraceException = new List<string>();
            listStackTraceException.Clear();
            // DisconnectRoute is the code used unless the exception is a top-level communication
            // failure.
            ErrorApplication errorApplication = ErrorApplication.DisconnectRoute;
            if (e.Exception != null)
            {
                if (e.Exception is VirtualSlaveMachineGroupException)
                {
                    VirtualSlaveMachineGroupException exceptionVirtualSlaveMachineGroup = (VirtualSlaveMachineGroupException)e.Exception;
                    if (exceptionVirtualSlaveMachineGroup.TypeVirtualSlaveMachineGroupException == TypeVirtualSlaveMachineGroupException.Communication)
                    {
                        // 通信による場合。

                        if (exceptionVirtualSlaveMachineGroup.InnerException is VirtualSlaveMachineGroupException && ((VirtualSlaveMachineGroupException)exceptionVirtualSlaveMachineGroup.InnerException).TypeVirtualSlaveMachineGroupException == TypeVirtualSlaveMachineGroupException.Communication)
                        {
                            // 内部でも通信発生ため通信例外を通知しない。
                            isNotifyToPartiesInvolved = false;
                        }
                        else
                        {
                            errorApplication = ErrorApplication.FailureConnection;

                            // 例外情報。
                            this.ExtractInformationException(e.Exception, listMessageException, listStackTraceException);
                        }
                    }
                    else
                    {
                        // 通信以外の場合。
                        this.ExtractInformationException(e.Exception, listMessageException, listStackTraceException);
                    }
                }
                else
                {
                    // 通信以外の場合。
                    this.ExtractInformationException(e.Exception, listMessageException, listStackTraceException);
                }
            }

            if (isNotifyToPartiesInvolved)
            {
                // 仮想スレーブ・マシン群からの例外は、過去のメッセージ群で応答先を決めきれない可能性があるため、機能部に報告する。

                // メッセージの交換処理を行う。
                new Task
                (
                    ()=>
                    {
                        MessageExchangeEventArgs argsMessageExchange = new MessageExchangeEventArgs(
                            null
                            , Properties.Resource_fll.IdFunctionGui
                            , Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat)
                            , new string[]{ Properties.Resource_fll.MessageRequestOccur, Properties.Resource_fll.MessageRequestConnection, Properties.Resource_fll.MessageRequestData
                                , ((ushort)errorApplication).ToString(Properties.Resource_fll.HexadecimalFormatString003)
                                , Properties.Resource_fll.MessageRequestConnection
                                , string.Join(Properties.Resource_fll.StringDelimiterInformationException, listMessageException)
                                , string.Join(Properties.Resource_fll.StringDelimiterInformationException, listStackTraceException)
                                , (this.virtualSlaveMachineGroup != null) ? this.virtualSlaveMachineGroup.MethodCommunication.ToString() : string.Empty
                                , (this.virtualSlaveMachineGroup != null) ? this.virtualSlaveMachineGroup.SettingCommunication : string.Empty
                                , string.Empty
                            }
                        );
                        this.ExchangeMessage(this, argsMessageExchange);
                    }
                ).Start();
            }
        }

        /// <summary>
        /// スレーブ・マシンの Parameter項目全てにおいて、編集可能/編集不可の情報受信のイベントハンドラ。
        /// </summary>
        /// <param name="sender">送信元オブジェクト。</param>
        /// <param name="e">Parameter項目全てにおいて、編集可能/編集不可の情報受信のイベント情報。</param>
        private void EncoderAregParameterControlResultNoticeEventHandler(object sender, EncoderAregParameterControlReceivedEventArgs e)
        {
            // 情報シーケンスのスコープを取得する。
            string idSequence = this.GetIdSequenceRoute((List<object>)e.Route, this.identifierCommunication, null);
            if (string.Empty != idSequence)
            {
                // 情報シーケンスのスコープを取得する。
                InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);
                // The list is a queue. Each notice removes the area just read, and the next head
                // is then requested.
                if(0 < informationSequence.ListReadTargetAregArea.Count)
                {
                    informationSequence.ListReadTargetAregArea.RemoveAt(0);
                }

                // 次の対象がある場合、先頭の対象アドレスに対して、Areg読み込み要求を発行する。
                if (0 < informationSequence.ListReadTargetAregArea.Count)
                {
                    this.SendReadAregCommand(this.virtualSlaveMachineGroup.VirtualSlaveMachines[e.AddressSlave], informationSequence.ListReadTargetAregArea.First(), (List<object>)e.Route);
                }
                else
                {
                    // イベントを停止する。
                    this.virtualSlaveMachineGroup.VirtualSlaveMachines[e.AddressSlave].EncoderAregParameterControlResultNotice -= this.EncoderAregParameterControlResultNoticeEventHandler;

                    // 進捗率を最大にする。
                    informationSequence.InformationRateProgressCommunicationEstablished[e.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)] = 100;

                    // 100%にする。
                    int rateProgressTotalCurrent = (int)this.GetRateProgressTotalCurrent(informationSequence.InformationRateProgressCommunicationEstablished, null, 0, 0, 100);

                    // マシンの新規接続のメッセージの交換処理を行う。
                    this.ExchangeMessageConnectingConnectionRouteSuccess(e.AddressSlave, idSequence, informationSequence, rateProgressTotalCurrent);

                    // 接続対象のスレーブで接続確認終了しているかを確認する。
                    this.CheckStatusConnectionAllSlaveMachine(idSequence, rateProgressTotalCurrent);
                }
            }
        }

        /// <summary>
        /// 機能のサポート状態の送受信。
        /// </summary>
        /// <param name="informationSequence">情報シーケンス。</param>
        /// <param name="idTarget">スレーブ・マシン群の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="objectSupport">サポート可否を確認したい中身。</param>
        /// <returns>対応有無。</returns>
        private bool GetStatusSupport(InformationSequence informationSequence, ushort? idTarget, string idSequence, ObjectSupport objectSupport)
        {
            bool isSupport = false;
            MessageExchangeEventArgs argsMessage = new MessageExchangeEventArgs(
                idTarget
                , IdFunctionFunctionLayer.SupportMonitor.ToString()
                , idSequence
                , new string[]{ Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestSupport, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestMachine, LowercaseFirstLetter(objectSupport.ToString()) }
            );
            this.ExchangeMessageHasResponseCheck(informationSequence, this, argsMessage, Properties.Resource_fll.MessageResponseGot);
            int numberMessageRequestCommon = System.Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);
            // The supported flag is read only when the reply is long enough to hold it. Otherwise
            // it counts as unsupported.
            if (this.CheckMessageFillLength(argsMessage.MessageResponse, OffsetIndexMessageRequest.Option2, true))
            {
                // MessageResponseに問い合わせの状況のリストが入っている。
                isSupport = bool.Parse(argsMessage.MessageResponse[numberMessageRequestCommon]);
            }
            return isSupport;
        }

        /// <summary>
        /// Tamagawaエリアコマンドアクセスのアクセス可否の情報を取得する。
        /// </summary>
        /// <returns>読み込み対象。</returns>
        /// <param name="idTarget">スレーブ・マシン群の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="informationSequence">情報シーケンス。</param>
        private bool GetAccessibilityTamagawaCommandAccess(ushort? idTarget, string idSequence, InformationSequenceCommunicationControl informationSequence)
        {
            // 指定された読込対象Aregが使用できるかを取得する。
            bool isSupportAccess = false;
            try
            {
                // タマガワサポートエリアへのアクセス可否を確認する。
                if (this.GetStatusSupport(informationSequence, idTarget, idSequence, ObjectSupport.ActuatorRecognitionFunction))
                {
                	// setting対応スコープを取得する。
                    VirtualSlaveMachine virtualSlaveMachine = this.virtualSlaveMachineGroup.VirtualSlaveMachines[(byte)idTarget];
                    // Register symbol Etyp is read through GetRegisters with the first argument 9.
                    // Only its first value is used.
                    Dictionary<string, ValueRegister[]> dictionaryAddress = virtualSlaveMachine.GetRegisters(9, new string[] { Properties.Resource_fll.SymbolEtyp });
                    if (dictionaryAddress.ContainsKey(Properties.Resource_fll.SymbolEtyp))
                    {
                        if (dictionaryAddress[Properties.Resource_fll.SymbolEtyp][0].Value != null)
                        {
                            uint? valueEtyp = dictionaryAddress[Properties.Resource_fll.SymbolEtyp][0].Value;
                            if (valueEtyp != null)
                            {
                                ControllerType controllerType = this.GetControllerType(virtualSlaveMachine);

                                // SCONの場合
                                if (controllerType == ControllerType.SCON)
                                {
                                    // For SCON, access is granted for three Etyp ranges:
                                    // 0x00-0x02, 0x0D-0x0E and 0x11-0x1A, all bounds inclusive.
                                    if (
                                           ((uint)EtypSifJoint.Stype0x00000000 <= valueEtyp && valueEtyp <= (uint)EtypSifJoint.Stype0x00000002) 
                                        || ((uint)EtypSifJoint.Stype0x0000000D <= valueEtyp && valueEtyp <= (uint)EtypSifJoint.Stype0x0000000E)
                                        || ((uint)EtypSifJoint.Stype0x00000011 <= valueEtyp && valueEtyp <= (uint)EtypSifJoint.Stype0x0000001A))
                                    {
                                        isSupportAccess = true;
                                    }
                                }
                                // ACの場合
                                else if (controllerType == ControllerType.ACON)
                                {
                                    // For ACON, access depends only on bit 0x40 (MaskBitPstp = 64)
                                    // of Etyp. For example, 0x41 & 0x40 = 0x40 gives true.
                                    if (((uint)EtypPstp.NotPstp0x00000000 < (uint)(valueEtyp & (uint)MaskBitPstp)))
                                    {
                                        isSupportAccess = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // 継続して処理を進める。
            }

            return isSupportAccess;
        }

        /// <summary>
        /// 取得する情報の読込対象を取得する。
        /// </summary>
        /// <returns>取得が必要なAreg情報一覧。</returns>
        /// <param name="idTarget">スレーブ・マシン群の識別子。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        private List<ReadTargetAregArea> GetListReadTargetAregArea(ushort? idTarget, string idSequence)
        {
            // 取得リストを作成する。
            List<ReadTargetAregArea> listReadTargetAregArea = new List<ReadTargetAregArea>();

            // 情報シーケンスのスコープを取得する。
            InformationSequenceCommunicationControl informationSequence = (InformationSequenceCommunicationControl)this.GetInformationSequence<InformationSequenceCommunicationControl>(idSequence);

            // Tamagawaエリアコマンドアクセス
            if (this.GetAccessibilityTamagawaCommandAccess(idTarget, idSequence, informationSequence))
            {
                listReadTargetAregArea.Add(ReadTargetAregArea.EncoderTamagawaCommandAccess);
            }

            // エンコーダウィンドウ情報記録エリア使用可能状態確認対応マシン
            if (this.GetStatusSupport(informationSequence, idTarget, idSequence, ObjectSupport.EncoderMaintenanceActuatorRecognition))
            {
                listReadTargetAregArea.Add(ReadTargetAregArea.EncoderMaintenanceA1);
            }

            // ISコントローラウィンドウ情報記録エリア使用可能状態確認対応マシン
            if (this.GetStatusSupport(informationSequence, idTarget, idSequence, ObjectSupport.ControllerMaintenanceActuatorRecognition))
            {
                listReadTargetAregArea.Add(ReadTargetAregArea.EncoderMaintenanceB1);
                listReadTargetAregArea.Add(ReadTargetAregArea.EncoderMaintenanceB2);
            }

            // 固有情報識別エリア使用可能状態確認対応マシン
            if (this.GetStatusSupport(informationSequence, idTarget, idSequence, ObjectSupport.IndividualIdentificationActuatorRecognition))
            {
                listReadTargetAregArea.Add(ReadTargetAregArea.EncoderInformationIndividualIdentification);
            }

            // ユーザー解放領域使用可能状態確認対応マシン
            if (this.GetStatusSupport(informationSequence, idTarget, idSequence, ObjectSupport.UserReleaseAreaActuatorRecognition))
            {
                listReadTargetAregArea.Add(ReadTargetAregArea.EncoderUser);
            }

            return listReadTargetAregArea;
        }

        /// <summary>
        /// Area情報読み込み要求を発行する。
        /// </summary>
        /// <param name="virtualSlaveMachine">スレーブ・マシンの情報。</param>
        /// <param name="readTargetAregArea">Aregの読込対象。</param>
        /// <param name="route">ルート情報。</param>
        private void SendReadAregCommand(VirtualSlaveMachine virtualSlaveMachine, ReadTargetAregArea readTargetAregArea, List<object> route)
        {
            // The value must lie between 0 and NumberMaximumInquiryCategories (12), which is
            // EncoderUser's position among the 13 members. Areas outside that range, or without a
            // mapping, are not read.
            if (this.dictionaryReadTargetAregArea.ContainsKey(readTargetAregArea) && (int)ReadTargetAregArea.EncoderTamagawaCommandAccess <= (int)readTargetAregArea && (int)readTargetAregArea <= NumberMaximumInquiryCategories)
            {
                // Encoder AREG情報を読込む。
                virtualSlaveMachine.ReadEncoderAreg(route, this.dictionaryReadTargetAregArea[readTargetAregArea], false);
            }
        }

        /// <summary>
        /// マシンの新規接続のメッセージの交換処理を行う。
        /// </summary>
        /// <param name="addressSlave">アドレス。</param>
        /// <param name="idSequence">シーケンスの識別子。</param>
        /// <param name="informationSequence">情報シーケンス情報。</param>
        /// <param name="rateProgressTotal">進捗率。</param>
        private void ExchangeMessageConnectingConnectionRouteSuccess(byte addressSlave, string idSequence, InformationSequenceCommunicationControl informationSequence, int rateProgressTotal)
        {
            // 接続済みのマシンのアドレスに追加する。
            this.addressSlavesCommunicationEstablished.Add(addressSlave);

            // イベントを発行する。(MessageRequestConnecting, MessageRequestConnection, MessageRequestRoute, MessageRequestSuccess)
            List<string> commandStandardOutput = new List<string>();
            commandStandardOutput.Clear();
            commandStandardOutput.Add(Properties.Resource_fll.MessageRequestConnecting);
            commandStandardOutput.Add(Properties.Resource_fll.MessageRequestConnection);
            commandStandardOutput.Add(Properties.Resource_fll.MessageRequestRoute);
            commandStandardOutput.Add(Properties.Resource_fll.MessageRequestSuccess);
            string infoConnection = this.CreateInformationConnection(addressSlave);
            commandStandardOutput.Add(infoConnection);
            commandStandardOutput.Add(this.RoundMaximumRateProgress(rateProgressTotal));

            this.ExchangeMessage(this, new MessageExchangeEventArgs(
                informationSequence.InformationMessageCommunicationStart.IdTarget
                , informationSequence.InformationMessageCommunicationStart.IdFunction
                , idSequence
                , commandStandardOutput.ToArray()
            ));
        }
        #endregion

        #region Private class
        /// <summary>
        /// 情報シーケンスのクラス。
        /// </summary>
        private class InformationSequenceCommunicationControl : InformationSequence
        {
            #region Enternal event
            /// <summary>
            /// ソース処理の状態を取得する。
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                set
                {
                    this.statusProcessingSource = value;

                    // Any of these four states marks the function as moving. The other states mark
                    // it active.
                    if(StatusProcessingSource.CommunicationEstablishmentProcessing == this.statusProcessingSource || StatusProcessingSource.ChangeBaudrate == this.statusProcessingSource || StatusProcessingSource.Disconnect == this.statusProcessingSource || StatusProcessingSource.SendTestPacket == this.statusProcessingSource)
                    {
                        // 通信確立中／ボーレイトの変更中／切断中／テストパケット送信中の場合、操作できない。
                        base.StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Move;
                    }
                    else
                    {
                        // マシンの取得処理中。
                        base.StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Active;
                    }
                }
                get
                {
                    return this.statusProcessingSource;
                }
            }

            /// <summary>
            /// 情報要求状況の進行段階ごとの進捗率の情報を取得する。
            /// </summary>
            public Dictionary<string, Dictionary<string, double>> InformationRateProgressInquiryRequiredInformation
            {
                get
                {
                    return this.informationRateProgressInquiryRequiredInformation;
                }
            }

            /// <summary>
            /// 通信の確立での進行段階ごとの進捗率の情報を取得する。
            /// </summary>
            public Dictionary<string, double> InformationRateProgressCommunicationEstablished
            {
                get
                {
                    return this.informationRateProgressCommunicationEstablished;
                }
            }

            /// <summary>
            /// 非対応スレーブ。
            /// </summary>
            public List<byte> ListAddressSlaveNotSupport
            {
                get
                {
                    return this.listAddressSlaveNotSupport;
                }
            }

            /// <summary>
            /// 切断で要求された型式の文字列を取得、設定する。
            /// </summary>
            public string TypeDataDisconnect
            {
                get
                {
                    return this.typeDataDisconnect;
                }
                set
                {
                    this.typeDataDisconnect = value;
                }
            }

            /// <summary>
            /// 読込対象リストを取得、設定する。
            /// </summary>
            public List<ReadTargetAregArea> ListReadTargetAregArea
            {
                get
                {
                    return this.listReadTargetAregArea;
                }
                set
                {
                    this.listReadTargetAregArea = value;
                }
            }
            #endregion

            #region Field
            /// <summary>
            /// ソース処理の状態を取得する。
            /// </summary>
            private StatusProcessingSource statusProcessingSource;

            /// <summary>
            /// 情報要求状況の進行段階ごとの進捗率の情報を取得する。
            /// </summary>
            private Dictionary<string, Dictionary<string, double>> informationRateProgressInquiryRequiredInformation = null;
            /// <summary>
            /// 通信の確立での進行段階ごとの進捗率の情報を取得する。
            /// </summary>
            private Dictionary<string, double> informationRateProgressCommunicationEstablished = null;
            /// <summary>
            /// 非対応スレーブ。
            /// </summary>
            private List<byte> listAddressSlaveNotSupport = null;
            /// <summary>
            /// 切断で要求された型式の文字列。
            /// </summary>
            private string typeDataDisconnect = string.Empty;

            /// <summary>
            /// 読込対象リストを取得、設定する。
            /// </summary>
            private List<ReadTargetAregArea> listReadTargetAregArea;
            #endregion

            #region Constructor and Destructor
            /// <summary>
            /// クラスのインスンタンスを初期化する。
            /// </summary>
            /// <param name="idSequence">機能にわたるシーケンスの識別子。</param>
            /// <param name="idTargetSource">メッセージの送信元の対象機器の識別子。</param>
            /// <param name="idFunctionSource">メッセージの送信元の機能部の識別子。</param>
            /// <param name="informationMessageTriggerProcessingList">メッセージによる契機処理の情報一覧。</param>
            public InformationSequenceCommunicationControl(string idSequence, ushort? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList)
            {
                // Both progress dictionaries start empty. Connect and inquiry fill them per
                // address text.
                this.informationRateProgressInquiryRequiredInformation = new Dictionary<string, Dictionary<string, double>>();
                this.informationRateProgressInquiryRequiredInformation.Clear();
                this.informationRateProgressCommunicationEstablished = new Dictionary<string, double>();
                this.informationRateProgressCommunicationEstablished.Clear();
                this.listAddressSlaveNotSupport = new List<byte>();
                this.listAddressSlaveNotSupport.Clear();
            }
            #endregion
        }
        #endregion

        #region Private constant enurator
        /// <summary>
        /// 要求要因に取得時の最大の進捗率を定義する。
        /// </summary>
        private enum RateProgressMaximumStatusProcessing : int
        {
            /// <summary>
            /// 通信の確立処理の接続要求による割合。
            /// </summary>
            CommunicationEstablishmentProcessing = 20,
            /// <summary>
            /// 通信の確立処理の状態問合せの割合。
            /// </summary>
            InquiryRequiredInformation = 80,
        }

        /// <summary>
        /// 読み込み対象のAreg情報エリアの列挙。
        /// </summary>
        private enum ReadTargetAregArea : int
        {
            /// <summary>
            /// Tamagawaエリアコマンドアクセス。
            /// </summary>
            EncoderTamagawaCommandAccess,
            /// <summary>
            /// コントローラパラメーターエリア1。
            /// </summary>
            EncoderParameter1,
            /// <summary>
            /// コントローラパラメーターエリア2。
            /// </summary>
            EncoderParameter2,
            /// <summary>
            /// コントローラパラメーターエリア3。
            /// </summary>
            EncoderParameter3,
            /// <summary>
            /// コントローラパラメーターエリア4。
            /// </summary>
            EncoderParameter4,
            /// <summary>
            /// コントローラパラメーターエリア5。
            /// </summary>
            EncoderParameter5,
            /// <summary>
            /// コントローラパラメーターエリア6。
            /// </summary>
            EncoderParameter6,
            /// <summary>
            /// エンコーダウィンドウ情報記録エリア1。
            /// </summary>
            EncoderMaintenanceA1,
            /// <summary>
            /// エンコーダウィンドウ情報記録エリア2。
            /// </summary>
            EncoderMaintenanceA2,
            /// <summary>
            /// ISコントローラウィンドウ情報記録エリア1。
            /// </summary>
            EncoderMaintenanceB1,
            /// <summary>
            /// ISコントローラウィンドウ情報記録エリア2。
            /// </summary>
            EncoderMaintenanceB2,
            /// <summary>
            /// 固有情報識別エリア。
            /// </summary>
            EncoderInformationIndividualIdentification,
            /// <summary>
            /// ユーザー解放領域。
            /// </summary>
            EncoderUser,
        }

        /// <summary>
        /// ソース処理の状態を表す列挙。
        /// </summary>
        private enum StatusProcessingSource : int
        {
            /// <summary>
            /// なしの場合や、情報シーケンスを付与する、要求の契機通知、要求の前処理。
            /// </summary>
            None,
            /// <summary>
            /// 通信の確立処理。
            /// </summary>
            CommunicationEstablishmentProcessing,
            /// <summary>
            /// 要求された情報の取得処理。
            /// </summary>
            InquiryRequiredInformation,
            /// <summary>
            /// ボーレイトの変更処理。
            /// </summary>
            ChangeBaudrate,
            /// <summary>
            /// テストパケット送信処理。
            /// </summary>
            SendTestPacket,
            /// <summary>
            /// 切断処理。
            /// </summary>
            Disconnect,
        }
        #endregion
    }
}
