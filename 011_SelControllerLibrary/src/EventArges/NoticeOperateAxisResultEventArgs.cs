using System;
using System.Collections.Generic;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.EventArges
{
    /// <summary>
    /// 目標位置に対する軸サーボの移動位置決め、及び、速度制御運転が停止した際に通知される。
    /// </summary>
    public class NoticeOperateAxisResultEventArgs : EventArgs
    {
        /// <summary>
        /// 移動状態の取得結果
        /// (true：軸動作終了,false：Ethernet通信エラー/ALMステータス:有効/軸インデックスによる終了チェックのタイムアウトが発生)
        /// </summary>
        public bool Result { get; set; } = true;

        /// <summary>
        /// 移動状態の分岐設定が有効の場合、分岐したポイント対象の軸グループ番号を示す
        /// 移動状態の分岐設定が無効の場合、設定済みの軸グループ番号を引き継ぐ
        /// </summary>
        public byte TargetAxisGrpNo { get; set; }

        /// <summary>
        /// 終了チェック中にALM状態が発生した軸番号(インデックス)を格納する
        /// </summary>
        public List<int> TargetAxisNo { get; set; } = [];

        /// <summary>
        /// 移動状態
        /// 空白：軸ALMが発生していない
        /// 送信したユーザ保存データのコマンド名を格納
        /// </summary>
        public TypeAxisOperation TypeOperateAxis { get; set; }

        /// <summary>
        /// 移動状態の分岐設定が有効の場合、分岐したポイント番号を表示
        /// 移動状態の分岐設定が無効の場合、設定済みの次ポイントを引き継ぐ
        /// </summary>
        public int NextPositionNo { get; set; }

        /// <summary>
        /// エラー発生時の内容
        /// </summary>
        public string ErrorContent { get; set; } = String.Empty;

        /// <summary>
        /// 軸サーボ動作完了通知のイベント引数
        /// </summary>
        /// <param name="result">移動状態の取得結果(true：軸動作終了,false：Ethernet通信エラー/ALMステータス:有効/軸インデックスによる終了チェックのタイムアウトが発生)</param>
        /// <param name="targetAxisGrpNo">移動状態の分岐設定が有効の場合、分岐したポイント対象の軸グループ番号(移動状態の分岐設定が無効の場合、設定済みの軸グループ番号を引き継ぐ)</param>
        /// <param name="targetAxisNo">終了チェック中にALM状態が発生した軸番号(インデックス)</param>
        /// <param name="typeOperateAxis">移動状態(空白：軸ALM無効/送信したユーザ保存データのコマンド名を格納)</param>
        /// <param name="nextPositionNo">移動状態の分岐設定が有効の場合、分岐したポイント番号を表示(移動状態の分岐設定が無効の場合、設定済みの次ポイントを引き継ぐ)</param>
        /// <param name="errorContent">エラー発生時の内容</param>
        public NoticeOperateAxisResultEventArgs(bool result, byte targetAxisGrpNo, List<int> targetAxisNo, TypeAxisOperation typeOperateAxis, int nextPositionNo, string errorContent)
        {
            // The caller's list is kept by reference, not copied, so later changes to it show
            // through here, and a null argument replaces the empty default with null.
            // TargetAxisGrpNo is a byte, so 0..255.
            Result = result;
            TargetAxisGrpNo = targetAxisGrpNo;
            TargetAxisNo = targetAxisNo;
            TypeOperateAxis = typeOperateAxis;
            NextPositionNo = nextPositionNo;
            ErrorContent = errorContent;
        }
    }
}
