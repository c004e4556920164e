using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Ctrl.FunctionIF;
using SelControllerLibrary.Data;
using SelControllerLibrary.Define;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using SelControllerLibrary.Import;

namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// 全データバックアップ機能クラス
    /// </summary>
    internal class FunctionBackupAll : FunctionBase<TaskBackupAll> , IFunctionBackupAll
    {
        #region イベント宣言
        /// <summary>バックアップ時のイベント通知変数宣言。</summary>
        public event EventHandler<NoticeBackupResultEventArgs> Notice_BackupResult;
        #endregion

        #region イベント登録/除去
        /// <summary>
        /// バックアップ時のイベントを登録します。
        /// </summary>
        /// <param name="eventMethod">登録するイベント。</param>
        public void RegistEventNoticeBackupResult(EventHandler<NoticeBackupResultEventArgs> eventMethod)
        {
            this.Notice_BackupResult += eventMethod;
        }
        /// <summary>
        /// バックアップ時のイベントを除去します。
        /// </summary>
        /// <param name="eventMethod">除去するイベント。</param>
        public void RejectEventNoticeBackupResult(EventHandler<NoticeBackupResultEventArgs> eventMethod)
        {
            this.Notice_BackupResult -= eventMethod;
        }
        #endregion

        #region フィールド
        /// <summary>
        /// メッセージ：コマンド送信失敗
        /// </summary>
        private const string MSG_ERROR_FAILURE_SEND_COMMAND = "コマンド送信に失敗しました。";

        /// <summary>
        /// メッセージ：未定義コマンド検出
        /// </summary>
        private const string MSG_ERROR_UNDEF_SEL_COMMAND = "未定義のSELコマンドを検出しました。バックアップを中止します。";

        /// <summary>
        /// 受信可能なデータサイズ[Byte/回]
        /// </summary>
        private const ulong SIZE_BYTE_RECEIVABLE = 1472;

        /// <summary>
        /// 送信可能なデータサイズ[Byte/回]
        /// </summary>
        private const ulong SIZE_BYTE_SENDABLE = 1472;

        /// <summary>
        /// [RSEL]シンボル定義要求固定部データ長
        /// </summary>
        private const ushort SIZ_FIXED_DAT_SYMDEF_2_PRT_FENROREX_NEW = 14;

        /// <summary>
        /// [RSEL]シンボル定義レコードデータ長
        /// </summary>
        private const ushort SIZ_1RCRD_SYMDEF_2_PRT_FENROREX_NEW = 62;

        /// <summary>
        /// [RSEL]②デフォパターングループ軸要求固定部データ長
        /// </summary>
        private const ushort SIZ_FIXED_DAT_INQ_DEF_PTN_GRP_AXIS_PRT_FENROREX_NEW = 16;

        /// <summary>
        /// [RSEL]②デフォパターングループ軸レコードデータ長
        /// </summary>
        private const ushort SIZ_1RCRD_DAT_DEF_PTN_GRP_AXIS_PRT_FENROREX_NEW = 47;

        /// <summary>
        /// [RSEL]_1ステップ要求（関連バックアップ処理用）固定部データ長
        /// </summary>
        private const ushort SIZ_FIXED_DAT_STEP_2_PRT_FENROREX_NEW = 21;

        /// <summary>
        /// [RSEL] _1ステップ要求（関連バックアップ処理用）レコードデータ長
        /// </summary>
        private const ushort SIZ_1RCRD_STEP_2_PRT_FENROREX_NEW = 236;

        /// <summary>
        /// ポジションデータバックアップにおける進捗％（コメント）
        /// </summary>
        private const int PROGRESS_BACKUP_POSITION_COMMENT = 60;
        #endregion

        #region プライベート定数
        /// <summary>
        /// 空引数
        /// </summary>
        private readonly object DUMMY_PARAM_DATA = new object();

        /// <summary>
        /// パラメータ要求種別ごとデバイス番号のカテゴリ（RSEL）
        /// </summary>
        private readonly TypeParameter[] TypeParameterBackup_RSEL = new TypeParameter[]
        {
            TypeParameter.Io,
            TypeParameter.McCommon,
            TypeParameter.GroupAxis,
            TypeParameter.Axis,
            TypeParameter.Actuator,
            TypeParameter.SlaveUnit,
            TypeParameter.OptionBoard,
            TypeParameter.Other,
            TypeParameter.Design,
            TypeParameter.SystemDefinition,
        };

        /// <summary>
        /// パラメータ要求種別ごとデバイス番号のカテゴリ（XSEL2）
        /// </summary>
        private readonly TypeParameter[] TypeParameterBackup_XSEL2 = new TypeParameter[]
        {
            TypeParameter.Io,
            TypeParameter.AxisCommon,
            TypeParameter.GroupAxis,
            TypeParameter.Robot,
            TypeParameter.AxisEach,
            TypeParameter.Drive,
            TypeParameter.Encoder,
            TypeParameter.OptionBoard,
            TypeParameter.PowerDevice,
            TypeParameter.Plc,
            TypeParameter.Other,
            TypeParameter.Design,
            TypeParameter.SystemDefinition,
        };
        #endregion


        #region フィールド（プライベート）
        /// <summary>
        /// シンボル定義、要求先頭配列番号
        /// </summary>
        private ushort _noArraySymbolInqTop;

        /// <summary>
        /// シンボル定義、要求データ数
        /// </summary>
        private ushort _qntSymbolInq;

        /// <summary>
        /// プログラム、要求先頭番号
        /// </summary>
        private ushort _noProgramInqTop = 1;

        /// <summary>
        /// ステップ、要求先頭番号
        /// </summary>
        private ushort _noStepInqTop = 1;

        /// <summary>
        /// ポジション、要求軸グループ番号
        /// </summary>
        private byte _noGrpAxisInq = 1;

        /// <summary>
        /// ポジション、要求先頭番号
        /// </summary>
        private ushort _noPositionInqTop = 1;

        /// <summary>
        /// Modbusレジスタ、要求先頭アドレス
        /// </summary>
        private ushort _addressInqModbusTop;

        /// <summary>
        /// Modbusレジスタ、要求中カテゴリの最終アドレス
        /// </summary>
        private ushort _addressModbusIdCategoryLast;

        /// <summary>
        /// パラメータ、配列要求パラメータ部
        /// </summary>
        private InfoInqParameter _infoInqPara = new InfoInqParameter();

        /// <summary>
        /// パラメータ、配列要素番号
        /// </summary>
        private int _indexInqParameter;

        /// <summary>
        /// 保存ファイルパス
        /// </summary>
        private string _filePath = string.Empty;

        /// <summary>
        /// 教示ソフトバージョン情報
        /// </summary>
        FileVersionInfo _fileVersionInfoTeachingSoftware;

        /// <summary>
        /// 保存ファイルに設定する日時
        /// </summary>
        DateTime _dateTimeLastCreate;
        #endregion


        #region コンストラクタ
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="ioCommunication">コントローラー通信クラス</param>
        /// <param name="infoSelCtrl">コントローラー情報クラス</param>
        public FunctionBackupAll(IO.IOCommunication ioCommunication, InfoCtrl infoSelCtrl) : base(ioCommunication, infoSelCtrl)
        {
            //タイムアウトへサブスクリプション（解除はなし）
            ioCommunication.Noticed_TimeoutWaitRes += this.Noticed_TimeoutWaitRes;
            //例外発生時へサブスクリプション（解除はなし）
            ioCommunication.Occurred_Exception += this.Occurred_Exception;
        }
        #endregion


        #region メソッド（プライベート）
        /// <summary>
        /// SelControllerLibrary.Data.InfoCtrl.DefaultPatternGroupAxisのデフォパターングループ軸要求を行います。
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireDefaultPatternGroupAxis()
        {
            // Programs are numbered 1 to 512 and asked for 30 at a time. If the block would run
            // past 512 it is cut short: with a start of 511, 511+30-1=540, so the count becomes
            // 30-28=2.
            ushort qntInq = 30;
            if ((_noProgramInqTop + qntInq - 1) > 512)
            {
                qntInq -= (ushort)(_noProgramInqTop + qntInq - 1 - 512);
            }

            // Every send in this class is tagged IDFunction.Backup. The receive and timeout
            // handlers drop anything with another function ID, so a send without this tag would
            // stall the chain.
            return m_ioCommunication.SendCmd(_noProgramInqTop, qntInq, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqDefPtnGrpAxis);
        }

        /// <summary>
        /// SelControllerLibrary.Data.InfoCtrl.ProgramStepLengthのステップ数要求を行います。
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireQntStep()
        {
            // The step counts for all remaining programs go in one request. From a start of 1 the
            // count is 512-1+1=512. If the reply covers only part of that, RecvInqQntStep asks
            // again from the next number.
            return m_ioCommunication.SendCmd(_noProgramInqTop, (ushort)(512 - _noProgramInqTop + 1), this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqQntStep);
        }

        /// <summary>
        /// ステップデータ要求を行います。
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireStepData()
        {
            //ステップ情報要求数量を算出
            ushort qntInq = 6;
            // Steps are asked for 6 at a time and the block is cut at the step count of the
            // current program. With 10 steps and a start of 7, 7+6-1=12 is past 10, so the count
            // becomes 6-2=4.
            if ((_noStepInqTop + qntInq - 1) > m_infoSelCtrl.InfoControllerCom.InfoProgram.QntStep[_noProgramInqTop - 1])
            {
                qntInq -= (ushort)(_noStepInqTop + qntInq - 1 - m_infoSelCtrl.InfoControllerCom.InfoProgram.QntStep[_noProgramInqTop - 1]);
            }

            //ステップ情報要求部情報を作成
            InfoInqProgram infoInqStep = new InfoInqProgram();
            infoInqStep.NoProgram = _noProgramInqTop;
            infoInqStep.NoStepTop = _noStepInqTop;
            infoInqStep.QntStep = qntInq;

            return m_ioCommunication.SendCmd(infoInqStep, DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqStep);
        }

        /// <summary>
        /// ステップ数が一つでもある最初のプログラム番号を取得
        /// </summary>
        /// <param name="noProgramStart">検索を開始するプログラム番号</param>
        /// <returns>プログラム番号</returns>
        ushort GetNoProgramInquireNext(ushort noProgramStart)
        {
            // A result of 0 means no program from noProgramStart to 512 has steps. Callers read 0
            // as the end of the program phase, which is why the numbering starts at 1.
            ushort noProgram = 0;

            //ステップ数一つ以上の最初プログラム番号を取得
            for (ushort i = noProgramStart; i <= 512; i++)
            {
                // QntStep is zero-based while program numbers start at 1, hence i - 1.
                if (m_infoSelCtrl.InfoControllerCom.InfoProgram.QntStep[i - 1] > 0)
                {
                    return i;
                }
            }

            return noProgram;
        }

        /// <summary>
        /// ポジション要求にかかるコントローラー注入情報を初期化
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InitInquirePosition()
        {
            bool isExistPosition = false;
            // Only axis groups 1 and 2 are scanned, starting from _noGrpAxisInq. A group is
            // skipped when it is missing from InfoAxisGrp or has no positions.
            for (byte noGrpAxis = _noGrpAxisInq; noGrpAxis <= 2; noGrpAxis++)
            {
                if (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis) && m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].MaxPositionNo > 0)
                {
                    //ポジションレジスタ情報を作成
                    try
                    {
                        SInfoPntIFReg hpFlag = new SInfoPntIFReg();
                        hpFlag.MaxNoPnt = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].MaxPositionNo;
                        hpFlag.QntRegPnt = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].LengthRegister;
                        for (int j = 0; j < m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].LengthRegister; j++)
                        {
                            // The copy is bounded by both the struct array and DefineRegister, so
                            // a LengthRegister larger than either cannot index out of range.
                            if (j < hpFlag.DefRegPnt.Length && j < m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].DefineRegister.Length)
                            {
                                // unchecked lets a DefineRegister value above int.MaxValue wrap
                                // into the signed field instead of throwing.
                                hpFlag.DefRegPnt[j] = unchecked((int)m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].DefineRegister[j]);
                            }
                        }

                        //マネージドオブジェクトからアンマネージメモリにデータコピー
                        IntPtr ptr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(SInfoPntIFReg)));
                        // The native position register call takes a pointer. The struct is
                        // marshalled into CoTaskMem, and the finally below frees that memory even
                        // if the call throws.
                        Marshal.StructureToPtr(hpFlag, ptr, false);

                        //レジスタアクセスライブラリにポジション情報を設定
                        //SetInfoPnt_IFReg()は0以外で失敗
                        int resultSetInfoPnt = -1;
                        try
                        {
                            resultSetInfoPnt = ImportRegAccessLib.SetInfoPnt_IFReg(noGrpAxis, ptr);
                        }
                        finally
                        {
                            Marshal.FreeCoTaskMem(ptr);
                        }
                        // A nonzero result means the library call failed. false then ends the
                        // backup with an error instead of going on to save a file without the
                        // positions and their comments.
                        if (resultSetInfoPnt != 0)
                        {
                            return false;
                        }

                        // _noGrpAxisInq is saved so that RecvInqPntEfct carries on from this
                        // group. The position number restarts at 1 for each group.
                        this._noGrpAxisInq = noGrpAxis;
                        _noPositionInqTop = 1;
                        isExistPosition = true;

                        break;
                    }
                    catch
                    {
                        // Any failure while preparing the native struct ends the backup with an
                        // error, the same as a nonzero result.
                        return false;
                    }
                }
            }

            bool result = false;

            if (isExistPosition)
            {
                result = await InquirePositionData();
            }
            else
            {
                // No group has any positions left, so progress is reported and the group number is
                // reset to 1 before the comment phase starts its own scan from group 1.
                NoticeBackupResultEventArgs eventargs = new NoticeBackupResultEventArgs(false, 42, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, string.Empty);
                this.Notice_BackupResult?.Invoke(this, eventargs);
                _noGrpAxisInq = 1;
                result = await InitInquirePositionComment();
            }

            return result;
        }

        /// <summary>
        /// ポジションデータ要求を行います。
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquirePositionData()
        {
            // The group number and start position are passed boxed as object, with the position
            // widened to long. The send layer receives this pair as plain objects.
            return m_ioCommunication.SendCmd((object)_noGrpAxisInq, (object)(long)_noPositionInqTop, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqPntEfct);
        }

        /// <summary>
        /// ポジションコメント要求にかかるコントローラー注入情報を初期化
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InitInquirePositionComment()
        {
            bool isExistPosition = false;
            // The same group scan as InitInquirePosition, without the register setup that the
            // comment request does not use.
            for (byte noGrpAxis = this._noGrpAxisInq; noGrpAxis <= 2; noGrpAxis++)
            {
                if (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis) && m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].MaxPositionNo > 0)
                {
                    this._noGrpAxisInq = noGrpAxis;
                    _noPositionInqTop = 1;
                    isExistPosition = true;
                    break;
                }
            }

            bool result = false;

            if (isExistPosition)
            {
                result = await InquirePositionCommentData();
            }
            else
            {
                // No further group has comments, so progress 60 is reported and the chain goes on
                // to the parameter count request.
                NoticeBackupResultEventArgs eventargs = new NoticeBackupResultEventArgs(false, PROGRESS_BACKUP_POSITION_COMMENT, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, string.Empty);
                this.Notice_BackupResult?.Invoke(this, eventargs);
                result = await InquireMaxQntParameter();
            }

            return result;
        }

        /// <summary>
        /// ポジションコメント要求を行います。
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquirePositionCommentData()
        {
            return m_ioCommunication.SendCmd((object)_noGrpAxisInq, (object)(long)_noPositionInqTop, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqPntCmntEfct);
        }

        /// <summary>
        /// パラメータ種別ごとの最大件数の要求を行います。
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireMaxQntParameter()
        {
            return m_ioCommunication.SendCmd(DUMMY_PARAM_DATA, DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqQntParaMax);
        }

        /// <summary>
        /// パラメータ全データの要求を行います。
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireParameter()
        {
            return m_ioCommunication.SendCmd(_infoInqPara, DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqParaBackup);
        }

        /// <summary>
        /// パラメータのカテゴリ種別を取得
        /// </summary>
        /// <param name="typeController">コントローラー種別</param>
        /// <param name="index">配列番号</param>
        /// <returns>パラメータのカテゴリ種別</returns>
        SelControllerLibrary.Enum.TypeParameter? GetTypeParameterBackupFromIndex(SelControllerLibrary.Enum.TypeController typeController, int index)
        {
            // Controller types other than RSEL and the two XSEL2 kinds return null. Callers that
            // cast the result to byte then throw, and the receive handler's catch turns that into
            // a send failure.
            SelControllerLibrary.Enum.TypeParameter? typeParaBackup = null;

            switch (typeController)
            {
                case SelControllerLibrary.Enum.TypeController.RSEL:
                    typeParaBackup = TypeParameterBackup_RSEL[index];
                    break;
                case SelControllerLibrary.Enum.TypeController.XSEL2_TSX_TLX:
                case SelControllerLibrary.Enum.TypeController.XSEL2_TS_TL:
                    typeParaBackup = TypeParameterBackup_XSEL2[index];
                    break;
            }

            return typeParaBackup;
        }

        /// <summary>
        /// パラメータ項目要求にかかるコントローラー注入情報を初期化
        /// </summary>
        /// <param name="lastData">直近の取得パラメータ情報</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireNextParameter(DataParameter lastData)
        {
            // The request goes on from the last record received. It keeps the same category, group
            // and device and moves to the next parameter number.
            this._infoInqPara.TypCtgryInq = lastData.TypCtgry;
            this._infoInqPara.NoGrpAxisInq = lastData.NoGrpAxis;
            this._infoInqPara.NoDevInq = lastData.NoDev;
            this._infoInqPara.NoParaInqTop = (short)(lastData.NoPara + 1);

            bool isMaxDevice = false;
            // Past the category's maximum the parameter number restarts at 1 and the device
            // advances. How it advances depends on the category: some have a single device, others
            // walk valid axes, slave units or boards.
            if (this._infoInqPara.NoParaInqTop > m_infoSelCtrl.InfoControllerCom.InfoParameter.MaxQntParameter[(TypeParameter)lastData.TypCtgry])
            {
                this._infoInqPara.NoParaInqTop = 1;
                byte noAxis;
                switch ((TypeParameter)lastData.TypCtgry)
                {
                    case TypeParameter.Io:
                    case TypeParameter.McCommon:
                    case TypeParameter.Other:
                    case TypeParameter.Design:
                    case TypeParameter.AxisCommon:
                    case TypeParameter.Plc:
                        isMaxDevice = true;
                        break;
                    case TypeParameter.GroupAxis:
                        // Groups run 1 and 2 only; after group 2 the category is finished.
                        if (_infoInqPara.NoGrpAxisInq >= 2)
                        {
                            isMaxDevice = true;
                        }
                        else
                        {
                            _infoInqPara.NoGrpAxisInq++;
                        }
                        break;
                    case TypeParameter.Axis:
                    case TypeParameter.Actuator:
                        // Logical axes 1 to 8 of the current group are checked through the
                        // PtnValidLogicAxis bit mask, with bit n-1 standing for axis n. The loop
                        // runs to 9 when no further axis is set.
                        for (noAxis = (byte)(_infoInqPara.NoDevInq + (byte)(1)); noAxis <= 8; noAxis++)
                        {
                            if ((m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_infoInqPara.NoGrpAxisInq].PtnValidLogicAxis & (1 << noAxis - 1)) != 0)
                            {
                                _infoInqPara.NoDevInq = noAxis;
                                break;
                            }
                        }
                        // noAxis being 9 means no later axis in this group. The next group that
                        // has any valid axis is then tried, starting again at its lowest valid
                        // axis.
                        if (noAxis > 8)
                        {
                            if (_infoInqPara.NoGrpAxisInq >= 2)
                            {
                                isMaxDevice = true;
                            }
                            else
                            {
                                byte noGrp;
                                for (noGrp = (byte)(_infoInqPara.NoGrpAxisInq + (byte)(1)); noGrp <= 2; noGrp++)
                                {
                                    if (this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrp) && this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrp].PtnValidLogicAxis != 0)
                                    {
                                        _infoInqPara.NoGrpAxisInq = noGrp;
                                        break;
                                    }
                                }
                                if (noGrp > 2)
                                {
                                    isMaxDevice = true;
                                }
                                else
                                {
                                    for (noAxis = 1; noAxis <= 8; noAxis++)
                                    {
                                        if ((m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_infoInqPara.NoGrpAxisInq].PtnValidLogicAxis & (1 << noAxis - 1)) != 0)
                                        {
                                            _infoInqPara.NoDevInq = noAxis;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case TypeParameter.SlaveUnit:
                        // Slave units run from 1 to 8.
                        if (_infoInqPara.NoDevInq >= 8)
                        {
                            isMaxDevice = true;
                        }
                        else
                        {
                            _infoInqPara.NoDevInq++;
                        }
                        break;
                    case TypeParameter.AxisEach:
                    case TypeParameter.Drive:
                    case TypeParameter.Encoder:
                        for (noAxis = (byte)(_infoInqPara.NoDevInq + (byte)(1)); noAxis <= 8; noAxis++)
                        {
                            // XSEL2 axis-level categories step through the physical driver-unit
                            // axis mask instead of the logical axes of a group.
                            if ((m_infoSelCtrl.InfoControllerCom.GetPtnAxisPhycicalXSel2DriverUnit() & (1 << noAxis - 1)) != 0)
                            {
                                _infoInqPara.NoDevInq = noAxis;
                                break;
                            }
                        }
                        if (noAxis > 8)
                        {
                            isMaxDevice = true;
                        }
                        break;
                    case TypeParameter.OptionBoard:
                        byte quntMaxOptionBoard = 0;
                        switch (m_infoSelCtrl.InfoControllerCom.TypeController)
                        {
                            case TypeController.RSEL:
                                quntMaxOptionBoard = 8;
                                break;
                            case TypeController.XSEL2_TSX_TLX:
                            case TypeController.XSEL2_TS_TL:
                                quntMaxOptionBoard = 10;
                                break;
                            default:
                                return false;
                        }
                        // Option boards are numbered from 0. RSEL allows 8 (0 to 7) and XSEL2
                        // allows 10 (0 to 9), which is why the limit is the board count minus 1.
                        if (_infoInqPara.NoDevInq >= quntMaxOptionBoard - 1)
                        {
                            isMaxDevice = true;
                        }
                        else
                        {
                            _infoInqPara.NoDevInq++;
                        }
                        break;
                    case TypeParameter.Robot:
                        // Robot devices run from 0 to 1.
                        if (_infoInqPara.NoDevInq >= 1)
                        {
                            isMaxDevice = true;
                        }
                        else
                        {
                            _infoInqPara.NoDevInq++;
                        }
                        break;
                    case TypeParameter.PowerDevice:
                        // Power device has one device, 0. The test is always true for a
                        // non-negative device number, so the category ends after a single device.
                        if (_infoInqPara.NoDevInq >= 0)
                        {
                            isMaxDevice = true;
                        }
                        else
                        {
                            _infoInqPara.NoDevInq++;
                        }
                        break;
                    // SystemDefinition is the last entry in both category tables. Finishing it
                    // ends the parameter phase, so this case returns directly and never reaches
                    // the category advance below.
                    case TypeParameter.SystemDefinition:
                        NoticeBackupResultEventArgs eventargs = new NoticeBackupResultEventArgs(false, 71, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, string.Empty);
                        this.Notice_BackupResult?.Invoke(this, eventargs);
                        switch (m_infoSelCtrl.InfoControllerCom.TypeController)
                        {
                            case TypeController.RSEL:
                                byte noAxisPhyModbus;
                                // On RSEL the Modbus register backup starts at the lowest physical
                                // axis in the Modbus driver-unit mask. With no such axis it goes
                                // straight to coordinates.
                                for (noAxisPhyModbus = 1; noAxisPhyModbus <= 8; noAxisPhyModbus++)
                                {
                                    if ((m_infoSelCtrl.InfoControllerCom.GetPtnAxisModbusPhycicalRselDriverUnit() & (1 << noAxisPhyModbus - 1)) != 0)
                                    {
                                        //ARSFの読み込み開始
                                        return await InquireARSF(noAxisPhyModbus);
                                    }
                                }
                                if (noAxisPhyModbus > 8)
                                {
                                    return await InitInquireCoord();
                                }
                                break;
                            case TypeController.XSEL2_TSX_TLX:
                            case TypeController.XSEL2_TS_TL:
                                return await InitInquireCoord();
                            default:
                                return false;
                        }
                        break;
                    default:
                        return false;
                }

                if (isMaxDevice)
                {
                    // Moving to the next table entry relies on SystemDefinition always leaving
                    // through the return above. Without that, the index would run past the end of
                    // the array.
                    this._indexInqParameter++;
                    this._infoInqPara.TypCtgryInq = (byte)GetTypeParameterBackupFromIndex(this.m_infoSelCtrl.InfoControllerCom.TypeController, _indexInqParameter);
                    switch ((TypeParameter)this._infoInqPara.TypCtgryInq)
                    {
                        case TypeParameter.Io:
                        case TypeParameter.McCommon:
                        case TypeParameter.Other:
                        case TypeParameter.Design:
                        case TypeParameter.SystemDefinition:
                        case TypeParameter.AxisCommon:
                        case TypeParameter.Plc:
                            this._infoInqPara.NoGrpAxisInq = 0;
                            this._infoInqPara.NoDevInq = 0;
                            break;
                        case TypeParameter.GroupAxis:
                            this._infoInqPara.NoGrpAxisInq = 1;
                            this._infoInqPara.NoDevInq = 0;
                            break;
                        case TypeParameter.Axis:
                        case TypeParameter.Actuator:
                            byte noGrp2;
                            for (noGrp2 = 1; noGrp2 <= 2; noGrp2++)
                            {
                                if (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrp2) && this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrp2].PtnValidLogicAxis != 0)
                                {
                                    _infoInqPara.NoGrpAxisInq = noGrp2;
                                    break;
                                }
                            }
                            // No group has a valid axis, so the logical-axis categories are
                            // skipped and the chain jumps to SlaveUnit. This lookup uses the RSEL
                            // table only; the XSEL2 table has no SlaveUnit entry, in which case
                            // the index ends at the table length.
                            if (noGrp2 > 2)
                            {
                                _infoInqPara.TypCtgryInq = (byte)TypeParameter.SlaveUnit;
                                this._indexInqParameter = 0;
                                while (_indexInqParameter < TypeParameterBackup_RSEL.Length)
                                {
                                    if (TypeParameterBackup_RSEL[_indexInqParameter] == TypeParameter.SlaveUnit)
                                    {
                                        break;
                                    }
                                    _indexInqParameter++;
                                }
                                _infoInqPara.NoGrpAxisInq = 0;
                                // Slave units start at device 1, while most other categories start
                                // at 0.
                                _infoInqPara.NoDevInq = 1;
                            }
                            else
                            {
                                byte noAxis2;
                                for (noAxis2 = 1; noAxis2 <= 8; noAxis2++)
                                {
                                    if ((m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_infoInqPara.NoGrpAxisInq].PtnValidLogicAxis & (1 << noAxis2 - 1)) != 0)
                                    {
                                        _infoInqPara.NoDevInq = noAxis2;
                                        break;
                                    }
                                }
                            }
                            break;
                        case TypeParameter.SlaveUnit:
                            this._infoInqPara.NoGrpAxisInq = 0;
                            this._infoInqPara.NoDevInq = 1;
                            break;
                        case TypeParameter.AxisEach:
                        case TypeParameter.Drive:
                        case TypeParameter.Encoder:
                            // If no physical axis is set, NoDevInq keeps its previous value.
                            for (byte noAxis2 = 1; noAxis2 <= 8; noAxis2++)
                            {
                                if ((m_infoSelCtrl.InfoControllerCom.GetPtnAxisPhycicalXSel2DriverUnit() & (1 << noAxis2 - 1)) != 0)
                                {
                                    this._infoInqPara.NoDevInq = noAxis2;
                                    break;
                                }
                            }
                            break;
                        case TypeParameter.OptionBoard:
                        case TypeParameter.Robot:
                        case TypeParameter.PowerDevice:
                            this._infoInqPara.NoGrpAxisInq = 0;
                            this._infoInqPara.NoDevInq = 0;
                            break;
                        default:
                            return false;
                    }
                }
            }

            //要求要素数を算出
            this._infoInqPara.QntParaInq = (short)(m_infoSelCtrl.InfoControllerCom.InfoParameter.MaxQntParameter[(TypeParameter)this._infoInqPara.TypCtgryInq] - this._infoInqPara.NoParaInqTop + 1);

            // The request asks for the rest of the category, from NoParaInqTop up to its maximum.
            // Replies that fall short continue from the last parameter number received.
            return m_ioCommunication.SendCmd(this._infoInqPara, DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqParaBackup);
        }

        /// <summary>
        /// ARSFフィールドネットワーク動作状態の要求を行います。（RSEL専用）
        /// </summary>
        /// <param name="noAxisPhyModbus">物理軸番号</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireARSF(byte noAxisPhyModbus)
        {
            //ARSFの要求部情報を作成
            InfoInqRegisterModbus inq = new InfoInqRegisterModbus();
            inq.SlaveAddress = noAxisPhyModbus;
            // .Value throws if the controller has no ARSF address for this axis. The receive
            // handler's catch then reports a send failure.
            inq.AddressRegisterInqTop = m_infoSelCtrl.InfoControllerCom.GetAddressModbusRegister(noAxisPhyModbus, TypeModbusRegister.ARSF).Value;
            // ARSF is a 32-bit value read as two 16-bit registers. RecvInqModbusRegister rebuilds
            // it from the high and low words.
            inq.QntRegisterInq = 2;

            bool result = m_ioCommunication.SendCmd(inq, DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqModbusARSF);
            if (result)
            {
                // The top address is saved only after a send is accepted. RecvInqModbusRegister
                // uses it to map each returned value to its register address.
                _addressInqModbusTop = inq.AddressRegisterInqTop;
            }
            return result;
        }

        /// <summary>
        /// Modbusレジスタデータ要求を行います。（RSEL専用）
        /// </summary>
        /// <param name="infoInqRegisterModbus">Modbusレジスタ要求部情報</param>
        /// <param name="nameCmd">送信コマンド</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireModbusReg(InfoInqRegisterModbus infoInqRegisterModbus, NameCmd nameCmd)
        {
            bool result = this.m_ioCommunication.SendCmd(infoInqRegisterModbus, DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, nameCmd);
            if (result)
            {
                _addressInqModbusTop = infoInqRegisterModbus.AddressRegisterInqTop;
            }
            return result;
        }

        /// <summary>
        /// 座標要求にかかるコントローラー注入情報を初期化
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InitInquireCoord()
        {
            bool isCoordInquirable = false;
            switch (m_infoSelCtrl.InfoControllerCom.TypeController)
            {
                case TypeController.RSEL:
                    // RSEL only backs up coordinates when work, tool and interference zone counts
                    // are all nonzero. XSEL2_TS_TL never qualifies and goes straight to
                    // variables.
                    if (m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd.CrdWorkSupportInq > 0 &&
                        m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd.CrdToolSupportInq > 0 &&
                        m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd.CrdConflictChkZoneInq > 0)
                    {
                        isCoordInquirable = true;
                    }
                    break;
                case TypeController.XSEL2_TSX_TLX:
                    isCoordInquirable = true;
                    break;
            }

            bool result = false;

            if (isCoordInquirable)
            {
                // A false result from InquireCoord here ends the backup with a send error. That
                // happens when the count works out to zero or less, as with a work count of 1 and
                // a start of 1.
                result = await InquireCoord(noInqTop: 1, NameCmd.InqCoordWork);
            }
            else
            {
                NoticeBackupResultEventArgs eventargs = new NoticeBackupResultEventArgs(false, 85, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, string.Empty);
                this.Notice_BackupResult?.Invoke(this, eventargs);
                result = await InquireGlobalInteger(noInqTop: DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[0, 0]);
            }

            return result;
        }

        /// <summary>
        /// 座標要求を行います。
        /// </summary>
        /// <param name="noInqTop">要求番号の先頭スタート番号</param>
        /// <param name="nameCmd">送信コマンド</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireCoord(short noInqTop, NameCmd nameCmd)
        {
            bool result = false;

            short qntInq = 0;
            switch (nameCmd)
            {
                case NameCmd.InqCoordWork:
                    // Work and tool counts are Support minus the start, so the last number Support
                    // is never asked for. Interference zones add 1 and include it. The end checks
                    // in the matching Recv methods use the same bounds.
                    qntInq = (short)(this.m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd.CrdWorkSupportInq - noInqTop);
                    break;
                case NameCmd.InqCoordTool:
                    qntInq = (short)(this.m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd.CrdToolSupportInq - noInqTop);
                    break;
                case NameCmd.InqCoordCheckInter:
                    qntInq = (short)(this.m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd.CrdConflictChkZoneInq - noInqTop + 1);
                    break;
            }

            // A count of zero or less sends nothing and returns false, which the caller reports as
            // a send failure.
            if (qntInq > 0)
            {
                result = m_ioCommunication.SendCmd((object)noInqTop, (object)qntInq, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, nameCmd);
            }

            return result;
        }

        /// <summary>
        /// グローバル整数型変数要求を行います。
        /// </summary>
        /// <param name="noInqTop">要求番号の先頭スタート番号</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireGlobalInteger(short noInqTop)
        {
            //グローバル領域指定型の配列を生成してグローバルの数値型変数要求情報を作成
            short[] data = new short[4];
            // The layout is the range start, 0, the start again, then the count. The count runs to
            // the end of whichever of the three global integer ranges holds noInqTop.
            data[0] = noInqTop;
            data[1] = 0;
            data[2] = noInqTop;

            //要求要素数を算出
            if (noInqTop <= DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[0, 1])
            {
                data[3] = (short)(DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[0, 1] - noInqTop + 1);
            }
            else if (noInqTop <= DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[1, 1])
            {
                data[3] = (short)(DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[1, 1] - noInqTop + 1);
            }
            else if (noInqTop <= DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[2, 1])
            {
                data[3] = (short)(DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[2, 1] - noInqTop + 1);
            }
            else
            {
                // A start beyond the last range ends the chain with false and a send error.
                return false;
            }

            return m_ioCommunication.SendCmd(data, DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqVarItg);
        }

        /// <summary>
        /// グローバル実数型変数要求を行います。
        /// </summary>
        /// <param name="noInqTop">要求番号の先頭スタート番号</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireGlobalReal(short noInqTop)
        {
            //グローバル領域指定型の配列を生成してグローバルの数値型変数要求情報を作成
            short[] data = new short[4];
            data[0] = noInqTop;
            data[1] = 0;
            data[2] = noInqTop;

            //要求要素数を算出
            if (noInqTop <= DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[0, 1])
            {
                data[3] = (short)(DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[0, 1] - noInqTop + 1);
            }
            else if (noInqTop <= DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[1, 1])
            {
                data[3] = (short)(DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[1, 1] - noInqTop + 1);
            }
            else
            {
                return false;
            }

            return m_ioCommunication.SendCmd(data, DUMMY_PARAM_DATA, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqVarReal);
        }

        /// <summary>
        /// グローバル文字列型変数要求を行います。
        /// </summary>
        /// <param name="noInqTop">要求番号の先頭スタート番号</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireGlobalString(Int64 noInqTop)
        {
            //グローバル領域指定型の配列を生成してグローバルの文字列型変数要求情報を作成
            Int64[] data = new Int64[3];
            data[0] = noInqTop;
            data[1] = noInqTop;

            //要求要素数を算出
            if (noInqTop <= DefineValue.NO_MIN_MAX_GLOBAL_STR_VAR[0, 1])
            {
                // One global string range: count = its maximum - start + 1.
                data[2] = DefineValue.NO_MIN_MAX_GLOBAL_STR_VAR[0, 1] - noInqTop + 1L;
            }
            else
            {
                return false;
            }

            return m_ioCommunication.SendCmd(data, (Int16)0, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqVarStr);
        }

        /// <summary>
        /// フラグ要求を行います。
        /// </summary>
        /// <param name="noInqTop">要求番号の先頭スタート番号</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireGlobalFlag(Int16 noInqTop)
        {
            //フラグ要求情報を作成
            Int16[] data = new Int16[2];
            data[0] = noInqTop;

            //要求要素数を算出
            if (noInqTop <= DefineValue.NO_MIN_MAX_GLOBAL_FLAG[1])
            {
                // Flags form a single range, so the count runs from noInqTop to its end.
                data[1] = (Int16)(DefineValue.NO_MIN_MAX_GLOBAL_FLAG[1] - noInqTop + 1);
            }
            else
            {
                return false;
            }

            // Flags pass the request array as the second argument, unlike the variable requests.
            return m_ioCommunication.SendCmd((Int16)0, data, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqFlg);
        }
        #endregion

        #region イベントハンドラー
        /// <summary>
        /// 送信不可となる例外が発生した時のイベントハンドラー
        /// </summary>
        /// <param name="sender">例外を発生させたオブジェクト</param>
        /// <param name="e">送信不可の例外情報</param>
        private void Occurred_Exception(object sender, ExceptionOccurredEventArgs e)
        {
            // A communication exception aborts a running backup only once. Idle is set before the
            // notice so that later replies and timeouts are ignored.
            if (ExecutingTask != TaskBackupAll.Idle)
            {
                //バックアップ実行中の場合、エラー通知
                this.ExecutingTask = TaskBackupAll.Idle;
                NoticeBackupResultEventArgs eventargsOExc = new NoticeBackupResultEventArgs(false, -1, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, "コントローラーとの通信中に異常が発生しました。");
                this.Notice_BackupResult?.Invoke(this, eventargsOExc);
            }
        }

        /// <summary>
        /// 一定時間コントローラーから応答がなかったことを検知した時（タイムアウト）のイベントハンドラー
        /// </summary>
        /// <param name="sender">タイムアウトさせたオブジェクト</param>
        /// <param name="e">タイムアウトまでのデータ情報</param>
        private void Noticed_TimeoutWaitRes(object sender, NoticedTimeoutWaitResEventArgs e)
        {
            // Timeouts from other functions that share this IOCommunication are not ours to
            // report.
            if (e.InfoSendCmd.FunctionID != IDFunction.Backup)
            {
                //機能IDが異なる場合は処理せず抜ける
                return;
            }

            if (ExecutingTask != TaskBackupAll.Idle)
            {
                //バックアップ実行中の場合、エラー通知
                this.ExecutingTask = TaskBackupAll.Idle;
                NoticeBackupResultEventArgs eventargsOExc = new NoticeBackupResultEventArgs(false, -1, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, "一定時間コントローラーから応答がありませんでした。");
                this.Notice_BackupResult?.Invoke(this, eventargsOExc);
            }
        }

        /// <summary>
        /// 情報受領イベントハンドラー
        /// </summary>
        /// <param name="sender">受領したオブジェクト</param>
        /// <param name="e">受領したコマンド情報</param>
        protected override async void Received_Command(object sender, ReceivedCommandEventArgs e)
        {
            // Replies from other functions are ignored. A null reply passes this check and is
            // reported below as a parse failure.
            if ((e.InfoReceivedCmd != null && e.InfoReceivedCmd.FunctionID != IDFunction.Backup) || (this.m_infoSelCtrl.InfoControllerCom == null))
            {
                return;
            }

            switch (ExecutingTask)
            {
                default:
                    if (e.InfoReceivedCmd == null)
                    {
                        //バックアップ実行中の場合、エラー通知
                        if (ExecutingTask != TaskBackupAll.Idle)
                        {
                            this.ExecutingTask = TaskBackupAll.Idle;
                            NoticeBackupResultEventArgs eventargsOInq = new NoticeBackupResultEventArgs(false, -1, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, "受信データの解析に失敗しました。");
                            this.Notice_BackupResult?.Invoke(this, eventargsOInq);
                        }
                    }
                    else if (e.ErrorMsg != string.Empty)
                    {
                        this.ExecutingTask = TaskBackupAll.Idle;
                        NoticeBackupResultEventArgs eventargsECmd = new NoticeBackupResultEventArgs(false, -1, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, e.ErrorMsg);
                        this.Notice_BackupResult?.Invoke(this, eventargsECmd);
                    }
                    else
                    {
                        try
                        {
                            bool result = false;
                            switch (e.InfoReceivedCmd.CmdName)
                            {
                                case NameCmd.InqQntSymAll:
                                    //シンボル定義、データ長
                                    m_infoSelCtrl.InfoControllerCom.InfoSymbol.QntSymbolDefinition = (ushort)((uint)e.InfoReceivedCmd.RecvData);
                                    //シンボル定義、要求をPC→コントローラーにネクスト送信
                                    _noArraySymbolInqTop = 0;
                                    // The symbol phase starts over from array index 0 using the
                                    // count the controller reported.
                                    result = await InquireSymbolDef();
                                    break;
                                case NameCmd.InqSymDef:
                                    result = await RecvInqSymDef(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqDefPtnGrpAxis:
                                    result = await RecvInqDefPtnGrpAxis(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqQntStep:
                                    result = await RecvInqQntStep(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqStep:
                                    result = await RecvInqStep(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqPntEfct:
                                    result = await RecvInqPntEfct(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqPntCmntEfct:
                                    result = await RecvInqPntCmntEfct(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqQntParaMax:
                                    result = await RecvInqQntParaMax(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqParaBackup:
                                    result = await RecvInqParaBackup(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqModbusARSF:
                                case NameCmd.InqModbusInfoMntFncMngInfo:
                                case NameCmd.InqModbusFncSpt:
                                case NameCmd.InqModbusProduct:
                                case NameCmd.InqModbusCtrlCtl:
                                case NameCmd.InqModbusCtrlDrv:
                                case NameCmd.InqModbusCtrlZone:
                                case NameCmd.InqModbusRegSys:
                                case NameCmd.InqModbusRegMnt:
                                case NameCmd.InqModbusRegAxis:
                                    result = await RecvInqModbusRegister(e.InfoReceivedCmd.RecvData, e.InfoReceivedCmd.CmdName);
                                    break;
                                case NameCmd.InqCoordWork:
                                    result = await RecvInqCoordWork(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqCoordTool:
                                    result = await RecvInqCoordTool(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqCoordCheckInter:
                                    result = await RecvInqCoordCheckInter(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqVarItg:
                                    result = await RecvInqVarItg(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqVarReal:
                                    result = await RecvInqVarReal(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqVarStr:
                                    result = await RecvInqVarStr(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqFlg:
                                    result = await RecvInqFlag(e.InfoReceivedCmd.RecvData);
                                    break;
                                case NameCmd.InqSrvAddDatSobal:
                                case NameCmd.InqDatMonitPwrUnit:
                                case NameCmd.InqExpansionPort:
                                case NameCmd.RstErrCtl:
                                case NameCmd.ReqRstrPwr:
                                case NameCmd.ReqResumeAct:
                                case NameCmd.SetCmplMode:
                                case NameCmd.CmndSetCmplMode:
                                case NameCmd.InitMem:
                                case NameCmd.InitPnt:
                                case NameCmd.InqParaCORE:
                                case NameCmd.InqInfoCrd:
                                case NameCmd.InqQntOptionUnit:
                                case NameCmd.CmndRestructTblSymDef:
                                    // Commands that belong to other phases fall through with
                                    // result false and end the backup with a send error.
                                    break;
                            }

                            // Any step that fails to queue the next request ends the backup. The
                            // chain only moves forward when each reply triggers the next send.
                            if (!result)
                            {
                                //エラーを通知
                                NoticeBackupResultEventArgs eventargsError = new NoticeBackupResultEventArgs(false, -1, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, MSG_ERROR_FAILURE_SEND_COMMAND);
                                this.Notice_BackupResult?.Invoke(this, eventargsError);
                                this.ExecutingTask = TaskBackupAll.Idle;
                            }
                        }
                        catch
                        {
                            //エラーを通知
                            NoticeBackupResultEventArgs eventargsError = new NoticeBackupResultEventArgs(false, -1, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, MSG_ERROR_FAILURE_SEND_COMMAND);
                            this.Notice_BackupResult?.Invoke(this, eventargsError);
                            this.ExecutingTask = TaskBackupAll.Idle;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// シンボル定義要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したシンボル定義</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqSymDef(object recvData)
        {
            bool result = false;
            try
            {
                foreach (var data in ((Dictionary<ushort, SymbolData>)recvData))
                {
                    // Add throws on a duplicate symbol key. The catch below then returns false and
                    // the backup stops.
                    m_infoSelCtrl.InfoControllerCom.InfoSymbol.SymbolData.Add(data.Key, data.Value);
                }

                _noArraySymbolInqTop += _qntSymbolInq;
                // The phase ends when the next index reaches the last definition.
                // InquireQntSymbolDef sets the count to 2000, so with 23 per request that takes 87
                // replies.
                if (_noArraySymbolInqTop >= m_infoSelCtrl.InfoControllerCom.InfoSymbol.QntSymbolDefinition - 1)
                {
                    //[シンボル]の進捗を通知
                    NoticeBackupResultEventArgs eventargsAddLine = new NoticeBackupResultEventArgs(false, 14, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, string.Empty);
                    this.Notice_BackupResult?.Invoke(this, eventargsAddLine);

                    //コマンド送信処理
                    _noProgramInqTop = 1;
                    result = await InquireDefaultPatternGroupAxis();
                }
                else
                {
                    //コマンド送信処理
                    result = await InquireSymbolDef();
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// デフォパターングループ軸要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したデフォパターングループ軸</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqDefPtnGrpAxis(object recvData)
        {
            bool result = false;

            try
            {
                Dictionary<ushort, uint> infoDefaultPatternGroupAxis = ((Dictionary<ushort, uint>)recvData);
                foreach (var data in infoDefaultPatternGroupAxis)
                {
                    // Keys are program numbers starting at 1, while the array starts at 0.
                    m_infoSelCtrl.InfoControllerCom.InfoProgram.DefaultPatternGroupAxis[data.Key - 1] = (uint)data.Value;
                }

                //要求番号を更新
                _noProgramInqTop = (ushort)(infoDefaultPatternGroupAxis.Keys.Max() + 1);

                // After program 512 the default patterns are done and step counts start again from
                // program 1.
                if (_noProgramInqTop > 512)
                {
                    //コマンド送信処理
                    _noProgramInqTop = 1;
                    result = await InquireQntStep();
                }
                else
                {
                    //コマンド送信処理
                    result = await InquireDefaultPatternGroupAxis();
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// 指定プログラムのステップ数要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したステップ数</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqQntStep(object recvData)
        {
            bool result = false;
            try
            {
                Dictionary<ushort, ushort> infoQntStep = ((Dictionary<ushort, ushort>)recvData);
                foreach (var data in infoQntStep)
                {
                    m_infoSelCtrl.InfoControllerCom.InfoProgram.QntStep[data.Key - 1] = data.Value;
                }

                //要求番号を更新
                _noProgramInqTop = (ushort)(infoQntStep.Keys.Max() + 1);

                if (_noProgramInqTop > 512)
                {
                    //プログラム要求番号を更新
                    this._noProgramInqTop = this.GetNoProgramInquireNext(1);
                    // 0 means no program has steps. Programs and their progress report are then
                    // skipped, and the chain goes to positions.
                    if (this._noProgramInqTop > 0)
                    {
                        //0以上ならステップ数あるので要求へ
                        _noStepInqTop = 1;

                        //コマンド送信処理
                        result = await InquireStepData();
                    }
                    else
                    {
                        //0なら要求終わり
                        //[プログラム]の進捗を通知
                        NoticeBackupResultEventArgs eventargsAddLine = new NoticeBackupResultEventArgs(false, 28, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, string.Empty);
                        this.Notice_BackupResult?.Invoke(this, eventargsAddLine);

                        //ポジション要求開始番号
                        this._noGrpAxisInq = 1;
                        //コマンド送信処理
                        result = await InitInquirePosition();
                    }
                }
                else
                {
                    //コマンド送信処理
                    result = await InquireQntStep();
                }

            }
            catch
            {
            }

            return result;

        }

        /// <summary>
        /// ステップデータ要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したステップデータ</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqStep(object recvData)
        {
            bool result = false;

            try
            {
                List<StepData> stepData = ((List<StepData>)recvData);
                //ステップデータを格納
                foreach (var data in stepData)
                {
                    m_infoSelCtrl.InfoControllerCom.InfoProgram.StepData[_noProgramInqTop - 1].Add(data);
                }
                //要求カウンタを更新
                _noStepInqTop += (ushort)(stepData.Count);

                if (_noStepInqTop > m_infoSelCtrl.InfoControllerCom.InfoProgram.QntStep[_noProgramInqTop - 1])
                {
                    //全ステップ受信完了、未定義コマンドをチェック
                    for (ushort noStep = 1; noStep <= m_infoSelCtrl.InfoControllerCom.InfoProgram.QntStep[_noProgramInqTop - 1]; noStep++)
                    {
                        StepData infoStep = m_infoSelCtrl.InfoControllerCom.InfoProgram.StepData[_noProgramInqTop - 1][noStep - 1];
                        // An unknown command is ignored when it is an ASCII line comment. Anything
                        // else aborts. The method returns true so that the caller does not add a
                        // send-failure notice on top of the undefined-command message.
                        if (infoStep.CodeUndefineCommand != 0 && infoStep.TypeLineComment != TypeLineComment.Ascii)
                        {
                            //未定義コマンドを検出した場合、エラー通知
                            this.ExecutingTask = TaskBackupAll.Idle;
                            NoticeBackupResultEventArgs eventargsUnC = new NoticeBackupResultEventArgs(false, -1, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, MSG_ERROR_UNDEF_SEL_COMMAND);
                            this.Notice_BackupResult?.Invoke(this, eventargsUnC);

                            return true;
                        }
                    }
                    //プログラム要求番号を更新
                    this._noProgramInqTop = this.GetNoProgramInquireNext((ushort)(_noProgramInqTop + 1));
                    if (this._noProgramInqTop > 0)
                    {
                        //0以上ならステップ数あるので要求へ
                        _noStepInqTop = 1;

                        //コマンド送信処理
                        result = await InquireStepData();
                    }
                    else
                    {
                        //0なら要求終わり
                        //[プログラム]の進捗を通知
                        NoticeBackupResultEventArgs eventargsAddLine = new NoticeBackupResultEventArgs(false, 28, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, string.Empty);
                        this.Notice_BackupResult?.Invoke(this, eventargsAddLine);

                        //ポジション要求開始番号
                        this._noGrpAxisInq = 1;
                        //コマンド送信処理
                        result = await InitInquirePosition();
                    }
                }
                else
                {
                    //コマンド送信処理
                    result = await InquireStepData();
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// ポジションデータ要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したポジションデータ</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqPntEfct(object recvData)
        {
            bool result = false;
            try
            {
                List<PositionData> ps = (List<PositionData>)recvData;

                int pointNumber = 0;
                foreach (var data in ps)
                {
                    // Positions above the group's maximum are not stored, but their numbers still
                    // move the next start.
                    if (data.Number <= m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_noGrpAxisInq].MaxPositionNo)
                    {
                        this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[this._noGrpAxisInq].PositionData.Add(data.Number, data);
                    }
                    //最終ポジション番号を保持
                    pointNumber = data.Number;
                }

                // If the last number received is 0 (empty reply) or at least the maximum, the
                // group is done and the next group is tried. Otherwise the next request starts one
                // past it.
                if (pointNumber < m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_noGrpAxisInq].MaxPositionNo && pointNumber > 0)
                {
                    this._noPositionInqTop = (ushort)(pointNumber + 1);

                    result = await InquirePositionData();
                }
                else
                {
                    //要求軸グループ番号を更新
                    _noGrpAxisInq++;
                    result = await InitInquirePosition();
                }

            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// 指定軸グループのポジションコメント要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したポジションコメント</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqPntCmntEfct(object recvData)
        {
            bool result = false;
            try
            {
                KeyValuePair<int, UInt64[]> infoComment = (KeyValuePair<int, UInt64[]>)recvData;
                int pointNumber = 0;
                for (int i = 0; i < infoComment.Key; i++)
                {
                    // Each record is one position number word followed by LengthCommentSupport/4
                    // words of comment. With a 32-byte comment a record is 1+8=9 words, so record
                    // i starts at 9*i.
                    int QntRecdPntCmntDefBytes4 = this.m_infoSelCtrl.InfoControllerCom.InfoPosDef.LengthCommentSupport / 4;
                    int No4 = (1 + QntRecdPntCmntDefBytes4) * i;
                    int pointNo = (int)infoComment.Value[No4];
                    if (pointNo <= m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_noGrpAxisInq].MaxPositionNo)
                    {
                        byte[] commArray = new byte[this.m_infoSelCtrl.InfoControllerCom.InfoPosDef.LengthCommentSupport];
                        int com = 0;
                        for (int j = 0; j < QntRecdPntCmntDefBytes4; j++)
                        {
                            // Only the low 32 bits of each UInt64 carry data. They are unpacked
                            // high byte first into the Shift_JIS buffer.
                            commArray[com++] = (byte)((infoComment.Value[No4 + 1 + j] >> 24) & 0x000000FF);
                            commArray[com++] = (byte)((infoComment.Value[No4 + 1 + j] >> 16) & 0x000000FF);
                            commArray[com++] = (byte)((infoComment.Value[No4 + 1 + j] >> 8) & 0x000000FF);
                            commArray[com++] = (byte)(infoComment.Value[No4 + 1 + j] & 0x000000FF);
                        }

                        // The code pages provider has to be registered before
                        // GetEncoding("shift_jis") can succeed on .NET.
                        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                        Encoding enc = Encoding.GetEncoding("shift_jis");
                        string comment = enc.GetString(commArray);
                        if (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_noGrpAxisInq].PositionData.Keys.Contains(pointNo))
                        {
                            //指定したキーが存在する
                            m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_noGrpAxisInq].PositionData[pointNo].Comment = comment.Replace("\0", string.Empty);
                        }
                        else
                        {
                            //指定したキーが存在しない
                            m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_noGrpAxisInq].PositionData.Add(pointNo, new PositionData(pointNo, new Decimal?[this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_noGrpAxisInq].CntAxis], null, null, null, Enum.CodeOutFunction.Invalid, null, null, null, comment.Replace("\0", string.Empty), null, null, null));
                        }
                        pointNumber = pointNo;
                    }
                }

                if (pointNumber < m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[_noGrpAxisInq].MaxPositionNo && pointNumber > 0)
                {
                    _noPositionInqTop = (ushort)(pointNumber + 1);

                    result = await InquirePositionCommentData();
                }
                else
                {
                    _noGrpAxisInq++;
                    result = await InitInquirePositionComment();
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// パラメータ全データの件数を要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したパラメータ全データの件数</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqQntParaMax(object recvData)
        {
            bool result = false;

            try
            {
                Dictionary<SelControllerLibrary.Enum.TypeParameter, Int16> maxQntParameter = ((Dictionary<SelControllerLibrary.Enum.TypeParameter, Int16>)recvData);
                this.m_infoSelCtrl.InfoControllerCom.InfoParameter.MaxQntParameter = maxQntParameter.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

                // InitData is called after MaxQntParameter has been replaced.
                m_infoSelCtrl.InfoControllerCom.InfoParameter.InitData();

                //要求の要素を更新し、次の要求へ
                this._indexInqParameter = 0;
                this._infoInqPara.TypCtgryInq = (byte)GetTypeParameterBackupFromIndex(this.m_infoSelCtrl.InfoControllerCom.TypeController, _indexInqParameter);
                this._infoInqPara.NoGrpAxisInq = 0;
                this._infoInqPara.NoDevInq = 0;
                this._infoInqPara.NoParaInqTop = 1;
                // The first category is always asked for in full, starting at parameter 1 of
                // device 0.
                this._infoInqPara.QntParaInq = m_infoSelCtrl.InfoControllerCom.InfoParameter.MaxQntParameter[(TypeParameter)this._infoInqPara.TypCtgryInq];
                result = await InquireParameter();
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// パラメータ全データを要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したパラメータ全データ</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqParaBackup(object recvData)
        {
            bool result = false;

            try
            {
                List<DataParameter> paraData = ((List<DataParameter>)recvData);
                DataParameter lastDataBackup = null;
                foreach (var data in paraData)
                {
                    this.m_infoSelCtrl.InfoControllerCom.InfoParameter.SetData(data);
                    //最終データ情報として保持
                    lastDataBackup = data;
                }

                //次のパラメータ読み込みへ
                result = await InquireNextParameter(lastDataBackup);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Modbusレジスタ要求の受信後の処理共通
        /// </summary>
        /// <param name="recvData">受信した情報</param>
        /// <param name="nameCmd">送信コマンド</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqModbusRegister(object recvData, NameCmd nameCmd)
        {
            bool result = false;

            try
            {
                List<UInt16> ptnArsf = ((List<UInt16>)recvData);
                // The reply holds the slave (axis) number, the register count, and then the values
                // in address order from _addressInqModbusTop.
                byte noAxisPhyModbus = (byte)ptnArsf[0];
                UInt16 qntInq = ptnArsf[1];

                for (int i = 0; i < qntInq; i++)
                {
                    //受信したレジスタ値をアドレスごとに格納
                    UInt16 addressInq = (UInt16)(_addressInqModbusTop + i);
                    if (m_infoSelCtrl.InfoControllerCom.ModbusRegister[noAxisPhyModbus].ContainsKey(addressInq))
                    {
                        m_infoSelCtrl.InfoControllerCom.ModbusRegister[noAxisPhyModbus][addressInq] = ptnArsf[2 + i];
                    }
                    else
                    {
                        m_infoSelCtrl.InfoControllerCom.ModbusRegister[noAxisPhyModbus].Add(addressInq, ptnArsf[2 + i]);
                    }
                }


                InfoInqRegisterModbus inqNext = new InfoInqRegisterModbus();
                bool getCategoryInfo = false;
                UInt16 noCategory = 0;
                if (nameCmd == NameCmd.InqModbusARSF)
                {
                    getCategoryInfo = true;
                    // ARSF is rebuilt as high word then low word. Bit 18 chooses whether the
                    // category walk starts with maintenance function management info or jumps to
                    // function support.
                    var maskArsf = ((uint)ptnArsf[2] << 16) | ptnArsf[3];

                    //装置情報が使用されてるか確認(18bit目が1)
                    if ((maskArsf & 0x00040000) == 0)
                    {
                        noCategory = 0x0001;
                        nameCmd = NameCmd.InqModbusFncSpt;
                    }
                    else
                    {
                        noCategory = 0x0020;
                        nameCmd = NameCmd.InqModbusInfoMntFncMngInfo;
                    }
                }
                else
                {
                    //今回要求した最終アドレス
                    UInt16 toLastAdr = (UInt16)(_addressInqModbusTop + qntInq - 1);

                    // Categories longer than one request are read in pieces until the last address
                    // saved for the category is reached.
                    if (toLastAdr < _addressModbusIdCategoryLast)
                    {
                        //カテゴリの残りを要求
                        inqNext.SlaveAddress = noAxisPhyModbus;
                        inqNext.AddressRegisterInqTop = (UInt16)(toLastAdr + 1);
                        inqNext.QntRegisterInq = (UInt16)(_addressModbusIdCategoryLast - inqNext.AddressRegisterInqTop + 1);
                        if (inqNext.QntRegisterInq > 123)
                        {
                            inqNext.QntRegisterInq = 123;
                        }
                    }
                    else
                    {
                        //カテゴリを読み終えたので次のカテゴリへ
                        switch (nameCmd)
                        {
                            case NameCmd.InqModbusInfoMntFncMngInfo:
                                noCategory = 0x0001;
                                nameCmd = NameCmd.InqModbusFncSpt;
                                break;
                            case NameCmd.InqModbusFncSpt:
                                noCategory = 0x0006;
                                nameCmd = NameCmd.InqModbusProduct;
                                break;
                            case NameCmd.InqModbusProduct:
                                noCategory = 0x0008;
                                nameCmd = NameCmd.InqModbusCtrlCtl;
                                break;
                            case NameCmd.InqModbusCtrlCtl:
                                noCategory = 0x0009;
                                nameCmd = NameCmd.InqModbusCtrlDrv;
                                break;
                            case NameCmd.InqModbusCtrlDrv:
                                noCategory = 0x000C;
                                nameCmd = NameCmd.InqModbusCtrlZone;
                                break;
                            case NameCmd.InqModbusCtrlZone:
                                noCategory = 0x0100;
                                nameCmd = NameCmd.InqModbusRegSys;
                                break;
                            case NameCmd.InqModbusRegSys:
                                noCategory = 0x0200;
                                nameCmd = NameCmd.InqModbusRegMnt;
                                break;
                            case NameCmd.InqModbusRegMnt:
                                noCategory = 0x0007;
                                nameCmd = NameCmd.InqModbusRegAxis;
                                break;
                            case NameCmd.InqModbusRegAxis:
                                byte nextNoAxisModbus;
                                for (nextNoAxisModbus = (byte)(noAxisPhyModbus + (byte)(1)); nextNoAxisModbus <= 8; nextNoAxisModbus++)
                                {
                                    if ((m_infoSelCtrl.InfoControllerCom.GetPtnAxisModbusPhycicalRselDriverUnit() & (1 << nextNoAxisModbus - 1)) != 0)
                                    {
                                        //ARSFの読み込み開始
                                        return await InquireARSF(nextNoAxisModbus);
                                    }
                                }
                                if (nextNoAxisModbus > 8)
                                {
                                    //座標情報へ
                                    NoticeBackupResultEventArgs eventargs = new NoticeBackupResultEventArgs(false, 71, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, string.Empty);
                                    this.Notice_BackupResult?.Invoke(this, eventargs);
                                    return await InitInquireCoord();
                                }
                                break;
                        }
                        getCategoryInfo = true;
                    }
                }

                if (getCategoryInfo)
                {
                    // This walk relies on register 2 of the slave holding the category count and
                    // on each category entry taking 8 registers from address 0. Offset 0 is the
                    // category ID, 2 and 3 multiply to give the size, and 4 is the start address.
                    for (int i = 0; i < this.m_infoSelCtrl.InfoControllerCom.ModbusRegister[noAxisPhyModbus][2]; i++)
                    {
                        UInt16 category = (UInt16)((8 * i + 0));
                        if (m_infoSelCtrl.InfoControllerCom.ModbusRegister[noAxisPhyModbus][category] == noCategory)
                        {
                            //カテゴリが見つかったところから要求
                            inqNext.SlaveAddress = noAxisPhyModbus;
                            //情報の先頭アドレス
                            inqNext.AddressRegisterInqTop = this.m_infoSelCtrl.InfoControllerCom.ModbusRegister[noAxisPhyModbus][(UInt16)(category + 4)];

                            //カテゴリに対応して要求数を更新
                            if (m_infoSelCtrl.InfoControllerCom.ModbusRegister[noAxisPhyModbus][(UInt16)(category + 5)] == 0)
                            {
                                // A size of zero uses fixed lengths for the categories that
                                // support it. Any other category ends the chain with false.
                                switch (nameCmd)
                                {
                                    case NameCmd.InqModbusFncSpt:
                                        //機能選択コード
                                        inqNext.QntRegisterInq = (UInt16)(18);
                                        break;
                                    case NameCmd.InqModbusProduct:
                                        //製品情報
                                        inqNext.QntRegisterInq = (UInt16)(80);
                                        break;
                                    case NameCmd.InqModbusRegSys:
                                        //PIO用装置IOレジスタ情報(システムIO)
                                        inqNext.QntRegisterInq = (UInt16)(32);
                                        break;
                                    case NameCmd.InqModbusInfoMntFncMngInfo:
                                        inqNext.QntRegisterInq = (UInt16)(64);
                                        break;
                                    default:
                                        return false;
                                }
                            }
                            else
                            {
                                // The length is offset 2 × 2 × offset 3 registers. For example, 4
                                // and 10 give 80.
                                inqNext.QntRegisterInq = (UInt16)(this.m_infoSelCtrl.InfoControllerCom.ModbusRegister[noAxisPhyModbus][(UInt16)(category + 2)] * 2 * this.m_infoSelCtrl.InfoControllerCom.ModbusRegister[noAxisPhyModbus][(UInt16)(category + 3)]);
                            }

                            //最後のアドレスを保存
                            _addressModbusIdCategoryLast = (UInt16)(inqNext.AddressRegisterInqTop + inqNext.QntRegisterInq - 1);

                            // Each request is capped at 123 registers.
                            if (inqNext.QntRegisterInq > 123)
                            {
                                inqNext.QntRegisterInq = 123;
                            }

                            break;
                        }
                    }
                }

                // If the category ID is not found, inqNext stays blank and is still sent.
                result = await InquireModbusReg(inqNext, nameCmd);
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 作業座標原点データ要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信した作業座標原点データ</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqCoordWork(object recvData)
        {
            bool result = false;
            try
            {
                //要求時点の最終オフセット番号をここで求める
                Dictionary<short, int[]> resp = ((Dictionary<short, int[]>)recvData);
                short lastOffsetNoIndex = 0;
                foreach (short key in resp.Keys.OrderBy(x => x))
                {
                    m_infoSelCtrl.InfoControllerCom.InfoCoordinate.OffsetWorkCoord.Add(resp[key]);
                    //結局最終キー番号入る
                    lastOffsetNoIndex = key;
                }

                // A key of 0 means an empty reply, which also moves on. The end test matches
                // InquireCoord, which stops at Support - 1.
                if (lastOffsetNoIndex == 0 || lastOffsetNoIndex >= m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd.CrdWorkSupportInq - 1)
                {
                    //ツール座標へ
                    result = await InquireCoord(noInqTop: 1, NameCmd.InqCoordTool);
                }
                else
                {
                    //このままループして読み込み続行
                    result = await InquireCoord(noInqTop: (short)(lastOffsetNoIndex + 1), NameCmd.InqCoordWork);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// ツール座標原点データ要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したツール座標原点データ</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqCoordTool(object recvData)
        {
            bool result = false;
            try
            {
                //要求時点の最終オフセット番号をここで求める
                Dictionary<short, int[]> resp = ((Dictionary<short, int[]>)recvData);
                short lastOffsetNoIndex = 0;
                foreach (short key in resp.Keys.OrderBy(x => x))
                {
                    m_infoSelCtrl.InfoControllerCom.InfoCoordinate.OffsetToolCoord.Add(resp[key]);
                    //結局最終キー番号入る
                    lastOffsetNoIndex = key;
                }

                if (lastOffsetNoIndex == 0 || lastOffsetNoIndex >= m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd.CrdToolSupportInq - 1)
                {
                    //干渉チェック領域設定情報へ
                    result = await InquireCoord(noInqTop: 1, NameCmd.InqCoordCheckInter);
                }
                else
                {
                    //このままループして読み込み続行
                    result = await InquireCoord(noInqTop: (short)(lastOffsetNoIndex + 1), NameCmd.InqCoordTool);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 干渉チェック領域設定情報要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信した干渉チェック領域設定情報</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqCoordCheckInter(object recvData)
        {
            bool result = false;

            try
            {
                //要求時点の最終チェックゾーン番号をここで求める
                Dictionary<short, CheckAreaIntfr> resp = ((Dictionary<short, CheckAreaIntfr>)recvData);
                short lastCheckZoneNoIndex = 0;
                foreach (short key in resp.Keys.OrderBy(x => x))
                {
                    m_infoSelCtrl.InfoControllerCom.InfoCoordinate.CheckAreaIntfr.Add(resp[key]);
                    //結局最終キー番号入る
                    lastCheckZoneNoIndex = key;
                }

                // Interference zones include the Support number itself, so the end test uses >=
                // with no -1.
                if (lastCheckZoneNoIndex == 0 || lastCheckZoneNoIndex >= m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd.CrdConflictChkZoneInq)
                {
                    //[座標と原点]の進捗を通知
                    NoticeBackupResultEventArgs eventargs = new NoticeBackupResultEventArgs(false, 85, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, string.Empty);
                    this.Notice_BackupResult?.Invoke(this, eventargs);

                    //グローバル整数型要求へ
                    result = await InquireGlobalInteger(noInqTop: DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[0, 0]);
                }
                else
                {
                    //このままループして読み込み続行
                    result = await InquireCoord(noInqTop: (short)(lastCheckZoneNoIndex + 1), NameCmd.InqCoordCheckInter);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// グローバル整数型変数要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したグローバル整数型変数</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqVarItg(object recvData)
        {
            bool result = false;

            try
            {
                InfoVariablesInteger resp = ((InfoVariablesInteger)recvData);
                Int16 noLastIntVar = 0;
                for (int i = 0; i < resp.ReceivedVariablesCount; i++)
                {
                    Int16 noIntVar = (short)(resp.NoIntVarTop + (short)i);
                    this.m_infoSelCtrl.InfoControllerCom.InfoVariable.IntegerGlobal.Add(noIntVar, (Int32)resp.VariablesData[i]);
                    noLastIntVar = noIntVar;
                }

                //要求し終わるまで推移
                if (noLastIntVar < DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[0, 1])
                {
                    result = await InquireGlobalInteger(noInqTop: (short)(noLastIntVar + 1));
                }
                else if (noLastIntVar == DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[0, 1])
                {
                    result = await InquireGlobalInteger(noInqTop: DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[1, 0]);
                }
                else if (noLastIntVar < DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[1, 1])
                {
                    result = await InquireGlobalInteger(noInqTop: (short)(noLastIntVar + 1));
                }
                else if (noLastIntVar == DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[1, 1])
                {
                    result = await InquireGlobalInteger(noInqTop: DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[2, 0]);
                }
                else if (noLastIntVar < DefineValue.NO_MIN_MAX_GLOBAL_INT_VAR[2, 1])
                {
                    result = await InquireGlobalInteger(noInqTop: (short)(noLastIntVar + 1));
                }
                else
                {
                    //グローバル実数型変数要求へ
                    result = await InquireGlobalReal(noInqTop: DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[0, 0]);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// グローバル実数型変数要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したグローバル実数型変数</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqVarReal(object recvData)
        {
            bool result = false;

            try
            {
                InfoVariablesRealNum resp = ((InfoVariablesRealNum)recvData);
                Int16 noLastRealNumVar = 0;
                for (int i = 0; i < resp.ReceivedVariablesCount; i++)
                {
                    Int16 noRealNumVar = (short)(resp.NoRealNumVarTop + (short)i);
                    this.m_infoSelCtrl.InfoControllerCom.InfoVariable.RealGlobal.Add(noRealNumVar, resp.VariablesData[i]);
                    noLastRealNumVar = noRealNumVar;
                }

                //要求し終わるまで推移
                if (noLastRealNumVar < DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[0, 1])
                {
                    result = await InquireGlobalReal(noInqTop: (short)(noLastRealNumVar + 1));
                }
                else if (noLastRealNumVar == DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[0, 1])
                {
                    result = await InquireGlobalReal(noInqTop: DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[1, 0]);
                }
                else if (noLastRealNumVar < DefineValue.NO_MIN_MAX_GLOBAL_REAL_VAR[1, 1])
                {
                    result = await InquireGlobalReal(noInqTop: (short)(noLastRealNumVar + 1));
                }
                else
                {
                    //グローバル文字列型変数要求へ
                    result = await InquireGlobalString(noInqTop: DefineValue.NO_MIN_MAX_GLOBAL_STR_VAR[0, 0]);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// グローバル文字列型変数要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したグローバル文字列型変数</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqVarStr(object recvData)
        {
            bool result = false;

            try
            {
                InfoVariablesString resp = ((InfoVariablesString)recvData);
                Int32 noLastStrVar = 0;
                for (int i = 0; i < resp.ReceivedVariablesCount; i++)
                {
                    Int32 noStrVar = (Int32)(resp.NoStrVarTop + i);
                    // The value stored is VariablesData[i] cast to Byte.
                    this.m_infoSelCtrl.InfoControllerCom.InfoVariable.StringGlobal.Add(noStrVar, (Byte)resp.VariablesData[i]);
                    noLastStrVar = noStrVar;
                }

                //要求し終わるまで推移
                if (noLastStrVar < DefineValue.NO_MIN_MAX_GLOBAL_STR_VAR[0, 1])
                {
                    result = await InquireGlobalString(noInqTop: (int)(noLastStrVar + 1));
                }
                else
                {
                    //グローバルフラグ要求へ
                    result = await InquireGlobalFlag(noInqTop: DefineValue.NO_MIN_MAX_GLOBAL_FLAG[0]);
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// フラグ要求の受信後の処理
        /// </summary>
        /// <param name="recvData">受信したフラグ</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> RecvInqFlag(object recvData)
        {
            bool result = false;

            try
            {
                InfoFlags resp = ((InfoFlags)recvData);
                Int16 noLastIntVar = 0;
                for (int i = 0; i < resp.ReceivedFlagsCount; i++)
                {
                    Int16 noFlvary = (short)(resp.NoFlagRcvTop + (short)i);
                    // Flags arrive packed 32 to a word with the lowest bit first: flag i is bit
                    // i%32 of word i/32.
                    bool lagValue = ((resp.FlagsData[i / 32] >> i % 32) & 0x0001) == 0x0001;

                    if (m_infoSelCtrl.InfoControllerCom.InfoVariable.FlagGlobal.ContainsKey(noFlvary))
                    {
                        //指定したキーが存在する
                        m_infoSelCtrl.InfoControllerCom.InfoVariable.FlagGlobal[noFlvary] = lagValue;
                    }
                    else
                    {
                        //指定したキーが存在しない
                        m_infoSelCtrl.InfoControllerCom.InfoVariable.FlagGlobal.Add(noFlvary, lagValue);
                    }

                    noLastIntVar = noFlvary;
                }

                //要求し終わるまで推移
                if (noLastIntVar < DefineValue.NO_MIN_MAX_GLOBAL_FLAG[1])
                {
                    result = await InquireGlobalFlag(noInqTop: (short)(noLastIntVar + 1));
                }
                else
                {
                    //ファイル保存オプションを作成
                    OptionSaveFile infoOption = new OptionSaveFile();

                    //上書き確認済み
                    infoOption.IsOverWrite = true;

                    //コントローラの保護機能が有効であれば暗号化する
                    if (this.m_infoSelCtrl.InfoControllerCom.IsEnableProtect())
                    {
                        // Backups of a protected controller are saved encrypted.
                        infoOption.IsEncryption = true;
                    }

                    //ディレクトリがなければ作成
                    if (!Directory.Exists(Path.GetDirectoryName(this._filePath)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(this._filePath));
                    }

                    //バックアップ保存前に教示ソフトのバージョン情報と日時を設定
                    m_infoSelCtrl.InfoControllerCom.ToolVesionSaveFile[0] = (byte)this._fileVersionInfoTeachingSoftware.FileMajorPart;
                    m_infoSelCtrl.InfoControllerCom.ToolVesionSaveFile[1] = (byte)this._fileVersionInfoTeachingSoftware.FileMinorPart;
                    m_infoSelCtrl.InfoControllerCom.ToolVesionSaveFile[2] = (byte)this._fileVersionInfoTeachingSoftware.FileBuildPart;
                    m_infoSelCtrl.InfoControllerCom.ToolVesionSaveFile[3] = (byte)this._fileVersionInfoTeachingSoftware.FilePrivatePart;
                    m_infoSelCtrl.InfoControllerCom.ToolVerUpDateSaveFile = string.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                        _dateTimeLastCreate.Year, _dateTimeLastCreate.Month, _dateTimeLastCreate.Day, _dateTimeLastCreate.Hour, _dateTimeLastCreate.Minute, _dateTimeLastCreate.Second);

                    //ファイル保存成功で、エラーメッセージがなければ成功とする
                    var strError = this.m_ioTextFile.Save(this._filePath, TypeFile.Backup, infoOption, this.m_infoSelCtrl.InfoControllerCom);
                    // Collected data is cleared whether the save succeeds or not. The result is
                    // reported only through strError.
                    ClearBackupData();

                    //正常に終了
                    result = true;
                    this.ExecutingTask = TaskBackupAll.Idle;
                    // Progress 100 with success is reported only when Save returned an empty error
                    // string.
                    this.Notice_BackupResult?.Invoke(this, new NoticeBackupResultEventArgs(strError == string.Empty, 100, this.m_infoSelCtrl.IPAddressController.ToString(), this.m_infoSelCtrl.PortNo, strError));
                }
            }
            catch
            {
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 全データのバックアップを開始します。
        /// </summary>
        /// <param name="pathBackupFile">保存ファイルパス</param>
        /// <param name="fileVersionInfo">教示ソフトバージョン情報</param>
        /// <param name="dateTimeLastCreate">保存ファイルに設定する日時</param>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        public async Task<bool> StartBackup(string pathBackupFile, FileVersionInfo fileVersionInfo, DateTime dateTimeLastCreate)
        {
            // The backup waits a second before it starts.
            await Task.Delay(1000);

            _filePath = pathBackupFile;
            _fileVersionInfoTeachingSoftware = fileVersionInfo;
            _dateTimeLastCreate = dateTimeLastCreate;

            // Data is cleared before the state is set to Inq, so replies still arriving from an
            // earlier run do not mix into the new one.
            ClearBackupData();
            this.ExecutingTask = TaskBackupAll.Inq;

            return await InquireQntSymbolDef();
        }

        /// <summary>
        /// バックアップ対象のデータをクリアします。
        /// </summary>
        private void ClearBackupData()
        {
            m_infoSelCtrl.InfoControllerCom.InfoSymbol.SymbolData.Clear();
            for (int noProgram = 0; noProgram < 512; noProgram++)
            {
                m_infoSelCtrl.InfoControllerCom.InfoProgram.StepData[noProgram].Clear();
            }
            for (byte noGrpAxis = 1; noGrpAxis <= 2; noGrpAxis++)
            {
                if (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].PositionData.Clear();
                }
            }
            m_infoSelCtrl.InfoControllerCom.InfoParameter.Data.Clear();
            m_infoSelCtrl.InfoControllerCom.InfoCoordinate.ClearData();
            m_infoSelCtrl.InfoControllerCom.InfoVariable.ClearData();
        }

        /// <summary>
        /// シンボル定義数を設定し、シンボル定義要求を開始します。
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireQntSymbolDef()
        {
            // The symbol count is fixed at 2000 here; it is not read from the controller.
            m_infoSelCtrl.InfoControllerCom.InfoSymbol.QntSymbolDefinition = 2000;
            _noArraySymbolInqTop = 0;
            return await InquireSymbolDef();
        }

        /// <summary>
        /// 指定データ番号のシンボル定義要求を行います。
        /// </summary>
        /// <returns>受付成功:true, 受付拒否またはタイムアウト:false</returns>
        async Task<bool> InquireSymbolDef()
        {
            ushort qntInq = 23;
            // The block is cut so the last index asked for is at most count - 1. With a start of
            // 1978, 1978+22=2000 reaches 2000, so the count becomes 23-1=22.
            if ((_noArraySymbolInqTop + qntInq - 1) >= m_infoSelCtrl.InfoControllerCom.InfoSymbol.QntSymbolDefinition)
            {
                qntInq -= (ushort)(_noArraySymbolInqTop + qntInq - 1 - m_infoSelCtrl.InfoControllerCom.InfoSymbol.QntSymbolDefinition + 1);
            }

            bool result = m_ioCommunication.SendCmd((ushort)_noArraySymbolInqTop, (ushort)qntInq, this.m_infoSelCtrl.InfoControllerCom.TypeController, true, IDFunction.Backup, NameCmd.InqSymDef);
            if (result)
            {
                // _qntSymbolInq is saved only when the send is accepted. RecvInqSymDef adds it to
                // the start index.
                _qntSymbolInq = qntInq;
            }
            return result;
        }
    }
}
