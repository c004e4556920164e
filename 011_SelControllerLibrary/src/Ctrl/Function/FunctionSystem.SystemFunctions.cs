/// System名前空間の参照
using System;

/// SelControllerLibrary名前空間の参照
using SelControllerLibrary.Ctrl.Function;
using SelControllerLibrary.Ctrl.IO;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Ctrl.Function
{
    partial class FunctionSystem
    {
        #region システム機能関係インタフェースの実装
        /// <summary>
        /// RstREr 異常リセットを送信する
        /// </summary>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool RstErrCtl()
        {
            // Unlike the flash write and reset commands, these commands do not check or set
            // ExecutingTask, so they can be sent while another system task is running.
            if (m_infoSelCtrl.InfoControllerCom == null)
            {
                Console.WriteLine("InfoControllerCom が null のため コントローラエラーリセット を実行できません。");
                return false;
            }

            bool success = false;

            Console.WriteLine($"送信前 = {success}");

            // 指令送信
            success = m_ioCommunication.SendCmd(DUMMY_PARAMETER, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true,
                                                        IDFunction.System, SelControllerLibrary.Enum.NameCmd.RstErrCtl);

            Console.WriteLine($"送信後 = {success}");

            Console.WriteLine($"RstErrCtlResult = {success}");

            return success;
        }

        /// <summary>
        /// ReqRstrPwr 駆動源復旧要求を送信する
        /// </summary>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool ReqRstrPwr()
        {
            if (m_infoSelCtrl.InfoControllerCom == null)
            {
                Console.WriteLine("InfoControllerCom が null のため 駆動源復旧要求 を実行できません。");
                return false;
            }
            
            bool success = false;

            Console.WriteLine($"送信前 = {success}");
            // 指令送信
            success = m_ioCommunication.SendCmd(DUMMY_PARAMETER, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true,
                                                        IDFunction.System, SelControllerLibrary.Enum.NameCmd.ReqRstrPwr);

            Console.WriteLine($"送信後 = {success}");
            return success;
        }

        /// <summary>
        /// ReqResumeAct 動作一時停止解除要求を送信する
        /// </summary>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool ReqResumeAct()
        {
            // 前提条件を満たさないので、すぐに終了する
            // A-Bus TCP通信機能：a.画面がオフラインで開かれている、b.接続前に切断している、c.接続を試み中もしくは接続処理実行中
            //                   d.コネクションクローズ中
            if (m_infoSelCtrl.InfoControllerCom == null)
            {
                Console.WriteLine("InfoControllerCom が null のため 動作一時停止解除要求 を実行できません。");
                return false;
            }

            bool success = false;

            Console.WriteLine($"送信前 = {success}");

            // 指令送信
            success = m_ioCommunication.SendCmd(DUMMY_PARAMETER, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true,
                                                        IDFunction.System, SelControllerLibrary.Enum.NameCmd.ReqResumeAct);

            Console.WriteLine($"送信後 = {success}");

            return success;
        }

        /// <summary>
        /// SetCmplMode コンプライアンスモード設定変更を送信する
        /// </summary>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool SetCmplMode()
        {
            if (m_infoSelCtrl.InfoControllerCom == null)
            {
                Console.WriteLine("InfoControllerCom が null のため コンプライアンスモード設定変更 を実行できません。");
                return false;
            }

            bool success = false;

            Console.WriteLine($"コンプライアンスモード変更：送信前 = {success}");

            // Group 1 is fixed for all sends in this method.
            byte noGrpAxis = (byte)1;   // コントローラ内蔵安全基板は非対応のため固定
            // Always sends 0 (OFF). The ON and forced-ON codes listed are never used here.
            int typeSetCmpl = 0;        // 0=OFF, 1=ON, 2=パルスパターン設定済みを＞１で強制ON

            // 指令送信
            success = m_ioCommunication.SendCmd(noGrpAxis, typeSetCmpl, m_infoSelCtrl.InfoControllerCom.TypeController, true,
                                                        IDFunction.System, SelControllerLibrary.Enum.NameCmd.SetCmplMode);

            Console.WriteLine($"コンプライアンスモード変更：送信後 = {success}");

            return success;
        }

        /// <summary>
        /// CmndSetCmplMode コンプライアンスモード設定指令を送信する
        /// </summary>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool CmndSetCmplMode()
        {
            // 前提条件を満たさないので、すぐに終了する
            // A-Bus TCP通信機能：a.画面がオフラインで開かれている、b.接続前に切断している、c.接続を試み中もしくは接続処理実行中
            //                   d.コネクションクローズ中
            if ((m_infoSelCtrl.InfoControllerCom == null) ||
                (ExecutingTask != TaskSystem.Idle))
            {
                return false;
            }

            bool success = false;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                Console.WriteLine($"コンプライアンスモード設定指令：送信前 = {success}");

                byte noGrpAxis = (byte)1;   // コントローラ内蔵安全基板は非対応のため固定
                byte ptnAxisScara;          // X軸ガントリ設置方式のコントローラ内蔵安全基板仕様の場合、コンプライアンスモードの対象になる軸のパターンをセット
                // Only XSEL2_TSX_TLX is supported. Other types, or a missing group 1, return false
                // without sending. ExecutingTask is checked but never set here.
                if (m_infoSelCtrl.InfoControllerCom.TypeController == SelControllerLibrary.Enum.TypeController.XSEL2_TSX_TLX)
                {
                    if (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis) == true)
                    {
                        ptnAxisScara = m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].PtnAxisScara;
                    }
                    else
                    {
                        return false;
                    }
                    // 指令送信
                    success = m_ioCommunication.SendCmd(noGrpAxis, ptnAxisScara, m_infoSelCtrl.InfoControllerCom.TypeController, true,
                                                                IDFunction.System, SelControllerLibrary.Enum.NameCmd.CmndSetCmplMode);
                }
                else
                {
                    return false;
                }
            }

            Console.WriteLine($"コンプライアンスモード設定指令：送信後 = {success}");

            return success;
        }

        /// <summary>
        /// InitializeMem メモリ初期化要求を送信する
        /// </summary>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool InitMem(int typInit)
        {
            bool success = false;

            Console.WriteLine($"送信前 = {success}");

            // 指令送信
            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                success = m_ioCommunication.SendCmd(typInit, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true,
                                                            IDFunction.System, SelControllerLibrary.Enum.NameCmd.InitMem);
            }

            // 送信成功した場合、最後に設定した値を保存しておく
            if (success == true)
            {
                // Recorded only when the send succeeds. A failed call leaves the previous type in
                // place, and the value is 0 before any successful call.
                m_typeInitMemoryLast = typInit;
            }

            return success;
        }

        /// <summary>
        /// 最後に実行したメモリ初期化コマンドに指定したタイプコード
        /// </summary>
        /// <returns></returns>
        public int GetTypeInitLast()
        {
            return m_typeInitMemoryLast;
        }

        /// <summary>
        /// Initialize Position メモリ初期化要求を送信する
        /// </summary>
        /// <returns>
        /// 成功：true 失敗：false
        /// </returns>
        public bool InitPnt(int typInitDat_AxisGroup)
        {
            bool success = false;

            Console.WriteLine($"送信前 = {success}");

            // 指定する数値を保存する byte 型配列
            byte[] bytesSendData = new byte[1];
            // Only the low 8 bits of the argument are sent. For example, 257 is sent as 1.
            bytesSendData[0] = (byte)typInitDat_AxisGroup;

            // 配列を格納するメモリ確保
            IntPtr pnt4SendData = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(bytesSendData.Length);

            // The buffer is freed as soon as SendCmd returns, so the pointer must not be used
            // after that call.
            try
            {
                // メモリ確保した領域に値を格納
                System.Runtime.InteropServices.Marshal.Copy(bytesSendData, 0, pnt4SendData, bytesSendData.Length);

                byte noGroupAxis = 0x01;
                // 指令送信
                if (m_infoSelCtrl.InfoControllerCom != null)
                {
                    success = m_ioCommunication.SendCmd(pnt4SendData, noGroupAxis, m_infoSelCtrl.InfoControllerCom.TypeController, true,
                                                                IDFunction.System, SelControllerLibrary.Enum.NameCmd.InitPnt);
                }
            }
            finally
            {
                // 指令が成功、失敗かかわらずメモリを解放する
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pnt4SendData);
            }

            Console.WriteLine($"送信後 = {success}");

            Console.WriteLine($"リセット軸グループ = {typInitDat_AxisGroup}");

            return success;
        }

        /// <summary>
        /// 照会した機能情報を取得します。
        /// </summary>
        /// <param name="typCtgry">機能情報のカテゴリタイプ</param>
        /// <returns></returns>
        public InfoInqPara? GetInfoInqPata(InfoInqPara.TypCtgry typCtgry)
        {
            InfoInqPara? infoRntn = null;

            if (m_infoSelCtrl.InfoControllerCom != null)
            {
                // Returns null if this category has never been queried or if no controller
                // information exists.
                if (m_infoSelCtrl.InfoControllerCom.infoInqPara.ContainsKey(typCtgry))
                {
                    infoRntn = m_infoSelCtrl.InfoControllerCom.infoInqPara[typCtgry];
                }
            }

            return infoRntn;
        }
        #endregion
    }
}
