using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using TeachingSoftware.Properties;

namespace TeachingSoftware.CALLANO_Expand.Common;

/// <summary>
///     数値を変換するクラスを定義したものです。
/// </summary>
internal static class ConvertNumericData
{
    #region Field

    /// <summary>
    ///     1日の時間数を定義します。
    /// </summary>
    public const int Hours1Day = 24;

    /// <summary>
    ///     1時間の分数を定義します。
    /// </summary>
    public const int Minutes1Hour = 60;

    /// <summary>
    ///     1分の秒数を定義します。
    /// </summary>
    public const int Seconds1Minute = 60;

    #endregion

    #region Method

    #region 変換(文字列)

    /// <summary>
    ///     表示値の数値文字列をコマンド値の数値文字列に変換します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <returns>
    ///     変換後のコマンド値の数値文字列を返却します。
    ///     変換に失敗した場合は空文字列を返却します。
    /// </returns>
    internal static string ConvertDisplayValueToCommand(string baseString)
    {
        var sourceCultureInfo = GetCultureInfoForDisplayValue();
        var destinationCultureInfo = GetCultureInfoForCommand();
        // No grouping is applied because command text must never carry group separators.
        var retString = ConvertStringToOtherCulture(baseString, sourceCultureInfo, destinationCultureInfo, false);

        return retString;
    }

    /// <summary>
    ///     表示値の数値文字列をdecimal型に変換します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <returns>
    ///     変換後のdecimal型を返却します。
    ///     変換に失敗した場合は、-1.0を返却します。
    /// </returns>
    public static decimal ConvertDisplayValueToDecimal(string baseString)
    {
        var presentCultune = GetCultureInfoForDisplayValue();
        // Callers must compare against decimal.MinValue to detect failure.
        return ConvertStringToDecimal(baseString, presentCultune);
    }

    /// <summary>
    ///     表示値の数値文字列をlong型に変換します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <returns>
    ///     変換後のlong型を返却します。
    ///     変換に失敗した場合は、long.MinValueを返却します。
    /// </returns>
    public static long ConvertDisplayValueToLong(string baseString)
    {
        var presentCultune = GetCultureInfoForDisplayValue();
        // Callers must compare against long.MinValue to detect failure.
        return ConvertStringToLong(baseString, presentCultune);
    }

    /// <summary>
    ///     コマンド値の数値文字列を表示値の数値文字列に変換します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <param name="flagNumberGroup">
    ///     フラグ数値を指定します。
    ///     表示値の３桁区切りの有無にしたがって、trueまたはfalseを指定します。
    /// </param>
    /// <returns>
    ///     変換後の表示値の数値文字列を返却します。
    ///     変換に失敗した場合は空文字列を返却します。
    /// </returns>
    public static string ConvertCommandToDisplayValue(string baseString, bool flagNumberGroup)
    {
        var sourceCultureInfo = GetCultureInfoForCommand();
        var destinationCultureInfo = GetCultureInfoForDisplayValue();
        // The flag decides whether the displayed value is shown with group separators.
        var retString =
            ConvertStringToOtherCulture(baseString, sourceCultureInfo, destinationCultureInfo, flagNumberGroup);

        return retString;
    }

    /// <summary>
    ///     コマンド値の数値文字列をdecimal型に変換します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <returns>
    ///     変換後のdecimal型を返却します。
    ///     変換に失敗した場合は、-1.0を返却します。
    /// </returns>
    public static decimal ConvertCommandToDecimal(string baseString)
    {
        var presentCultune = GetCultureInfoForCommand();
        return ConvertStringToDecimal(baseString, presentCultune);
    }

    /// <summary>
    ///     コマンド値の数値文字列をdecimal型に変換します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <returns>
    ///     変換後のdecimal型を返却します。
    /// </returns>
    public static decimal ConvertCommandStringToDecimal(string baseString)
    {
        var value = default(decimal);

        var presentCultune = GetCultureInfoForCommand();
        // Unlike ConvertCommandToDecimal, this throws on null or invalid text instead of returning
        // a failure value.
        value = decimal.Parse(baseString, presentCultune);

        return value;
    }

    /// <summary>
    ///     コマンド値の数値文字列をlong型に変換します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <returns>
    ///     変換後のlong型を返却します。
    ///     変換に失敗した場合は、long.MinValueを返却します。
    /// </returns>
    public static long ConvertCommandToLong(string baseString)
    {
        var presentCultune = GetCultureInfoForCommand();
        return ConvertStringToLong(baseString, presentCultune);
    }

    /// <summary>
    ///     decimal型の数値を表示値の数値文字列に変換します。
    /// </summary>
    /// <param name="baseValue">
    ///     数値を指定します。
    /// </param>
    /// <param name="decimalPlaces">
    ///     小数点以下桁数を指定します。
    /// </param>
    /// <param name="flagNumberGroup">
    ///     フラグ数値を指定します。
    ///     表示値の３桁区切りの有無にしたがって、trueまたはfalseを指定します。
    /// </param>
    /// <returns>
    ///     変換後の表示値の数値文字列を返却します。
    ///     変換に失敗した場合は空文字列を返却します。
    /// </returns>
    public static string ConvertDecimalToDisplayValue(decimal baseValue, int decimalPlaces, bool flagNumberGroup)
    {
        var destinationCultureInfo = GetCultureInfoForDisplayValue();
        // decimalPlaces fixes the digits after the point, so the value is rounded or padded to
        // that count.
        var retString = ConvertValueToString(baseValue, decimalPlaces, destinationCultureInfo, flagNumberGroup);

        return retString;
    }

    /// <summary>
    ///     decimal型の数値をコマンド値の数値文字列に変換します。
    /// </summary>
    /// <param name="baseValue">
    ///     数値を指定します。
    /// </param>
    /// <param name="decimalPlaces">
    ///     小数点以下桁数を指定します。
    /// </param>
    /// <returns>
    ///     変換後のコマンド値の数値文字列を返却します。
    ///     変換に失敗した場合は空文字列を返却します。
    /// </returns>
    public static string ConvertDecimalToCommand(decimal baseValue, int decimalPlaces)
    {
        var destinationCultureInfo = GetCultureInfoForCommand();
        // Grouping is always off so the command text stays parseable by the command culture.
        var retString = ConvertValueToString(baseValue, decimalPlaces, destinationCultureInfo, false);

        return retString;
    }

    /// <summary>
    ///     編集画面の表示値の数値文字列を、低レイヤの画面の数値文字列に変換します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <param name="flagNumberGroup">
    ///     フラグ数値を指定します。
    ///     表示値の３桁区切りの有無にしたがって、trueまたはfalseを指定します。
    /// </param>
    /// <returns>
    ///     変換後の表示値の数値文字列を返却します。
    ///     変換に失敗した場合は空文字列を返却します。
    /// </returns>
    public static string ConvertEditToDisplayValue(string baseString, bool flagNumberGroup)
    {
        var sourceCultureInfo = GetCultureInfoForEdit();
        var destinationCultureInfo = GetCultureInfoForDisplayValue();
        // Input is read with the edit culture, so group separators in the input are not expected.
        var retString = ConvertStringToOtherCulture(baseString, sourceCultureInfo, destinationCultureInfo, flagNumberGroup);

        return retString;
    }

    #endregion

    #region 形式情報取得

    /// <summary>
    ///     表示値の数値文字列から数値を取得する際に利用するカルチャ情報を取得します。
    /// </summary>
    /// <returns>カルチャ情報</returns>
    public static CultureInfo GetCultureInfoForDisplayValue()
    {
        // スレッドのカルチャ情報をクローンして渡す。
        return (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
    }

    /// <summary>
    ///     コマンド値の数値文字列から数値を取得する際に利用するカルチャ情報を取得します。
    /// </summary>
    /// <returns>カルチャ情報</returns>
    public static CultureInfo GetCultureInfoForCommand()
    {
        // Starts from a clone, so changing the separators below never alters the thread's own
        // culture.
        var cultureInfoForDisplayValue = GetCultureInfoForDisplayValue();

        // Command text always uses "." and no grouping, whatever the user's region, so "1,234.5"
        // on screen becomes "1234.5".
        cultureInfoForDisplayValue.NumberFormat.NumberDecimalSeparator = ".";
        cultureInfoForDisplayValue.NumberFormat.NumberGroupSeparator = string.Empty;

        return cultureInfoForDisplayValue;
    }

    /// <summary>
    ///     編集用の表示値の数値文字列から数値を取得する際に利用するカルチャ情報を取得します。
    /// </summary>
    /// <returns>
    ///     カルチャ情報
    /// </returns>
    public static CultureInfo GetCultureInfoForEdit()
    {
        var cultureInfoForDisplayValue = GetCultureInfoForDisplayValue();

        // Edit text keeps the user's decimal separator but drops grouping, so both sides of an
        // edit round trip use ungrouped digits.
        cultureInfoForDisplayValue.NumberFormat.NumberGroupSeparator = string.Empty;

        return cultureInfoForDisplayValue;
    }

    #endregion

    #region 内部利用処理

    /// <summary>
    ///     数値文字列を、現在のカルチャ情報から別のカルチャ情報に対応した形式に変換します。
    ///     【内部利用】
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します
    /// </param>
    /// <param name="presentCulture">
    ///     現在のカルチャ情報を指定します
    /// </param>
    /// <param name="nextCulture">
    ///     変更後のカルチャ情報を指定します
    /// </param>
    /// <param name="flagNumberGroup">
    ///     フラグ数値を指定します
    /// </param>
    /// <returns>
    ///     変換後の数値変更を返却します。
    ///     変換に失敗した場合は空文字列を返却します。
    /// </returns>
    private static string ConvertStringToOtherCulture(string baseString, CultureInfo presentCulture,
        CultureInfo nextCulture, bool flagNumberGroup)
    {
        var retString = string.Empty;
        try
        {
            // 小数点以下桁数を取得
            var decimalPlaces = GetNumberDecimalPlaces(baseString, presentCulture);

            // カルチャ情報の違いを考慮して数値を取得
            var value = ConvertStringToDecimal(baseString, presentCulture);

            // 変換に失敗した場合は処理を中断
            if (value != new decimal(-1, -1, -1, true, 0))
            {
                // Exceptions from formatting also fall through to the empty-string result.
                retString = ConvertValueToString(value, decimalPlaces, nextCulture, flagNumberGroup);
            }
        }
        catch
        {
            retString = string.Empty;
        }

        return retString;
    }

    /// <summary>
    ///     数値文字列をdecimal型に変換します。
    ///     【内部利用】
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します
    /// </param>
    /// <param name="presentCulture">
    ///     カルチャ情報を指定します
    /// </param>
    /// <returns>
    ///     変換後のdecimal型を返却します。
    ///     変換に失敗した場合は、-1.0を返却します。
    /// </returns>
    private static decimal ConvertStringToDecimal(string baseString, CultureInfo presentCulture)
    {
        try
        {
            return Convert.ToDecimal(baseString, presentCulture);
        }
        catch
        {
            // This sentinel has all 96 integer bits set and a negative sign, so it equals
            // decimal.MinValue, not -1.0.
            return new decimal(-1, -1, -1, true, 0);
        }
    }

    /// <summary>
    ///     数値文字列をlong型に変換します。
    ///     【内部利用】
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します
    /// </param>
    /// <param name="presentCulture">
    ///     カルチャ情報を指定します
    /// </param>
    /// <returns>
    ///     変換後のlong型を返却します。
    ///     変換に失敗した場合は、long.MinValueを返却します。
    /// </returns>
    private static long ConvertStringToLong(string baseString, CultureInfo presentCulture)
    {
        try
        {
            if (!string.IsNullOrEmpty(presentCulture.NumberFormat.NumberGroupSeparator))
            {
                // When the culture has a group separator, this path parses with AllowThousands
                // and a leading sign, so a decimal point in the text makes it fail and return
                // long.MinValue.
                return long.Parse(baseString, NumberStyles.AllowThousands | NumberStyles.AllowLeadingSign);
            }

            // Reached only when the culture has an empty group separator, as with the command and
            // edit cultures.
            return Convert.ToInt64(baseString, presentCulture);
        }
        catch
        {
            // long.MinValue marks failure, so a text that truly parses to that value cannot be
            // told apart from a failure.
            return long.MinValue;
        }
    }

    /// <summary>
    ///     decimal型の数値を数値文字列に変換します。
    ///     【内部利用】
    /// </summary>
    /// <param name="baseValue">
    ///     数値を指定します。
    /// </param>
    /// <param name="decimalPlace">
    ///     小数点以下桁数を指定します。
    /// </param>
    /// <param name="nextCulture">
    ///     変更後のカルチャ情報を指定します。
    /// </param>
    /// <param name="flagNumberGroup">
    ///     フラグ数値を指定します。
    ///     表示値の３桁区切りの有無にしたがって、trueまたはfalseを指定します。
    /// </param>
    /// <returns>
    ///     変換後の表示値の数値文字列を返却します。
    ///     変換に失敗した場合は空文字列を返却します。
    /// </returns>
    private static string ConvertValueToString(decimal baseValue, int decimalPlace, CultureInfo nextCulture,
        bool flagNumberGroup)
    {
        // 指定小数点で四捨五入して文字列化する書式文字列を作成する
        var formatString = string.Empty;
        if (flagNumberGroup)
        {
            formatString =
                string.Format(ResourceNotLanguage.FormatSpecifierNumberToString, decimalPlace);
        }
        else
        {
            formatString =
                string.Format(ResourceNotLanguage.FormatSpecifierFixedPointToString, decimalPlace);
        }

        var retString = string.Empty;

        try
        {
            // 文字列に変換
            retString = baseValue.ToString(formatString, nextCulture);
        }
        catch
        {
            retString = string.Empty;
        }

        return retString;
    }

    /// <summary>
    ///     文字列から小数点以下桁数を取得します。
    ///     【内部利用】
    /// </summary>
    /// <param name="judgeString">
    ///     数値文字列を指定します。
    /// </param>
    /// <param name="cultureInfo">
    ///     カルチャ情報を指定します。
    /// </param>
    /// <returns>
    ///     小数点以下桁数を返却します。
    /// </returns>
    private static int GetNumberDecimalPlaces(string judgeString, CultureInfo cultureInfo)
    {
        // 小数点以下桁数を取得
        var decimalPlaces = 0;

        // 小数点区切り文字を取得
        var decimalSeparator = cultureInfo.NumberFormat.NumberDecimalSeparator;

        // 数値文字列が指定されている場合、小数点以下桁数を取得
        if (!string.IsNullOrEmpty(judgeString))
        {
            // 小数点区切り文字で分ける
            var splitStrings = judgeString.Split(decimalSeparator.First());

            // 指定文字列で分けた結果の数(分割した文字列数)が、
            // 小数点か整数の場合のみ(小数点以下数値がない場合は0とする)
            if (splitStrings.Length == 2)
            {
                // 小数点以下桁数を取得
                decimalPlaces = splitStrings[1].Length;
            }
        }

        // Null or empty input gives 0.
        return decimalPlaces;
    }

    /// <summary>
    ///     数値文字列から小数点以下桁数を取得します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <returns>
    ///     小数点以下桁数を返却します。
    /// </returns>
    public static int GetNumberDigitsDecimalPoint(string baseString)
    {
        // Decimal places of a command string are counted against ".", regardless of the user's
        // region.
        var presentCultune = GetCultureInfoForCommand();
        var decimalPlaces = GetNumberDecimalPlaces(baseString, presentCultune);

        return decimalPlaces;
    }

    #region インナークラス

    /// <summary>
    ///     decimal型の値を10進数で表現するときの状態を表すビットを定義したものです
    /// </summary>
    private enum FrameDecimal
    {
        /// <summary>
        ///     低い整数部
        /// </summary>
        LowInteger = 0,

        /// <summary>
        ///     中位の整数部
        /// </summary>
        MediumInteger = 1,

        /// <summary>
        ///     高い整数部
        /// </summary>
        HighInteger = 2,

        /// <summary>
        ///     スケールファクタおよび符号
        /// </summary>
        ScaleFactor = 3
    }

    /// <summary>
    ///     decimal型のスケールファクタを定義したものです
    /// </summary>
    private enum FrameDecimalScaleFactor
    {
        /// <summary>
        ///     予約語
        /// </summary>
        Reserve1 = 0,

        /// <summary>
        ///     予約語
        /// </summary>
        Reserve2 = 1,

        /// <summary>
        ///     0から28までの指数
        /// </summary>
        Exponent = 2,

        /// <summary>
        ///     予約語
        /// </summary>
        Reserve3 = 3
    }

    #endregion # インナークラス

    #endregion # 内部利用処理

    #region decimal型

    /// <summary>
    ///     decimal型の値から小数点以下桁数を取り出します
    /// </summary>
    /// <param name="value">
    ///     値
    /// </param>
    /// <returns>
    ///     小数点以下桁数
    /// </returns>
    public static int GetNumberDigitsDecimalPoint(decimal value)
    {
        var encodeArray = decimal.GetBits(value);
        // decimal.GetBits returns four ints: the low, middle and high 32 bits of the 96-bit
        // integer, then a flags word holding the scale and sign.
        var regFD2 = encodeArray[(int)FrameDecimal.ScaleFactor];
        // Splitting the flags word into bytes in machine order puts bits 16 to 23, which hold the
        // scale, at index 2 on little-endian platforms.
        var bytes = BitConverter.GetBytes(regFD2);

        // The scale is the count of stored decimal places, so 1.50m gives 2 and 1.5m gives 1;
        // trailing zeros are counted.
        return bytes[(int)FrameDecimalScaleFactor.Exponent];
    }

    #endregion # decimal型

    #region 文字列の解析

    /// <summary>
    ///     16進数としてパースできるか判定します
    /// </summary>
    /// <param name="text">16進数として解析する文字列</param>
    /// <param name="result">解析して得られた値</param>
    /// <returns>解析に成功したか</returns>
    public static bool CanParseHex(string text, out int result)
    {
        var ret = false;

        // HexNumber accepts only hex digits with optional surrounding white space, with no sign
        // and no "0x" prefix; "FF" gives 255 and "FFFFFFFF" gives -1 in this int overload.
        ret = int.TryParse(
            text, NumberStyles.HexNumber,
            GetCultureInfoForDisplayValue().NumberFormat, out result);

        return ret;
    }

    /// <summary>
    ///     16進数としてパースできるか判定します
    /// </summary>
    /// <param name="text">16進数として解析する文字列</param>
    /// <param name="result">解析して得られた値</param>
    ///  <returns>解析に成功したか</returns>
    public static bool CanParseHex(string text, out uint result)
    {
        var ret = false;

        // The uint overload reads "FFFFFFFF" as 4294967295; more than eight significant digits
        // fail and result is 0.
        ret = uint.TryParse(
            text, NumberStyles.HexNumber,
            GetCultureInfoForDisplayValue().NumberFormat, out result);

        return ret;
    }

    #endregion # 文字列の解析

    #region ビット情報の操作

    /// <summary>
    ///     指定したビットで表現される値を返します
    /// </summary>
    /// <remarks>
    ///     例えば、numberBitに 1 を指定した場合、
    ///     16進数で 2 を表現するので、2 を返します。
    /// </remarks>
    /// <param name="numberBit">
    ///     立てるビットの位置を指定します。
    /// </param>
    /// <returns>指定したビットを立てた値</returns>
    public static uint GetValueBitOn(int numberBit)
    {
        // Bit 0 gives 1, bit 4 gives 16 and bit 31 gives 2147483648, which still fits in a uint.
        return (uint)Math.Pow(2, numberBit);
    }

    #endregion ビット情報の操作

    #region 日時のコンバート

    /// <summary>
    ///     4バイト情報(秒数)を「日 時:分」として表示するのに対応した文字列に変換します。
    /// </summary>
    /// <param name="valueRegister">
    ///     4バイト情報を指定します。
    /// </param>
    /// <param name="flagNumberGroup">
    ///     表示値の３桁区切りの有無にしたがって、trueまたはfalseを指定します。
    /// </param>
    /// <returns>
    ///     変換後の日付文字列を返却します。
    /// </returns>
    public static string ConvertDayTimeValueRegister(uint valueRegister, bool flagNumberGroup)
    {
        // The result has the form "days hh:mm"; hours and minutes are padded to two digits, so
        // 3661 seconds gives "0 01:01".
        var dayTimeString = string.Empty;

        // 計算用
        var day = (int)(valueRegister / 1 / Hours1Day / Minutes1Hour / Seconds1Minute);
        // The modulo keeps the hour in the range 0 to 23 once whole days are removed.
        var hour = (int)(valueRegister / Minutes1Hour / Seconds1Minute % Hours1Day);
        // The modulo keeps the minute in the range 0 to 59.
        var minute = (int)(valueRegister / Seconds1Minute % Minutes1Hour);

        // 変換
        var dayString = ConvertCommandToDisplayValue(day.ToString(), flagNumberGroup);

        // hh:mmフォーマットで欠けている要素は0で埋める
        dayTimeString = string.Join(ResourceNotLanguage.HalfSpace,
            [dayString, string.Join(':'.ToString(),
            [
                // http://msdn.microsoft.com/ja-jp/library/zfkebs4t.aspx
                hour.ToString(ResourceNotLanguage.FormatD2), minute.ToString(ResourceNotLanguage.FormatD2)
            ])]);

        return dayTimeString;
    }

    #endregion # 日時のコンバート

    #region 数値のコンバート

    /// <summary>
    ///     編集画面の表示値の数値文字列を、コマンド値の数値文字列に変換します。
    /// </summary>
    /// <param name="baseString">
    ///     数値文字列を指定します。
    /// </param>
    /// <returns>
    ///     変換後のコマンド値の数値文字列を返却します。
    ///     変換に失敗した場合は空文字列を返却します。
    /// </returns>
    public static string ConvertEditToCommand(string baseString)
    {
        var sourceCultureInfo = GetCultureInfoForEdit();
        var destinationCultureInfo = GetCultureInfoForCommand();
        // Converts from the user's decimal separator to "." with the same number of places, so
        // "1,5" in a comma-decimal region becomes "1.5".
        var retString = ConvertStringToOtherCulture(baseString, sourceCultureInfo, destinationCultureInfo, false);

        return retString;
    }

    #endregion # 数値のコンバート

    #endregion
}
