using System;
using System.Collections.Generic;
using System.Linq;

namespace TeachingSoftware.Data._44_MonitorInfoControl.TypeSel;

/// <summary>
/// 基数変換容量で表示するデータグリッド
/// </summary>
public class BaseNumberGridDisplay
{
    // ビットシーケンスOFF時のビット反転
    public static readonly uint CONVERT_BIT_8_DIGIT = (uint)(Math.Pow(2, 8) - 1);

    // ビットシーケンスOFF時のビット反転
    public static readonly uint CONVERT_BIT_16_DIGIT = (uint)(Math.Pow(2, 16) - 1);

    // ビットシーケンスOFF時のビット反転
    public static readonly uint CONVERT_BIT_32_DIGIT = (uint)(Math.Pow(2, 32) - 1);
    /// <summary>
    /// 選択符号
    /// </summary>
    public int SelectedSign { get; set; }

    /// <summary>
    /// 2進のビットシーケンス
    /// </summary>
    /// <value>0: 0-F, 1: F-0</value>
    /// <remarks>
    /// 10進・16進のときは常に 0-F の扱い
    /// </remarks>
    public int SelectedBitSeq { get; set; }

    /// <summary>
    /// ビットシーケンスDDLの利用可否
    /// </summary>
    public bool IsDisabledBitSeq { get; set; }

    /// <summary>
    /// SymbolチェックボックスのON/OFF
    /// </summary>
    /// <remarks>
    /// true: ON, false: OFF
    /// </remarks>
    public bool IsCheckedSymbol { get; set; }

    /// <summary>
    /// 2進数データグリッドの列設定リスト
    /// </summary>
    public List<BaseNumberColumnConfig> ColumnConfigList { get; set; } = new ();

    /// <summary>
    /// 2進数データグリッドの行表示リスト
    /// </summary>
    public List<BinaryRow> RowBinaryDataList { get; set; } = new();

    /// <summary>
    /// データグリッドの行表示リスト
    /// </summary>
    public List<BaseNumberRow> RowDataList { get; set; } = new();

    /// <summary>
    /// 選択桁数
    /// </summary>
    /// <remarks>
    /// 10進数の場合、ビットシーケンスを0 : 0-F、1 : F-0に関わらず0-Fとする。
    /// </remarks>
    public int SelectedDigit { get; set; } = 16;

    /// <summary>
    /// ビットシーケンスOFF時のビット反転時のコンバートビット数
    /// </summary>
    public uint ConvertBit { get; set; } = CONVERT_BIT_16_DIGIT;

    /// <summary>
    /// 符号DDLの利用可否
    /// </summary>
    public bool IsDisabledSymbol { get; set; } = true;

    /// <summary>
    /// 選択基数
    /// </summary>
    /// <remarks>
    /// 2進数、10進数、16進数
    /// </remarks>
    public int SelectedRadix { get; set; } = 2;

    /// <summary>
    /// 桁数列抽定義メソッド
    /// </summary>
    public void ChangeColumnConfig()
    {
        // The list is cleared before rebuilding, so repeated calls never duplicate columns.
        if (ColumnConfigList.Any())
        {
            ColumnConfigList.Clear();
        }

        // SelectedBitSeq 0 lists columns 0 to Digit-1 in ascending order, and 1 lists them
        // descending. For example, with Digit 8 and BitSeq 1, the headers run 7,6,...,0. Field
        // names always match BinaryRow.RowData0..31, so SelectedDigit must not exceed 32.
        if (SelectedBitSeq == 0)
        {
            for (var i = 0; i < SelectedDigit; i++)
            {
                ColumnConfigList.Add(new BaseNumberColumnConfig
                {
                    HeaderName = $"{i}",
                    Field = $"RowData{i}",
                });
            }
        }
        else
        {
            for (var i = SelectedDigit -1; i >= 0; i--)
            {
                ColumnConfigList.Add(new BaseNumberColumnConfig
                {
                    HeaderName = $"{i}",
                    Field = $"RowData{i}",
                });
            }
        }
    }

    /// <summary>
    /// 基数変換メソッド
    /// </summary>
    /// <param name="target">選択基数</param>
    /// <returns>変更できたか</returns>
    /// <remarks>
    /// true: { 2, 10, 16 }, false: 左記以外
    /// </remarks>
    public bool ChangeRadix(int target)
    {
        switch (target)
        {
            case 2:
                // Binary hides the sign drop-down and allows choosing the bit order.
                IsDisabledSymbol = true;
                IsDisabledBitSeq = false;
                SelectedRadix = target;
                return true;
            case 10:
                // Decimal allows a sign but fixes the bit order. SelectedBitSeq itself is left
                // unchanged here.
                IsDisabledSymbol = false;
                IsDisabledBitSeq = true;
                SelectedRadix = target;
                return true;
            case 16:
                // Hexadecimal disables both the sign and the bit order drop-downs.
                IsDisabledSymbol = true;
                IsDisabledBitSeq = true;
                SelectedRadix = target;
                return true;
            default:
                // Unsupported radixes leave every setting unchanged.
                return false;
        }
    }

    /// <summary>
    /// 符号変換メソッド
    /// </summary>
    /// <param name="target">選択符号</param>
    /// <returns>変更できたか</returns>
    /// <remarks>
    /// true: { 0, 1 }, false: 左記以外
    /// </remarks>
    public bool ChangeSign(int target)
    {
        switch (target)
        {
            case 0:
                SelectedSign = 0;
                return true;
            case 1:
                SelectedSign = 1;
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 選択桁数変換メソッド
    /// </summary>
    /// <param name="target">選択桁数</param>
    /// <returns>変更できたか</returns>
    /// <remarks>
    /// true: { 8, 10, 16, 32 }, false: 左記以外
    /// </remarks>
    public bool ChangeDigit(int target)
    {
        switch (target)
        {
            case 8:
                SelectedDigit = 8;
                ConvertBit = CONVERT_BIT_8_DIGIT;
                return true;
            // Digit 10 keeps the previous ConvertBit because no mask is defined for 10. After 8
            // then 10, for example, ConvertBit stays 0xFF.
            case 10:
                SelectedDigit = 10;
                return true;
            case 16:
                SelectedDigit = 16;
                // ConvertBit is the all-ones mask for the width: 8 gives 255, 16 gives 65535, and
                // 32 gives 4294967295.
                ConvertBit = CONVERT_BIT_16_DIGIT;
                return true;
            case 32:
                SelectedDigit = 32;
                ConvertBit = CONVERT_BIT_32_DIGIT;
                return true;
            default:
                // Any other width leaves both SelectedDigit and ConvertBit unchanged.
                return false;
        }
    }

    /// <summary>
    /// ビットシーケンスメソッド
    /// </summary>
    /// <param name="target">ビットシーケンス</param>
    /// <returns>変更できたか</returns>
    /// <remarks>
    /// true: { 0, 1 }, false: 左記以外
    /// </remarks>
    public bool ChangeBitSeq(int target)
    {
        switch (target)
        {
            case 0:
                SelectedBitSeq = 0;
                return true;
            case 1:
                SelectedBitSeq = 1;
                return true;
            default:
                return false;
        }
    }
}
