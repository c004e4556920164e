using System.Text;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Ctrl.IO;
using SelControllerLibrary.Ctrl.SubFunction;
using SelControllerLibrary.Data;
using SelControllerLibrary.EventArges;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// ［軸操作］機能
    /// 軸の操作命令を送信し、軸ステータス等のモニタ結果を通知する
    /// </summary>
    internal class FunctionAxisOperate 
        : FunctionBase<TaskAxisOperate>, IFunctionAxisOperate
    {
        ///<summary>速度最小値</summary>
        private const int VEL_MIN = 0;
        ///<summary>速度最大値</summary>
        private const int VEL_MAX = 250;
        ///<summary>加速度最小値</summary>
        private static readonly decimal ACC_MIN = 0.01M;
        ///<summary>加速度最大値</summary>
        private static readonly decimal ACC_MAX = 9.99M;
        ///<summary>減速度最小値</summary>
        private static readonly decimal DCL_MIN = 0.01M;
        ///<summary>減速度最大値</summary>
        private static readonly decimal DCL_MAX = 9.99M;
        ///<summary>寸動距離最小値</summary>
        private static readonly decimal INCH_MIN = 0.000M;
        ///<summary>寸動距離最大値</summary>
        private static readonly decimal INCH_MAX = 1.000M;

        /// <summary>
        /// Every type check in Received_Command uses this message, not only the axis status checks.
        /// </summary>
        private const string MSG_INQ_STAT_AXIS_CAST_FAILURE = "軸ステータス照会で型変換に失敗しました。";

        /// <summary>随時受信を扱うSUB機能(１軸グループにつき１個)</summary>
        private Dictionary<byte, SubFunctionMonitor<Dictionary<int, InfoAxisStatus>, byte, byte>> m_subFuncAxisMonitor =
                    new Dictionary<byte, SubFunctionMonitor<Dictionary<int, InfoAxisStatus>, byte, byte>>();

        /// <summary>随時受信を扱うSUB機能(１軸グループにつき１個)</summary>
        private Dictionary<byte, SubFunctionMonitor<Dictionary<int, InfoServoAddData>, byte, byte>> m_subFuncServoAdditionalMonitor =
                    new Dictionary<byte, SubFunctionMonitor<Dictionary<int, InfoServoAddData>, byte, byte>>();

        /// <summary> 保全情報随時受信を扱うSUB機能(１軸グループにつき１個) </summary>
        private Dictionary<byte, SubFunctionMonitor<Dictionary<int, InfoDataMaintenance>, InfoInqMaintenance, byte>> m_subFuncMaintenanceMonitor = 
                    new Dictionary<byte, SubFunctionMonitor<Dictionary<int, InfoDataMaintenance>, InfoInqMaintenance, byte>>();

        /// <summary> 積算距離専用コマンド随時受信を扱うSUB機能(１軸につき１個) </summary>
        private Dictionary<byte, SubFunctionMonitor<uint, InfoInqRegisterModbus, byte>> m_subFuncTotalMileageRselMonitor =
                    new Dictionary<byte, SubFunctionMonitor<uint, InfoInqRegisterModbus, byte>>();

        /// <summary> 全軸モニタ機能 </summary>
        private SubFunctionAllAxesMonitor m_SubFunctionAllAxesMonitor;

        /// <summary> 操作対象軸グループ番号 </summary>
        private byte m_tgtAxisGrpNo;

        /// <summary> 対象軸番号リスト </summary>
        private List<int> m_listTgtAxisNo = new List<int>();

        /// <summary> 軸操作パラメータ </summary>
        private ParameterAxisCtrl? m_OperatingParamAxis;

        /// <summary> 連続移動が必要か </summary>
        private bool m_isConMov;

        /// <summary> 番号移動指令後、移動判定合格直後か </summary>
        private bool m_isMovingNextPosition;

        /// <summary> 任意の移動が可能な座標番号が最小値 </summary>
        private int m_minEditPositionNo;

        /// <summary> 任意の移動が可能な座標番号が最大値(設定を使用した場合※最大数未満の場合があります) </summary>
        private int m_maxEditPositionNo;

        /// <summary> コントローラー情報 </summary>
        InfoCtrl m_infoCtrl;

        /// <summary> コマンドの返り値伝達用ダミー </summary>
        private readonly object DUMMY_RESULT_DATA = new object();

        /// <summary> コマンドの送信時に使用するパラメータに、実際は使用しないダミーデータ </summary>
        private readonly object DUMMY_PARAM_DATA = new object();

        public FunctionAxisOperate(IOCommunication ioCommunication, InfoCtrl infoSelCtrl) 
            : base(ioCommunication, infoSelCtrl)
        {
            // Both handlers receive events from the shared IOCommunication for all functions. Only
            // the timeout handler filters by FunctionID.
            ioCommunication.Noticed_TimeoutWaitRes += Noticed_TimeoutWaitRes;
            ioCommunication.Occurred_Exception += Occurred_Exception;
            m_infoCtrl = infoSelCtrl;
        }

        #region event

        #region 受信完了時の通知

        /// <summary> 軸操作の結果通知 </summary>
        public event EventHandler<NoticeOperateAxisResultEventArgs> Notice_OperateAxisResult;

        /// <summary> 軸駆動モニタ情報更新通達 </summary>
        public event EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>>> Notice_InfoAxisMonitor;
        /// <summary> 軸駆動モニタ追加情報更新通達 </summary>
        public event EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoServoAddData>>>> Notice_InfoServoAddData;

        /// <summary> 保守情報モニタ情報更新通達 </summary>
        public event EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>>> Notice_InfoDataMaintenance;

        /// <summary> 各軸の積算距離更新通達 </summary>
        public event EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, uint>>> Notice_TotalMileageRsel;

        /// <summary> ＥＣ軸モニタ情報更新通達 </summary>
        public event EventHandler<NoticeInfoMonitorEventArgs< KeyValuePair<byte, InfoEcAxisMonitor> >> Notice_InfoEcAxisMonitor;

        #endregion

        #region 参照だけの通知

        /// <summary> 内部処理で発生した異常を通達する </summary>
        public event EventHandler<OccurredTaskErrorEventArgs<TaskAxisOperate>> Occurred_TaskError;

        /// <summary> コマンド送受信結果の通知(当機能では未使用) </summary>
        public event EventHandler<NoticeCommandResultEventArgs> Notice_CommandResult;

        /// <summary> 一定周期ごとに全軸を対象とした軸ステータス監視プログレス(=１サイクル)が完了したことを通知します</summary>
        public event EventHandler<EventArgs> Noticed_CompleteMonitorAllAxes;

        #endregion

        #region イベント登録/解除

        /// <summary> 軸の操作結果通知イベントを登録 </summary>
        public void RegistEventNoticeOperateAxisResult(EventHandler<NoticeOperateAxisResultEventArgs> eventMethod)
        {
            this.Notice_OperateAxisResult += eventMethod;
        }

        /// <summary> 軸の操作結果通知イベントを解除 </summary>
        public void RejectEventNoticeOperateAxisResult(EventHandler<NoticeOperateAxisResultEventArgs> eventMethod)
        {
            this.Notice_OperateAxisResult -= eventMethod;
        }

        /// <summary> 軸駆動モニタ情報更新通達イベントを登録 </summary>
        public void RegistEventNoticeInfoAxisMonitor(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>>> eventMethod)
        {
            this.Notice_InfoAxisMonitor += eventMethod;
        }

        /// <summary> 軸駆動モニタ情報更新通達イベントを解除 </summary>
        public void RejectEventNoticeInfoAxisMonitor(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>>> eventMethod)
        {
            this.Notice_InfoAxisMonitor -= eventMethod;
        }

        /// <summary> 軸駆動モニタ追加情報更新通達イベントを登録 </summary>
        public void RegistEventNoticeInfoServoAddData(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoServoAddData>>>> eventMethod)
        {
            this.Notice_InfoServoAddData += eventMethod;
        }

        /// <summary> 軸駆動モニタ追加情報更新通達イベントを解除 </summary>
        public void RejectEventNoticeInfoServoAddData(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoServoAddData>>>> eventMethod)
        {
            this.Notice_InfoServoAddData -= eventMethod;
        }

        /// <summary> 保守情報モニタ情報更新通達イベントを登録 </summary>
        public void RegistEventNoticeInfoDataMaintenance(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>>> eventMethod)
        {
            this.Notice_InfoDataMaintenance += eventMethod;
        }

        /// <summary> 保守情報モニタ情報更新通達イベントを解除 </summary>
        public void RejectEventNoticeInfoDataMaintenance(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>>> eventMethod)
        {
            this.Notice_InfoDataMaintenance -= eventMethod;
        }

        /// <summary> 軸積算距離更新イベントを登録 </summary>
        public void RegistEventNoticeTotalMileageRsel(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, uint>>> eventMethod)
        {
            this.Notice_TotalMileageRsel += eventMethod;
        }

        /// <summary> 軸積算距離更新イベントを解除 </summary>
        public void RejectEventNoticeTotalMileageRsel(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, uint>>> eventMethod)
        {
            this.Notice_TotalMileageRsel -= eventMethod;
        }

        /// <summary> ＥＣ軸モニタ情報更新通達イベントを登録 </summary>
        public void RegistEventNoticeInfoEcAxisMonitor(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, InfoEcAxisMonitor>>> eventMethod)
        {
            this.Notice_InfoEcAxisMonitor += eventMethod;
        }

        /// <summary> ＥＣ軸モニタ情報更新通達イベントを解除 </summary>
        public void RejectEventNoticeInfoEcAxisMonitor(EventHandler<NoticeInfoMonitorEventArgs<KeyValuePair<byte, InfoEcAxisMonitor>>> eventMethod)
        {
            this.Notice_InfoEcAxisMonitor -= eventMethod;
        }


        /// <summary> 内部異常通知イベントを登録 </summary>
        public void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskAxisOperate>> eventMethod)
        {
            this.Occurred_TaskError += eventMethod;
        }

        /// <summary> 内部異常通知イベントを解除 </summary>
        public void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<TaskAxisOperate>> eventMethod)
        {
            this.Occurred_TaskError -= eventMethod;
        }

        /// <summary> 1サイクルモニタ完了通知イベントを登録する </summary>
        public void RegistEventNoticedCompleteMonitorAllAxes(EventHandler<EventArgs> eventMethod)
        {
            this.Noticed_CompleteMonitorAllAxes += eventMethod;
        }

        /// <summary> 1サイクルモニタ完了通知イベントを解除する </summary>
        public void RejectEventNoticedCompleteMonitorAllAxes(EventHandler<EventArgs> eventMethod)
        {
            this.Noticed_CompleteMonitorAllAxes -= eventMethod;
        }

        #endregion

        #endregion

        #region 軸ステータス随時監視

        /// <summary> スレーブが対応可能な最低限の周期でモニタリングを開始します </summary>
        public bool StartMonitor(byte tgtAxisGrpNo, int interval)
        {
            bool result = false;

            // 事前に必須情報取得を行っておくこと
            if (m_infoSelCtrl.InfoControllerCom is not null &&
                m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
            {

                // 指定単位グループ番号が監視中の場合は開始前と同様なので成功扱いとする
                if (m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo)
                    && m_subFuncAxisMonitor[tgtAxisGrpNo].IsMonitoring)
                {
                    // Only an entry that is already monitoring counts as started. Entries left by a
                    // failed Start or by the one-shot methods are replaced below, and this
                    // dictionary is shared with StartMonitorGrpAxis.
                    result = true;
                }
                // 監視を実質開始。成否を戻り値とする
                else
                {
                    m_subFuncAxisMonitor.Remove(tgtAxisGrpNo);
                    // The cast keeps the low 8 bits of PtnValidLogicAxis, one bit for each of axes
                    // 1 to 8.
                    m_subFuncAxisMonitor.Add(
                            tgtAxisGrpNo,
                            new SubFunctionMonitor<Dictionary<int, InfoAxisStatus>, byte, byte>(
                                    m_ioCommunication,
                                    IDFunction.AxisOperate,
                                    NameCmd.InqStatAxisUnitAxis,
                                    tgtAxisGrpNo,
                                    (byte)m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].PtnValidLogicAxis
                            ));
                    result = m_subFuncAxisMonitor[tgtAxisGrpNo].Start(
                            m_infoSelCtrl.InfoControllerCom.TypeController,
                            interval
                    );

                }
            }

            return result;

        }

        /// <summary> 軸駆動モニタを対象単位グループにつき１回実施します </summary>
        /// <returns>送信開始できた場合にtrueを返却</returns>
        public async Task<bool> MonitorOnceAsync(byte tgtAxisGrpNo)
        {
            bool result = false;

            // 事前に必須情報取得と随時監視情報取得を行っておくこと
            if (m_infoSelCtrl.InfoControllerCom is not null &&
                m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
            {

                // 指定単位グループ番号が監視中の場合は開始前と同様なので成功扱いとする
                if (m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo))
                {
                    // The one-shot entry stays after its reply. Later calls return true without
                    // sending again until StopAdHocMonitor removes it.
                    result = true;
                }
                // 監視を実質開始。成否を戻り値とする
                else
                {
                    m_subFuncAxisMonitor.Add(
                            tgtAxisGrpNo,
                            new SubFunctionMonitor<Dictionary<int, InfoAxisStatus>, byte, byte>(
                                    m_ioCommunication,
                                    IDFunction.AxisOperate,
                                    NameCmd.InqStatAxisUnitAxis,
                                    tgtAxisGrpNo,
                                    (byte)m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].PtnValidLogicAxis
                            ));
                    result = await m_subFuncAxisMonitor[tgtAxisGrpNo].MonitorOnceAsync(m_infoSelCtrl.InfoControllerCom.TypeController);

                }
            }

            return result;
        }

        /// <summary> 座標軸ソフトリミット監視機能付グループ軸対象の軸駆動モニタをスレーブが対応可能な最低限の周期で開始します </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        /// <param name="interval">モニタリング送信間隔[ms]</param>
        /// <param name="isCoordinateSpecified">単位グループは「座標指定」が有効か(true:有効 false:無効)</param>
        public bool StartMonitorGrpAxis(byte tgtAxisGrpNo, int interval, bool isCoordinateSpecified)
        {
            bool result = false;

            // 事前に必須情報取得を行っておくこと
            if (m_infoSelCtrl.InfoControllerCom is not null &&
                m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
            {

                // 指定単位グループ番号が監視中の場合は開始前と同様なので成功扱いとする
                if (m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo))
                {
                    result = true;
                }
                // 監視を実質開始。成否を戻り値とする
                else
                {
                    m_subFuncAxisMonitor.Add(
                            tgtAxisGrpNo,
                            new SubFunctionMonitor<Dictionary<int, InfoAxisStatus>, byte, byte>(
                                    m_ioCommunication,
                                    IDFunction.AxisOperate,
                                    isCoordinateSpecified ? NameCmd.InqStatAxisSpecCrdUnitGrpAxis : NameCmd.InqStatAxisUnitGrpAxis,
                                    tgtAxisGrpNo,
                                    (byte)(isCoordinateSpecified ? 1 : 0)
                            ));
                    result = m_subFuncAxisMonitor[tgtAxisGrpNo].Start(
                            m_infoSelCtrl.InfoControllerCom.TypeController,
                            interval
                    );
                }
            }

            return result;
        }

        /// <summary> 座標軸ソフトリミット監視機能付グループ軸対象の軸駆動モニタを対象単位グループにつき１回実施します </summary>
        /// <returns>送信開始できた場合にtrueを返却</returns>
        public async Task<bool> MonitorOnceAsyncSpecCrdUnit(byte tgtAxisGrpNo)
        {
            bool result = false;

            // 事前に必須情報取得と随時監視情報取得を行っておくこと
            if (m_infoSelCtrl.InfoControllerCom is not null &&
                m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
            {

                // 指定単位グループ番号が監視中の場合は開始前と同様なので成功扱いとする
                if (m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo))
                {
                    result = true;
                }
                // 監視を実質開始。成否を戻り値とする
                else
                {
                    m_subFuncAxisMonitor.Add(
                            tgtAxisGrpNo,
                            new SubFunctionMonitor<Dictionary<int, InfoAxisStatus>, byte, byte>(
                                    m_ioCommunication,
                                    IDFunction.AxisOperate,
                                    NameCmd.InqStatAxisSpecCrdUnitGrpAxis,
                                    tgtAxisGrpNo,
                                    (byte)1
                            ));
                    result = await m_subFuncAxisMonitor[tgtAxisGrpNo].MonitorOnceAsync(m_infoSelCtrl.InfoControllerCom.TypeController);

                }
            }

            return result;
        }

        /// <summary> 全軸モニタリングを開始します </summary>
        /// <param name="interval">モニタリング送信間隔[ms]</param>
        public void StartMonitorAllAxes(int interval)
        {

            // A new instance is made on each call, and any earlier instance is stopped and
            // detached first. The -= on the fresh instance removes nothing.
            this.StopMonitorAllAxes();
            m_SubFunctionAllAxesMonitor 
                = new SubFunctionAllAxesMonitor(m_ioCommunication, m_infoSelCtrl.InfoControllerCom);
            // 念の為、通知イベントをデタッチ
            m_SubFunctionAllAxesMonitor.Noticed_CompleteMonitor -= Received_CompleteMonitorAllAxes;
            // 新たに生成したモニタリングのプログレス終了時に通知されるイベントと結合
            m_SubFunctionAllAxesMonitor.Noticed_CompleteMonitor += Received_CompleteMonitorAllAxes;
            // The period is a fixed 500. Received_CompleteMonitorAllAxes stops the scan after its
            // first completed cycle, so each call yields one cycle.
            m_SubFunctionAllAxesMonitor.Start(500);

        }

        /// <summary> 指定した軸グループにおいて、スレーブが対応可能な最低限の周期でモニタリングを停止します </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        public void StopMonitor(byte tgtAxisGrpNo) 
        {
            // 指定した軸グループが監視中なら
            if (m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo))
            {
                // 停止を試行
                this.m_subFuncAxisMonitor[tgtAxisGrpNo].Stop();

                // 監視下に登録していた場合もあるので破棄
                this.m_subFuncAxisMonitor.Remove(tgtAxisGrpNo);
            }
        }

        /// <summary> 指定した軸グループにおけるアドホック監視を停止します </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        public void StopAdHocMonitor(byte tgtAxisGrpNo)
        {
            // 指定した軸グループが監視中なら、単純に参照を外す
            if (m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo) && !m_subFuncAxisMonitor[tgtAxisGrpNo].IsMonitoring)
            {
                // This removes without Stop, so an entry still monitoring periodically (made by
                // StartMonitor or StartMonitorGrpAxis) is left for StopMonitor, which stops it.
                this.m_subFuncAxisMonitor.Remove(tgtAxisGrpNo);
            }
        }

        /// <summary> 全軸モニタを停止します </summary>
        public void StopMonitorAllAxes()
        {
            // 参照を保持していれば
            if (this.m_SubFunctionAllAxesMonitor != null)
            {
                // This only stops and detaches. The field stays set, and Received_Command reads
                // that as an active all-axes scan.
                this.m_SubFunctionAllAxesMonitor.Stop();
                this.m_SubFunctionAllAxesMonitor.Noticed_CompleteMonitor -= Received_CompleteMonitorAllAxes;
            }
        }
        #endregion

        #region データ参照

        /// <summary> 指定軸のステータスを取得 </summary>
        /// <param name="tgtAxisGrpNo">単位グループ番号</param>
        /// <param name="tgtAxisNo">軸番号</param>
        /// <returns> 指定軸のステータス (モニタ対象外の場合にnullが返ります) </returns>
        public InfoAxisStatus GetAxisStatus(byte tgtAxisGrpNo, int tgtAxisNo)
        {
            InfoAxisStatus result = null;

            // One-shot entries are found here as well. null is returned until a reply has been
            // stored.
            if (m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo) && m_subFuncAxisMonitor[tgtAxisGrpNo] != null)
            {
                Dictionary<int, InfoAxisStatus> dicAxisStatus = m_subFuncAxisMonitor[tgtAxisGrpNo].InfoMonitor;

                if (dicAxisStatus != null && dicAxisStatus.ContainsKey(tgtAxisNo))
                {
                    result = dicAxisStatus[tgtAxisNo];
                }
            }

            return result;
        }
        #endregion

        #region モニタ軸駆動モニタ追加情報

        /// <summary> 軸駆動モニタ追加情報のモニタを対象単位グループにつき１回実施します </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        /// <returns>送信開始できた場合にtrueを返却</returns>
        public async Task<bool> MonitorServoAdditionalOnceAsync(byte tgtAxisGrpNo)
        {
            bool result = false;

            // 事前に必須情報取得を行っておくこと
            if (m_infoSelCtrl.InfoControllerCom is not null &&
                m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
            {

                // 指定単位グループ番号が監視中の場合は開始前と同様なので成功扱いとする
                if (m_subFuncServoAdditionalMonitor.ContainsKey(tgtAxisGrpNo))
                {
                    result = true;
                }
                // 監視を実質開始。成否を戻り値とする
                else
                {
                    m_subFuncServoAdditionalMonitor.Add(
                            tgtAxisGrpNo,
                            new SubFunctionMonitor<Dictionary<int, InfoServoAddData>, byte, byte>(
                                    m_ioCommunication,
                                    IDFunction.AxisOperate,
                                    NameCmd.InqSrvAddDat,
                                    tgtAxisGrpNo,
                                    (byte)m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].PtnValidLogicAxis
                    ));
                    result = await m_subFuncServoAdditionalMonitor[tgtAxisGrpNo].MonitorOnceAsync(m_infoSelCtrl.InfoControllerCom.TypeController);

                }
            }

            return result;
        }

        /// <summary> 指定した軸グループにおけるアドホック監視を停止します </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        public void StopAdHocMonitorServoAdditional(byte tgtAxisGrpNo)
        {
            // 指定した軸グループが監視中なら、単純に参照を外す
            if (m_subFuncServoAdditionalMonitor.ContainsKey(tgtAxisGrpNo))
            {
                this.m_subFuncServoAdditionalMonitor.Remove(tgtAxisGrpNo);
            }
        }
        #endregion

        #region モニタ保全情報情報

        /// <summary> 保全情報画面の常時モニタコマンドを対象単位グループにつき１回送信する </summary>
        /// <remarks> ※持続監視ではなくアドホック監視を開始します。終了する場合は StopAdHocMonitorMaintenanceBackground を呼び出して下さい</remarks>
        /// <param name="tgtAxisGrpNo">常時監視の実施を希望する単位グループ番号を指定</param>
        /// <returns>送信開始できた場合にtrue</returns>
        public async Task<bool> MonitorMaintenanceBackgroundOnceAsync(byte tgtAxisGrpNo)
        {
            bool result = false;

            // 事前に必須情報取得を行っておくこと
            if (this.m_infoSelCtrl.InfoControllerCom is not null &&
                this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
            {

                // 指定単位グループ番号が監視中の場合は開始前と同様なので成功扱いとする
                if (m_subFuncMaintenanceMonitor.ContainsKey(tgtAxisGrpNo))
                {
                    result = true;
                }
                // 監視を実質開始。成否を戻り値とする
                else
                {
                    InfoInqMaintenance infoInqMaintenance = new InfoInqMaintenance();
                    infoInqMaintenance.NoAxisGroup = tgtAxisGrpNo;
                    infoInqMaintenance.PtnAxisLogic 
                        = (byte)m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].PtnValidLogicAxis;

                    // The inquiry starts at datum 1. RSEL asks for one datum and other controller
                    // types for two.
                    infoInqMaintenance.NoDatTopInq = 1;

                    // 照会データ数はコントローラーの種類で切り替える
                    if (m_infoSelCtrl.InfoControllerCom.TypeController == TypeController.RSEL)
                    {
                        infoInqMaintenance.QntDatInq = 1;
                    }
                    else
                    {
                        infoInqMaintenance.QntDatInq = 2;
                    }

                    m_subFuncMaintenanceMonitor.Add(
                            tgtAxisGrpNo,
                            new SubFunctionMonitor<Dictionary<int, InfoDataMaintenance>, InfoInqMaintenance, byte>(
                                    m_ioCommunication,
                                    IDFunction.AxisOperate,
                                    NameCmd.InqInfoMntActAllAxesMonitor,
                                    infoInqMaintenance,
                                    0      // アドホック通信では未使用
                    ));
                    result = await m_subFuncMaintenanceMonitor[tgtAxisGrpNo].MonitorOnceAsync(m_infoSelCtrl.InfoControllerCom.TypeController);
                }
            }

            return result;
        }

        /// <summary> 指定した軸グループにおけるアドホック監視を停止します </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        public void StopAdHocMonitorMaintenanceBackground(byte tgtAxisGrpNo)
        {
            // 指定した軸グループが監視中なら、単純に参照を外す
            if (m_subFuncMaintenanceMonitor.ContainsKey(tgtAxisGrpNo))
            {
                this.m_subFuncMaintenanceMonitor.Remove(tgtAxisGrpNo);
            }
        }
        #endregion

        #region モニタ各軸の積算距離

        /// <summary> 各軸の積算距離を対象軸につき１回照会します </summary>
        /// <param name="noAxisPhy">物理軸番号</param>
        /// <returns>送信開始できた場合にtrueを返却</returns>
        public async Task<bool> MonitorTotalMileageRselOnceAsync(byte noAxisPhy)
        {
            bool result = false;

            // 事前に必須情報取得を行っておくこと
            if (m_infoSelCtrl.InfoControllerCom is not null)
            {

                // 指定軸が監視中の場合は開始前と同様なので成功扱いとする
                if (m_subFuncTotalMileageRselMonitor.ContainsKey(noAxisPhy))
                {
                    result = true;
                }
                // 監視を実質開始。成否を戻り値とする
                else
                {
                    InfoInqRegisterModbus infoDataMaintenance = new InfoInqRegisterModbus();
                    infoDataMaintenance.SlaveAddress = noAxisPhy;
                    // .Value throws InvalidOperationException when the axis has no ODOM register,
                    // and that happens before any entry is added. Two 16-bit registers make up the
                    // uint mileage.
                    infoDataMaintenance.AddressRegisterInqTop = m_infoSelCtrl.InfoControllerCom.GetAddressModbusRegister(noAxisPhy, TypeModbusRegister.ODOM).Value;
                    infoDataMaintenance.QntRegisterInq = 2;

                    m_subFuncTotalMileageRselMonitor.Add(
                            noAxisPhy,
                            new SubFunctionMonitor<uint, InfoInqRegisterModbus, byte>(
                                    m_ioCommunication,
                                    IDFunction.AxisOperate,
                                    NameCmd.InqTotalMileageRsel,
                                    infoDataMaintenance,
                                    0      // アドホック通信では未使用
                    ));
                    result = await m_subFuncTotalMileageRselMonitor[noAxisPhy].MonitorOnceAsync(m_infoSelCtrl.InfoControllerCom.TypeController);

                }
            }

            return result;
        }

        /// <summary> 指定した軸におけるアドホック監視を停止します </summary>
        /// <param name="noAxisPhy">物理軸番号</param>
        public void StopAdHocMonitorTotalMileageRsel(byte noAxisPhy)
        {
            // 指定した軸が監視中なら、単純に参照を外す
            if (m_subFuncTotalMileageRselMonitor.ContainsKey(noAxisPhy))
            {
                this.m_subFuncTotalMileageRselMonitor.Remove(noAxisPhy);
            }
        }
        #endregion

        #region ＥＣ軸モニタ

        /// <summary> ＥＣレジスタ詳細表示送受信にて指定レジスタの番号を送信し、資源を１回だけ取得する準備を行う </summary>
        /// <param name="noAxisPhy">対象軸物理番号</param>
        /// <param name="typeModbusRegister">照会するレジスタ種別</param>
        /// <returns>送信可能ならtrue。不可ならfalse</returns>
        public bool MonitorEcAxis(byte noAxisPhy, TypeModbusRegister typeModbusRegister)
        {
            bool result = false;

            // Bit noAxisPhy-1 of PtnAxisEcAll marks an EC axis, so axis 3 tests 0x0004. noAxisPhy
            // is 1-based: 0 gives a shift count of -1, which C# masks to 31.
            if (m_infoSelCtrl.InfoControllerCom is not null)
            {
                // ＥＣ軸判定、値が0なら除外対象
                if ((m_infoSelCtrl.InfoControllerCom.InfoEc.PtnAxisEcAll & (0x0001 << (noAxisPhy - 1))) != 0)
                {
                    var addressModbusRegister = m_infoSelCtrl.InfoControllerCom.GetAddressModbusRegister(noAxisPhy, typeModbusRegister);
                    if( addressModbusRegister.HasValue )
                    {
                        InfoInqRegisterModbus recvSetting = new InfoInqRegisterModbus();
                        recvSetting.SlaveAddress = noAxisPhy;
                        recvSetting.AddressRegisterInqTop = addressModbusRegister.Value;
                        recvSetting.QntRegisterInq = m_infoSelCtrl.InfoControllerCom.GetSizeWordModbusRegister(noAxisPhy, typeModbusRegister).Value;
                        // No monitor entry is made, so each call sends once and the reply goes to
                        // the InqMonitorEcAxis cases. DUMMY_PARAM_DATA only fills the parameter
                        // slot.
                        result = m_ioCommunication.SendCmd(
                            recvSetting, DUMMY_PARAM_DATA,
                            m_infoSelCtrl.InfoControllerCom.TypeController,
                            true,
                            IDFunction.AxisOperate,
                            // コマンド名を「単体照会レジスタ種別のコマンド名」に指定する
                            SubFuctionCommon.GetNameCmdRegisterFromTypeModbus(typeModbusRegister).Value
                        );
                    }
                }
            }

            return result;
        }
        #endregion

        #region 軸操作命令

        /// <summary> 駆動軸をサーボＯＮ指定する </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        /// <param name="listAxisNo">要求操作を希望する、単位グループ指定内の対象軸番号</param>
        /// <param name="isSrvOn">サーボＯＮなら真。　サーボＯＦＦなら偽</param>
        /// <returns>送信機能が正常に開始できたらtrue</returns>
        public bool OperateAxisSwitchServo(byte tgtAxisGrpNo, List<int> listAxisNo, bool isSrvOn)
        {
            // 現状空き状態でもなければ操作できない
            if (ExecutingTask != TaskAxisOperate.Idle)
            {
                return false;
            }

            // 現状から更新
            this.ExecutingTask = TaskAxisOperate.SwitchServo;

            // ExecutingTask is already set, so a second call made meanwhile returns false, and
            // every failure path below returns it to Idle. Only CheckAxisStatusMonitor applies
            // here, so the axes need not be servo-on.
            bool result = false;
            
            // チェック合格で初めて送信可能とする
            if (CheckAxisStatusMonitor(tgtAxisGrpNo, listAxisNo) 
                && m_infoSelCtrl.InfoControllerCom != null)
            {
                // 操作値として、サーボＯＮ指定を入れる
                KeyValuePair<bool, List<int>> valueOprAxis = new KeyValuePair<bool, List<int>>(isSrvOn, listAxisNo);

                // サーボＯＮ操作命令を送信
                result = m_ioCommunication.SendCmd(
                    tgtAxisGrpNo,
                    valueOprAxis,
                    m_infoSelCtrl.InfoControllerCom.TypeController,
                    true,
                    IDFunction.AxisOperate,
                    NameCmd.SrvOnOffGrpAxis
                );

                // Group and axes are recorded only after a successful send, and the completion
                // event reports them.
                if (result)
                {
                    m_tgtAxisGrpNo = tgtAxisGrpNo;
                    m_listTgtAxisNo = listAxisNo;
                }
            }

            if (!result)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
            }

            return result;
        }

        /// <summary> 駆動軸の原点復帰を行う </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        /// <param name="listAxisNo">要求操作を希望する、単位グループ指定内の対象軸番号</param>
        /// <returns>送信機能が正常に開始できたらtrue</returns>
        public bool OperateAxisHomeReturn(byte tgtAxisGrpNo, List<int> listAxisNo)
        {
            // 現状空き状態でもなければ操作できない
            if (ExecutingTask != TaskAxisOperate.Idle)
            {
                return false;
            }

            // 現状から更新
            this.ExecutingTask = TaskAxisOperate.HomeReturn;

            // Home return passes false, so completed homing is not required. Servo-on, not in use,
            // gate closed and no emergency stop still are.
            bool result = false;

            // チェック合格で初めて送信可能とする
            if (CheckEnableOperateAxis(tgtAxisGrpNo, listAxisNo, false)
                && m_infoSelCtrl.InfoControllerCom != null)
            {
                // 原点復帰操作命令を送信
                result = m_ioCommunication.SendCmd(
                    tgtAxisGrpNo,
                    listAxisNo,
                    m_infoSelCtrl.InfoControllerCom.TypeController,
                    true,
                    IDFunction.AxisOperate,
                    NameCmd.HomeGrpAxis
                );

                if (result)
                {
                    m_tgtAxisGrpNo = tgtAxisGrpNo;
                    m_listTgtAxisNo = listAxisNo;
                }
            }

            // 送信できなかった場合は待機状態に戻す
            if (!result)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
            }

            return result;
        }

        /// <summary> 駆動軸を寸動操作する </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        /// <param name="paraOprAxis">各種操作パラメータ</param>
        /// <returns>送信機能が正常に開始できたらtrue</returns>
        public bool OperateAxisInchingJog(byte tgtAxisGrpNo, ParameterAxisCtrl paraOprAxis)
        {
            // 現状空き状態でもなければ操作できない
            if (ExecutingTask != TaskAxisOperate.Idle)
            {
                return false;
            }

            // 現状から更新
            this.ExecutingTask = TaskAxisOperate.InchingJog;

            // The range checks are inclusive: Vel 0 to 250, Acc and Dcl 0.01 to 9.99, Inch 0.000
            // to 1.000. An Acc of 0 therefore fails.
            bool result = false;
            List<int> listAxisNo = paraOprAxis.TgtAxisNo;

            // チェック合格で初めて送信可能とする
            if (CheckEnableOperateAxis(tgtAxisGrpNo, listAxisNo, false)
                && CheckIntRange(paraOprAxis.Vel, VEL_MIN, VEL_MAX)
                && CheckDecimalRange(paraOprAxis.Acc, ACC_MIN, ACC_MAX)
                && CheckDecimalRange(paraOprAxis.Dcl, DCL_MIN, DCL_MAX)
                && CheckDecimalRange(paraOprAxis.Inch, INCH_MIN, INCH_MAX)
                && m_infoSelCtrl.InfoControllerCom != null)
            {
                // 操作条件指定
                result = m_ioCommunication.SendCmd(
                    tgtAxisGrpNo,
                    paraOprAxis,
                    m_infoSelCtrl.InfoControllerCom.TypeController,
                    true,
                    IDFunction.AxisOperate,
                    NameCmd.SetOpCndLgc
                );

                if (result)
                {
                    // Jog leaves m_listTgtAxisNo unchanged. Completion reports
                    // m_OperatingParamAxis.TgtAxisNo instead.
                    m_tgtAxisGrpNo = tgtAxisGrpNo;
                    m_OperatingParamAxis = paraOprAxis;
                }
            }

            // 送信できなかった場合は待機状態に戻す
            if (!result)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
            }

            return result;
        }

        /// <summary> 駆動軸を座標番号移動操作する </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        /// <param name="paraOprAxis">各種操作パラメータ</param>
        /// <param name="isConMov">連続移動が必要か(真:必要、偽:不要)</param>
        /// <param name="minEditPositionNo">任意の移動が可能な座標番号が最小値</param>
        /// <param name="maxEditPositionNo">任意の移動が可能な座標番号が最大値(設定を使用した場合※最大数未満の場合があります)</param>
        /// <returns>送信機能が正常に開始できたらtrue</returns>
        public bool OperateAxisPosition(byte tgtAxisGrpNo, ParameterAxisCtrl paraOprAxis, bool isConMov, int minEditPositionNo, int maxEditPositionNo)
        {
            // 現状空き状態でもなければ操作できない
            if (ExecutingTask != TaskAxisOperate.Idle)
            {
                return false;
            }

            // 現状から更新
            this.ExecutingTask = TaskAxisOperate.MovePosition;

            bool result = false;
            List<int> listAxisNo = paraOprAxis.TgtAxisNo;

            // チェック合格で初めて送信可能とする
            if (m_infoSelCtrl.InfoControllerCom is not null && CheckEnableOperateAxis(tgtAxisGrpNo, listAxisNo, false)
                && CheckIntRange(paraOprAxis.Vel, VEL_MIN, VEL_MAX)
                && CheckDecimalRange(paraOprAxis.Acc, ACC_MIN, ACC_MAX)
                && CheckDecimalRange(paraOprAxis.Dcl, DCL_MIN, DCL_MAX)
                )
            {
                // The range checks above cover paraOprAxis only. Vel, Acc and Dcl that the
                // position table puts into the copy are sent without them.
                var infoAxisGrp = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo];        //座標を取得
                // The indexer throws KeyNotFoundException when NoPnt is not in the table. The
                // group itself was confirmed by CheckEnableOperateAxis.
                PositionData positionData = infoAxisGrp.PositionData[paraOprAxis.NoPnt];

                // 操作値の基点となる元データからコピーを生成
                //※座標に値がある軸はテーブル値で上書き
                ParameterAxisCtrl srcParameterAxisCtrl = CopyAxisParameterForMovePosition(paraOprAxis, positionData);

                // 操作条件指定
                result = m_ioCommunication.SendCmd(
                    tgtAxisGrpNo,
                    srcParameterAxisCtrl,
                    m_infoSelCtrl.InfoControllerCom.TypeController,
                    true,
                    IDFunction.AxisOperate,
                    NameCmd.SetOpCndLgc
                );

                if (result)
                {
                    // This flag is set true only when the DrctMovGrpAxis reply arrives. Clearing
                    // it here keeps status replies received until then from running the completion
                    // check.
                    this.m_isMovingNextPosition = false;
                    m_tgtAxisGrpNo = tgtAxisGrpNo;
                    // The caller's ParameterAxisCtrl is kept by reference, not the copy that was
                    // sent. DrctMovGrpAxis later uses its TgtAxisNo, and ProcessMovedPosition
                    // rewrites its NoPnt.
                    this.m_OperatingParamAxis = paraOprAxis;
                    this.m_listTgtAxisNo = paraOprAxis.TgtAxisNo;
                    this.m_isConMov = isConMov;
                    this.m_minEditPositionNo = minEditPositionNo;
                    this.m_maxEditPositionNo = maxEditPositionNo;
                }
            }

            // 送信できなかった場合は待機状態に戻す
            if (!result)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
            }

            return result;
        }

        /// <summary> 駆動軸を停止操作する </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        /// <param name="listAxisNo">対象軸番号</param>
        /// <returns>送信機能が正常に開始できたらtrue</returns>
        public bool OperateAxisStop(byte tgtAxisGrpNo, List<int> listAxisNo)
        {
            // 現状から更新
            this.ExecutingTask = TaskAxisOperate.StopAxis;

            // There is no Idle check, so a stop replaces any running task. Clearing
            // m_isMovingNextPosition below ends a position sequence. A failed send leaves the task
            // Idle and drops whatever ran before.
            bool result = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // 停止命令を送信 (軸ステータス監視の条件は不要)
                result = m_ioCommunication.SendCmd(
                    tgtAxisGrpNo,
                    listAxisNo,
                    m_infoSelCtrl.InfoControllerCom.TypeController,
                    true,
                    IDFunction.AxisOperate,
                    NameCmd.HaltGrpAxis
                );

                if (result)
                {
                    this.m_isMovingNextPosition = false;
                    m_tgtAxisGrpNo = tgtAxisGrpNo;
                    this.m_listTgtAxisNo = listAxisNo;
                }
            }

            // 送信できなかった場合は待機状態に戻す
            if (!result)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
            }

            return result;
        }
        #endregion

        #region 切断時の処理

        /// <summary> 事前に停止処理を行う </summary>
        internal async Task PrepareDisconnect()
        {
            if (m_infoSelCtrl.InfoControllerCom is not null)
            {
                // 全単位グループの有効軸を停止
                foreach (byte axisGrpNo in m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.Keys)
                {
                    InfoAxisGrp infoAxisGrp = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[axisGrpNo];
                    List<int> listAxisNo = new List<int>();

                    // Bits 0 to 7 of PtnValidLogicAxis map to axes 1 to 8, so 0x000B gives axes 1,
                    // 2 and 4.
                    for (int no = 0; no < 8; no++)
                    {
                        if ((infoAxisGrp.PtnValidLogicAxis & (1 << no)) != 0)
                        {
                            listAxisNo.Add(no + 1);
                        }
                    }

                    this.OperateAxisStop(
                        axisGrpNo,
                        listAxisNo
                    );

                    // The task is forced to Idle right after sending, so the stop replies find no
                    // task and raise no result event. The delay below adds one second per group.
                    this.ExecutingTask = TaskAxisOperate.Idle;

                    // 別処理を動かしても影響が少なく済みそうな最低限の時間待つ
                    await Task.Delay(1000);
                }
            }

            // 監視機能は状態が停止でも値が残ってしまうので念の為確実に停止する
            foreach (byte axisGrpNo in m_subFuncAxisMonitor.Keys)
            {
                // On .NET 8, removing from a Dictionary while enumerating its Keys does not
                // invalidate the enumerator, so StopMonitor may remove the current key inside this
                // loop.
                StopMonitor(axisGrpNo);
            }
        }

        #endregion

        #region チェック処理

        /// <summary> 軸ステータス監視が実施できているかチェックします </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        /// <param name="listTgtAxisNum">要求操作を希望する、単位グループ指定内の対象軸番号一覧</param>
        /// <returns>操作可能な監視状態ならtrue</returns>
        private bool CheckAxisStatusMonitor(byte tgtAxisGrpNo, List<int> listTgtAxisNum)
        {
            // コントローラーとの接続ができていること
            if (m_infoSelCtrl.InfoControllerCom == null)
            {
                return false;
            }

            // 軸番号が指定されている
            if (listTgtAxisNum.Count <= 0)
            {
                return false;
            }

            // 指定された単位グループが存在する
            if (!m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
            {
                return false;
            }

            // 単位グループの軸ステータス監視をしている 
            if (!m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo) 
                    || !m_subFuncAxisMonitor[tgtAxisGrpNo].IsMonitoring)
            {
                return false;
            }

            // 指定した対象軸番号がモニター対象単位グループの指定軸数より大きくない
            int cntAxis = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].CntAxis;
            // Each axis number is compared only with CntAxis. With CntAxis 4, axis 5 fails.
            for (int i = 0; i < listTgtAxisNum.Count; i++)
            {
                if (cntAxis < listTgtAxisNum[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary> 指定軸が操作可能かチェックします </summary>
        /// <param name="tgtAxisGrpNo">対象単位グループ番号</param>
        /// <param name="listAxisNo">対象軸番号</param>
        /// <param name="isCheckHomeReturned">原点復帰済み検査を行うなら真、不要なら偽</param>
        /// <returns>軸が操作可能なら真、不可なら偽</returns>
        private bool CheckEnableOperateAxis(byte tgtAxisGrpNo, List<int> listAxisNo, bool isCheckHomeReturned)
        {
            // モニタリング機能や許可判定
            if (!CheckAxisStatusMonitor(tgtAxisGrpNo, listAxisNo))
            {
                return false;
            }

            Dictionary<int, InfoAxisStatus> dicAxisStatus = m_subFuncAxisMonitor[tgtAxisGrpNo].InfoMonitor;
            // Before any status reply, InfoMonitor is null and every check below is skipped,
            // including gate and emergency stop, so the result is true.
            if (dicAxisStatus != null)
            {
                // The indexer throws KeyNotFoundException for an axis that the last reply did not
                // contain.
                foreach (int noAxis in listAxisNo)
                {
                    // サーボＯＮになっていない
                    if (!dicAxisStatus[noAxis].IsServoOn)
                    {
                        return false;
                    }
                    // 軸が使用中
                    if (dicAxisStatus[noAxis].IsUsingServoAxis)
                    {
                        return false;
                    }
                    // 原点復帰が未完了
                    if (isCheckHomeReturned &&
                        dicAxisStatus[noAxis].StatusHomeReturn != StatusHomeReturn.Completed)
                    {
                        return false;
                    }
                }

                if (m_infoSelCtrl.InfoControllerCom != null)
                {
                    // ゲートが開いている
                    if (m_infoSelCtrl.InfoControllerCom.InfoSystemStatus.IsOpenSafetyGate)
                    {
                        return false;
                    }

                    // 非常停止中
                    if (m_infoSelCtrl.InfoControllerCom.InfoSystemStatus.IsInputEMGStop)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary> 整数の範囲チェック(範囲外: false) </summary>
        /// <param name="targetValue">チェック対象</param>
        /// <param name="minValue">最小値</param>
        /// <param name="maxValue">最大値</param>
        /// <returns>チェック対象が範囲内: true, 範囲外: false</returns>
        private bool CheckIntRange(int targetValue, int minValue, int maxValue)
        {
            bool result = false;

            if (targetValue >= minValue &&
                targetValue <= maxValue)
            {
                result = true;
            }

            return result;
        }

        /// <summary> 小数の範囲チェック(範囲外: false) </summary>
        /// <param name="targetValue">チェック対象</param>
        /// <param name="minValue">最小値</param>
        /// <param name="maxValue">最大値</param>
        /// <returns>チェック対象が範囲内: true, 範囲外: false</returns>
        private bool CheckDecimalRange(decimal targetValue, decimal minValue, decimal maxValue)
        {
            bool result = false;

            if (targetValue >= minValue &&
                targetValue <= maxValue)
            {
                result = true;
            }

            return result;
        }

        #endregion

        #region 非同期処理完了時に通知される外部発生イベントに対する応答

        /// <summary> I/O通信の例外発生時の処理 </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">発生した例外の情報</param>
        private void Occurred_Exception(object sender, ExceptionOccurredEventArgs e)
        {
            // With no function filter, any communication exception ends a task running here.
            if (ExecutingTask != TaskAxisOperate.Idle)
            {
                TaskAxisOperate taskAxisOperate = this.ExecutingTask;

                // 内部状態を待機に戻して、エラー発生を通知
                this.ExecutingTask = TaskAxisOperate.Idle;
                this.Occurred_TaskError?.Invoke(
                    this,
                    new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                        IDFunction.PositionData,
                        taskAxisOperate,
                        "コントローラーとの通信中に異常が発生しました。"));
            }
        }

        /// <summary> タイムアウトにより送信コマンドを処理しきれなかった場合の処理 </summary>
        private void Noticed_TimeoutWaitRes(object sender, NoticedTimeoutWaitResEventArgs e)
        {
            // 当機能か判定
            if (e.InfoSendCmd.FunctionID == IDFunction.AxisOperate)
            {
                // 内部ステートマシンを待機状態に戻す
                if (this.ExecutingTask != TaskAxisOperate.Idle)
                {
                    // Only timeouts for commands sent by this function end the task.
                    TaskAxisOperate taskAxisOperate = this.ExecutingTask;

                    // 内部状態を待機に戻して、エラー発生を通知
                    this.ExecutingTask = TaskAxisOperate.Idle;
                    this.Occurred_TaskError?.Invoke(
                        this,
                        new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                            IDFunction.PositionData,
                            taskAxisOperate,
                            "一定時間コントローラーから応答がありませんでした。"));
                }
            }
        }
        #endregion

        #region 送信/受信完了に伴う内部処理

        /// <summary> 受信完了に伴うデータの更新と受信完了ハンドラへの通達 </summary>
        protected override void Received_Command(object sender, ReceivedCommandEventArgs e)
        {
            // 当機能宛ての通知で、コントローラー情報が取得済みの場合のみ行う
            if (e.InfoReceivedCmd != null 
                && e.InfoReceivedCmd.FunctionID != IDFunction.AxisOperate
                || m_infoSelCtrl.InfoControllerCom is null)
            {
                // && binds tighter than ||, so this leaves when a non-null reply belongs to
                // another function or when controller info is missing. A null InfoReceivedCmd
                // always falls through to the parse-failure branch below.
                return;
            }

            // The task is captured before any reset so that error events name the task that was
            // running.
            TaskAxisOperate taskAxisOperate = this.ExecutingTask;

            if (e.InfoReceivedCmd is null)
            {
                // A reply that fails to parse raises an error only while a task is running.
                if (this.ExecutingTask != TaskAxisOperate.Idle)
                {
                    // 内部状態を待機に戻して、エラー発生を通知
                    this.ExecutingTask = TaskAxisOperate.Idle;
                    this.Occurred_TaskError?.Invoke(
                        this,
                        new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                            IDFunction.AxisOperate,
                            taskAxisOperate,
                            "受信データの解析に失敗しました。"));
                }

                return;
            }

            // Any non-empty error message ends whatever task is running and is passed on
            // unchanged. The event reports the task captured above.
            if( e.ErrorMsg != string.Empty ) {
                // 内部状態を待機に戻して、エラー発生を通知
                this.ExecutingTask = TaskAxisOperate.Idle;
                this.Occurred_TaskError?.Invoke(
                    this,
                    new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                        e.InfoReceivedCmd.FunctionID,
                        taskAxisOperate,
                        e.ErrorMsg ));
                return;
            }

            switch (e.InfoReceivedCmd.CmdName)
            {

                case NameCmd.InqStatAxisUnitAxis:
                case NameCmd.InqStatAxisUnitGrpAxis:
                case NameCmd.InqStatAxisSpecCrdUnitGrpAxisSobal:        //座標軸ソフトリミットモニタ部分のみ使用
                    {
                        if (e.InfoReceivedCmd.RecvData.GetType() != typeof(KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>))
                        {
                            // A type mismatch raises an error naming Idle and returns without
                            // touching ExecutingTask, so an operation in progress keeps running.
                            this.Occurred_TaskError?.Invoke(
                                this,
                                new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                                        e.InfoReceivedCmd.FunctionID,
                                        TaskAxisOperate.Idle,
                                        MSG_INQ_STAT_AXIS_CAST_FAILURE));
                            return;
                        }

                        KeyValuePair<byte, Dictionary<int, InfoAxisStatus>> dataAxisGrp
                            = (KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>)e.InfoReceivedCmd.RecvData;
                        byte tgtAxisGrpNo = dataAxisGrp.Key;
                        Dictionary<int, InfoAxisStatus> dataAxis = dataAxisGrp.Value;

                        // 既存の監視機能がいるなら値更新と応答通知
                        if (m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo))
                        {
                            // The reply is stored before the event and the completion check, so
                            // GetAxisStatus and CheckEnableOperateAxis see it.
                            m_subFuncAxisMonitor[tgtAxisGrpNo].InfoMonitor = dataAxis;

                            // 随時監視を行っている際も、アドホック監視に影響を与えずに通知する
                            if (Notice_InfoAxisMonitor is not null)
                            {
                                this.Notice_InfoAxisMonitor?.Invoke(
                                    this,
                                    new NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>>(
                                        dataAxisGrp,
                                        e.InfoReceivedCmd.FunctionID,
                                        e.InfoReceivedCmd.CmdName));
                            }

                            // 番号移動中は特別な処理
                            // 操作対象軸がすべて使用中でなくなったら、次座標に移動する
                            if (m_isMovingNextPosition && tgtAxisGrpNo == m_tgtAxisGrpNo)
                            {
                                // A position move counts as finished once no target axis reports
                                // IsUsingServoAxis in this reply, and an axis missing from the
                                // dictionary counts as finished. Only a reply for the group being
                                // moved reaches this check.
                                bool isCompletedPerformPosMov = true;
                                for (int i0 = 0; i0 < m_OperatingParamAxis.TgtAxisNo.Count; i0++)
                                {
                                    int noAxis = m_OperatingParamAxis.TgtAxisNo[i0];
                                    if (m_subFuncAxisMonitor[tgtAxisGrpNo].InfoMonitor is not null
                                        && m_subFuncAxisMonitor[tgtAxisGrpNo].InfoMonitor.Keys.Contains(noAxis)
                                        && m_subFuncAxisMonitor[tgtAxisGrpNo].InfoMonitor[noAxis].IsUsingServoAxis)
                                    {
                                        isCompletedPerformPosMov = false;
                                        break;
                                    }
                                }
                                if (isCompletedPerformPosMov)
                                {
                                    this.ProcessMovedPosition();
                                }
                            }
                        }

                        // 全軸スキャンなら
                        if (m_SubFunctionAllAxesMonitor != null && Notice_InfoAxisMonitor is not null)
                        {
                            // StopMonitorAllAxes leaves the field set, so after the first
                            // StartMonitorAllAxes every such reply takes this branch. For a group
                            // that also has a monitor entry, the same data is then raised a second
                            // time.
                            this.Notice_InfoAxisMonitor?.Invoke(
                                this,
                                new NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>>(
                                    dataAxisGrp,
                                    e.InfoReceivedCmd.FunctionID,
                                    e.InfoReceivedCmd.CmdName));
                        }
                    }
                    return;

                // This reply carries an array indexed 0 to 7 for axes 1 to 8, so it must hold at
                // least 8 entries. A shorter array throws with no catch.
                case NameCmd.InqStatAxisSpecCrdUnitGrpAxis:
                    {
                        if (e.InfoReceivedCmd.RecvData.GetType() != typeof(KeyValuePair<byte, InfoAxisStatus[]>))
                        {
                            this.Occurred_TaskError?.Invoke(
                                this,
                                new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                                        e.InfoReceivedCmd.FunctionID,
                                        TaskAxisOperate.Idle,
                                        MSG_INQ_STAT_AXIS_CAST_FAILURE));
                            return;
                        }

                        KeyValuePair<byte, InfoAxisStatus[]> dataAxisGrp
                            = (KeyValuePair<byte, InfoAxisStatus[]>)e.InfoReceivedCmd.RecvData;
                        byte tgtAxisGrpNo = dataAxisGrp.Key;

                        // 既存の監視機能がいるなら値更新と応答通知
                        if (m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo))
                        {
                            Dictionary<int,InfoAxisStatus> dicAxisStatus = new Dictionary<int, InfoAxisStatus>();
                            // The stored status always holds all 8 axes, whatever the valid
                            // pattern.
                            for (int noAxis = 1; noAxis <= 8; noAxis++)
                            {
                                dicAxisStatus.Add(noAxis, dataAxisGrp.Value[noAxis - 1]);
                            }
                            m_subFuncAxisMonitor[tgtAxisGrpNo].InfoMonitor = dicAxisStatus;
                        }

                        // 全軸スキャンなら
                        if (m_SubFunctionAllAxesMonitor != null || m_subFuncAxisMonitor.ContainsKey(tgtAxisGrpNo))
                        {
                            Dictionary<int, InfoAxisStatus> dataAxis = new Dictionary<int, InfoAxisStatus>();
                            KeyValuePair<byte, Dictionary<int, InfoAxisStatus>> dataAxisGrpMask;

                            // 応答受信を完了した単位グループの軸情報だけの通知に変換している (通知型は共通化が望ましい為)
                            ushort ptnValidLogicAxis = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].PtnValidLogicAxis;
                            // Only axes whose bit is set in PtnValidLogicAxis are raised, with bit
                            // noAxis-1 standing for axis noAxis. Example: pattern 0x0005 gives
                            // axes 1 and 3.
                            for (int noAxis = 1; noAxis <= 8; noAxis++)
                            {
                                if ((ptnValidLogicAxis & (1 << (noAxis - 1))) != 0)
                                {
                                    dataAxis.Add(noAxis, dataAxisGrp.Value[noAxis - 1]);
                                }
                            }

                            dataAxisGrpMask = new KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>(
                                        tgtAxisGrpNo,
                                        dataAxis);

                            if (Notice_InfoAxisMonitor is not null)
                            {
                                this.Notice_InfoAxisMonitor?.Invoke(
                                    this,
                                    new NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>>(
                                        dataAxisGrpMask,
                                        e.InfoReceivedCmd.FunctionID,
                                        e.InfoReceivedCmd.CmdName));
                            }

                        }
                    }
                    // Like the other monitor cases, this returns without reaching the
                    // operation-reply switch below.
                    return;

                case NameCmd.InqSrvAddDat:
                    {
                        if (e.InfoReceivedCmd.RecvData.GetType() != typeof(KeyValuePair<byte, Dictionary<int, InfoServoAddData>>))
                        {
                            this.Occurred_TaskError?.Invoke(
                                this,
                                new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                                        e.InfoReceivedCmd.FunctionID,
                                        TaskAxisOperate.Idle,
                                        MSG_INQ_STAT_AXIS_CAST_FAILURE));
                            return;
                        }

                        KeyValuePair<byte, Dictionary<int, InfoServoAddData>> dataAxisGrpAdd
                            = (KeyValuePair<byte, Dictionary<int, InfoServoAddData>>)e.InfoReceivedCmd.RecvData;

                        if (Notice_InfoServoAddData is not null)
                        {
                            this.Notice_InfoServoAddData?.Invoke(
                                this,
                                new NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoServoAddData>>>(
                                    dataAxisGrpAdd,
                                    e.InfoReceivedCmd.FunctionID,
                                    e.InfoReceivedCmd.CmdName));
                        }
                    }
                    return;

                case NameCmd.InqInfoMntActAllAxesMonitor:
                    {
                        if (e.InfoReceivedCmd.RecvData.GetType() != typeof(KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>))
                        {
                            this.Occurred_TaskError?.Invoke(
                                this,
                                new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                                        e.InfoReceivedCmd.FunctionID,
                                        TaskAxisOperate.Idle,
                                        MSG_INQ_STAT_AXIS_CAST_FAILURE));
                            return;
                        }

                        KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>> dataAxisGrp
                            = (KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>)e.InfoReceivedCmd.RecvData;

                        if (Notice_InfoDataMaintenance is not null)
                        {
                            this.Notice_InfoDataMaintenance?.Invoke(
                                this,
                                new NoticeInfoMonitorEventArgs<KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>>(
                                    dataAxisGrp,
                                    e.InfoReceivedCmd.FunctionID,
                                    e.InfoReceivedCmd.CmdName));
                        }
                    }
                    return;

                case NameCmd.InqTotalMileageRsel:
                    {
                        if (e.InfoReceivedCmd.RecvData.GetType() != typeof(uint[]))
                        {
                            Occurred_TaskError?.Invoke(
                                this,
                                new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                                        e.InfoReceivedCmd.FunctionID,
                                        TaskAxisOperate.Idle,
                                        MSG_INQ_STAT_AXIS_CAST_FAILURE));
                            return;
                        }
                        // uint受信値配列から軸番号と積算距離を取り出す
                        uint[] dataAxisTotalMileage = (uint[])e.InfoReceivedCmd.RecvData;
                        // Element 0 holds the physical axis number, cast to byte so only its low 8
                        // bits remain. Element 1 holds the 32-bit mileage. An array shorter than 2
                        // throws here, outside any catch.
                        byte updatedNoAxisPhy = (byte)dataAxisTotalMileage[0];
                        uint updatedTotalMileage = dataAxisTotalMileage[1];
                        KeyValuePair<byte, uint> data = new KeyValuePair<byte, uint>(updatedNoAxisPhy, updatedTotalMileage);

                        if (Notice_TotalMileageRsel is not null)
                        {
                            this.Notice_TotalMileageRsel?.Invoke(
                                this,
                                new NoticeInfoMonitorEventArgs<KeyValuePair<byte, uint>>(
                                    data,
                                    e.InfoReceivedCmd.FunctionID,
                                    e.InfoReceivedCmd.CmdName));
                        }
                    }
                    return;

                case NameCmd.InqMonitorEcAxisALMC:
                case NameCmd.InqMonitorEcAxisPNOW:
                case NameCmd.InqMonitorEcAxisVNOW:
                case NameCmd.InqMonitorEcAxisCNOW:
                case NameCmd.InqMonitorEcAxisMCUR:
                case NameCmd.InqMonitorEcAxisCRPL:
                case NameCmd.InqMonitorEcAxisOLLV:
                case NameCmd.InqMonitorEcAxisTLMC:
                case NameCmd.InqMonitorEcAxisODOM:
                case NameCmd.InqMonitorEcAxisCTS:
                case NameCmd.InqMonitorEcAxisAS:
                case NameCmd.InqMonitorEcAxisSTAT:
                case NameCmd.InqMonitorEcAxisDSS2:
                case NameCmd.InqMonitorEcAxisDSSE:
                case NameCmd.InqMonitorEcAxisNOST:
                case NameCmd.InqMonitorEcAxisPRES:
                case NameCmd.InqMonitorEcAxisALA0:
                case NameCmd.InqMonitorEcAxisALC0:
                case NameCmd.InqMonitorEcAxisALT0:
                    {
                        if( e.InfoReceivedCmd.RecvData.GetType() != typeof(List<ushort>) ) {
                            Occurred_TaskError?.Invoke(
                                this,
                                new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                                        e.InfoReceivedCmd.FunctionID,
                                        TaskAxisOperate.Idle,
                                        MSG_INQ_STAT_AXIS_CAST_FAILURE));
                            return;
                        }

                        try {
                            List<ushort> dataInput = (List<ushort>)e.InfoReceivedCmd.RecvData;
                            // Layout of the list: [0] is the EC axis number, [1] the word count,
                            // and [2] onward the register words.
                            byte noAxisEc = (byte)dataInput[0];
                            ushort recvSize = dataInput[1];
                            uint modbusValue = 0;
                            string stringValue = null;

                            if (recvSize == 1)      // ワードデータ１つ分
                            {
                                modbusValue = (uint)dataInput[2];
                            }
                            else if (recvSize == 2)     // ワードデータ2つ分
                            {
                                // Two words form one value with the first word high. For example,
                                // 0x0001 and 0x0002 give 0x00010002 = 65538.
                                modbusValue = ((uint)dataInput[2] << 16) | dataInput[3];
                            }
                            else if ((e.InfoReceivedCmd.CmdName == NameCmd.InqMonitorEcAxisCTS)  // 文字列モニタ
                                || (e.InfoReceivedCmd.CmdName == NameCmd.InqMonitorEcAxisAS))  // 文字列モニタ
                            {
                                stringValue = string.Empty;
                                int offset = 2;     // 格納開始位置
                                // Each pass reads two words as four ASCII bytes, high byte first.
                                // recvSize counts words, so 6 words give up to 12 characters from
                                // dataInput[2] to dataInput[7].
                                for (int i = 0; i < recvSize; i += 2)
                                {
                                    modbusValue = (uint)(dataInput[offset]) << 16 | dataInput[offset + 1];
                                    byte[] bytes;
                                    bytes = new byte[4];        // ２ワード分 = Ａｓｃｉｉ４文字
                                    bytes[0] = (byte)((modbusValue >> 24) & 0xFF); // バイトアレイに分割
                                    bytes[1] = (byte)((modbusValue >> 16) & 0xFF);
                                    bytes[2] = (byte)((modbusValue >> 8) & 0xFF);
                                    bytes[3] = (byte)(modbusValue & 0xFF);
                                    // Encoding.ASCII turns bytes above 0x7F into '?' and keeps
                                    // 0x00 as '\0', so zero padding stays in the string.
                                    string bytesToString = Encoding.ASCII.GetString(bytes);
                                    if (bytesToString.Length > 0)
                                    {
                                        stringValue += bytesToString;
                                    }

                                    if (bytesToString.Length < 4)
                                    {
                                        break;
                                    }

                                    offset += 2;
                                }
                            }
                            else
                            {
                                // Numeric registers of any size other than 1 or 2 words report 0.
                                modbusValue = 0;
                            }

                            InfoEcAxisMonitor infoEcAxisMonitor = new InfoEcAxisMonitor();
                            infoEcAxisMonitor.NoAxisEc = noAxisEc;
                            // .Value throws when the command name has no register type, and the
                            // catch below reports it as a conversion failure.
                            infoEcAxisMonitor.TypeModbus = SubFuctionCommon.GetTypeModbusRegisterFromNameCmd(e.InfoReceivedCmd.CmdName).Value;

                            if (e.InfoReceivedCmd.CmdName == NameCmd.InqMonitorEcAxisCTS
                                || e.InfoReceivedCmd.CmdName == NameCmd.InqMonitorEcAxisAS) {
                                // A CTS or AS reply of one or two words takes a numeric branch
                                // above, leaving StringValue null.
                                infoEcAxisMonitor.StringValue = stringValue;
                            }
                            else {
                                infoEcAxisMonitor.Value = modbusValue;
                            }

                            KeyValuePair<byte, InfoEcAxisMonitor> data = new KeyValuePair<byte, InfoEcAxisMonitor>(infoEcAxisMonitor.NoAxisEc, infoEcAxisMonitor);
                            if (Notice_InfoEcAxisMonitor is not null)
                            {
                                Notice_InfoEcAxisMonitor?.Invoke(
                                    this,
                                    new NoticeInfoMonitorEventArgs<KeyValuePair<byte, InfoEcAxisMonitor>>(
                                        data,
                                        e.InfoReceivedCmd.FunctionID,
                                        e.InfoReceivedCmd.CmdName));
                            }
                        }
                        catch {
                            // Any exception in this block, including index errors from a short
                            // list, is reported with the shared message. The running task is left
                            // as it was.
                            Occurred_TaskError?.Invoke(
                                    this,
                                    new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                                            e.InfoReceivedCmd.FunctionID,
                                            TaskAxisOperate.Idle,
                                            MSG_INQ_STAT_AXIS_CAST_FAILURE));
                            return;
                        }
                    }
                    return;

                default:
                    break;
            }

            // 操作に関する命令の応答
            bool isSucceedSendNext = true;
            string sendCmdName = string.Empty;

            switch (this.ExecutingTask)
            {
                // Any reply for this function that reaches this switch completes the task, since
                // the command name is not checked. The same holds for HomeReturn and StopAxis.
                case TaskAxisOperate.SwitchServo:  // 完了処理
                    this.ExecutingTask = TaskAxisOperate.Idle;
                    Notice_OperateAxisResult?.Invoke(
                        this,
                        new NoticeOperateAxisResultEventArgs(true,
                                        m_tgtAxisGrpNo,
                                        m_listTgtAxisNo,
                                        TypeAxisOperation.Servo,
                                        0,
                                        string.Empty
                    ));
                    break;

                case TaskAxisOperate.HomeReturn:   // 完了処理
                    this.ExecutingTask = TaskAxisOperate.Idle;
                    Notice_OperateAxisResult?.Invoke(
                        this,
                        new NoticeOperateAxisResultEventArgs(true,
                                        m_tgtAxisGrpNo,
                                        m_listTgtAxisNo,
                                        TypeAxisOperation.HomeReturn,
                                        0,
                                        string.Empty
                    ));
                    break;

                case TaskAxisOperate.InchingJog:
                    isSucceedSendNext = ProcessReceivedCommandTaskInchingJog(e.InfoReceivedCmd, out sendCmdName);
                    break;

                case TaskAxisOperate.MovePosition:
                    isSucceedSendNext = ProcessReceivedCommandTaskMovePosition(e.InfoReceivedCmd, out sendCmdName);
                    break;

                case TaskAxisOperate.StopAxis:  // 完了処理
                    this.ExecutingTask = TaskAxisOperate.Idle;
                    Notice_OperateAxisResult?.Invoke(
                        this,
                        new NoticeOperateAxisResultEventArgs(true,
                                        m_tgtAxisGrpNo,
                                        m_listTgtAxisNo,
                                        TypeAxisOperation.Stop,
                                        0,
                                        string.Empty
                    ));
                    break;
            }

            // Only the jog and position branches can clear isSucceedSendNext. Replies that arrive
            // while Idle fall through without raising anything.
            if (!isSucceedSendNext)
            {
                // 内部状態を待機に戻して、エラー発生を通知
                this.ExecutingTask = TaskAxisOperate.Idle;
                this.Occurred_TaskError?.Invoke(
                    this,
                    new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                        e.InfoReceivedCmd.FunctionID,
                        taskAxisOperate,
                        sendCmdName + "の送信に失敗しました。"));
            }
        }

        /// <summary> 全軸スキャン完了は、本機能の規定となるタスクの状態でなくても通知されるため、個別に処理を行う </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">コールバック登録用のデータ</param>
        protected void Received_CompleteMonitorAllAxes(object sender, EventArgs e)
        {
            // 参照を取得できていれば
            if (this.m_SubFunctionAllAxesMonitor != null)
            {
                // 全軸スキャンを停止
                this.StopMonitorAllAxes();

                // The scan is stopped before raising, so a handler that calls StartMonitorAllAxes
                // begins on a fresh instance.
                this.Noticed_CompleteMonitorAllAxes?.Invoke(this, new EventArgs());
            }
        }

        /// <summary> 寸動/ジョグ操作中の受信完了時の処理を行います </summary>
        /// <param name="info">受信データ</param>
        /// <param name="sendCmdName">次に送信したコマンド名</param>
        /// <returns>次のコマンドの送信に失敗した場合にfalse</returns>
        private bool ProcessReceivedCommandTaskInchingJog(InfoRecvCmd info, out string sendCmdName)
        {
            sendCmdName = string.Empty;

            // Missing parameters or controller info end the task without a result or error event.
            // Returning true keeps Received_Command from reporting a send failure.
            if (this.m_OperatingParamAxis is null)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
                return true;        // 完了処理扱い
            }
            if (this.m_infoSelCtrl.InfoControllerCom is null)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
                return true;        // 完了処理扱い
            }


            bool result = true;        // 送信に失敗した場合にfalseとする
            // For jog, the SetOpCndLgc reply sends JogGrpAxis with the same parameters, and the
            // JogGrpAxis reply completes the task. Replies under other names change nothing and
            // return true.
            if (info.CmdName == NameCmd.SetOpCndLgc)
            {
                result = m_ioCommunication.SendCmd(
                    m_tgtAxisGrpNo,
                    m_OperatingParamAxis,
                    m_infoSelCtrl.InfoControllerCom.TypeController,
                    true,
                    IDFunction.AxisOperate,
                    NameCmd.JogGrpAxis
                );
                sendCmdName = NameCmd.JogGrpAxis.ToString();
            }
            else if (info.CmdName == NameCmd.JogGrpAxis)
            {
                // 寸動距離が0ならジョグ
                TypeAxisOperation operation = TypeAxisOperation.Inching;
                // An Inch of 0 means jog, and any other value in range means inching.
                if (this.m_OperatingParamAxis.Inch == 0M)
                {
                    operation = TypeAxisOperation.Jog;
                }

                // 完了を通知
                this.ExecutingTask = TaskAxisOperate.Idle;
                Notice_OperateAxisResult?.Invoke(
                    this,
                    new NoticeOperateAxisResultEventArgs(
                            true,
                            m_tgtAxisGrpNo,
                            m_OperatingParamAxis.TgtAxisNo,
                            operation,
                            0,
                            string.Empty));
            }

            return result;
        }

        /// <summary> 座標番号移動中の受信完了時の処理を行います </summary>
        /// <param name="info">受信データ</param>
        /// <param name="sendCmdName">次に送信したコマンド名</param>
        /// <returns>次のコマンドの送信に失敗した場合にfalse</returns>
        private bool ProcessReceivedCommandTaskMovePosition(InfoRecvCmd info, out string sendCmdName)
        {
            sendCmdName = string.Empty;

            if (this.m_OperatingParamAxis is null)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
                return true;        // 完了処理扱い
            }
            if (this.m_infoSelCtrl.InfoControllerCom is null)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
                return true;        // 完了処理扱い
            }


            bool result = true;        // 送信に失敗した場合にfalseとする
            // The SetOpCndLgc reply sends DrctMovGrpAxis for the target axes. Its reply sets
            // m_isMovingNextPosition, and completion then comes from status replies through
            // ProcessMovedPosition, which may start SetOpCndLgc again for the next point.
            if (info.CmdName == NameCmd.SetOpCndLgc)
            {
                result = m_ioCommunication.SendCmd(
                    m_tgtAxisGrpNo,
                    m_OperatingParamAxis.TgtAxisNo,
                    m_infoSelCtrl.InfoControllerCom.TypeController,
                    true,
                    IDFunction.AxisOperate,
                    NameCmd.DrctMovGrpAxis
                );
                sendCmdName = NameCmd.DrctMovGrpAxis.ToString();
            }
            else if (info.CmdName == NameCmd.DrctMovGrpAxis)
            {
                // 移動指令では、送信命令が成功しても完了通知を出せないため、内部状態を切り替えて軸ステータスの受信イベント内で処理
                this.m_isMovingNextPosition = true;
            }

            return result;
        }

        /// <summary> 移動指令後、すべての操作軸の移動完了を確認した場合の処理 </summary>
        private void ProcessMovedPosition()
        {
            // 処理２回実行でエラー発生を招くため、冒頭で抜ける
            m_isMovingNextPosition = false;

            if (!m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(m_tgtAxisGrpNo)
                || m_OperatingParamAxis is null)
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
                return;
            }

            InfoAxisGrp infoAxisGrp = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo];
            
            Dictionary<int, PositionData> dicPositionData = infoAxisGrp.PositionData;       //送信した座標情報を取得
            // The sequence ends in three cases: continuous moving is off; neither tgt-1 nor tgt+1
            // exists; or tgt+1 passes m_maxEditPositionNo while that limit differs from
            // MaxPositionNo. Example: edit max 10, group max 20, tgt 10. Then 11 > 10 and 10 !=
            // 20, so it ends. When the edit max equals the group max, the third case never ends
            // it.
            int tgtPositionNo = m_OperatingParamAxis.NoPnt;

            // 連続移動不要、または次に移動できる座標がない場合は完了
            if (
                // １．連続移動が不要な場合
                m_isConMov == false
                    // ２．前後どちらの座標も存在しない場合
                    || (!dicPositionData.ContainsKey(tgtPositionNo - 1) && !dicPositionData.ContainsKey(tgtPositionNo + 1))
                    // ３．編集可能な最大座標を超える場合
                    || (tgtPositionNo + 1 > m_maxEditPositionNo && m_maxEditPositionNo != infoAxisGrp.MaxPositionNo)
            )
            {
                this.ExecutingTask = TaskAxisOperate.Idle;
                // NoPnt -1 in the result event marks the end of the sequence. A non-negative NoPnt
                // is the point whose move was just started. This object is the caller's, so the
                // caller sees the change.
                m_OperatingParamAxis.NoPnt = -1;
            }
            //連続するはずの次の座標が移動しないポジションの場合は飛ばす
            else
            {
                // The next point is tgt+1 when any target axis has a value there. Otherwise the
                // scan walks down from tgt-1 and picks the lowest point of the unbroken valid run
                // that ends at tgt-1, so the move cycles back. Example: 2 empty, 3 to 5 valid, 6
                // empty, tgt 5. Point 6 fails, the scan passes 4 and 3, stops at 2, and the next
                // point is 3. If tgt-1 is already empty, or the run reaches 0 with no gap, the
                // result stays tgt. A result of tgt or of m_minEditPositionNo ends the sequence
                // below.
                int nextPositionNo = tgtPositionNo;
                if (CheckValidPositionDataForMovePosition(tgtPositionNo + 1, dicPositionData))
                {
                    nextPositionNo = tgtPositionNo + 1;
                }
                else
                {
                    for (int i0 = tgtPositionNo - 1; 0 <= i0; i0--)
                    {
                        if (!CheckValidPositionDataForMovePosition(i0, dicPositionData))
                        {
                            nextPositionNo = i0 + 1;
                            break;
                        }
                    }
                }

                // 移動対象外が含まれていない = 送信する
                if (nextPositionNo != tgtPositionNo && nextPositionNo != m_minEditPositionNo)
                {
                    m_OperatingParamAxis.NoPnt = nextPositionNo;
                    PositionData positionData = infoAxisGrp.PositionData[m_OperatingParamAxis.NoPnt];
                    ParameterAxisCtrl srcParameterAxisCtrl = CopyAxisParameterForMovePosition(m_OperatingParamAxis, positionData);

                    if (!m_ioCommunication.SendCmd(
                        m_tgtAxisGrpNo,
                        srcParameterAxisCtrl,
                        m_infoSelCtrl.InfoControllerCom.TypeController,
                        true,
                        IDFunction.AxisOperate,
                        NameCmd.SetOpCndLgc
                    ))
                    {
                        // 内部状態を待機に戻して、エラー発生を通知
                        this.ExecutingTask = TaskAxisOperate.Idle;
                        this.Occurred_TaskError?.Invoke(
                            this,
                            new OccurredTaskErrorEventArgs<TaskAxisOperate>(
                                IDFunction.AxisOperate,
                                TaskAxisOperate.MovePosition,
                                NameCmd.SetOpCndLgc.ToString() + "の送信に失敗しました。"));
                    }
                }
                // 移動対象外が含まれている = 移動処理は不要なのでここで完了扱いとする
                else
                {
                    this.ExecutingTask = TaskAxisOperate.Idle;
                    m_OperatingParamAxis.NoPnt = -1;
                }
            }

            // This is raised once per arrival on every path past the guard, including after a
            // failed send, so NoPnt alone does not show whether the next move started.
            // ExecutingTask stays MovePosition while a further point is in progress.
            Notice_OperateAxisResult?.Invoke(
                this,
                new NoticeOperateAxisResultEventArgs(
                    true,
                    m_tgtAxisGrpNo,
                    m_OperatingParamAxis.TgtAxisNo,
                    TypeAxisOperation.Position,
                    m_OperatingParamAxis.NoPnt,
                    string.Empty));
        }

        /// <summary> 座標番号移動に使用する、軸操作パラメータのコピーを作成 </summary>
        /// <param name="srcData">コピー元</param>
        /// <param name="srcPositionData">１座標分の情報(未編集部分を流用する基準となるデータセット)</param>
        /// <returns> srcData のディープコピー型 </returns>
        private ParameterAxisCtrl CopyAxisParameterForMovePosition(ParameterAxisCtrl srcData, PositionData srcPositionData)
        {
            // Working on a copy keeps table values out of m_OperatingParamAxis, which stays the
            // base for every later point in the sequence.
            ParameterAxisCtrl copyData = srcData.Copy();

            // 座標の各軸値を代入
            for (int n = 0; n < srcPositionData.Axis.Length; n++)
            {
                // Only axes that the table holds override the copy, and the rest keep the caller's
                // Pos. Axis[n] maps to Pos[n], so Pos must be at least as long as Axis.
                if (srcPositionData.Axis[n].HasValue)
                {
                    copyData.Pos[n] = srcPositionData.Axis[n].Value;
                }
            }

            // 座標のその他の要素を代入
            if (srcPositionData.Vel.HasValue)
            {
                copyData.Vel = srcPositionData.Vel.Value;
            }
            if (srcPositionData.Acc.HasValue)
            {
                copyData.Acc = srcPositionData.Acc.Value;
            }
            if (srcPositionData.Dcl.HasValue)
            {
                copyData.Dcl = srcPositionData.Dcl.Value;
            }

            return copyData;
        }

        /// <summary> 指定対象の有効性を返却 </summary>
        /// <param name="positionNo">対象とする座標番号</param>
        /// <param name="tgtPositionDataSet">対象とするデータセット</param>
        /// <returns>対象軸のいずれかに有効な値があればtrue</returns>
        private bool CheckValidPositionDataForMovePosition(int positionNo, Dictionary<int, PositionData> tgtPositionDataSet)
        {
            bool result = false;
            // A point missing from the table counts as invalid.
            if (tgtPositionDataSet.ContainsKey(positionNo))
            {

                // This reads m_listTgtAxisNo, which OperateAxisPosition sets from TgtAxisNo. A
                // point is valid when any target axis, 1-based, has a value. Example: targets 1
                // and 3 with Axis[0] null and Axis[2] set. Axis numbers past Axis.Length are
                // skipped.
                for (int i0 = 0; i0 < m_listTgtAxisNo.Count; i0++)
                {
                    // 対象の要素が有効な要素数以下 かつ 有効な値が入っている
                    if ((m_listTgtAxisNo[i0] - 1) < tgtPositionDataSet[positionNo].Axis.Length
                        && tgtPositionDataSet[positionNo].Axis[m_listTgtAxisNo[i0] - 1].HasValue)
                    {
                        result = true;
                        break;

                    }
                }
            }
            return result;
        }

        #endregion

    }
}
