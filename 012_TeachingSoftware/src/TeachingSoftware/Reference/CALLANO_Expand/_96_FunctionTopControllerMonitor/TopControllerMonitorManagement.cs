using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.Data._96_FunctionTopControllerMonitor;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using BranoFen.Windows.ElephantGui;
using TypeDataNetwork = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeDataNetwork;
using TeachingSoftware.Pages._44_FunctionMonitor;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;


namespace TeachingSoftware.Reference.CALLANO_Expand._96_FunctionTopControllerMonitor
{
    /// <summary>
	/// トップコントローラモニタ管理クラス。
	/// トップコントローラモニタの制御を実行する。
	/// </summary>
    public class TopControllerMonitorManagement : CallanoCommonManagement
    {
        /// <summary>
        /// コンストラクタ。
        /// 初期化を行う。
        /// </summary>
        /// <param name="applicationControlService">保持しているアプリケーションコントロール</param>
        /// <param name="controllerMonitorDataManager">使用するモニタ生データ管理</param>
        public TopControllerMonitorManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager)
            : base(applicationControlService, controllerMonitorDataManager)
        {
            // モニタ制御初期化
            MonitorControl = new TopControlMonitorControl(applicationControlService.ApplicationControlGui);
        }
        
        /// <summary>
        /// IO属性取得処理。
        /// </summary>
        /// <param name="idTarget">ID（対象物）</param>
        /// <returns>受信データ（IO属性取得）</returns>
        public ReceivedDataGetIoAttribute GetIoAttribute(ushort idTarget)
        {
            var messageReceives =
                ApplicationControlGui.SendRequestMessage(TopControllerMonitor.MessageGetIoAttribute, idTarget, ApplicationControlGui.GetIdSequence());

            // A null result means the reply failed the got/IO/attribute check; every list is then
            // returned empty.
            string[]? messages = ApplicationControlGui.JudgeExchangeMessage(messageReceives, 
                ResourceApplicationControl.ResponseGot, 
                ResourceApplicationControl.ResponseIo, 
                ResourceApplicationControl.ResponseAttribute);

            var signalInputs = new List<IdSignalInput?>();
            var signalOutputs = new List<IdSignalOutput?>();
            var signalInputSpecials = new List<IdSignalInputSpecial?>();
            var comments = new List<string?>();
            var forceOffTargetSignals = new List<string?>();
            var networkDataRecommendRanges = new Dictionary<TypeDataNetwork, (string, string)>();
            if (null != messages)
            {
                // The reply's fields from index 3 on hold the attributes. Index 3 is system
                // inputs, 4 system outputs, 5 special inputs, 6 comments, 7 force-off signals, and
                // 8 onward network ranges.
                int idxTakeMessage = 3;
                // A missing field leaves its list empty instead of throwing.
                if (messageReceives.Length > idxTakeMessage)
                {
                    // システム入力信号メッセージ取得
                    string[] stringSignalInputs = messageReceives[idxTakeMessage].Split(ResourceNotLanguage.Comma);
                    // Splitting an empty field gives one empty element; that case is treated as no
                    // entries, not as one null entry.
                    if ((stringSignalInputs.Length != 1) || (!string.IsNullOrEmpty(stringSignalInputs.First())))
                    {
                        foreach (string stringSignalInput in stringSignalInputs)
                        {
                            if (Enum.TryParse(stringSignalInput, out IdSignalInput signalInput))
                            {
                                signalInputs.Add(signalInput);
                            }
                            else
                            {
                                // An unknown name adds null instead of being dropped, so each list
                                // position still matches its signal position in the reply. For
                                // example, "A,,B" gives three entries.
                                signalInputs.Add(null);
                            }
                        }
                    }
                }

                idxTakeMessage = 4;
                if (messageReceives.Length > idxTakeMessage)
                {
                    // システム出力信号メッセージ取得
                    string[] stringSignalOutputs = messageReceives[idxTakeMessage].Split(ResourceNotLanguage.Comma);
                    if ((stringSignalOutputs.Length != 1) || (!string.IsNullOrEmpty(stringSignalOutputs.First())))
                    {
                        foreach (string stringSignalOutput in stringSignalOutputs)
                        {
                            if (Enum.TryParse(stringSignalOutput, out IdSignalOutput signalOutput))
                            {
                                signalOutputs.Add(signalOutput);
                            }
                            else
                            {
                                signalOutputs.Add(null);
                            }
                        }
                    }
                }

                idxTakeMessage = 5;
                if (messageReceives.Length > idxTakeMessage)
                {
                    // 特殊入力メッセージ取得
                    string[] stringSignalInputSpecials = messageReceives[idxTakeMessage].Split(ResourceNotLanguage.Comma);
                    if ((stringSignalInputSpecials.Length != 1) || (!string.IsNullOrEmpty(stringSignalInputSpecials.First())))
                    {
                        foreach (string stringSignalInputSpecial in stringSignalInputSpecials)
                        {
                            if (Enum.TryParse(stringSignalInputSpecial, out IdSignalInputSpecial signalInputSpecial))
                            {
                                signalInputSpecials.Add(signalInputSpecial);
                            }
                            else
                            {
                                signalInputSpecials.Add(null);
                            }
                        }
                    }
                }

                idxTakeMessage = 6;
                if (messageReceives.Length > idxTakeMessage)
                {
                    // 入力コメントメッセージ取得
                    string[] stringComments = messageReceives[idxTakeMessage].Split(ResourceNotLanguage.Comma);
                    if ((stringComments.Length != 1) || (!string.IsNullOrEmpty(stringComments.First())))
                    {
                        foreach (string comment in stringComments)
                        {
                            // An empty comment becomes null, keeping position alignment with the
                            // signals.
                            if (string.IsNullOrEmpty(comment))
                            {
                                comments.Add(null);
                            }
                            else
                            {
                                comments.Add(comment);
                            }
                        }
                    }
                }

                idxTakeMessage = 7;
                if (messageReceives.Length > idxTakeMessage)
                {
                    // 強制OFF対象信号メッセージ取得
                    string[] stringForceOffTargetSignals = messageReceives[idxTakeMessage].Split(ResourceNotLanguage.Comma);
                    if ((stringForceOffTargetSignals.Length != 1) || (!string.IsNullOrEmpty(stringForceOffTargetSignals.First())))
                    {
                        foreach (string forceOffTargetSignal in stringForceOffTargetSignals)
                        {
                            // An empty entry becomes null so the list keeps the positions of the
                            // reply.
                            if (string.IsNullOrEmpty(forceOffTargetSignal))
                            {
                                forceOffTargetSignals.Add(null);
                            }
                            else
                            {
                                forceOffTargetSignals.Add(forceOffTargetSignal);
                            }
                        }
                    }
                }

                idxTakeMessage = 8;
                if (messageReceives.Length > idxTakeMessage)
                {
                    // 監視属性メッセージ取得
                    var stringMonitoringAttributes = messageReceives.Skip(idxTakeMessage).ToArray();
                    foreach (string monitoringAttribute in stringMonitoringAttributes)
                    {
                        // 網掛け情報
                        string[] stringMonitoringAttributeDetails = monitoringAttribute.Split(ResourceNotLanguage.Comma);
                        // 配列が空以外かどうか
                        if (stringMonitoringAttributeDetails.Length == 1 && string.IsNullOrEmpty(stringMonitoringAttributeDetails.First()))
                        {
                            continue;
                        }
                        // A field whose first element is not a TypeDataNetwork name is skipped
                        // with no entry.
                        if (Enum.TryParse(typeof(TypeDataNetwork), stringMonitoringAttributeDetails.First(), out object? code))
                        {
                            // 推奨の網掛けの境界値が異なる項目に対する範囲文字列か判定する
                            int countMonitoringAttributeDetails =
                                Enum.GetNames(typeof(NetoworkDataRecommendRangeSplit)).Length;
                            // Fewer elements than NetoworkDataRecommendRangeSplit has names means
                            // no boundaries were given, so both bounds are empty. Otherwise
                            // elements 1 and 2 are the lower and upper bound.
                            if (stringMonitoringAttributeDetails.Length < countMonitoringAttributeDetails)
                            {
                                // 通常の境界値の場合は、境界値に空文字を挿入する
                                networkDataRecommendRanges.Add((TypeDataNetwork)code, (string.Empty, string.Empty));
                            }
                            else
                            {
                                // 通信設定に推奨文字列に境界値が指定されている項目に対する範囲を格納する
                                networkDataRecommendRanges.Add((TypeDataNetwork)code,
                                    (stringMonitoringAttributeDetails[1],
                                        stringMonitoringAttributeDetails[2]));
                            }
                        }
                    } 
                }
            }

            // The lists are passed in reply order; positions carry meaning, including null
            // entries.
            var receivedDataGetIoAttribute = new ReceivedDataGetIoAttribute(signalInputs, signalOutputs, signalInputSpecials, comments, forceOffTargetSignals, networkDataRecommendRanges);

            return receivedDataGetIoAttribute;
        }

        /// <summary>
        /// IO確認処理。
        /// </summary>
        /// <param name="idTarget">ID（対象物）</param>
        /// <returns>受信データ（IO確認）</returns>
        public ReceivedDataCheck CheckIoStatus(ushort idTarget)
        {
            var messageReceives =
                ApplicationControlGui.SendRequestMessage(TopControllerMonitor.MessageCheckIoStatus, idTarget, ApplicationControlGui.GetIdSequence());

            string[]? messages = ApplicationControlGui.JudgeExchangeMessage(messageReceives,
                ResourceApplicationControl.ResponseChecked,
                ResourceApplicationControl.ResponseIo,
                ResourceApplicationControl.ResponseStatus);

            // A null messages value from a failed check is passed on to GetReceivedDataCheck.
            return GetReceivedDataCheck(messages, false);
        }
    }
}
