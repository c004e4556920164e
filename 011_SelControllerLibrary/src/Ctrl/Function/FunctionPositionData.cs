using SelControllerLibrary.Ctrl.IO;
using SelControllerLibrary.Data;
using SelControllerLibrary.EventArges;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using System.Text;
using System.IO;
using Enm = SelControllerLibrary.Enum;

namespace SelControllerLibrary.Ctrl.Function
{
  /// <summary>
  /// ポジションデータクラス
  /// </summary>
  internal class FunctionPositionData : FunctionBase<Enm.TaskPositionData>, IFunctionPositionData
  {
    #region === メッセージ ========================================================
    /// <summary>
    /// エラーメッセージ（コントローラーの機種コードを数値に変換できません）
    /// </summary>
    private const string MSG_CONVERT_TYPECONTROLLER_FAILURE = "コントローラーの機種コードを数値に変換できません。";

    /// <summary>
    /// エラーメッセージ（コントローラーのメインアプリ部のバージョンを数値に変換できません）
    /// </summary>
    private const string MSG_CONVERT_CONTROLLER_MAIN_APP_VERSION_FAILURE = "コントローラーのメインアプリ部のバージョンを数値に変換できません。";

    /// <summary>
    /// エラーメッセージ（エラーレスポンスを受信しました）
    /// </summary>
    private const string MSG_RECEIVE_ERROR_RESPONCE = "エラーレスポンスを受信しました。";

    /// <summary>
    /// エラーメッセージ（データ読込で受信解析データの型変換に失敗しました）
    /// </summary>
    private const string MSG_LOAD_DATA_CAST_FAILURE = "データ読込で受信解析データの型変換に失敗しました。";

    /// <summary>
    /// エラーメッセージ（有効ポジションコメント数取得範囲設定で受信解析データの型変換に失敗しました）
    /// </summary>
    private const string MSG_SET_INQ_RANGE_QNT_EFCT_PNT_CAST_FAILURE = "有効ポジションコメント数取得範囲設定で受信解析データの型変換に失敗しました。";

    /// <summary>
    /// エラーメッセージ（有効ポジションコメント数取得範囲設定に失敗しました）
    /// </summary>
    private const string MSG_SET_INQ_RANGE_QNT_EFCT_PNT_FAILURE = "有効ポジションコメント数取得範囲設定に失敗しました。";

    /// <summary>
    /// エラーメッセージ（指定範囲内有効ポジションデータ数照会で受信解析データの型変換に失敗しました）
    /// </summary>
    private const string MSG_QNT_PNT_EFCT_SPEC_RANGE_CAST_FAILURE = "指定範囲内有効ポジションデータ数照会で受信解析データの型変換に失敗しました。";

    /// <summary>
    /// エラーメッセージ（総有効ポジションコメント数照会で受信解析データの型変換に失敗しました）
    /// </summary>
    private const string MSG_INQ_QNT_PNT_CMNT_ALL_CAST_FAILURE = "総有効ポジションコメント数照会で受信解析データの型変換に失敗しました。";

    /// <summary>
    /// エラーメッセージ（受信コマンド{0}で受信解析データの型変換に失敗しました）
    /// </summary>
    private const string MSG_RECEIVE_DATA_CAST_FAILURE = "受信コマンド{0}で受信解析データの型変換に失敗しました。";

    /// <summary>
    /// エラーメッセージ（ポジションデータクリア設定に失敗しました）
    /// </summary>
    private const string MSG_SET_CND_CLR_PNT_FAILURE = "ポジションデータクリア設定に失敗しました。";

    /// <summary>
    /// エラーメッセージ（ポジションデータクリアに失敗しました）
    /// </summary>
    private const string MSG_CMND_CLR_PNT_FAILURE = "ポジションデータクリアに失敗しました。";

    /// <summary>
    /// エラーメッセージ（ポジションデータ転送に失敗しました）
    /// </summary>
    private const string MSG_WRT_PNT_FAILURE = "ポジションデータ転送に失敗しました。";

    /// <summary>
    /// エラーメッセージ（ポジションコメントデータ転送に失敗しました）
    /// </summary>
    private const string MSG_WRT_PNT_CMNT_FAILURE = "ポジションコメントデータ転送に失敗しました。";

    /// <summary>
    /// エラーメッセージ（ポジション定義情報がNullです。）
    /// </summary>
    private const string MSG_INFO_POS_DEF_NULL = "ポジション定義情報がNullです。";

    /// <summary>
    /// エラーメッセージ（コントローラー情報がNullです。）
    /// </summary>
    private const string MSG_INFO_CONTROLLER_COM_NULL = "コントローラー情報がNullです。";

    /// <summary>
    /// エラーメッセージ（コマンド送信に失敗しました。）
    /// </summary>
    private const string MSG_FAILURE_SEND_CMD = "コマンド送信に失敗しました。";

    /// <summary>
    /// エラーメッセージ（出力ポート/フラグNo.が未入力です。）
    /// </summary>
    private const string MSG_ERROR_POS_NOT_ENTER_OUTPUT_NO = "出力ポート/フラグNo.が未入力です。";

    /// <summary>
    /// エラーメッセージ（ファンクションパラメーター1が未入力です。）
    /// </summary>
    private const string MSG_ERROR_POS_NOT_ENTER_OUTPUT_PARAMETER_1 = "ファンクションパラメーター1が未入力です。";

    /// <summary>
    /// エラーメッセージ（ファンクションパラメーター2が未入力です。）
    /// </summary>
    private const string MSG_ERROR_POS_NOT_ENTER_OUTPUT_PARAMETER_2 = "ファンクションパラメーター2が未入力です。";

    #endregion

    #region === 定数 ========================================================
    /// <summary>
    /// ダミーの結果データ
    /// </summary>
    private const object DUMMY_RESULT_DATA = null;

    /// <summary>
    /// ダミーのパラメーター
    /// </summary>
    private const object DUMMY_PARAMETER = null;

    #endregion

    #region === プロパティ ==========================================================
    /// <summary>
    /// 拡張機能のポジション情報
    /// </summary>
    public string[] ListExtensionPosition
    {
      // The value comes directly from the text file I/O.
      get { return m_ioTextFile.ListExtensionPosition; }
    }
    #endregion

    #region 
    /// <summary>
    /// 変数項目定義（最小・最大値はコントローラーから読み込むため、初期化時に設定）
    /// </summary>
    Dictionary<Enm.TypeItemPositionData, InfoAttribute> m_InfoAttributePositionData = new Dictionary<Enm.TypeItemPositionData, InfoAttribute>();

    /// <summary>
    /// 進捗情報
    /// </summary>
    private InfoProgress m_InfoProgress = new InfoProgress();

    /// <summary>
    /// 対象軸グループNo.
    /// </summary>
    private Byte m_tgtAxisGrpNo = 1;

    /// <summary>
    /// コントローラーから取得した開始ポジションNo.
    /// </summary>
    private Dictionary<Byte, Int32> m_startPositionNo = new();

    /// <summary>
    /// コントローラーから取得した終了ポジションNo.
    /// </summary>
    private Dictionary<Byte, Int32> m_endPositionNo = new();

    /// <summary>
    /// 転送対象ポジションデータ
    /// </summary>
    List<PositionData> m_listTransferPositionData = new();

    /// <summary>
    /// 進捗情報（ポジションコメント用）
    /// </summary>
    private InfoProgress m_InfoProgressTransferCmnt = new InfoProgress();

    /// <summary>
    /// 有効コメント取得（Cnt）
    /// </summary>
    private int m_cntCmntValidPosition = 0;

    /// <summary>
    /// 開始ポジションNo.クリア値（設定）
    /// </summary>
    private int m_tgtStartPositionNoClear;
    #endregion

    #region === 定数（絶対移動 動作位置出力範囲） ===========================================
    /// <summary>
    /// ファンクションパラメーター1最小値（出力ON）
    /// </summary>
    private static readonly decimal ON_MIN_OUTPARA1 = 0;

    /// <summary>
    /// ファンクションパラメーター1最大値（出力ON）
    /// </summary>
    private static readonly decimal ON_MAX_OUTPARA1 = 999999 * 0.001M;

    /// <summary>
    /// ファンクションパラメーター2最小値（出力ON）
    /// </summary>
    private static readonly decimal ON_MIN_OUTPARA2 = 0;

    /// <summary>
    /// ファンクションパラメーター2最大値（出力ON）
    /// </summary>
    private static readonly decimal ON_MAX_OUTPARA2 = 999999 * 0.001M;
    #endregion

    #region === 定数（絶対移動 動作位置出力範囲 OFF） =======================================
    /// <summary>
    /// ファンクションパラメーター1最小値（出力OFF）
    /// </summary>
    private static readonly decimal OFF_MIN_OUTPARA1 = 0;

    /// <summary>
    /// ファンクションパラメーター1最大値（出力OFF）
    /// </summary>
    private static readonly decimal OFF_MAX_OUTPARA1 = 999999 * 0.001M;

    /// <summary>
    /// ファンクションパラメーター2最小値（出力OFF）
    /// </summary>
    private static readonly decimal OFF_MIN_OUTPARA2 = 0;

    /// <summary>
    /// ファンクションパラメーター2最大値（出力OFF）
    /// </summary>
    private static readonly decimal OFF_MAX_OUTPARA2 = 999999 * 0.001M;
    #endregion

    #region === 定数（絶対移動 動作位置出力範囲 OND） =======================================
    /// <summary>
    /// ファンクションパラメーター2最小値（出力ONパルス）
    /// </summary>
    private static readonly decimal OND_MIN_OUTPARA2 = 0.00M;

    /// <summary>
    /// ファンクションパラメーター2最大値（出力ONパルス）
    /// </summary>
    private static readonly decimal OND_MAX_OUTPARA2 = 999999 * 0.001M;
    #endregion

    #region === 定数（絶対移動 動作位置出力範囲 OFFD） ======================================
    /// <summary>
    /// ファンクションパラメーター2最小値（出力OFFパルス）
    /// </summary>
    private static readonly decimal OFFD_MIN_OUTPARA2 = 0.00M;

    /// <summary>
    /// ファンクションパラメーター2最大値（出力OFFパルス）
    /// </summary>
    private static readonly decimal OFFD_MAX_OUTPARA2 = 999999 * 0.001M;
    #endregion

    #region === 定数（絶対移動 動作位置出力範囲 ONR） =======================================
    /// <summary>
    /// ファンクションパラメーター1最小値（繰り返し出力ON）
    /// </summary>
    private static readonly decimal ONR_MIN_OUTPARA1 = 0.00M;

    /// <summary>
    /// ファンクションパラメーター1最大値（繰り返し出力ON）
    /// </summary>
    private static readonly decimal ONR_MAX_OUTPARA1 = 100M;

    /// <summary>
    /// ファンクションパラメーター2最小値（繰り返し出力ON）
    /// </summary>
    private static readonly decimal ONR_MIN_OUTPARA2 = 0.00M;

    /// <summary>
    /// ファンクションパラメーター2最大値（繰り返し出力ON）
    /// </summary>
    private static readonly decimal ONR_MAX_OUTPARA2 = 999999 * 0.001M;
    #endregion

    #region === 定数（絶対移動 動作位置出力範囲 OFFR） ======================================
    /// <summary>
    /// ファンクションパラメーター1最小値（繰り返し出力OFF）
    /// </summary>
    private static readonly decimal OFFR_MIN_OUTPARA1 = 0;

    /// <summary>
    /// ファンクションパラメーター1最大値（繰り返し出力OFF）
    /// </summary>
    private static readonly decimal OFFR_MAX_OUTPARA1 = 100M;

    /// <summary>
    /// ファンクションパラメーター2最小値（繰り返し出力OFF）
    /// </summary>
    private static readonly decimal OFFR_MIN_OUTPARA2 = 0;

    /// <summary>
    /// ファンクションパラメーター2最大値（繰り返し出力OFF）
    /// </summary>
    private static readonly decimal OFFR_MAX_OUTPARA2 = 999999 * 0.001M;

    #endregion

    #region === イベント ==========================================================

    /// <summary>
    /// ポジションデータ読込完了通知イベントを登録
    /// </summary>
    /// <param name="eventMethod">通知するイベントメソッド</param>
    public void RegistEventFinishPositionDataLoading(EventHandler<FinishDataLoadingEventArgs<Dictionary<Int32, PositionData>>> eventMethod)
    {
      Finish_PositionDataLoading += eventMethod;
    }

    /// <summary>
    /// ポジションデータ読込完了通知イベントから登録解除
    /// </summary>
    /// <param name="eventMethod">通知を解除するイベントメソッド</param>
    public void RejectEventFinishPositionDataLoading(EventHandler<FinishDataLoadingEventArgs<Dictionary<Int32, PositionData>>> eventMethod)
    {
      Finish_PositionDataLoading -= eventMethod;
    }

    /// <summary>
    /// 有効ポジションコメント取得数照会完了通知イベントを登録
    /// </summary>
    /// <param name="eventMethod">通知するイベントメソッド</param>
    public void RegistEventFinishCheckCntCmntValidPosition(EventHandler<FinishDataLoadingEventArgs<Boolean>> eventMethod)
    {
      Finish_CheckCntCmntValidPosition += eventMethod;
    }

    /// <summary>
    /// 有効ポジションコメント取得数照会完了通知イベントから登録解除
    /// </summary>
    /// <param name="eventMethod">通知を解除するイベントメソッド</param>
    public void RejectEventFinishCheckCntCmntValidPosition(EventHandler<FinishDataLoadingEventArgs<Boolean>> eventMethod)
    {
      Finish_CheckCntCmntValidPosition -= eventMethod;
    }

    /// <summary>
    /// ポジションデータ読込通知イベント
    /// </summary>
    public event EventHandler<FinishDataLoadingEventArgs<Dictionary<Int32, PositionData>>> Finish_PositionDataLoading;

    /// <summary>
    /// 有効ポジションコメント取得数照会完了通知イベント
    /// </summary>
    public event EventHandler<FinishDataLoadingEventArgs<Boolean>> Finish_CheckCntCmntValidPosition;

    /// <summary>
    /// ポジションデータ転送結果通知イベントを登録
    /// </summary>
    /// <param name="eventMethod">通知するイベントメソッド</param>
    public void RegistEventNoticeDataTransferringResult(EventHandler<NoticeDataTransferringResultEventArgs> eventMethod)
    {
      Notice_DataTransferringResult += eventMethod;
    }

    /// <summary>
    /// ポジションデータ転送結果通知イベントから登録解除
    /// </summary>
    /// <param name="eventMethod">通知を解除するイベントメソッド</param>
    public void RejectEventNoticeDataTransferringResult(EventHandler<NoticeDataTransferringResultEventArgs> eventMethod)
    {
      Notice_DataTransferringResult -= eventMethod;
    }

    /// <summary>
    /// ポジションデータ転送結果通知イベント
    /// </summary>
    public event EventHandler<NoticeDataTransferringResultEventArgs> Notice_DataTransferringResult;

    /// <summary>
    /// タスク異常発生通知イベントを登録
    /// </summary>
    /// <param name="eventMethod">通知するイベントメソッド</param>
    public void RegistEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<Enm.TaskPositionData>> eventMethod)
    {
      Occurred_TaskError += eventMethod;
    }

    /// <summary>
    /// タスク異常発生通知イベントから登録解除
    /// </summary>
    /// <param name="eventMethod">通知を解除するイベントメソッド</param>
    public void RejectEventOccurredTaskError(EventHandler<OccurredTaskErrorEventArgs<Enm.TaskPositionData>> eventMethod)
    {
      Occurred_TaskError -= eventMethod;
    }

    /// <summary>
    /// タスク異常発生通知イベント
    /// </summary>
    public event EventHandler<OccurredTaskErrorEventArgs<Enm.TaskPositionData>> Occurred_TaskError;
    #endregion

    #region === 公開メソッド ==========================================================
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="ioCommunication">IO通信機能</param>
    /// <param name="infoSelCtrl">Selコントローラー情報</param>
    public FunctionPositionData(IOCommunication ioCommunication, InfoCtrl infoSelCtrl)
      : base(ioCommunication, infoSelCtrl)
    {
      // These handlers end a running task when the link times out or throws.
      ioCommunication.Noticed_TimeoutWaitRes += Noticed_TimeoutWaitRes;
      ioCommunication.Occurred_Exception += Occurred_Exception;

      // These are default limits. Position No. is replaced on load, and the first max can be
      // changed through SetMaxInfoAttributePositionData.
      m_InfoAttributePositionData[Enm.TypeItemPositionData.Number] = new InfoAttribute()
                                                                     {
                                                                       Type = Enm.TypeData.Numeric,
                                                                       MinValue = new Decimal[] { 1 },
                                                                       MaxValue = new Decimal[] { 36000 },
                                                                       DigitsInteger = 5,
                                                                       DigitsDecimal = 0,
                                                                       IsSigned = false,
                                                                       IsComma = false,
                                                                       MaxLength = 5,
                                                                     };
      m_InfoAttributePositionData[Enm.TypeItemPositionData.Axis] = new InfoAttribute()
                                                                   {
                                                                     Type = Enm.TypeData.Numeric,
                                                                     MinValue = new Decimal[] { -99999.999M },
                                                                     MaxValue = new Decimal[] { +99999.999M },
                                                                     DigitsInteger = 5,
                                                                     DigitsDecimal = 3,
                                                                     IsSigned = true,
                                                                     IsComma = true,
                                                                     MaxLength = 10,
                                                                   };
      m_InfoAttributePositionData[Enm.TypeItemPositionData.Vel] = new InfoAttribute()
                                                                  {
                                                                    Type = Enm.TypeData.Numeric,
                                                                    MinValue = new Decimal[] { 1 },
                                                                    MaxValue = new Decimal[] { 9999 },
                                                                    DigitsInteger = 4,
                                                                    DigitsDecimal = 0,
                                                                    IsSigned = false,
                                                                    IsComma = true,
                                                                    MaxLength = 5,
                                                                  };
      m_InfoAttributePositionData[Enm.TypeItemPositionData.Acc] = new InfoAttribute()
                                                                  {
                                                                    Type = Enm.TypeData.Numeric,
                                                                    MinValue = new Decimal[] { 0.01M },
                                                                    MaxValue = new Decimal[] { 9.99M },
                                                                    DigitsInteger = 1,
                                                                    DigitsDecimal = 2,
                                                                    IsSigned = false,
                                                                    IsComma = false,
                                                                    MaxLength = 4,
                                                                  };
      m_InfoAttributePositionData[Enm.TypeItemPositionData.Dcl] = new InfoAttribute()
                                                                  {
                                                                    Type = Enm.TypeData.Numeric,
                                                                    MinValue = new Decimal[] { 0.01M },
                                                                    MaxValue = new Decimal[] { 9.99M },
                                                                    DigitsInteger = 1,
                                                                    DigitsDecimal = 2,
                                                                    IsSigned = false,
                                                                    IsComma = false,
                                                                    MaxLength = 4,
                                                                  };
      m_InfoAttributePositionData[Enm.TypeItemPositionData.OutFn] = new InfoAttribute()
                                                                    {
                                                                      Type = Enm.TypeData.Numeric,
                                                                      MinValue = new Decimal[] { 0 },
                                                                      MaxValue = new Decimal[] { 6 },
                                                                      DigitsInteger = 1,
                                                                      DigitsDecimal = 0,
                                                                      IsSigned = false,
                                                                      IsComma = false,
                                                                      MaxLength = 1,
                                                                    };
      // MinValue[i] and MaxValue[i] form one allowed port/flag No. range. The two arrays must stay
      // the same length.
      m_InfoAttributePositionData[Enm.TypeItemPositionData.OutNo] = new InfoAttribute()
                                                                    {
                                                                      Type = Enm.TypeData.Numeric,
                                                                      MinValue = new Decimal[] { 300, 600, 900, 4000, 7000 },
                                                                      MaxValue = new Decimal[] { 599, 899, 999, 6999, 7599 },
                                                                      DigitsInteger = 4,
                                                                      DigitsDecimal = 0,
                                                                      IsSigned = false,
                                                                      IsComma = true,
                                                                      MaxLength = 5,
                                                                    };
      m_InfoAttributePositionData[Enm.TypeItemPositionData.OutPara1] = new InfoAttribute()
                                                                       {
                                                                         Type = Enm.TypeData.Numeric,
                                                                         MinValue = new Decimal[] { 0.000M },
                                                                         MaxValue = new Decimal[] { 9999.999M },
                                                                         DigitsInteger = 4,
                                                                         DigitsDecimal = 3,
                                                                         IsSigned = false,
                                                                         IsComma = true,
                                                                         MaxLength = 9,
                                                                       };
      m_InfoAttributePositionData[Enm.TypeItemPositionData.OutPara2] = new InfoAttribute()
                                                                       {
                                                                         Type = Enm.TypeData.Numeric,
                                                                         MinValue = new Decimal[] { 0.000M },
                                                                         MaxValue = new Decimal[] { 9999.999M },
                                                                         DigitsInteger = 4,
                                                                         DigitsDecimal = 3,
                                                                         IsSigned = false,
                                                                         IsComma = true,
                                                                         MaxLength = 9,
                                                                       };
      // The comment limit is checked in SJIS bytes by CheckPositionData.
      m_InfoAttributePositionData[Enm.TypeItemPositionData.Comment] = new InfoAttribute()
                                                                      {
                                                                        Type = Enm.TypeData.String,
                                                                        MaxLength = 32,
                                                                      };
    }

    /// <summary>
    /// コントローラーからポジションデータを読み込みます。
    /// </summary>
    /// <param name="tgtAxisGrpNo">選択中のコントローラー軸情報</param>
    /// <param name="startPositionNo">読込開始ポジションNo.（1～COM情報.最大ポジションNo.）</param>
    /// <param name="endPositionNo">読込終了ポジションNo.（1～COM情報.最大ポジションNo.）</param>
    /// <returns>処理の成否</returns>
    public Boolean StartLoadingPositionData(Byte tgtAxisGrpNo, Int32 startPositionNo, Int32 endPositionNo)
    {
      // Only one task runs at a time. Any non-Idle task refuses a new start.
      if ((m_infoSelCtrl.InfoControllerCom == null) || (ExecutingTask != Enm.TaskPositionData.Idle))
      {
        return (false);
      }
      // The task is set before sending because Received_Command picks the handler from
      // ExecutingTask.
      ExecutingTask = Enm.TaskPositionData.LoadData;
      Boolean result = false;

      // Both ends must lie in 1..MaxPositionNo of the group, and start must not exceed end.
      if ((m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
       && (0 < startPositionNo) && (startPositionNo <= m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].MaxPositionNo)
       && (0 < endPositionNo) && (endPositionNo <= m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].MaxPositionNo)
       && (startPositionNo <= endPositionNo))
      {
        result = m_ioCommunication.SendCmd(tgtAxisGrpNo, (Int64)startPositionNo, m_infoSelCtrl.InfoControllerCom.TypeController,
                                           true, Enm.IDFunction.PositionData, Enm.NameCmd.InqPntEfct);
        if (result)
        {
          // Old data is cleared only once the first request has gone out, so a refused start keeps
          // what was loaded.
          m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].PositionData.Clear();
          m_tgtAxisGrpNo = tgtAxisGrpNo;
          m_InfoProgress.ListTarget.Clear();
          // ListTarget[0] and [1] hold the requested start and end. The comment phase and the
          // final range record read them back.
          m_InfoProgress.ListTarget.Add(startPositionNo);
          m_InfoProgress.ListTarget.Add(endPositionNo);
          m_InfoProgress.CurrentNo = startPositionNo;
          m_InfoProgress.MaxNo = endPositionNo;
        }
      }

      // Any failure returns the state to Idle so that another task can start.
      if (result == false) { ExecutingTask = Enm.TaskPositionData.Idle; }
      return (result);
    }

    /// <summary>
    /// コントローラーから有効ポジションコメント取得数を照会する。
    /// </summary>
    /// <param name="tgtAxisGrpNo">選択中のコントローラー軸情報</param>
    /// <param name="startPositionNo">書き込み開始ポジションNo.</param>
    /// <param name="endPositionNo">書き込み終了ポジションNo.</param>
    /// <param name="listPositionData">書き込み対象データ</param>
    /// <returns>処理の成否</returns>
    public Boolean CheckCntCmntValidPosition(byte tgtAxisGrpNo, int startPositionNo, int endPositionNo, List<PositionData> listPositionData)
    {
      if ((m_infoSelCtrl.InfoControllerCom == null) || (ExecutingTask != Enm.TaskPositionData.Idle))
      {
        return false;
      }
      // This task shares the single-task guard with loading and transferring.
      ExecutingTask = Enm.TaskPositionData.CheckCntValidCmnt;
      Boolean result = false;

      if ((m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
       && (0 < startPositionNo) && (startPositionNo <= m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].MaxPositionNo)
       && (0 < endPositionNo) && (endPositionNo <= m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].MaxPositionNo)
       && (startPositionNo <= endPositionNo))
      {
        KeyValuePair<int, int> kvpParam = new(startPositionNo, endPositionNo);

        result = m_ioCommunication.SendCmd(tgtAxisGrpNo, kvpParam, m_infoSelCtrl.InfoControllerCom.TypeController,
                                           true, Enm.IDFunction.PositionData, Enm.NameCmd.SetInqRangeQntEfctPnt);
        if (result)
        {
          m_tgtAxisGrpNo = tgtAxisGrpNo;
          // The list is kept by reference for the count check that runs when the replies arrive.
          m_listTransferPositionData = listPositionData;

          // Only start and end are stored here. The reply handler reads them as ListTarget[0] and
          // [1].
          m_InfoProgress.ListTarget.Clear();
          m_InfoProgress.ListTarget.Add(startPositionNo);
          m_InfoProgress.ListTarget.Add(endPositionNo);
        }
      }

      if (result == false)
      {
        // 処理異常ならタスクをアイドリング
        ExecutingTask = Enm.TaskPositionData.Idle;
      }
      return result;
    }

    /// <summary>
    /// コントローラーにポジションデータを転送します。
    /// </summary>
    /// <param name="tgtAxisGrpNo">選択中のコントローラー軸情報</param>
    /// <param name="listPositionData">転送対象ポジションデータ</param>
    /// <returns>処理の成否</returns>
    public Boolean TransferPositionData(Byte tgtAxisGrpNo,
                                        List<PositionData> listPositionData)
    {
      // An empty list is refused before the task state changes.
      if ((m_infoSelCtrl.InfoControllerCom == null) || (ExecutingTask != Enm.TaskPositionData.Idle) || (listPositionData.Count == 0))
      {
        return (false);
      }

      // The task is set before sending so that Received_Command dispatches the reply to the
      // transfer handler.
      ExecutingTask = Enm.TaskPositionData.TransferData;
      Boolean result = false;

      if (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
      {
        // ポジションNo.でソート
        listPositionData = listPositionData.OrderBy(item => item.Number).ToList();

        // 送信対象位置の列挙を作成
        List<Int32> listPositionNo = new();
        List<Int32> listPositionNoComment = new();
        foreach (PositionData item in listPositionData)
        {
          // ポジションデータの有無のチェック
          if ((item.Vel != null) || (item.Acc != null) || (item.Dcl != null)
    || (item.OutNo != null) || (item.OutPara1 != null) || (item.OutPara2 != null))
          {
            // 他の情報が存在していれば書き込みポジションデータに登録
            listPositionNo.Add(item.Number);
          }
          else
          {
            // ポジションデータの軸情報のチェック
            for (int i = 0; i < item.Axis.Length; i++)
            {
              if (item.Axis[i] != null)
              {
                // 軸情報が存在していれば書き込みポジションデータに登録してループを抜ける
                listPositionNo.Add(item.Number);
                break;
              }
            }
          }

          // ポジションコメントの有無チェック
          if (!string.IsNullOrWhiteSpace(item.Comment))
          {
            // 存在していれば書き込みポジションデータに登録
            listPositionNoComment.Add(item.Number);
          }
        }

        // 開始ポジションNo.を取得
        int starPositionno = listPositionData.Min(item => item.Number);

        // クリア対象ポジションＮｏ．を求める
        List<Int32> listPositionNoClear = new List<Int32>();
        // The start is passed by ref and comes back as the start of the following run, which is
        // stored for the CmndClrPnt reply handler.
        listPositionNoClear = GetListPositionNoClear(listPositionData, ref starPositionno);

        // ポジションデータクリアの条件設定
        result = m_ioCommunication.SendCmd(tgtAxisGrpNo, listPositionNoClear, m_infoSelCtrl.InfoControllerCom.TypeController, 
                                           true, Enm.IDFunction.PositionData, Enm.NameCmd.SetCndClrPnt);
        if (result)
        {
          m_InfoProgress.ListTarget.Clear();
          m_InfoProgress.ListTarget.AddRange(listPositionNo);

          m_InfoProgressTransferCmnt.ListTarget.Clear();
          m_InfoProgressTransferCmnt.ListTarget.AddRange(listPositionNoComment);

          // Maximum counts only positions that really have data. GetProgressRate uses it to credit
          // the rest as done.
          m_InfoProgress.Maximum = m_InfoProgress.ListTarget.Count;
          // FirstOrDefault and LastOrDefault give 0 on an empty list. Then CurrentNo is not
          // greater than MaxNo, and the data branch runs.
          m_InfoProgress.CurrentNo = m_InfoProgress.ListTarget.FirstOrDefault();
          m_InfoProgress.MaxNo = m_InfoProgress.ListTarget.LastOrDefault();

          m_InfoProgressTransferCmnt.Maximum = m_InfoProgressTransferCmnt.ListTarget.Count;
          m_InfoProgressTransferCmnt.CurrentNo = m_InfoProgressTransferCmnt.ListTarget.FirstOrDefault();
          m_InfoProgressTransferCmnt.MaxNo = m_InfoProgressTransferCmnt.ListTarget.LastOrDefault();

          m_tgtStartPositionNoClear = starPositionno;

          m_tgtAxisGrpNo = tgtAxisGrpNo;
          // The sorted list is kept for the reply handlers, which look positions up by number.
          m_listTransferPositionData = listPositionData;
        }
      }

      if (result == false) { ExecutingTask = Enm.TaskPositionData.Idle; }
      return (result);
    }

    /// <summary>
    /// ポジションデータ情報値チェック
    /// </summary>
    /// <param name="isTransfer">転送判定可否（True：転送時 / false：読込時）</param>
    /// <param name="startNo">ポジションNo.の最小値</param>
    /// <param name="endNo">ポジションNo.の最大値</param>
    /// <param name="listPositionData">チェック対象ポジションデータ</param>
    /// <returns>ポジションデータ値チェック結果</returns>
    public Dictionary<int, Dictionary<Enm.TypeItemPositionData, string>> CheckPositionData(Boolean isTransfer, Int32 startNo, Int32 endNo, List<PositionData> listPositionData)
    {
      // ポジションNo.ごとに、項目・エラーメッセージを返す
      Dictionary<int, Dictionary<Enm.TypeItemPositionData, string>> result = new();

      foreach (PositionData posData in listPositionData)
      {
        // 返却する1ポジションの項目エラーメッセージ
        Dictionary<Enm.TypeItemPositionData, string> temp = new Dictionary<Enm.TypeItemPositionData, string>();

        // ポジション番号チェック
        CheckValueRange(posData.Number,
                        startNo,
                        endNo,
                        Enm.TypeItemPositionData.Number,
                        "ポジションNo.",
                        temp);

        // 軸位置情報
        List<string> errMsg = new();
        // Only the first out-of-range axis is reported. Its 1-based index appears in the message.
        for (int i = 0; i < posData.Axis.Length; i++)
        {
          CheckValueRange(posData.Axis[i],
                          m_InfoAttributePositionData[Enm.TypeItemPositionData.Axis].MinValue[0],
                          m_InfoAttributePositionData[Enm.TypeItemPositionData.Axis].MaxValue[0],
                          Enm.TypeItemPositionData.Axis,
                          "軸位置情報",
                          temp);
          if (temp.ContainsKey(Enm.TypeItemPositionData.Axis))
          {
            errMsg.Add((i + 1).ToString());
            // The generic message is removed so that the axis-specific one below replaces it.
            temp.Remove(Enm.TypeItemPositionData.Axis);
            break;
          }
        }
        if (0 < errMsg.Count)
        {
          temp.Add(Enm.TypeItemPositionData.Axis, $"{"軸[" + string.Join(',', errMsg) + "]"}が{m_InfoAttributePositionData[Enm.TypeItemPositionData.Axis].MinValue[0]}～{m_InfoAttributePositionData[Enm.TypeItemPositionData.Axis].MaxValue[0]}の範囲外です。");
        }

        // 速度情報
        CheckValueRange(posData.Vel,
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.Vel].MinValue[0],
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.Vel].MaxValue[0],
                        Enm.TypeItemPositionData.Vel,
                        "速度",
                        temp);
        // 加速度情報
        CheckValueRange(posData.Acc,
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.Acc].MinValue[0],
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.Acc].MaxValue[0],
                        Enm.TypeItemPositionData.Acc,
                        "加速度",
                        temp);
        // 減速度情報
        CheckValueRange(posData.Dcl,
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.Dcl].MinValue[0],
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.Dcl].MaxValue[0],
                        Enm.TypeItemPositionData.Dcl,
                        "減速度",
                        temp);
        // 出力ファンクション情報
        if (posData.OutFn != Enm.CodeOutFunction.Invalid)
        {
          if ((posData.OutNo == null) && (!temp.ContainsKey(Enm.TypeItemPositionData.OutNo)))
          {
            temp.Add(Enm.TypeItemPositionData.OutNo, MSG_ERROR_POS_NOT_ENTER_OUTPUT_NO);
          }
          if ((posData.OutPara1 == null) && (!temp.ContainsKey(Enm.TypeItemPositionData.OutPara1)))
          {
            temp.Add(Enm.TypeItemPositionData.OutPara1, MSG_ERROR_POS_NOT_ENTER_OUTPUT_PARAMETER_1);
          }
          if ((posData.OutPara2 == null) && (!temp.ContainsKey(Enm.TypeItemPositionData.OutPara2)))
          {
            temp.Add(Enm.TypeItemPositionData.OutPara2, MSG_ERROR_POS_NOT_ENTER_OUTPUT_PARAMETER_2);
          }
        }
        // 出力ポート/フラグNo.
        Boolean isCorrect = false;
        Dictionary<Enm.TypeItemPositionData, string> tempOutNo = new Dictionary<Enm.TypeItemPositionData, string>();
        // Port No. is valid if it falls in any one of the paired ranges. The ranges are 300-599,
        // 600-899, 900-999, 4000-6999 and 7000-7599.
        int count = Math.Min(m_InfoAttributePositionData[Enm.TypeItemPositionData.OutNo].MinValue.Length,
                             m_InfoAttributePositionData[Enm.TypeItemPositionData.OutNo].MaxValue.Length);
        for (int i = 0; i < count; i++)
        {
          // A null OutNo passes the first range check, so an empty port No. is not flagged here.
          CheckValueRange(posData.OutNo,
                          m_InfoAttributePositionData[Enm.TypeItemPositionData.OutNo].MinValue[i],
                          m_InfoAttributePositionData[Enm.TypeItemPositionData.OutNo].MaxValue[i],
                          Enm.TypeItemPositionData.OutNo,
                          "出力ポートNo./フラグNo.",
                          tempOutNo);
          if (! tempOutNo.ContainsKey(Enm.TypeItemPositionData.OutNo))
          {
            isCorrect = true;
            break;
          }
        }
        if (! isCorrect)
        {
          string errMsgOutNo = "出力ポートNo./フラグNo.が";
          for (int i = 0; i < count; i++)
          {
            errMsgOutNo += $"{m_InfoAttributePositionData[Enm.TypeItemPositionData.OutNo].MinValue[i]}～{m_InfoAttributePositionData[Enm.TypeItemPositionData.OutNo].MaxValue[i]}";
            if (i < count -1)
            {
              errMsgOutNo += ", ";
            }
          }
          errMsgOutNo += "の範囲外です。";
          // This overwrites any "not entered" message for OutNo with the list of all allowed
          // ranges.
          temp[Enm.TypeItemPositionData.OutNo] = errMsgOutNo;
        }
        // ファンクションパラメーター1
        CheckValueRange(posData.OutPara1,
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.OutPara1].MinValue[0],
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.OutPara1].MaxValue[0],
                        Enm.TypeItemPositionData.OutPara1,
                        "ファンクションパラメーター1",
                        temp);
        // 上記エラーが発生していなければ転送時の制限（書き込み値範囲）をかける
        if (isTransfer && (!temp.ContainsKey(Enm.TypeItemPositionData.OutPara1))) 
        {
          string strErrMsg = CheckTransferringPositionData(posData.OutFn, Enm.TypeItemPositionData.OutPara1, posData.OutPara1);
          if (!string.IsNullOrEmpty(strErrMsg))
          {
            temp[Enm.TypeItemPositionData.OutPara1] = strErrMsg;
          }
        }

        // ファンクションパラメーター2
        CheckValueRange(posData.OutPara2,
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.OutPara2].MinValue[0],
                        m_InfoAttributePositionData[Enm.TypeItemPositionData.OutPara2].MaxValue[0],
                        Enm.TypeItemPositionData.OutPara2,
                        "ファンクションパラメーター2",
                        temp);
        // 上記エラーが発生していなければ転送時の制限（書き込み値範囲）をかける
        if (isTransfer && (!temp.ContainsKey(Enm.TypeItemPositionData.OutPara2)))
        {
          string strErrMsg = CheckTransferringPositionData(posData.OutFn, Enm.TypeItemPositionData.OutPara2, posData.OutPara2);
          if (!string.IsNullOrEmpty(strErrMsg))
          {
            temp[Enm.TypeItemPositionData.OutPara2] = strErrMsg;
          }
        }

        // ポジションコメント文字数
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        // The limit is in SJIS bytes, not characters. A full-width character takes 2 bytes, so 32
        // bytes hold 16 full-width characters.
        if (Encoding.GetEncoding("SJIS").GetBytes(posData.Comment).Length > m_InfoAttributePositionData[Enm.TypeItemPositionData.Comment].MaxLength)
        {
          Decimal commentCount = m_InfoAttributePositionData[Enm.TypeItemPositionData.Comment].MaxLength;
          // The message reports half-width and full-width counts, for example 32 and 16.
          temp[Enm.TypeItemPositionData.Comment] = $"コメントが半角{commentCount}文字/全角{commentCount / 2}文字を超えています。";
        }

        // Every position gets an entry, empty when valid. A duplicate number keeps only the last
        // result.
        result[posData.Number] = temp;
      }
      return (result);
    }

    /// <summary>
    /// ポジションデータ項目属性に対して最大値を更新する
    /// </summary>
    /// <param name="typeItemPositionData">ポジションデータの項目種類</param>
    /// <param name="maxValue">ポジションデータの最大値</param>
    public void SetMaxInfoAttributePositionData(Enm.TypeItemPositionData typeItemPositionData, Decimal maxValue)
    {
      // Only the first range is updated. The array is shared with attributes returned by
      // GetInfoAttribute, so those see the change.
      m_InfoAttributePositionData[typeItemPositionData].MaxValue[0] = maxValue;
    }

    /// <summary>
    /// ポジションデータファイルELを読み込みます。
    /// </summary>
    /// <param name="filePath">読込んだファイルのパス</param>
    /// <param name="info">読込んだ情報</param>
    /// <returns>エラーメッセージ</returns>
    public String ReadFilePositionData(String filePath, out InfoController? info)
    {
      // An empty string from Read means success. Anything else is the error message.
      String result = m_ioTextFile.Read(filePath, Enm.TypeFile.Position, out info);

      if (String.IsNullOrEmpty(result))
      {
        // 読み込み成功したら情報をCtrl側に保存
        String fileName = Path.GetFileName(filePath);
        if (m_infoSelCtrl.InfoControllerFile.ContainsKey(fileName))
        {
          m_infoSelCtrl.InfoControllerFile[fileName] = info;
        }
        else
        {
          m_infoSelCtrl.InfoControllerFile.Add(fileName, info);
        }
      }

      return result;
    }

    /// <summary>
    /// ポジションデータファイルELを保存します。
    /// </summary>
    /// <param name="filePath">出力したファイルのパス</param>
    /// <param name="option">出力オプション</param>
    /// <param name="infoFile">保存する情報（ポジションデータファイル情報）</param>
    /// <returns>エラーメッセージ</returns>
    public String SaveFilePositionData(String filePath, OptionSaveFile option, InfoFilePositionData infoFile)
    {
      string result = string.Empty;
      // The machine type code must be hex text, as produced by the X8 formatting when the file
      // info is built.
      if (!int.TryParse(infoFile.ControllerMachineTypeCode, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int cnvTypeController))
      {
        result = MSG_CONVERT_TYPECONTROLLER_FAILURE;
      }
      else
      {
        InfoController infoController = new InfoController()
        {
          FileSaveDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
          TypeController = (Enm.TypeController)cnvTypeController,
          Version = infoFile.ControllerMainAppVersion,
          VerUpDate = infoFile.ControllerMainAppVerUpDate,
          SerialCode = infoFile.ControllerSerialCode,
          ToolVesionSaveFile = infoFile.ToolVesion,
          ToolVerUpDateSaveFile = infoFile.ToolVerUpDate,
          CommentFile = infoFile.Comment,
          PositionOutputSupportInfo = infoFile.PositionOutputSupportInformation,
        };
        // The axis group is deep-copied, so the saved info does not change with later edits of
        // infoFile.
        infoController.InfoAxisGrp.Add(infoFile.AxisGrpNo, infoFile.InfoAxisGrp.DeepCopy());

        // ファイル書き込み
        result = m_ioTextFile.Save(filePath, Enm.TypeFile.Position, option, infoController);
      }

      return result;
    }

    /// <summary>
    /// ポジションデータを取得する
    /// </summary>
    /// <param name="isOnline">オンライン判定</param>
    /// <param name="tgtAxisGrpNo">対象軸グループNo.</param>
    /// <param name="nameFile">ファイル名</param>
    /// <returns>ポジションデータ</returns>
    public Dictionary<int, PositionData> GetPositionData(Boolean isOnline, Byte tgtAxisGrpNo, String nameFile)
    {
      Dictionary<int, PositionData> result = new Dictionary<int, PositionData>();

      // オンラインならコントローラー情報から、オフラインならファイル情報からポジションデータをコピーする
      if (isOnline)
      {
        // null means no data is available. An empty dictionary means the group exists but holds no
        // positions.
        if ((m_infoSelCtrl.InfoControllerCom == null)
         || (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp == null)
         || !(m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo)))
        {
          return (null);
        }

        foreach (KeyValuePair<int, PositionData> kvpPos in m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].PositionData)
        {
          // Entries are copied so that editing the result does not change stored data.
          result.Add(kvpPos.Key, kvpPos.Value.Copy());
        }
      }
      else
      {
        if ((m_infoSelCtrl.InfoControllerFile == null)
         || !(m_infoSelCtrl.InfoControllerFile.ContainsKey(nameFile))
         || (m_infoSelCtrl.InfoControllerFile[nameFile].InfoAxisGrp == null)
         || (!m_infoSelCtrl.InfoControllerFile[nameFile].InfoAxisGrp.ContainsKey(tgtAxisGrpNo)))
        {
          return (null);
        }

        foreach (KeyValuePair<int, PositionData> kvpPos in m_infoSelCtrl.InfoControllerFile[nameFile].InfoAxisGrp[tgtAxisGrpNo].PositionData)
        {
          result.Add(kvpPos.Key, kvpPos.Value.Copy());
        }
      }

      return (result);
    }

    /// <summary>
    /// ポジションデータファイル情報を取得する
    /// </summary>
    /// <param name="isOnline">オンライン判定</param>
    /// <param name="tgtAxisGrpNo">対象軸グループNo.</param>
    /// <param name="nameFile">ファイル名</param>
    /// <returns>ポジションデータファイル情報</returns>
    public InfoFilePositionData GetInfoFile(Boolean isOnline, Byte tgtAxisGrpNo, String nameFile)
    {
      InfoFilePositionData result = new InfoFilePositionData();

      if (isOnline)
      {
        if (m_infoSelCtrl.InfoControllerCom == null)
        {
          return (null);
        }

        InfoController infoController = m_infoSelCtrl.InfoControllerCom;
        SetInfoFilePositionData(ref result, infoController, tgtAxisGrpNo);
      }
      else
      {
        // Offline info is looked up by file name as stored in ReadFilePositionData.
        if ((!m_infoSelCtrl.InfoControllerFile.ContainsKey(nameFile))
         || (m_infoSelCtrl.InfoControllerFile[nameFile] == null))
        {
          return (null);
        }

        InfoController infoController = m_infoSelCtrl.InfoControllerFile[nameFile];
        SetInfoFilePositionData(ref result, infoController, tgtAxisGrpNo);
      }

      return (result);
    }

    /// <summary>
    /// 項目属性情報を取得する
    /// </summary>
    /// <param name="tgtAxisGrpNo">対象軸グループNo.</param>
    /// <param name="typeItem">項目のタイプ</param>
    /// <returns>ポジションデータの項目属性</returns>
    public InfoAttribute GetInfoAttribute(Byte tgtAxisGrpNo, Enm.TypeItemPositionData typeItem)
    {
      InfoAttribute result;

      // ポジションNo.はコントローラーから取得した値をセットして返却
      if ((typeItem == Enm.TypeItemPositionData.Number)
        && m_startPositionNo.ContainsKey(tgtAxisGrpNo) 
        && m_endPositionNo.ContainsKey(tgtAxisGrpNo))
      {
        // For position No., the range loaded from the controller replaces the fixed 1..36000 once
        // a load has finished for this group.
        result = new InfoAttribute()
        {
          Type = m_InfoAttributePositionData[typeItem].Type,
          MinValue = new Decimal[] { m_startPositionNo[tgtAxisGrpNo] },
          MaxValue = new Decimal[] { m_endPositionNo[tgtAxisGrpNo] },
          DigitsInteger = m_InfoAttributePositionData[typeItem].DigitsInteger,
          DigitsDecimal = m_InfoAttributePositionData[typeItem].DigitsDecimal,
          IsSigned = m_InfoAttributePositionData[typeItem].IsSigned,
          IsComma = m_InfoAttributePositionData[typeItem].IsComma,
          MaxLength = m_InfoAttributePositionData[typeItem].MaxLength,
        };
      }
      else
      {
        result = new InfoAttribute()
        {
          Type = m_InfoAttributePositionData[typeItem].Type,
          MinValue = m_InfoAttributePositionData[typeItem].MinValue,
          MaxValue = m_InfoAttributePositionData[typeItem].MaxValue,
          DigitsInteger = m_InfoAttributePositionData[typeItem].DigitsInteger,
          DigitsDecimal = m_InfoAttributePositionData[typeItem].DigitsDecimal,
          IsSigned = m_InfoAttributePositionData[typeItem].IsSigned,
          IsComma = m_InfoAttributePositionData[typeItem].IsComma,
          MaxLength = m_InfoAttributePositionData[typeItem].MaxLength,
        };
      }

      return (result);
    }
    #endregion

    #region === 内部メソッド ==========================================================
    /// <summary>
    /// 通信切断前処理
    /// </summary>
    internal void PrepareDisconnect()
    {
      // Resetting to Idle drops the running task without raising any event.
      ExecutingTask = Enm.TaskPositionData.Idle;
    }

    /// <summary>
    /// 値のチェックを行います。
    /// </summary>
    /// <param name="value">チェック対象値</param>
    /// <param name="minValue">最小値</param>
    /// <param name="maxValue">最大値</param>
    /// <param name="type">項目</param>
    /// <param name="itemName">UI表示名</param>
    /// <param name="infoError">エラー情報</param>
    private void CheckValueRange(Decimal? value, Decimal minValue, Decimal maxValue, Enm.TypeItemPositionData type, String itemName, Dictionary<Enm.TypeItemPositionData, String> infoError)
    {
      // A null value is treated as "not entered" and never reported as out of range.
      if ((value != null) && ((value < minValue) || (maxValue < value)))
      {
        if (!infoError.ContainsKey(type))
        {
          infoError.Add(type, string.Empty);
        }
        // A later check of the same item replaces the earlier message.
        infoError[type] = $"{itemName}が{minValue}～{maxValue}の範囲外です。";
      }
    }

    /// <summary>
    /// コントローラーに送信する値のチェックを行います。
    /// </summary>
    /// <param name="outFn">出力ファンクション</param>
    /// <param name="type">項目</param>
    /// <param name="checkData">チェック対象値</param>
    /// <returns>エラーメッセージ</returns>
    private string CheckTransferringPositionData(Enm.CodeOutFunction outFn, Enm.TypeItemPositionData type, Decimal? checkData)
    {
      // Functions not listed here, including Invalid, add no transfer limits.
      switch (outFn)
      {
        case Enm.CodeOutFunction.On:
          // Time parameters are limited to 999.999 s. This is 999999 × 0.001.
          if ((type == Enm.TypeItemPositionData.OutPara1) && ((checkData < ON_MIN_OUTPARA1) || (ON_MAX_OUTPARA1 < checkData)))
          {
            return "出力ディレイタイマー時間(OutPara1)が最大値(" + (ON_MAX_OUTPARA1).ToString("N3") + "[sec])を超えています。";
          }
          if ((type == Enm.TypeItemPositionData.OutPara2) && ((checkData < ON_MIN_OUTPARA2) || (ON_MAX_OUTPARA2 < checkData)))
          {
            return "出力パルスタイマー時間(OutPara2)が最大値(" + (ON_MAX_OUTPARA2).ToString("N3") + "[sec])を超えています。";
          }
          return string.Empty;
        case Enm.CodeOutFunction.Off:
          if ((type == Enm.TypeItemPositionData.OutPara1) && ((checkData < OFF_MIN_OUTPARA1) || (OFF_MAX_OUTPARA1 < checkData)))
          {
            return "出力ディレイタイマー時間(OutPara1)が最大値(" + (OFF_MAX_OUTPARA1).ToString("N3") + "[sec])を超えています。";
          }
          if ((type == Enm.TypeItemPositionData.OutPara2) && ((checkData < OFF_MIN_OUTPARA2) || (OFF_MAX_OUTPARA2 < checkData)))
          {
            return "出力パルスタイマー時間(OutPara2)が最大値(" + (OFF_MAX_OUTPARA2).ToString("N3") + "[sec])を超えています。";
          }
          return string.Empty;
        case Enm.CodeOutFunction.OnD:
          // For OnD and OffD only parameter 2 is limited.
          if ((type == Enm.TypeItemPositionData.OutPara2) && ((checkData < OND_MIN_OUTPARA2) || (OND_MAX_OUTPARA2 < checkData)))
          {
            return "出力パルスタイマー時間(OutPara2)が最大値(" + (OND_MAX_OUTPARA2).ToString("N3") + "[sec])を超えています。";
          }
          return string.Empty;
        case Enm.CodeOutFunction.OffD:
          if ((type == Enm.TypeItemPositionData.OutPara2) && ((checkData < OFFD_MIN_OUTPARA2) || (OFFD_MAX_OUTPARA2 < checkData)))
          {
            return "出力パルスタイマー時間(OutPara2)が最大値(" + (OFFD_MAX_OUTPARA2).ToString("N3") + "[sec])を超えています。";
          }
          return string.Empty;
        case Enm.CodeOutFunction.OnR:
          // For the repeat functions, parameter 1 is a ratio capped at 100 %.
          if ((type == Enm.TypeItemPositionData.OutPara1) && ((checkData < ONR_MIN_OUTPARA1) || (ONR_MAX_OUTPARA1 < checkData)))
          {
            return "出力操作指定比率(OutPara1)が最大値(" + (ONR_MAX_OUTPARA1).ToString("N3") + "[%])を超えています。";
          }
          if ((type == Enm.TypeItemPositionData.OutPara2) && ((checkData < ONR_MIN_OUTPARA2) || (ONR_MAX_OUTPARA2 < checkData)))
          {
            return "出力パルスタイマー時間(OutPara2)が最大値(" + (ONR_MAX_OUTPARA2).ToString("N3") + "[sec])を超えています。";
          }
          return string.Empty;
        case Enm.CodeOutFunction.OffR:
          if ((type == Enm.TypeItemPositionData.OutPara1) && ((checkData < OFFR_MIN_OUTPARA1) || (OFFR_MAX_OUTPARA1 < checkData)))
          {
            return "出力操作指定比率(OutPara1)が最大値(" + (OFFR_MAX_OUTPARA1).ToString("N3") + "[%])を超えています。";
          }
          if ((type == Enm.TypeItemPositionData.OutPara2) && ((checkData < OFFR_MIN_OUTPARA2) || (OFFR_MAX_OUTPARA2 < checkData)))
          {
            return "出力パルスタイマー時間(OutPara2)が最大値(" + (OFFR_MAX_OUTPARA2).ToString("N3") + "[sec])を超えています。";
          }
          return string.Empty;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// ポジションデータファイル情報の既存値の更新
    /// </summary>
    /// <param name="infoFile">ポジーションファイル情報</param>
    /// <param name="infoController">コントローラー情報</param>
    /// <param name="tgtAxisGrpNo">対象軸グループNo.</param>
    private void SetInfoFilePositionData(ref InfoFilePositionData infoFile, InfoController infoController, Byte tgtAxisGrpNo)
    {
      // With no such group, the caller keeps the blank object it passed in.
      if (!infoController.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
      {
        return;
      }
      int typeController = (int)infoController.TypeController;
      // The type code is written as 8 hex digits. SaveFilePositionData parses it back with
      // HexNumber.
      string controllerMachineTypeCode = typeController.ToString("X8");
      infoFile = new InfoFilePositionData()
      {
        SaveDate = infoController.FileSaveDate,
        ControllerMachineTypeCode = controllerMachineTypeCode,
        ControllerSerialCode = infoController.SerialCode,
        ControllerMainAppVersion = infoController.Version,
        ControllerMainAppVerUpDate = infoController.VerUpDate,
        ToolVesion = infoController.ToolVesionSaveFile,
        ToolVerUpDate = infoController.ToolVerUpDateSaveFile,
        Comment = infoController.CommentFile,
        PositionOutputSupportInformation = infoController.PositionOutputSupportInfo,
        AxisGrpNo = tgtAxisGrpNo,
        InfoAxisGrp = infoController.InfoAxisGrp[tgtAxisGrpNo]
      };
    }

    /// <summary>
    /// IO通信機能での例外発生通知を受けた際の処理
    /// </summary>
    /// <param name="sender">通知元のオブジェクト</param>
    /// <param name="e">例外発生情報</param>
    private void Occurred_Exception(Object sender, ExceptionOccurredEventArgs e)
    {
      // Any communication exception ends a running task, even one raised for another function's
      // command.
      if (ExecutingTask != Enm.TaskPositionData.Idle)
      {
        // 処理中だったなら異常発生の通知
        Enm.TaskPositionData executingTask = ExecutingTask;
        ExecutingTask = Enm.TaskPositionData.Idle;
        Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(Enm.IDFunction.PositionData, executingTask, "コントローラーとの通信中に異常が発生しました。"));
      }
    }

    /// <summary>
    /// IO通信機能での応答待ちタイムアウト発生通知を受けた際の処理
    /// </summary>
    /// <param name="sender">通知元のオブジェクト</param>
    /// <param name="e">応答待ちタイムアウト発生通知情報</param>
    private void Noticed_TimeoutWaitRes(Object sender, NoticedTimeoutWaitResEventArgs e)
    {
      // A timeout only ends the task when this function sent the command that timed out.
      if ((e.InfoSendCmd.FunctionID == Enm.IDFunction.PositionData)
       && (ExecutingTask != Enm.TaskPositionData.Idle))
      {
        // ポジションデータ機能がコマンド送信したのを確認して、通信異常の通知
        Enm.TaskPositionData executingTask = ExecutingTask;
        ExecutingTask = Enm.TaskPositionData.Idle;
        Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(Enm.IDFunction.PositionData, 
                                                                                                  executingTask,
                                                                                                  "一定時間コントローラーから応答がありませんでした。"));
      }
    }

    /// <summary>
    /// ポジションデータ用コントローラーから応答コマンド受信時の処理
    /// </summary>
    /// <param name="sender">通知元のオブジェクト</param>
    /// <param name="e">応答コマンド受信通知情報</param>
    protected override void Received_Command(Object sender, ReceivedCommandEventArgs e)
    {
      // A null InfoReceivedCmd passes this filter because it signals a parse failure that must
      // still end a running task.
      if (((e.InfoReceivedCmd != null) && (e.InfoReceivedCmd.FunctionID != Enm.IDFunction.PositionData))
       || (m_infoSelCtrl.InfoControllerCom == null))
      {
        // ポジションデータ機能の応答でもデータ機能の応答でもないならスルー
        return;
      }

      // 処理中のタスクを事前に退避しておく
      Enm.TaskPositionData backupExecutingTask = ExecutingTask;

      // Sel通信機能から応答コマンド受信直後の処理
      if (e.InfoReceivedCmd == null)
      {
        if (ExecutingTask != Enm.TaskPositionData.Idle)
        {
          // 処理中なら異常終了通知
          ExecutingTask = Enm.TaskPositionData.Idle;
          Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(Enm.IDFunction.PositionData, backupExecutingTask, "受信データの解析に失敗しました。"));
        }
        return;
      }
      // エラーレスポンスを受信した場合
      else if (e.ErrorMsg != string.Empty)
      {
        ExecutingTask = Enm.TaskPositionData.Idle;
        Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(e.InfoReceivedCmd.FunctionID, backupExecutingTask, e.ErrorMsg));
        return;
      }

      // Replies are routed by the running task. When Idle they are ignored.
      switch (ExecutingTask)
      {
        case Enm.TaskPositionData.LoadData:
          ProcessReceivedCommandTaskLoadData(e.InfoReceivedCmd);
          break;

        case Enm.TaskPositionData.CheckCntValidCmnt:
          ProcessReceivedCommandTaskCheckCntValidCmnt(e.InfoReceivedCmd);
          break;

        case Enm.TaskPositionData.TransferData:
          ProcessReceivedCommandTaskTransferData(e.InfoReceivedCmd);
          break;

        default:
          break;
      }
    }

    /// <summary>
    /// ポジションデータ読み込み応答受信時の処理
    /// </summary>
    /// <param name="info">受信コマンド情報</param>
    private void ProcessReceivedCommandTaskLoadData(InfoRecvCmd info)
    {
      // Replies for a group that has since disappeared are dropped without ending the task.
      if ((m_infoSelCtrl == null) || (m_infoSelCtrl.InfoControllerCom == null) ||
          !m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(m_tgtAxisGrpNo))
      {
        return;
      }

      Enm.TaskPositionData backupExecutingTask = ExecutingTask;
      int cntReceivePosition = 0;
      int posNoCurrent = 0;
      List<PositionData> listPosData = new List<PositionData>();

      // Loading runs in two phases: InqPntEfct for position data, then InqPntCmntEfct for
      // comments. Each phase repeats until the range end.
      switch (info.CmdName)
      {
        case Enm.NameCmd.InqPntEfct:
          // The exact runtime type is compared, so a derived or differently typed list counts as a
          // cast failure.
          if (info.RecvData.GetType() != typeof(List<PositionData>))
          {
            // 型変換に失敗した場合は致命的なエラーなので処理終了を通知
            ExecutingTask = Enm.TaskPositionData.Idle;
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_LOAD_DATA_CAST_FAILURE));
            return;
          }

          listPosData = (List<PositionData>)info.RecvData;
          foreach (PositionData posData in listPosData)
          {
            // The controller may return positions beyond the requested end. Those are not stored,
            // but their numbers still advance posNoCurrent so that loading stops.
            if (posData.Number <= m_InfoProgress.MaxNo)
            {
              // Slave axes of a synchro pair have their position set to null before storing. This
              // covers axis indexes 0 to 7 of the target group.
              for (int i = 0; i < 8; i++)
              {
                // シンクロのスレーブ軸の軸位置情報はnullにして保存
                if (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].infoAxes[i].TypeSynchro == Enm.TypeSynchro.Slave)
                {
                  posData.Axis[i] = null;
                }
              }

              // ポジションデータを保存
              m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].PositionData[posData.Number] = posData;
            }
            // This records the last number received so that the next request can start right after
            // it.
            posNoCurrent = posData.Number;
          }

          cntReceivePosition = listPosData.Count;

          break;
        case Enm.NameCmd.InqPntCmntEfct:
          if (m_infoSelCtrl.InfoControllerCom.InfoPosDef == null)
          {
            // ポジション定義情報がnullの場合は致命的なエラーなので処理終了を通知
            ExecutingTask = Enm.TaskPositionData.Idle;
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_INFO_POS_DEF_NULL));
            return;
          }
          else if (info.RecvData.GetType() != typeof(KeyValuePair<int, ulong[]>))
          {
            // 型変換に失敗した場合は致命的なエラーなので処理終了を通知
            ExecutingTask = Enm.TaskPositionData.Idle;
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_LOAD_DATA_CAST_FAILURE));
            return;
          }

          KeyValuePair<int, ulong[]> recieveData = (KeyValuePair<int, ulong[]>)info.RecvData;
          
          cntReceivePosition = recieveData.Key;

          // Each comment record is one word holding the position No., then LengthCommentSupport /
          // 4 words of text. Each word carries 4 SJIS bytes, most significant byte first. For
          // example, with LengthCommentSupport 32 a record is 9 words, so record 2 (cntPos = 2)
          // starts at index 18.
          for (int cntPos = 0; cntPos < cntReceivePosition; cntPos++)
          {
                    // ポジションコメント1ポジションのバイト数
            int cntByteStringSupport = m_infoSelCtrl.InfoControllerCom.InfoPosDef.LengthCommentSupport / 4;

                    // ポジションNo.位置関係（コントローラーの仕様から取得データの最初にPNo.が存在するため）
            int posNoRelation = (1 + cntByteStringSupport) * cntPos;

            // Every record begins with its position No. The text words follow at posNoRelation + 1
            // onward.
            int posNo = (int)recieveData.Value[posNoRelation];
            if (posNo <= m_InfoProgress.MaxNo)
            {
              byte[] strPositionCommentBytes = new byte[m_infoSelCtrl.InfoControllerCom.InfoPosDef.LengthCommentSupport];
              int byteArrayIndex = 0;
              for (int i = 0; i < cntByteStringSupport; i++)
              {
                // Bytes are unpacked from bit 31 downwards, so the first character of the comment
                // comes from the top byte of each word.
                strPositionCommentBytes[byteArrayIndex++] = (byte)((recieveData.Value[posNoRelation + 1 + i] >> 24) & 0xFF);
                strPositionCommentBytes[byteArrayIndex++] = (byte)((recieveData.Value[posNoRelation + 1 + i] >> 16) & 0xFF);
                strPositionCommentBytes[byteArrayIndex++] = (byte)((recieveData.Value[posNoRelation + 1 + i] >> 8) & 0xFF);
                strPositionCommentBytes[byteArrayIndex++] = (byte)(recieveData.Value[posNoRelation + 1 + i] & 0xFF);
              }
              Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
              string strPositionComment = Encoding.GetEncoding("SJIS").GetString(strPositionCommentBytes);
              if (m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].PositionData.Keys.Contains(posNo))
              {
                // The comment field has a fixed length and is padded with NUL bytes. They are
                // stripped so that an unused slot reads as an empty comment.
                m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].PositionData[posNo].Comment = strPositionComment.Replace("\0", string.Empty);
              }
              else
              {
                // A comment can exist for a position that has no data entry yet. Create an entry
                // with every value null and the output function Invalid so that the comment is not
                // lost.
                m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].PositionData.Add(posNo, new PositionData(posNo,
                                                                                                                      new Decimal?[m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].CntAxis],
                                                                                                                      null,
                                                                                                                      null,
                                                                                                                      null,
                                                                                                                      Enm.CodeOutFunction.Invalid,
                                                                                                                      null,
                                                                                                                      null,
                                                                                                                      null,
                                                                                                                      strPositionComment.Replace("\0", string.Empty),
                                                                                                                      Enm.TypePositionRSEL.Non,
                                                                                                                      Enm.TypeArmPositionData.Non,
                                                                                                                      Enm.TypeWristPositionData.Non));
              }
            }
            // The position No. advances even for records past MaxNo. This lets the "next request"
            // check below see that the range end has been reached.
            posNoCurrent = posNo;
          }
          break;
        default:
          break;
      }
      

      // 進捗情報更新
      m_InfoProgress.CurrentNo = posNoCurrent;

      // 次を要求できるか確認
      bool isNext = false;
      // Keep asking while the last reply held at least one position and the range end is not yet
      // reached. An empty reply or reaching MaxNo moves on to the next phase instead.
      if ((1 <= cntReceivePosition) && (m_InfoProgress.CurrentNo < m_InfoProgress.MaxNo))
      {
        // The next request starts one past the last position received, using the same command as
        // the reply.
        isNext = m_ioCommunication.SendCmd(m_tgtAxisGrpNo, 
                                              (Int64)(m_InfoProgress.CurrentNo + 1), 
                                              m_infoSelCtrl.InfoControllerCom.TypeController,
                                              true, Enm.IDFunction.PositionData, info.CmdName);
        // 正常にできたら進捗情報（次の読込ポジションNo.）を加算しておく
        if (isNext)
        {
          // CurrentNo is overwritten by posNoCurrent on the next reply, so this increment only
          // affects progress until then.
          m_InfoProgress.CurrentNo++;
        }
        else
        {
          ExecutingTask = Enm.TaskPositionData.Idle;
          Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_FAILURE_SEND_CMD));
        }
        return;
      }

      switch (info.CmdName)
      {
        //　コメント受信へ移行
        case Enm.NameCmd.InqPntEfct:
          // 次の受信ポジションNo.を進捗情報から再取得
          m_InfoProgress.CurrentNo = m_InfoProgress.ListTarget[0];

          isNext = m_ioCommunication.SendCmd(m_tgtAxisGrpNo, (Int64)m_InfoProgress.CurrentNo,
                                           m_infoSelCtrl.InfoControllerCom.TypeController,
                                           true, Enm.IDFunction.PositionData, Enm.NameCmd.InqPntCmntEfct);
          if (!isNext)
          {
            // コントローラーの送受信異常発生
            ExecutingTask = Enm.TaskPositionData.Idle;
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_FAILURE_SEND_CMD));
            return;
          }
          break;
        //　ポジションデータ取得終了
        case Enm.NameCmd.InqPntCmntEfct:
          // The loaded range is remembered per axis group. GetInfoAttribute then reports it as the
          // min and max for position No.
          m_startPositionNo[m_tgtAxisGrpNo] = m_InfoProgress.ListTarget[0];
          m_endPositionNo[m_tgtAxisGrpNo] = m_InfoProgress.ListTarget[1];

          ExecutingTask = Enm.TaskPositionData.Idle;
          // The event hands out the live PositionData dictionary of the controller info, not a
          // copy.
          Finish_PositionDataLoading?.Invoke(this, new FinishDataLoadingEventArgs<Dictionary<Int32, PositionData>>(m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].PositionData, true, info.FunctionID, info.CmdName, string.Empty));
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// 有効ポジション取得数照会時受信応答時の処理
    /// </summary>
    /// <param name="info">受信コマンド情報</param>
    private void ProcessReceivedCommandTaskCheckCntValidCmnt(InfoRecvCmd info)
    {
      if ((m_infoSelCtrl == null) || (m_infoSelCtrl.InfoControllerCom == null) ||
          !m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(m_tgtAxisGrpNo))
      {
        return;
      }

      Enm.TaskPositionData backupExecutingTask = ExecutingTask;

      switch (info.CmdName)
      {
        case Enm.NameCmd.SetInqRangeQntEfctPnt:
          // 指定範囲有効ポジションデータ数照会コマンド送信
          if (info.RecvData.GetType() != typeof(Boolean))
          {
            // 型変換に失敗した場合は致命的なエラーなので処理終了を通知
            ExecutingTask = Enm.TaskPositionData.Idle;
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_SET_INQ_RANGE_QNT_EFCT_PNT_CAST_FAILURE));
            break;
          }

          Boolean result = (Boolean)info.RecvData;
          if (result)
          {
            // The range set by SetInqRangeQntEfctPnt is used by this follow-up count query, so the
            // order of the two commands matters.
            if (m_ioCommunication.SendCmd(m_tgtAxisGrpNo, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, true,
                                          Enm.IDFunction.PositionData, Enm.NameCmd.InqQntPntEfctSpcfRange) == false)
            {
              ExecutingTask = Enm.TaskPositionData.Idle;
              Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_FAILURE_SEND_CMD));
            }
          }
          else
          {
            ExecutingTask = Enm.TaskPositionData.Idle;
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_SET_INQ_RANGE_QNT_EFCT_PNT_FAILURE));
          }
          break;
        case Enm.NameCmd.InqQntPntEfctSpcfRange:
          // 指定範囲内有効データ数照会応答受信
          if (info.RecvData.GetType() != typeof(Int32[][]))
          {
            // 型変換に失敗した場合は致命的なエラーなので処理終了を通知
            ExecutingTask = Enm.TaskPositionData.Idle;
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_QNT_PNT_EFCT_SPEC_RANGE_CAST_FAILURE));
            break;
          }

          Int32[][] arrayResult = (Int32[][])info.RecvData;
          // The reply is indexed by the axis group No. Element [1] is taken as the valid comment
          // count currently in the requested range.
          m_cntCmntValidPosition = arrayResult[m_tgtAxisGrpNo][1];
          if (m_ioCommunication.SendCmd(DUMMY_RESULT_DATA, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, 
                                        true, Enm.IDFunction.PositionData, Enm.NameCmd.InqQntPntCmntAll) == false)
          {
            ExecutingTask = Enm.TaskPositionData.Idle;
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_FAILURE_SEND_CMD));
            break;
          }
          break;
        case Enm.NameCmd.InqQntPntCmntAll:
          // 総有効データ数照会
          if (info.RecvData.GetType() != typeof(Int32))
          {
            // 型変換に失敗した場合は致命的なエラーなので処理終了を通知
            ExecutingTask = Enm.TaskPositionData.Idle;
            Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_INQ_QNT_PNT_CMNT_ALL_CAST_FAILURE));
            break;
          }

          int cntCmntValid = (Int32)info.RecvData;

          // 目標と同じ情報を保持する
          int startPositionNo = m_InfoProgress.ListTarget[0];
          int endPositionNo = m_InfoProgress.ListTarget[1];

          // 書込み上書き後の有効データ数を押さえておく変数
          Boolean isSuccess = false;
          int cntWriteCmntValid = 0;
          // コントローラに書き込むポジションデータのループ（当該ポジションの有無は考慮しない状態）
          for (int postNo = startPositionNo; postNo <= endPositionNo; postNo++)
          {
            PositionData data = m_listTransferPositionData.FirstOrDefault(x => x.Number == postNo);
            // ループ対象のポジションNo.の転送対象ポジションデータが無い時
            if (data == null)
            {
              continue;
            }

            if (string.IsNullOrEmpty(data.Comment))
            {
              if ((m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].PositionData.ContainsKey(postNo))
               && (!string.IsNullOrEmpty(m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].PositionData[postNo].Comment)))
              {
                // 転送ポジションデータコメントが空、かつコントローラのポジションデータが読込済み、かつポジションコメントが空でない場合は1件減算
                cntWriteCmntValid--;
              }
            }
            else
            {
              if ((!m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].PositionData.ContainsKey(postNo))
               || (string.IsNullOrEmpty(m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[m_tgtAxisGrpNo].PositionData[postNo].Comment)))
              {
                // 転送ポジションデータコメントが空でない場合、かつ
                // コントローラのポジションデータが未読込、またはポジションコメントが空の場合は1件加算
                cntWriteCmntValid++;
              }
            }
          }

          // The overflow is the net added comments minus the valid comments already in the range.
          // The check passes if the result is negative or the controller total stays at or under
          // 10000. For example, total 9995, net +8 and 3 valid in range give 5, and 9995 + 5 =
          // 10000 passes.
          int cntOver = cntWriteCmntValid - m_cntCmntValidPosition;
          if ((cntOver < 0) || (cntOver + cntCmntValid <= 10000))
          {
            isSuccess = true;
          }

          ExecutingTask = Enm.TaskPositionData.Idle;
          // The result only reports whether the comments fit. A false result is not raised as a
          // task error.
          Finish_CheckCntCmntValidPosition?.Invoke(this, new FinishDataLoadingEventArgs<Boolean>(isSuccess, true, info.FunctionID, info.CmdName, string.Empty));
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// ポジションデータ送信時受信応答時の処理
    /// </summary>
    /// <param name="info">受信コマンド情報</param>
    private void ProcessReceivedCommandTaskTransferData(InfoRecvCmd info)
    {
      if ((m_infoSelCtrl == null) || (m_infoSelCtrl.InfoControllerCom == null))
      {
        return;
      }
      Enm.TaskPositionData backupExecutingTask = ExecutingTask;

      Boolean result = true;
      // Every transfer reply is expected to carry a Boolean success flag. Any other type aborts
      // the task.
      if (info.RecvData.GetType() != typeof(Boolean))
      {
        ExecutingTask = Enm.TaskPositionData.Idle;
        Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, 
                                                                                              string.Format(MSG_RECEIVE_DATA_CAST_FAILURE,info.CmdName)));
        return;
      }

      result = (Boolean)info.RecvData;

      // errMsg is set per command so that the shared failure block below reports which step the
      // controller rejected.
      string errMsg = string.Empty;
      switch (info.CmdName)
      {
        case Enm.NameCmd.SetCndClrPnt:
          errMsg = MSG_SET_CND_CLR_PNT_FAILURE;
          if (result)
          {
            // クリアコマンド送信
            if (m_ioCommunication.SendCmd(DUMMY_RESULT_DATA, DUMMY_PARAMETER, m_infoSelCtrl.InfoControllerCom.TypeController, 
                                          true, Enm.IDFunction.PositionData, Enm.NameCmd.CmndClrPnt) == false)
            {
              // 正常に送信できなかったので終了を通知
              ExecutingTask = Enm.TaskPositionData.Idle;
              Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_FAILURE_SEND_CMD));
            }
            break;
          }
          break;
        case Enm.NameCmd.CmndClrPnt:
          errMsg = MSG_CMND_CLR_PNT_FAILURE;
          if (result)
          {
            List<Int32> listPositionNoClear = new List<Int32>();
            // Each finished clear takes the next consecutive run. The runs must be cleared one at
            // a time because each SetCndClrPnt names a single run.
            listPositionNoClear = GetListPositionNoClear(m_listTransferPositionData, ref m_tgtStartPositionNoClear);

            // An empty run means every transferred number has been cleared. Writing begins with
            // data first, then comments.
            if ((listPositionNoClear == null) || (0 >= listPositionNoClear.Count))
            {
              int progressRate = GetProgressRate(m_listTransferPositionData, m_InfoProgress, m_InfoProgressTransferCmnt);

              // The task only goes idle here when nothing needs writing. Otherwise it stays
              // TransferData so that the write replies are still dispatched.
              if ((m_InfoProgress.ListTarget.Count == 0) && (m_InfoProgressTransferCmnt.ListTarget.Count == 0))
              {
                ExecutingTask = Enm.TaskPositionData.Idle;
              }

              // ポジションデータクリア終了の通知
              Notice_DataTransferringResult?.Invoke(this, new NoticeDataTransferringResultEventArgs(true, progressRate, info.FunctionID, info.CmdName, string.Empty));

              // Data is written before comments. Comments start from the WrtPnt reply once all
              // data is sent.
              if (m_InfoProgress.ListTarget.Count != 0)
              {
                SendTrasferPositionData(info);
              }
              else if (m_InfoProgressTransferCmnt.ListTarget.Count != 0)
              {
                SendTrasferPositionComment(info);
                break;
              }
              break;
            }

            if (m_ioCommunication.SendCmd(m_tgtAxisGrpNo, listPositionNoClear, m_infoSelCtrl.InfoControllerCom.TypeController,
                                          true, Enm.IDFunction.PositionData, Enm.NameCmd.SetCndClrPnt) == false)
            {
              // 正常に送信できなかったので終了を通知
              ExecutingTask = Enm.TaskPositionData.Idle;
              Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, MSG_FAILURE_SEND_CMD));
              break;
            }
          }
          break;
        case Enm.NameCmd.WrtPnt:
          errMsg = MSG_WRT_PNT_FAILURE;
          if (result)
          {
            int progressRate = GetProgressRate(m_listTransferPositionData, m_InfoProgress, m_InfoProgressTransferCmnt);

            // CurrentNo past MaxNo means the last data batch has been acknowledged. Idle is set
            // only if no comments follow.
            if ((m_InfoProgress.CurrentNo > m_InfoProgress.MaxNo) && (m_InfoProgressTransferCmnt.ListTarget.Count == 0))
            {
              ExecutingTask = Enm.TaskPositionData.Idle;
            }

            // 転送進捗の通知
            Notice_DataTransferringResult?.Invoke(this, new NoticeDataTransferringResultEventArgs(true, progressRate, info.FunctionID, info.CmdName, string.Empty));

            // Send the next data batch, or switch to comments once data is finished.
            if (m_InfoProgress.CurrentNo <= m_InfoProgress.MaxNo)
            {
              SendTrasferPositionData(info);
            }
            else if (m_InfoProgressTransferCmnt.ListTarget.Count != 0)
            {
              SendTrasferPositionComment(info);
            }
          }
          break;
        case Enm.NameCmd.WrtPntCmnt:
          errMsg = MSG_WRT_PNT_CMNT_FAILURE;
          if (result)
          {
            int progressRate = GetProgressRate(m_listTransferPositionData, m_InfoProgress, m_InfoProgressTransferCmnt);

            // Once the comment cursor passes the last comment No., this acknowledgement ends the
            // transfer.
            if (m_InfoProgressTransferCmnt.CurrentNo > m_InfoProgressTransferCmnt.MaxNo)
            {
              ExecutingTask = Enm.TaskPositionData.Idle;
            }

            // 転送進捗の通知
            Notice_DataTransferringResult?.Invoke(this, new NoticeDataTransferringResultEventArgs(true, progressRate, info.FunctionID, info.CmdName, string.Empty));

            if (m_InfoProgressTransferCmnt.CurrentNo <= m_InfoProgressTransferCmnt.MaxNo)
            {
              SendTrasferPositionComment(info);
            }
          }
          break;
      }

      // エラー発生時の処理
      if (! result)
      {
        ExecutingTask = Enm.TaskPositionData.Idle;
        Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask, errMsg));
        return;
      }
    }
    #endregion

    #region === ポジションデータ送受信処理の定型化メソッド ===========================================================

    /// <summary>
    /// 受け取ったListからポジションNo.がソートした後に連続で続いているポジションNo.のリストをクリア対象リストとして返却
    /// </summary>
    private List<Int32> GetListPositionNoClear(List<PositionData> listPositionData, ref int tgtStartPositionNoClear)
    {
      // 最初にポジションNo.でソート
      List<Int32> listPositionNoClear = new List<Int32>();
      // This works on a sorted copy, so the caller's list order is untouched.
      listPositionData = listPositionData.OrderBy(item => item.Number).ToList();
      bool isBreak = false;
      for (int i = 0; i < listPositionData.Count; ++i)
      {
        // This collects the run of consecutive numbers that begins at tgtStartPositionNoClear. For
        // example, with numbers 3,4,5,9,10 and start 3 it returns [3,4,5] and sets the start to 9.
        // The next call returns [9,10] and leaves the start at 11.
        if (listPositionData[i].Number == tgtStartPositionNoClear)
        {
          listPositionNoClear.Add(tgtStartPositionNoClear);
          tgtStartPositionNoClear++;
          isBreak = true;
        }
        else if (isBreak)
        {
          // The first number after a gap becomes the start of the next run for the following call.
          tgtStartPositionNoClear = listPositionData[i].Number;
          break;
        }
      }

      // If the start matches no number, the list comes back empty. The transfer sequence takes
      // that as "all clears done".
      return (listPositionNoClear);
    }

    /// <summary>
    /// 受け取ったポジションNo.リストからコントローラーに送信する書き込みポジションデータを返却する。
    /// </summary>
    /// <param name="listPositionNo">送信対象ポジションNo.リスト</param>
    /// <param name="currentNo">送信開始ポジションNo.（次回の送信開始ポジションNo.に更新）</param>
    /// <param name="listPositionData">転送対象ポジションデータ</param>
    /// <returns>送信するポジションデータ</returns>
    private List<PositionData> GetListPositionDataSend(List<int> listPositionNo, ref int currentNo, List<PositionData> listPositionData)
    {
      List<PositionData> listPositionDataSend = new();

      // 最初にポジションNo.でソート
      listPositionNo.Sort();

      bool isBreak = false;
      for (int i = 0; i < listPositionNo.Count; ++i)
      {
        // 書込みポジションデータが送信最大値までか、ポジションNo.リスト内のすべての値に達していない間は、ポジションデータ配列を作成して返却する
        if ((currentNo == listPositionNo[i]) && (listPositionDataSend.Count < 12))
        {
          int tgtNumber = listPositionNo[i];
          PositionData positionData = listPositionData.FirstOrDefault(item => item.Number == tgtNumber);
          if (positionData == null)
          {
            // Stop if the number has no matching data. The batch sent so far is still returned.
            break;
          }
          listPositionDataSend.Add(positionData);
          currentNo++;
          isBreak = true;
        }
        else if (isBreak)
        {
          // This is reached after a gap or after the 12-item cap. currentNo becomes the first
          // unsent number, which is where the next batch starts.
          currentNo = listPositionNo[i];
          break;
        }
      }

      return (listPositionDataSend);
    }

    /// <summary>
    /// ポジションデータ転送の進捗率を求める
    /// </summary>
    private int GetProgressRate(
      List<PositionData> listTransferPositionData,
      InfoProgress infoProgress,
      InfoProgress infoProgressTransgerCmnt)
    {

      // Each transferred item counts twice, once for data and once for comment. Items with no data
      // or no comment to send count as already done, through totalResidueCount.
      int totalCount = listTransferPositionData.Count * 2;

      int sentCount = 0;
      foreach (int num in infoProgress.ListTarget)
      {
        // Targets below the cursor have been sent. This relies on both cursors moving forward
        // only.
        if (num < infoProgress.CurrentNo)
        {
          sentCount++;
        }
      }

      int sentCountCmnt = 0;
      foreach (var num in infoProgressTransgerCmnt.ListTarget)
      {
        if (num < infoProgressTransgerCmnt.CurrentNo)
        {
          sentCountCmnt++;
        }
      }

      // For example, 10 items with 6 data and 4 comment targets give a total of 20 and a residue
      // of 10. After 3 data are sent the rate is (3 + 0 + 10) * 100 / 20 = 65.
      int totalResidueCount = totalCount - infoProgress.Maximum - infoProgressTransgerCmnt.Maximum;

      return ((sentCount + sentCountCmnt + totalResidueCount) * 100 / totalCount);
    }

    /// <summary>
    /// ポジションデータ送信
    /// </summary>
    private void SendTrasferPositionData(InfoRecvCmd info)
    {
      if (m_infoSelCtrl.InfoControllerCom == null)
      {
        return;
      }

      Enm.TaskPositionData backupExecutingTask = ExecutingTask;

      int currentNo = m_InfoProgress.CurrentNo;
      List<PositionData> positionData = GetListPositionDataSend(m_InfoProgress.ListTarget, ref currentNo, m_listTransferPositionData);

      if (m_ioCommunication.SendCmd(m_tgtAxisGrpNo, positionData, m_infoSelCtrl.InfoControllerCom.TypeController,
                                    true, Enm.IDFunction.PositionData, Enm.NameCmd.WrtPnt))
      {
        // The cursor moves only once the send succeeded, so a failed send leaves progress where it
        // was.
        m_InfoProgress.CurrentNo = currentNo;
        return;
      }

      ExecutingTask = Enm.TaskPositionData.Idle;
      Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask,
                                                                                            MSG_FAILURE_SEND_CMD));
    }

    /// <summary>
    /// ポジションコメント送信
    /// </summary>
    private void SendTrasferPositionComment(InfoRecvCmd info)
    {
      if (m_infoSelCtrl.InfoControllerCom == null)
      {
        return;
      }
        
      Enm.TaskPositionData backupExecutingTask = ExecutingTask;

      int currentNo = m_InfoProgressTransferCmnt.CurrentNo;
      List<PositionData> positionData = GetListPositionDataSend(m_InfoProgressTransferCmnt.ListTarget, ref currentNo, m_listTransferPositionData);

      if (m_ioCommunication.SendCmd(m_tgtAxisGrpNo, positionData, m_infoSelCtrl.InfoControllerCom.TypeController,
                                    true, Enm.IDFunction.PositionData, Enm.NameCmd.WrtPntCmnt))
      {
        // The same applies to comments. The cursor advances only after a successful send.
        m_InfoProgressTransferCmnt.CurrentNo = currentNo;
        return;
      }

      Occurred_TaskError?.Invoke(this, new OccurredTaskErrorEventArgs<Enm.TaskPositionData>(info.FunctionID, backupExecutingTask,
                                                                                            MSG_FAILURE_SEND_CMD));
      ExecutingTask = Enm.TaskPositionData.Idle;
    }
    #endregion
  }
}
