using System;
using System.Collections.Generic;
using FunctionsLayerLibrary.Properties;
namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Actuator monitor function class.
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {

        #region プロパティ - Public プロパティの定義
        #endregion


        #region フィールド - 変更可能インスタンスのプライベートコレクションの定義
        #endregion

        #region フィールド - Private、Protected、Friend フィールドの宣言
        #endregion


        #region イベントハンドラ - Execute Got IO Allocation.
        private string[] ExecuteGotIoAllocation(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // If no sequence exists for this ID, nothing is sent or changed.
            FunctionActuatorMonitor.InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<FunctionActuatorMonitor.InformationSequenceActuatorMonitor>(idSequence);

            if (informationSequence != null)
            {
                try
                {
                    switch (informationSequence.StatusProcessingSource)
                    {
                        case FunctionActuatorMonitor.StatusProcessingSource.AcquireInputSignalAllocation:

                            // The request must hold exactly the common fields plus two more
                            // entries. The allocation string is the first entry after the common
                            // fields, which is the index read below.
                            if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1 + 1 != messageRequest.GetLength(0))
                            {
                                ExchangeMessage(this, CreateErrorMessage(null, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ErrorApplication.FormatMessageImpropriety.ToString(Resource_fll.HexadecimalFormatString003), messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { idTargetSource == null ? string.Empty : ((ushort)idTargetSource).ToString(Resource_fll.HexadecimalFormatString003), idFunctionSource, ((ushort)IdTarget).ToString(Resource_fll.HexadecimalFormatString003), IdFunction, string.Join(Resource_fll.StringSpace, messageRequest) }));
                            }
                            else
                            {
                                informationInputSignalAllocation = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                                // The state advances before the output request goes out, so that
                                // the reply re-enters this handler in the output-allocation branch
                                // and not the input one.
                                informationSequence.StatusProcessingSource = FunctionActuatorMonitor.StatusProcessingSource.AcquireOutputSignalAllocation;

                                // This requests the output allocation from the top controller
                                // monitor under the same sequence ID, which ties its reply to this
                                // sequence.
                                MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(idTargetSource, IdFunctionFunctionLayer.TopControllerMonitor.ToString(), idSequence, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestIo, Resource_fll.MessageRequestAllocation, Resource_fll.MessageRequestOutput, true.ToString().ToLower() });
                                ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseProcessing);
                            }
                            break;
                        case FunctionActuatorMonitor.StatusProcessingSource.AcquireOutputSignalAllocation:

                            // This applies the same length rule as the input step: common fields
                            // plus two entries.
                            if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1 + 1 != messageRequest.GetLength(0))
                            {
                                ExchangeMessage(this, CreateErrorMessage(null, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ErrorApplication.FormatMessageImpropriety.ToString(Resource_fll.HexadecimalFormatString003), messageRequest[(int)IndexMessageCommon.IdTargetProcess], new string[] { idTargetSource == null ? string.Empty : ((ushort)idTargetSource).ToString(Resource_fll.HexadecimalFormatString003), idFunctionSource, ((ushort)IdTarget).ToString(Resource_fll.HexadecimalFormatString003), IdFunction, string.Join(Resource_fll.StringSpace, messageRequest) }));
                            }
                            else
                            {
                                informationOutputSignalAllocation = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                                // TargetProcessing decides which attribute reply ends the
                                // sequence. Any value other than the buffering request goes to the
                                // drive-recorder reply.
                                if (informationSequence.TargetProcessing == Resource_fll.MessageRequestBuffering)
                                {
                                    ExchangeMessageGotBufferingAttribute(informationSequence, idSequence);
                                }
                                else
                                {
                                    ExchangeMessageGotDriveRecorderAttribute(informationSequence, idSequence);
                                }
                            }
                            break;
                    }
                }
                catch
                {
                }
            }            

            // Replies travel only through ExchangeMessage, so the return value is always an empty
            // array.
            return new string[0];
        }
        #endregion

        #region プライベートメソッド - Exchange Message Got Buffering Attribute.
        /// <summary>
        /// The reply is built on a separate task. A null sequence is reported to the GUI as an
        /// unknown sequence ID, with three empty trailing fields.
        /// </summary>
        private void ExchangeMessageGotBufferingAttributeAsynchronous(FunctionActuatorMonitor.InformationSequenceActuatorMonitor informationSequence, string idSequence)
        {
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(() =>
            {
                if (informationSequence != null)
                {
                    ExchangeMessageGotBufferingAttribute(informationSequence, idSequence);
                }
                else
                {
                    ExchangeMessage(this, new MessageExchangeEventArgs(IdTarget, Resource_fll.IdFunctionGui, idSequence, new string[] { Resource_fll.MessageRequestOccur, Resource_fll.MessageRequestBuffering, Resource_fll.MessageRequestAttribute, ((ushort)ErrorApplicaitonGuidance.ExistenceSequenceIdentImpropriety).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, string.Empty, string.Empty }));
                }
            });
            task.Start();
        }
        private void ExchangeMessageGotBufferingAttribute(FunctionActuatorMonitor.InformationSequenceActuatorMonitor informationSequence, string idSequence)
        {
            // The sequence is removed before the reply is sent. A later message with this ID finds
            // no sequence, and the handler then returns without acting.
            RemoveInformationSequence(idSequence);
            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Resource_fll.MessageRequestGot, Resource_fll.MessageRequestBuffering, Resource_fll.MessageRequestAttribute, this.informationInputSignalAllocation, this.informationOutputSignalAllocation }));
        }
        #endregion

        #region プライベートメソッド - Exchange Message Got Drive Recorder Attribute.
        /// <summary>
        /// This works like the buffering variant. A null sequence sends the unknown-sequence-ID
        /// error to the GUI instead of a reply.
        /// </summary>
        private void ExchangeMessageGotDriveRecorderAttributeAsynchronous(FunctionActuatorMonitor.InformationSequenceActuatorMonitor informationSequence, string idSequence)
        {
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(() =>
            {
                if (informationSequence == null)
                {
                    ExchangeMessage(this, new MessageExchangeEventArgs(IdTarget, Resource_fll.IdFunctionGui, idSequence, new string[] { Resource_fll.MessageRequestOccur, Resource_fll.MessageRequestDriveRecorder, Resource_fll.MessageRequestAttribute, ((ushort)ErrorApplicaitonGuidance.ExistenceSequenceIdentImpropriety).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, string.Empty, string.Empty }));
                }
                else
                {
                    ExchangeMessageGotDriveRecorderAttribute(informationSequence, idSequence);
                }
            });
            task.Start();
        }
        private void ExchangeMessageGotDriveRecorderAttribute(FunctionActuatorMonitor.InformationSequenceActuatorMonitor informationSequence, string idSequence)
        {
            // The sequence is removed before the reply is sent, as in the buffering reply. Both
            // allocation strings must already have been read by now.
            RemoveInformationSequence(idSequence);
            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, new string[] { Resource_fll.MessageRequestGot, Resource_fll.MessageRequestDriveRecorder, Resource_fll.MessageRequestAttribute, this.informationInputSignalAllocation, this.informationOutputSignalAllocation }));
        }
        #endregion

        /// <summary>
        /// ファイル書込みメソッド(モニタリング用)。
        /// </summary>
        /// <param name="idSequence">
        /// シーケンスIDの指定。
        /// </param>
        /// <param name="filePath">
        /// ファイルパスの指定。
        /// </param>
        /// <param name="saveRecordCountValue">
        /// 保存件数の指定。
        /// </param>
        /// <param name="listInformationHeader">
        /// ファイルヘッダーに記録する情報リストの指定。
        /// </param>
        /// <param name="columnMember">
        /// テストモニタファイル列メンバーの指定。
        /// </param>
        /// <param name="listItemsSaveRealtime">
        /// 実時間保存項目のリスト。
        /// </param>
        private void SaveFileRealtimeMonitor(string idSequence, string filePath, string saveRecordCountValue, List<string[]> listInformationHeader, string columnMember, List<ItemsSaveRealtime> listItemsSaveRealtime)
        {            
            FunctionActuatorMonitor.InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<FunctionActuatorMonitor.InformationSequenceActuatorMonitor>(idSequence);
            
            if(informationSequence!= null)
            {
                int? saveRecordCount = null;
                
                if (!string.IsNullOrEmpty(saveRecordCountValue))
                {
                    // A null or empty value means no limit. A non-numeric value makes int.Parse
                    // throw before anything is written.
                    saveRecordCount = int.Parse(saveRecordCountValue);
                }
                
                List<string> headerDataList = new List<string>();
                headerDataList.Clear();
                
                // Each header value is filled only when it is empty, so a caller-supplied value
                // wins. The list must have at least seven rows of at least two entries each. The
                // filled values are written back into the caller's list.
                if (listInformationHeader[0][1] == string.Empty) //「作業日時」列
                {
                    listInformationHeader[0][1] = DateTime.Now.ToString(Resource_fll.DateFormat01);
                }
                if (listInformationHeader[1][1] == string.Empty) //「機種名称」列
                {
                    listInformationHeader[1][1] = VirtualSlaveMachine.Name; //モータ機種名称取得
                }
                if (listInformationHeader[2][1] == string.Empty) //「出力機種」列
                {
                    listInformationHeader[2][1] = VirtualSlaveMachine.CodeSystem.ToString(Resource_fll.HexadecimalFormatString001) + VirtualSlaveMachine.CodeUnit.ToString(Resource_fll.HexadecimalFormatString001) + VirtualSlaveMachine.Version.ToString(Resource_fll.HexadecimalFormatString003); //モータ出力機種取得
                }
                if (listInformationHeader[3][1] == string.Empty) //「アクチュエータ號機」列
                {
                    // The stored slave address is one higher than the axis number written here;
                    // address 1 is written as "0".
                    listInformationHeader[3][1] = ((int)VirtualSlaveMachine.AddressSlave - 1).ToString(); //現値號機取得
                }
                if (listInformationHeader[4][1] == string.Empty) //「モータ定格電流」列
                {
                    listInformationHeader[4][1] = valueMotorRatedCurrent.ToString();　//モータ定格電流（別PG取得値）
                }
                if (listInformationHeader[5][1] == string.Empty) //「モータ定格速度」列
                {
                    listInformationHeader[5][1] = this.speedMaximum; //モータ定格速度（ND値取得）
                }
                if (listInformationHeader[6][1] == string.Empty) //「ツールバージョン」列
                {
                    string toolVersion = GetInformationToolVersion(idSequence);
                    // The tool version must be at least eight characters long. It is split into
                    // four two-character pairs, so "01020304" gives "01", "02", "03" and "04",
                    // joined by the period resource.
                    listInformationHeader[6][1] = string.Join(Resource_fll.StringPeriod, new string[] { toolVersion.Substring(0, 2), toolVersion.Substring(2, 2), toolVersion.Substring(4, 2), toolVersion.Substring(6, 2) });　
                }

                for (int index01 = 0; index01 < listInformationHeader.Count; index01++)
                {
                    // Each header line reads the name, a colon, a comma, then the value.
                    headerDataList.Add(listInformationHeader[index01][0] + Resource_fll.StringColon + Resource_fll.StringComma + listInformationHeader[index01][1]);
                }
                
                List<string> memberDataList = new List<string>();
                memberDataList.Clear();
                
                int scanIndex = 0;
                
                // Only the newest saveRecordCount records are saved. For example, with 1000 held
                // and 300 requested, the scan starts at 700 and the rows are numbered 0 to 299.
                // With fewer held than requested, or no count given, every record is saved.
                if (saveRecordCount != null && recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.VelocityNowMm].Count >= saveRecordCount)
                {
                    scanIndex = recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.VelocityNowMm].Count - (int)saveRecordCount;
                }
                else
                {
                    scanIndex = 0;
                }
                int index02 = 0;
                // The VelocityNowMm list sets the row count for all items. Every key in
                // listItemsSaveRealtime must hold at least that many entries, or the indexer
                // throws.
                for (int index03 = scanIndex; index03 < recordsRealtimeMonitorInternalHolding[ItemsSaveRealtime.VelocityNowMm].Count; index03++)
                {
                    List<string> recordDataList = new List<string>();
                    recordDataList.Clear();
                    // The first column is a row number that restarts at 0 for the saved slice, not
                    // the position in the held list.
                    recordDataList.Add(index02.ToString());
                    foreach (ItemsSaveRealtime key in listItemsSaveRealtime)
                    {
                        recordDataList.Add(recordsRealtimeMonitorInternalHolding[key][index03]);
                    };

                    memberDataList.Add(string.Join(Resource_fll.StringComma, recordDataList));

                    index02 += 1;
                }                
                // The column header is added after the rows are built so that it sits first among
                // them. That places it directly after the header block in the file.
                memberDataList.Insert(0, columnMember);

                List<string> saveDataList = new List<string>(headerDataList);
                saveDataList.AddRange(new List<string>(memberDataList));

                // The encoding is taken from the sequence information on every save.
                TypeEncoding = GetTypeEncodingSaveTextFile(idSequence);
                try
                {
                    VirtualFile.WriteText(filePath, saveDataList.ToArray(), false, TypeEncoding); // シーケンス情報にて指定された文字コードにて保存
                }
                catch (Exception e)
                {
                    // The failure is rethrown with the file path and the full text that was to be
                    // written, so the content is not lost.
                    throw new MessageTriggerProcessingException(e, (ushort)ErrorApplicaitonTrouble.FileSaveDisabled, Resource_fll.MessageRequestRealtime, new string[] { filePath, string.Join(Resource_fll.StringNewLine, saveDataList.ToArray()) });
                }
            }
        }
    }
}
