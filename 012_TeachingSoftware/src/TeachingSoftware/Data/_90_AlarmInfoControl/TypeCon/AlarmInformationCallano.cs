using System;
using System.Collections.Generic;
using TeachingSoftware.CALLANO_Expand.Common;
using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// アラーム情報クラス
    /// </summary>
    internal class AlarmInformationCallano
    {
        /// <summary>アラーム発生時刻</summary>
        private string m_alarmOccurredTime = string.Empty;

        /// <summary>アラーム発生中フラグ</summary>
        private bool m_isOccurringAlarm;

        /// <summary>アラームエラー情報クラス</summary>
        private InformationMessageError m_informationMessageError;

        /// <summary>アラーム画面表示情報</summary>
        private AlarmDisplayData[] m_arrayAlarmDisplayData;

        /// <summary>アラーム発生時データ情報辞書</summary>
        private Dictionary<string, decimal> m_dictionaryDataAlarmOccurredInformation;

        /// <summary>アラーム発生時表示データ情報辞書</summary>
        private readonly Dictionary<string, string> m_dictionaryDisplayDataAlarmOccurredInformation = new Dictionary<string, string>();

        /// <summary>名称アラーム発生時データ情報辞書</summary>
        /// <remarks>ディクショナリの大文字小文字を区別しない</remarks>
        private static readonly Dictionary<string, string> m_dictionaryNameAlarmOccurredInformation = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            {ResourceNotLanguage.DataOccurredAlarmSymbolPdnw,ResourceJapanese.NameDataOccurredAlarmPdnw},
            {ResourceNotLanguage.DataOccurredAlarmSymbolPnow,ResourceJapanese.NameDataOccurredAlarmPnow},
            {ResourceNotLanguage.DataOccurredAlarmSymbolVopl,ResourceJapanese.NameDataOccurredAlarmVopl},
            {ResourceNotLanguage.DataOccurredAlarmSymbolVnow,ResourceJapanese.NameDataOccurredAlarmVnow},
            {ResourceNotLanguage.DataOccurredAlarmSymbolCnwf,ResourceJapanese.NameDataOccurredAlarmCnwf},
            {ResourceNotLanguage.DataOccurredAlarmSymbolFbfc,ResourceJapanese.NameDataOccurredAlarmFbfc},
            {ResourceNotLanguage.DataOccurredAlarmSymbolOllv,ResourceJapanese.NameDataOccurredAlarmOllv},
            {ResourceNotLanguage.DataOccurredAlarmSymbolVmot,ResourceJapanese.NameDataOccurredAlarmVmot},
            {ResourceNotLanguage.DataOccurredAlarmSymbolTdrd,ResourceJapanese.NameDataOccurredAlarmTdrd},
            {ResourceNotLanguage.DataOccurredAlarmSymbolTemp,ResourceJapanese.NameDataOccurredAlarmTemp},
            {ResourceNotLanguage.DataOccurredAlarmSymbolRsv,ResourceJapanese.NameDataOccurredAlarmRsv}
        };

        #region プロパティ

        /// <summary>
        /// アラーム発生中フラグ取得
        /// </summary>
        /// <returns>アラーム発生中フラグ</returns>
        internal bool IsOccurringAlarm => m_isOccurringAlarm;

        /// <summary>
        /// アラームコード取得
        /// </summary>
        /// <returns>アラームコード</returns>
        internal string AlarmCode => m_informationMessageError.CodeError;

        /// <summary>
        /// アラーム詳細コード取得
        /// </summary>
        /// <returns>アラーム詳細コード</returns>
        internal string AlarmDetailedCode => m_informationMessageError.CodeDetail;

        /// <summary>
        /// アラームアドレス取得
        /// </summary>
        /// <returns>アラームアドレス</returns>
        internal string AlarmAddress => m_informationMessageError.Address;

        /// <summary>
        /// ステータス取得
        /// </summary>
        /// <returns>ステータス</returns>
        internal string Status => m_informationMessageError.Status;

        /// <summary>
        /// 付加情報取得
        /// </summary>
        /// <returns>付加情報</returns>
        internal string[] DetailInformation => m_informationMessageError.DetailInformation;

        /// <summary>
        /// アラーム発生時刻
        /// </summary>
        /// <returns>アラーム発生時刻</returns>
        internal string AlarmOccurredTime => m_alarmOccurredTime;

        /// <summary>
        /// アラームレベル
        /// </summary>
        /// <returns>アラームレベル(軽故障、救助要求など)</returns>
        internal AlarmLevel AlarmLevel => m_informationMessageError.AlarmLevel;

        /// <summary>
        /// アラーム画面表示情報
        /// </summary>
        /// <returns>アラーム画面表示情報</returns>
        internal AlarmDisplayData[] ArrayAlarmDisplayData => m_arrayAlarmDisplayData;

        /// <summary>
        /// アラーム発生時データ情報
        /// </summary>
        /// <returns>アラーム発生時データ情報キー：データのシンボル値：データ</returns>
        internal Dictionary<string, decimal> DataAlarmOccurredInformation => m_dictionaryDataAlarmOccurredInformation;

        /// <summary>
        /// アラーム発生時名称情報
        /// </summary>
        /// <returns>アラーム発生時名称情報キー：データのシンボル値：データ</returns>
        internal Dictionary<string, string> NameAlarmOccurredInformation => m_dictionaryNameAlarmOccurredInformation;

        /// <summary>
        /// アラーム発生時表示情報
        /// </summary>
        /// <returns>アラーム発生時表示情報キー：名称、データ 値：表示データ</returns>
        internal Dictionary<string, string> DisplayDataAlarmOccurredInformation => m_dictionaryDisplayDataAlarmOccurredInformation;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="alarmOccurredTime">アラーム発生時刻</param>
        /// <param name="informationMessageError">アラームエラー情報クラス</param>
        /// <param name="isOccurringAlarm">アラーム発生中フラグ</param>
        internal AlarmInformationCallano(string alarmOccurredTime, InformationMessageError informationMessageError, bool isOccurringAlarm)
        {
            // Only this constructor stores the caller's error object as is. The other two build a
            // new one from a string array.
            m_alarmOccurredTime = alarmOccurredTime;
            // Every code, address and level property reads through this field, so it must not be
            // null before any of them is read.
            m_informationMessageError = informationMessageError;
            m_isOccurringAlarm = isOccurringAlarm;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="alarmOccurredTime">アラーム発生時刻</param>
        /// <param name="informationMessageNormal">メッセージ情報クラス</param>
        /// <param name="codeAlarm">アラームコード</param>
        /// <param name="isOccurringAlarm">アラーム発生中フラグ</param>
        internal AlarmInformationCallano(string alarmOccurredTime, InformationMessageNormal informationMessageNormal, string codeAlarm, bool isOccurringAlarm)
        {
            // The array is sized to the number of IndexAlarmInformation members. Slots 0 to 3 hold
            // time, code, detail and address, and any further slots stay null.
            string[] informationAlarm = new string[Enum.GetValues(typeof(IndexAlarmInformation)).Length];
            // Detail code and address are blank because the caller has only the alarm code for
            // this alarm.
            informationAlarm[0] = alarmOccurredTime;
            informationAlarm[1] = codeAlarm;
            informationAlarm[2] = string.Empty;
            informationAlarm[3] = string.Empty;
            // This constructor never sets the occurred-data dictionary, so
            // DataAlarmOccurredInformation stays null and IsShowAlarmOccurredInformation returns
            // false.
            CreateAlarmInformation(informationMessageNormal, informationAlarm, isOccurringAlarm);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="informationMessageNormal">メッセージ情報クラス</param>
        /// <param name="informationAlarm">アラーム情報</param>
        /// <param name="isOccurringAlarm">アラーム発生中フラグ</param>
        /// <param name="dictionaryDataAlarmOccurredInformation">アラーム発生時データ情報辞書</param>
        internal AlarmInformationCallano(InformationMessageNormal informationMessageNormal, string[] informationAlarm, bool isOccurringAlarm, Dictionary<string, decimal> dictionaryDataAlarmOccurredInformation)
        {
            // The message error must be built before the dictionary is attached, because the
            // display step below reads only the dictionary.
            CreateAlarmInformation(informationMessageNormal, informationAlarm, isOccurringAlarm);
            m_dictionaryDataAlarmOccurredInformation = dictionaryDataAlarmOccurredInformation;
            // This fills the display dictionary once. A second call would add the same names
            // again, and Add would throw on the duplicate keys.
            SetDisplayDataAlarmOccurredInformation();
        }

        /// <summary>
        /// アラーム情報の作成
        /// </summary>
        /// <param name="informationMessageNormal">メッセージ情報クラス</param>
        /// <param name="informationAlarm">アラーム情報</param>
        /// <param name="isOccurringAlarm">アラーム発生中フラグ</param>
        private void CreateAlarmInformation(InformationMessageNormal informationMessageNormal, string[] informationAlarm, bool isOccurringAlarm)
        {
            // Element 0 is read outside the try, so an empty array throws here rather than falling
            // back to the defaults.
            m_alarmOccurredTime = informationAlarm[0];
            m_isOccurringAlarm = isOccurringAlarm;

            // Convert.ToString with base 16 gives lowercase hex without a prefix. It stays the
            // alarm code only when the array is shorter than two.
            string codeAlarm = Convert.ToString(0xCD26, 16);
            string codeDetail = string.Empty;
            string address = string.Empty;
            // The elements are read in order. A short array keeps the defaults from the first
            // missing index onward, and so do any fields after it.
            try
            {
                codeAlarm = informationAlarm[1];
                codeDetail = informationAlarm[2];
                address = informationAlarm[3];
            }
            catch
            {
                // 情報が不足している場合は既定値のまま
            }

            // The message array takes an eleven-slot layout. Slot 3 holds the code, slot 5 the
            // detail and slot 6 the address. InformationMessageError reads them by position, so
            // the order must not change.
            string[] message = new string[]
            {
                ResourceApplicationControl.ResponseFailed,
                string.Empty,
                ResourceApplicationControl.ResponseData,
                codeAlarm,
                string.Empty,
                codeDetail,
                address,
                string.Empty,
                string.Empty,
                string.Empty,
                string.Empty
            };
            // The target, function and sequence IDs come from the normal message, so the rebuilt
            // error reply matches the original request.
            RequestMessageReceivedEventArgs receivedEventArgs = new RequestMessageReceivedEventArgs(informationMessageNormal.IdTarget, informationMessageNormal.IdFunction, informationMessageNormal.IdSequence, message);
            m_informationMessageError = new InformationMessageError(receivedEventArgs);
        }

        /// <summary>
        /// アラーム画面表示情報の設定
        /// </summary>
        /// <param name="alarmDisplayData">アラーム画面表示情報</param>
        internal void SetAlarmDisplayData(AlarmDisplayData[] alarmDisplayData)
        {
            // The reference is stored without a copy, so any later changes the caller makes to the
            // array show through the property.
            m_arrayAlarmDisplayData = alarmDisplayData;
        }

        /// <summary>
        /// アラーム発生時表示情報の設定
        /// </summary>
        private void SetDisplayDataAlarmOccurredInformation()
        {
            bool isContainedUnknownSymbol = false;
            // This throws if the dictionary passed to the constructor was null.
            foreach (KeyValuePair<string, decimal> pair in m_dictionaryDataAlarmOccurredInformation)
            {
                // The name table ignores case, so a symbol matches in any letter case.
                if (m_dictionaryNameAlarmOccurredInformation.ContainsKey(pair.Key))
                {
                    // The digit count is taken from the value itself, so a value such as 1.50
                    // keeps the decimals it carries when shown.
                    int numberDigits = ConvertNumericData.GetNumberDigitsDecimalPoint(pair.Value);
                    string displayValue = ConvertNumericData.ConvertDecimalToDisplayValue(pair.Value, numberDigits, true);
                    // Add throws if two symbols map to the same display name. The keys are display
                    // names, not symbols.
                    m_dictionaryDisplayDataAlarmOccurredInformation.Add(m_dictionaryNameAlarmOccurredInformation[pair.Key], displayValue);
                }
                else
                {
                    isContainedUnknownSymbol = true;
                }
            }

            // Any unknown symbols are grouped into a single Rsv entry with an empty value, however
            // many there are. If Rsv itself was already present, its entry is kept as it is.
            if (isContainedUnknownSymbol && !m_dictionaryDisplayDataAlarmOccurredInformation.ContainsKey(m_dictionaryNameAlarmOccurredInformation[ResourceNotLanguage.DataOccurredAlarmSymbolRsv]))
            {
                m_dictionaryDisplayDataAlarmOccurredInformation.Add(m_dictionaryNameAlarmOccurredInformation[ResourceNotLanguage.DataOccurredAlarmSymbolRsv], string.Empty);
            }
        }

        /// <summary>
        /// アラーム発生時情報を表示するか否か
        /// </summary>
        /// <returns>表示する場合はtrue</returns>
        internal bool IsShowAlarmOccurredInformation()
        {
            // Shown only when there is at least one data entry. The name table is a static
            // initialized map, so the second pair of checks always passes.
            return m_dictionaryDataAlarmOccurredInformation != null
                && 0 < m_dictionaryDataAlarmOccurredInformation.Count
                && m_dictionaryNameAlarmOccurredInformation != null
                && 0 < m_dictionaryNameAlarmOccurredInformation.Count;
        }
    }
}
