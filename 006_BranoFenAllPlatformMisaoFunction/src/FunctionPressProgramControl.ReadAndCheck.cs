namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

using System.Collections.Generic;
using System.Linq;

/// <summary>
/// プレスプログラム制御処理
/// </summary>
public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
{
  /// <summary>
  /// プレスプログラムを読み込む
  /// </summary>
  /// <param name="informationSequence">情報シーケンス</param>
  private void ReadPressProgramNormal(InformationSequencePressProgramControl informationSequence)
  {
    foreach (var category in this.VirtualSlaveMachine.AttributesCategory)
    {
      if (22u == category.IdCategory)
      {
        // 要素のサイズの計算
        var size = 0;
        // When no fixed word size is set, the size is summed from the first element of each
        // register in category 22.
        if (category.SizeDataWord != 0)
        {
          size = category.CountMember * category.SizeDataWord;
        }
        else
        {
          var valueRegisters = this.VirtualSlaveMachine
            .GetRegisters(22u, null).Values;
          foreach (var valueRegister in valueRegisters)
          {
            if (null != valueRegister && 0 < valueRegister.GetLength(0) &&
                null != valueRegister[0])
            {
              size += valueRegister[0].SizeDataWord;
            }
          }
        }

        // 最初のプログラム番号: informationSequence.CountCompletionPressProgram
        // 連続したプログラム番号の個数を求める
        var listTargetPressProgramNumber = new List<byte>(informationSequence.ListTargetPressProgramNumber.Skip(informationSequence.CountCompletionPressProgram));
        // Precondition: at least one target program must remain past CountCompletionPressProgram,
        // or indexing [0] throws.
        var startProgramNumber = listTargetPressProgramNumber[0];
        int lengthProgramNumber;
        // Counts how many programs follow the start number without a gap, e.g. remaining 3,4,5,8
        // gives 3 (programs 3 to 5).
        for (lengthProgramNumber = 1; lengthProgramNumber < listTargetPressProgramNumber.Count(); lengthProgramNumber++)
        {
          // The sum is an int, so a start of 255 never wraps back to 0 and the run stops there.
          if (startProgramNumber + lengthProgramNumber != listTargetPressProgramNumber[lengthProgramNumber])
          {
            break;
          }
        }

        // 読み込み処理
        var addressStart = (ushort)(category.AddressStartMember + size * startProgramNumber);
        var information = this.GenerateInformationRouteCommunication(informationSequence);
        information.Add(addressStart
          .ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003));
        // Reads CountMember registers per program, so the whole run is fetched in one request.
        this.VirtualSlaveMachine.ReadRegisters(information, addressStart,
          (ushort)(category.CountMember * lengthProgramNumber), false);
        // Tells the sequence how many programs this read covers.
        informationSequence.CountProcessingPressProgram = lengthProgramNumber;
        break;
      }
    }
  }

  /// <summary>
  /// プレスプログラムの確認処理を行う
  /// </summary>
  /// <param name="idSequence">シーケンスid</param>
  /// <param name="listDataPress">プレスプログラムデータ配列</param>
  /// <param name="codeTypeCheckResultUpperLimit">確認結果の異常範囲の上限</param>
  /// <exception cref="FunctionProfile.MessageTriggerProcessingException">プレスプログラムの確認に対する応答が異常</exception>
  private void CheckPressProgramData(string idSequence, List<string> listDataPress,
    ushort codeTypeCheckResultUpperLimit)
  {
    var resultCheck = this.ProcessCheckPressData(idSequence, listDataPress);
    this.CheckResultCheckCommand(resultCheck, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress,
      false);

    // 確認結果を解析し異常があれば例外通知
    if (StatusResultCheck.False == resultCheck.Status)
    {
      foreach (var detail in resultCheck.Details)
      {
        // Only the first comma-separated field is used, parsed as hexadecimal; a non-hex field
        // throws FormatException.
        var typeCheckResult = ushort.Parse(detail.Split(global::FunctionsLayerLibrary.Properties.Resource_fll
          .StringComma[0]).First(), System.Globalization.NumberStyles.HexNumber);
        // Zero and codes at or above the limit are ignored; only codes between them raise the
        // module error.
        if (0 != typeCheckResult && typeCheckResult < codeTypeCheckResultUpperLimit)
        {
          throw new FunctionProfile.MessageTriggerProcessingException((ushort)51600,
            global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPress);
        }
      }
    }
  }

  /// <summary>
  /// レジスタ値設定処理
  /// </summary>
  /// <param name="valueRegister">現在の値</param>
  /// <param name="positionBit">bitの位置</param>
  /// <param name="valueBit">bitに設定する値</param>
  /// <returns>レジスタ設定値</returns>
  private uint SetBitResisterValue(uint valueRegister, int positionBit, bool valueBit)
  {
    var valueSetting = valueRegister;
    if (valueBit)
    {
      // positionBit is masked to 0–31 by the shift, so 32 sets bit 0.
      valueSetting = valueRegister | ((uint)0x01 << positionBit);
    }
    else
    {
      valueSetting = valueRegister & ~((uint)0x01 << positionBit);
    }

    return valueSetting;
  }

  /// <summary>
  /// プレスプログラムのフォルダ拡張子を取得する
  /// </summary>
  /// <param name="codeSystem">システムコード</param>
  /// <param name="codeUnit">ユニットコード</param>
  /// <returns>プレスプログラムの拡張子情報</returns>
  private ExtensionPressProgramFile[] GetFileExtension(byte? codeSystem = null, byte? codeUnit = null)
  {
    return this.GetListInformationDatabase<ExtensionPressProgramFile>(new ExtensionPressProgramFile(codeSystem, codeUnit)).ToArray();
  }
}
