using System;
using System.Linq;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Data._44_FunctionMonitor.Background
{
    /// <summary>
    /// モニターデータ用クラス
    /// </summary>
    public class DetailedMonitorData
    {
        #region IO パラレル入力

        /// <summary>
        /// 手動・自動状態信号
        /// </summary>
        public bool? ManuAutoState
        {
            set;
            get;
        } = null;

        /// <summary>
        /// サーボオン状態信号
        /// </summary>
        public bool? ServoOnState
        {
            set;
            get;
        } = null;

        /// <summary>
        /// ドライブ遮断状態信号
        /// </summary>
        public bool? DriveStopState
        {
            set;
            get;
        } = null;

        #endregion

        #region IO パラレル出力

        /// <summary>
        /// STOP オン出力
        /// </summary>
        public bool? EnableSwitch
        {
            set;
            get;
        } = null;

        /// <summary>
        /// ツールによるプログラム実行中
        /// </summary>
        public bool? ProgramRunning
        {
            set;
            get;
        } = null;

        /// <summary>
        /// ドライブ遮断
        /// </summary>
        public bool? PowerCutoff 
        { 
            set; 
            get; 
        } = null;

        /// <summary>
        /// STOP on 状態
        /// </summary>
        public bool? StopState
        {
            set; 
            get; 
        } = null;

        /// <summary>
        /// 動作状態
        /// </summary>
        public string RoboPumpOperationState
        {
            set; 
            get; 
        } = string.Empty;

        #endregion

        /// <summary>
        /// 現在位置
        /// </summary>
        public double? CurrentPosition
        {
            set;
            get;
        } = null;

        /// <summary>
        /// 現在圧力
        /// </summary>
        public double? CurrentPressure
        {
            set;
            get;
        } = null;

        /// <summary>
        /// 速度
        /// </summary>
        public double? CurrentSpeed
        {
            set;
            get;
        } = null;




        /// <summary>
        /// 過負荷レベル
        /// </summary>
        public uint? OverloadLevel
        {
            set;
            get;
        } = null;

        /// <summary>
        /// 移動回数
        /// </summary>
        public ulong? TotalMoveCount
        {
            set;
            get;
        } = null;

        /// <summary>
        /// 総移動距離
        /// </summary>
        public double? TotalDistance
        {
            set;
            get;
        } = null;

        /// <summary>
        /// フィードフォワード量
        /// </summary>
        public double? CurrentFeedback
        {
            set;
            get;
        } = null;

        /// <summary>
        /// 指令電流
        /// </summary>
        public double? CurrentCommand
        {
            set;
            get;
        } = null;

        /// <summary>
        /// 電ファイ補正なし電流
        /// </summary>
        public double? CurrentWithoutRippleCompensation
        {
            set;
            get;
        } = null;

        /// <summary>
        /// Capability of motor
        /// </summary>
        public uint? RatedCurrent
        {
            set;
            get;
        } = null;

        /// <summary>
        /// 負荷電流
        /// </summary>
        public double? LoadCellCurrentLoad
        {
            set;
            get;
        } = null;

        /// <summary>
        /// アラーム発生時刻
        /// </summary>
        public string AlarmOccurrenceTime
        {
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// 最新アラームコードレジスタ
        /// </summary>
        public ushort? AlarmCode
        {
            set;
            get;
        } = null;

        /// <summary>
        /// 最新アラーム詳細コード
        /// </summary>
        public ushort? AlarmDetailCode
        {
            set;
            get;
        } = null;

        /// <summary>
        /// ユーザーエラーNo
        /// </summary>
        public string UserErrorNo
        {
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// システムエラーNo
        /// </summary>
        public string SystemErrorNo
        {
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// システムエラー発生日時
        /// </summary>
        public string SystemErrorOccurrenceDate
        {
            set;
            get;
        } = string.Empty;
        
        /// <summary>
        /// システムエラー情報
        /// </summary>
        public string SystemErrorInfo
        {
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// CSV行データ変換用
        /// </summary>
        public string ToCsvLine()
        {
            // Every field is joined with the same separator, so a field that itself contains it
            // must pass through EscapeCsvField or it will shift the later columns.
            string comma = ResourceNotLanguage.Comma;

            // The order here must match GetCsvHeader one-to-one, 33 columns in both, or values
            // will land under the wrong heading.
            var rowData = new string [] {
                this.ControllerNumber,
                EscapeCsvField(this.ControllerNameSystem),
                EscapeCsvField(this.ControllerNameUser),
                this.IpAddress,
                this.SerialCodeController,
                this.SerialCodeActuator,
                EscapeCsvField(this.Model),
                this.ManuAutoState.ToString(),
                this.ServoOnState.ToString(),
                this.DriveStopState.ToString(),
                this.EnableSwitch.ToString(),
                this.ProgramRunning.ToString(),
                this.PowerCutoff.ToString(),
                this.StopState.ToString(),
                this.RoboPumpOperationState,
                ConvertFormatCsvField(this.CurrentPosition, ResourceNotLanguage.FormatF3),
                ConvertFormatCsvField(this.CurrentPressure, ResourceNotLanguage.FormatF3),
                ConvertFormatCsvField(this.CurrentSpeed, ResourceNotLanguage.FormatF3),
                this.OverloadLevel.ToString(),
                this.TotalMoveCount.ToString(),
                ConvertFormatCsvField(this.TotalDistance, ResourceNotLanguage.FormatF3),
                ConvertFormatCsvField(this.CurrentFeedback, ResourceNotLanguage.FormatF3),
                ConvertFormatCsvField(this.CurrentCommand, ResourceNotLanguage.FormatF3),
                ConvertFormatCsvField(this.CurrentWithoutRippleCompensation, ResourceNotLanguage.FormatF3),
                ConvertFormatCsvField(this.RatedCurrent, ResourceNotLanguage.FormatF3),
                ConvertFormatCsvField(this.LoadCellCurrentLoad, ResourceNotLanguage.FormatF3),
                EscapeCsvField(this.AlarmOccurrenceTime),
                ConvertFormatCsvField(this.AlarmCode, ResourceNotLanguage.Hexa4),
                ConvertFormatCsvField(this.AlarmDetailCode, ResourceNotLanguage.Hexa4),
                EscapeCsvField(this.UserErrorNo),
                EscapeCsvField(this.SystemErrorNo),
                EscapeCsvField(this.SystemErrorOccurrenceDate),
                EscapeCsvField(this.SystemErrorInfo)
            };

            // No line terminator is added, so the caller supplies row breaks.
            return string.Join(comma, rowData);
        }

        /// <summary>
        /// CSVヘッダーを取得
        /// </summary>
        /// <returns>CSVヘッダー文字列</returns>
        public static string GetCsvHeader()
        {
            // Changing a header entry here means changing the field at the same position in
            // ToCsvLine.
            string comma = ResourceNotLanguage.Comma;
            var header = new string[] {
                MonitorIdCsvHeader.Machine_1.ToString(),
                MonitorIdCsvHeader.Machine_2.ToString(),
                MonitorIdCsvHeader.Machine_3.ToString(),
                MonitorIdCsvHeader.Machine_4.ToString(),
                MonitorIdCsvHeader.Machine_5.ToString(),
                MonitorIdCsvHeader.Actuator_1.ToString(),
                MonitorIdCsvHeader.Actuator_2.ToString(),
                MonitorIdCsvHeader.Status_1.ToString(),
                MonitorIdCsvHeader.Status_2.ToString(),
                MonitorIdCsvHeader.Status_3.ToString(),
                MonitorIdCsvHeader.Status_4.ToString(),
                MonitorIdCsvHeader.Status_5.ToString(),
                MonitorIdCsvHeader.Status_6.ToString(),
                MonitorIdCsvHeader.Status_7.ToString(),
                MonitorIdCsvHeader.Status_8.ToString(),
                MonitorIdCsvHeader.Status_9.ToString(),
                MonitorIdCsvHeader.Status_10.ToString(),
                MonitorIdCsvHeader.Status_11.ToString(),
                MonitorIdCsvHeader.Status_12.ToString(),
                MonitorIdCsvHeader.Status_13.ToString(),
                MonitorIdCsvHeader.Status_14.ToString(),
                MonitorIdCsvHeader.Status_15.ToString(),
                MonitorIdCsvHeader.Status_16.ToString(),
                MonitorIdCsvHeader.Status_17.ToString(),
                MonitorIdCsvHeader.Status_18.ToString(),
                MonitorIdCsvHeader.Status_19.ToString(),
                MonitorIdCsvHeader.Alarm_1.ToString(),
                MonitorIdCsvHeader.Alarm_2.ToString(),
                MonitorIdCsvHeader.Alarm_3.ToString(),
                MonitorIdCsvHeader.Alarm_4.ToString(),
                MonitorIdCsvHeader.Alarm_5.ToString(),
                MonitorIdCsvHeader.Alarm_6.ToString(),
                MonitorIdCsvHeader.Alarm_7.ToString()
            };
            // The header names come from the enum member names through ToString, so renaming a
            // member changes the file's header text.
            return string.Join(comma, header);
        }

        /// <summary>
        /// CSVフィールドをエスケープ処理
        /// </summary>
        /// <param name="field">エスケープ対象の文字列</param>
        /// <returns>エスケープ済み文字列</returns>
        private static string EscapeCsvField(string field)
        {
            // Null and empty both become an empty cell, so the two cannot be told apart in the
            // output.
            if (string.IsNullOrEmpty(field))
                return string.Empty;

            // A field is quoted if it contains the separator, a quote or a line break. Inner
            // quotes are doubled, so a"b becomes "a""b".
            if (field.Contains(ResourceNotLanguage.Comma) || field.Contains("\"") || field.Contains("\n") || field.Contains("\r") || field.Contains(Environment.NewLine))
                return "\"" + field.Replace("\"", "\"\"") + "\"";
            
            // Fields that need no quoting are written unchanged.
            return field;
        }

        /// <summary>
        /// フォーマットをCsvフィールドへ変換
        /// </summary>
        /// <param name="field">変換対象の値</param>
        /// <param name="format">フォーマット書式</param>
        /// <returns>変換後の文字列</returns>
        private static string ConvertFormatCsvField(double? field, string format)
        {
            string retStr = string.Empty;
            // A missing reading gives an empty cell instead of a zero, which keeps it apart from a
            // real 0.000.
            if (field != null)
                retStr = ((double)field).ToString(format);

            return retStr;
        }

        /// <summary>
        /// フォーマットをCsvフィールドへ変換
        /// </summary>
        /// <param name="field">変換対象の値</param>
        /// <param name="format">フォーマット書式</param>
        /// <returns>変換後の文字列</returns>
        private static string ConvertFormatCsvField(ushort? field, string format)
        {
            string retStr = string.Empty;
            // With a format like X4, 26 is written as 001A, and the value keeps at least four
            // digits.
            if( field != null)
                retStr = ((ushort)field).ToString(format);

            return retStr;
        }

        /// <summary>
        /// コントローラ番号
        /// </summary>
        public string ControllerNumber
        {
            // The controller number is written into the CSV without escaping, so it is assumed to
            // contain no separator or quote.
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// システム名
        /// </summary>
        public string ControllerNameSystem
        {
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string ControllerNameUser
        {
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress
        {
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// コントローラシリアルコード
        /// </summary>
        public string SerialCodeController
        {
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// アクチュエータシリアルコード
        /// </summary>
        public string SerialCodeActuator
        {
            set;
            get;
        } = string.Empty;

        /// <summary>
        /// モデル
        /// </summary>
        public string Model
        {
            set;
            get;
        } = string.Empty;
    }
}
