using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
  /// <summary>
  /// プレス制御の値を記録するクラス
  /// </summary>
  public class DataPressProgram
  {
    /// <summary>
    /// 規定の単位で扱うため、10のN乗を乗算する。乗数を定義する。
    /// </summary>
    private const int MultipleAdjustmentUnitDigitsDecimalPlaces = 10;

    /// <summary>
    /// 16進法に基づくデータを表す文字列の長さを定義する。
    /// </summary>
    protected const int NumberLengthHexadecimalString = 8;
    
    /// <summary>
    /// 16進法の値の変換に使用する基数を定義する。
    /// </summary>
    protected const int NumberBaseConvertIntegerHexadecimalString = 16;
    
    /// <summary>
    /// 2進法の値の変換に使用する基数を定義する。
    /// </summary>
    protected const int NumberBaseConvertIntegerBinaryString = 2;

    /// <summary>
    /// 設定値のチェック結果が範囲外であることに対して指定された数値より大きな数値であるかを判定するために使用する。
    /// </summary>
    protected const int ValueDicisionMultipleValidRange = 1;

    /// <summary>
    /// プレス制御のアイテムの属性値の確認
    /// </summary>
    public Dictionary<TypeItemPressProgram, AttributeItemPressProgram> AttributeItemPressPrograms
    {
      get
      {
        // New attribute instances are built from the stored ones, so ChangeRange on a returned
        // object does not replace the stored item's arrays. The limit arrays themselves are still
        // shared by reference. Only items visible under the current program mode are included. The
        // stored DigitsDecimalPlaces is passed in, so no rescaling happens.
        Dictionary<TypeItemPressProgram, AttributeItemPressProgram> attributeItemPressPrograms
          = new Dictionary<TypeItemPressProgram, AttributeItemPressProgram>();
        attributeItemPressPrograms.Clear();
        foreach (TypeItemPressProgram typeItemPressProgram in GetOrderTypeItemPressProgram())
        {
          attributeItemPressPrograms.Add(
            typeItemPressProgram,
            new AttributeItemPressProgram(
              this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeItemPressProgram,
              this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData,
              this._dictionaryAttributeItemPressProgram[typeItemPressProgram].MaximumLength,
              this._dictionaryAttributeItemPressProgram[typeItemPressProgram].DigitsDecimalPlaces,
              this._dictionaryAttributeItemPressProgram[typeItemPressProgram].LowerLimitValues,
              this._dictionaryAttributeItemPressProgram[typeItemPressProgram].UpperLimitValues,
              this._dictionaryAttributeItemPressProgram[typeItemPressProgram].LowerRecommendationValues,
              this._dictionaryAttributeItemPressProgram[typeItemPressProgram].UpperRecommendationValues));
        }

        return attributeItemPressPrograms;
      }
    }

    #region プレス制御の値を格納する変数

    /// <summary>
    /// プレス制御のアイテムに設定される値。
    /// </summary>
    private Dictionary<TypeItemPressProgram, string> _dictionaryValue;

    /// <summary>
    /// プレス制御のアイテムの属性値
    /// </summary>
    private Dictionary<TypeItemPressProgram, AttributeItemPressProgram> _dictionaryAttributeItemPressProgram;

    #endregion

    #region プレス制御の値の設定と確認するためのインデクサ

    /// <summary>
    /// プレス制御を設定された値を確認する。
    /// </summary>
    /// <param name="typeItemPressProgram">プレス制御のアイテム</param>
    /// <returns>プレス制御を設定された値</returns>
    /// <exception cref="ArgumentOutOfRangeException">プレス制御のアイテムが定義されていない値を取得しようとした場合、発生する。</exception>
    public string this[TypeItemPressProgram typeItemPressProgram]
    {
      get
      {
        // Visibility depends on the current ProgramModeAction value, so an item can become
        // unreachable after the mode changes.
        if (GetOrderTypeItemPressProgram().Contains(typeItemPressProgram) is false)
        {
          // プレス制御のアイテムが定義されていない場合、値の取得に失敗する。
          throw new ArgumentOutOfRangeException();
        }

        // 値が未設定の場合の既定値を設定する。
        string ret = string.Empty;
        // String items default to an empty string; numeric items default to "0".
        if (this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData == TypeFormatData.Decimal
          || this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData == TypeFormatData.Hexadecimal
          || this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData == TypeFormatData.Binary)
        {
          // 10進数、16進数、2進数の場合、0を既定値とする。
          ret = 0.ToString();
        }

        // Every item the current mode lists must have been supplied to the constructor. Otherwise
        // this dictionary lookup has no key.
        if (this._dictionaryValue[typeItemPressProgram] != null)
        {
          // 値が設定されている場合、プレス制御のアイテムの値を返す。
          ret = this._dictionaryValue[typeItemPressProgram];
        }

        return ret;
      }
      set
      {
        if (GetOrderTypeItemPressProgram().Contains(typeItemPressProgram) is false)
        {
          // プレス制御のアイテムが定義されていない場合は、値の設定に失敗する。
          throw new ArgumentOutOfRangeException();
        }

        // 引数で指定されたプレス制御のアイテムの値の属性値と引数で指定された値を比較して判定する。
        try
        {
          // CheckValue reads the ProgramModeAction entry, so the attribute set must include
          // ProgramModeAction.
          this.CheckValue(typeItemPressProgram, value);
        }
        catch (ValueCheckException exception)
        {
          // For range and recommendation failures on an item that is still unset, the value is
          // stored anyway, together with its group, and then the exception is rethrown. Format
          // errors never store anything.
          if (exception.CodeTypeCheckResult == TypeCheckResult.UnderMinimumValue
            || exception.CodeTypeCheckResult == TypeCheckResult.ExcessMaximumValue
            || exception.CodeTypeCheckResult == TypeCheckResult.OutRange1
            || exception.CodeTypeCheckResult == TypeCheckResult.UnderRecommendedLowerLimitValue
            || exception.CodeTypeCheckResult == TypeCheckResult.ExcessRecommendedUpperLimitValue)
          {            
            // An item that already holds a value keeps its previous value when the new one fails.
            if (this._dictionaryValue[typeItemPressProgram] == null)
            {
              // 値が未設定の場合は、範囲外の値であっても値とグループのアイテムの値を登録する。
              this.GetTypeItemPressProgramRelationGroup(value, typeItemPressProgram);
            }
          }

          throw exception;
        }

        // 値の登録対象のプレス制御のアイテムとグループのアイテムを取得する
        this.GetTypeItemPressProgramRelationGroup(value, typeItemPressProgram);
      }
    }
    #endregion

    #region コンストラクタ

    /// <summary>
    /// プレス制御のアイテムの属性値からプレス制御の値を初期化する。
    /// このコンストラクタを使用する場合は、プレス制御のアイテムの属性値の指定が必須。
    /// </summary>
    /// <param name="attributeItemPressProgram">プレス制御のアイテムの属性値</param>
    /// <exception cref="ArgumentNullException">プレス制御のアイテムの属性値の指定が無い場合、発生する。</exception>
    /// <exception cref="ArgumentException">プレス制御のアイテムの属性値の指定が重複してる場合、発生する。</exception>
    public DataPressProgram(AttributeItemPressProgram[] attributeItemPressProgram)
    {
      this._dictionaryAttributeItemPressProgram = new Dictionary<TypeItemPressProgram, AttributeItemPressProgram>();
      this._dictionaryAttributeItemPressProgram.Clear();
      this._dictionaryValue = new Dictionary<TypeItemPressProgram, string>();
      this._dictionaryValue.Clear();
      // A null or empty array, or any null element, throws ArgumentNullException. A repeated item
      // type throws ArgumentException.
      if (attributeItemPressProgram != null && attributeItemPressProgram.GetLength(0) != 0)
      {
        for (int i = 0; i < attributeItemPressProgram.GetLength(0); i++)
        {
          if (attributeItemPressProgram[i] != null)
          {
            if (this._dictionaryAttributeItemPressProgram.ContainsKey(attributeItemPressProgram[i].TypeItemPressProgram) is false)
            {
              // プレス制御のアイテムの属性値の指定がある場合、プレス制御のアイテムの属性値と値を登録する。
              this._dictionaryAttributeItemPressProgram.Add(attributeItemPressProgram[i].TypeItemPressProgram, attributeItemPressProgram[i]);

              //初期状態はnull.
              this._dictionaryValue.Add(attributeItemPressProgram[i].TypeItemPressProgram, null);
            }
            else
            {
              // プレス制御のアイテムの属性値の指定が重複してる場合、プレス制御のアイテムの値の登録に失敗する。
              throw new ArgumentException();
            }
          }
          else
          {
            // プレス制御のアイテムの属性値の指定が無い場合、プレス制御のアイテムの値の登録に失敗する。
            throw new ArgumentNullException();
          }
        }
      }
      else
      {
        // プレス制御のアイテムの属性値の指定が無い場合、プレス制御のアイテムの値の登録に失敗する。
        throw new ArgumentNullException();
      }

    }
    #endregion

    #region プレス制御の設定値のチェック操作
    /// <summary>
    /// プレス制御のアイテムの属性値と引数で指定された値を比較して判定する。
    /// </summary>
    /// <param name="typeItemPressProgram">プレス制御のアイテム</param>
    /// <param name="value">プレス制御のアイテムに値</param>
    /// <exception cref="ValueCheckException">値のチェックに失敗した場合、発生する。</exception>
    public void CheckValue(TypeItemPressProgram typeItemPressProgram, string value)
    {
      if (this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData == TypeFormatData.String)
      {
        // The limit counts encoded bytes, not characters. If the named encoding is a code page
        // that is not built into .NET, a code-page encoding provider must be registered first.
        if (this._dictionaryAttributeItemPressProgram[typeItemPressProgram].MaximumLength
          < Encoding.GetEncoding(Resource_fll.StringSJIS).GetBytes(value).GetLength(0))
        {
          // 文字列のバイト数が範囲を超える場合、値のチェックに失敗する。
          throw new ValueCheckException(TypeCheckResult.ExcessMaximumValue, typeItemPressProgram.ToString());
        }

        // Only the index of the first occurrence is reported.
        if (value.Contains(Resource_fll.StringDoubleQuotation))
        {
          // 設定できない文字が含まれる場合、その文字の位置を示して値のチェックに失敗する。
          throw new ValueCheckException(TypeCheckResult.NonConfigurableCharacterComment,
            value.IndexOf(Resource_fll.StringDoubleQuotation[0]).ToString());
        }
      }
      else if (this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData == TypeFormatData.Decimal
         || this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData == TypeFormatData.Hexadecimal
         || this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData == TypeFormatData.Binary)
      {
        TypeCheckResult valueCheckResult = TypeCheckResult.Ok;
        int integerValue = 0;
        if (this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData == TypeFormatData.Decimal)
        {
          try
          {
            // The input is scaled to integer units using invariant-culture parsing, so '.' is the
            // separator. Example: "12.34" with 2 decimal places gives 1234. Extra decimals are
            // truncated, so "12.345" also gives 1234. A result outside the int range throws, which
            // is reported as ErrorFormat.
            integerValue = (int)(decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture) * (decimal)Math.Pow(MultipleAdjustmentUnitDigitsDecimalPlaces,
              this._dictionaryAttributeItemPressProgram[typeItemPressProgram].DigitsDecimalPlaces));
          }
          catch
          {
            // valueのデータ形式がNGなら、値のチェックに失敗する。
            throw new ValueCheckException(TypeCheckResult.ErrorFormat, typeItemPressProgram.ToString());
          }
        }
        else if (this._dictionaryAttributeItemPressProgram[typeItemPressProgram].TypeFormatData == TypeFormatData.Hexadecimal)
        {
          // Exactly 8 characters are required, with no sign allowed. "80000000" through "FFFFFFFF"
          // parse to negative ints, which are then compared as signed values.
          if (value.Length == NumberLengthHexadecimalString)
          {
            // 入力値は8文字で与えられる。
            // NumberStyles.HexNumberで8文字で与えられたものを32ビット符号付き整数値に変換する。
            try
            {
              integerValue = int.Parse(value, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
              // 値の変換が失敗した場合、値のチェックに失敗する。
              throw new ValueCheckException(TypeCheckResult.ErrorFormat, typeItemPressProgram.ToString());
            }
          }
          else
          {
            // 値の文字列長が8文字でない場合、値のチェックに失敗する。
            throw new ValueCheckException(TypeCheckResult.ErrorFormat, typeItemPressProgram.ToString());
          }
        }
        else
        {
          if (string.IsNullOrEmpty(value) is false)
          {
            try
            {
              // Up to 32 binary digits are accepted. A 32-digit string that starts with 1 becomes
              // a negative int.
              integerValue = Convert.ToInt32(value, NumberBaseConvertIntegerBinaryString);
            }
            catch
            {
              // 値の変換が失敗した場合、値のチェックに失敗する。
              throw new ValueCheckException(TypeCheckResult.ErrorFormat, typeItemPressProgram.ToString());
            }
          }
          else
          {
            // 値が空の場合、値のチェックに失敗する。
            throw new ValueCheckException(TypeCheckResult.ErrorFormat, typeItemPressProgram.ToString());
          }
        }

        // In mode "0", only Number is checked against its ranges; the other items pass once their
        // format parses. An unset mode (null) is not "0", so range checks apply.
        if (this._dictionaryValue[TypeItemPressProgram.ProgramModeAction] != 0.ToString()
          || typeItemPressProgram == TypeItemPressProgram.Number)
        {
          // プログラムモードの値が0以外の場合、もしくは引数で指定されたプレス制御のアイテムがナンバーの場合は、値の範囲をチェックする。
          bool isRangeUpperAndLower = false;
          // The value passes if it lies inside any lower/upper pair at the same index.
          for (int r = 0; r < this._dictionaryAttributeItemPressProgram[typeItemPressProgram].LowerLimitValues.GetLength(0); r++)
          {
            // 範囲内に収まっている場合は、プレス制御のアイテムの値のチェックに成功する。
            if (this._dictionaryAttributeItemPressProgram[typeItemPressProgram].LowerLimitValues[r] <= integerValue
              && integerValue <= this._dictionaryAttributeItemPressProgram[typeItemPressProgram].UpperLimitValues[r])
            {
              isRangeUpperAndLower = true;
              break;
            }
          }

          if (isRangeUpperAndLower == false)
          {
            // With more than one range, no direction is reported, only OutRange1.
            if (this._dictionaryAttributeItemPressProgram[typeItemPressProgram].LowerLimitValues.Count() != 1)
            {
              // プレス制御のアイテムの属性値の下限値の個数が1ではなく、かついずれの範囲内にもない場合は、判定結果をOutRange1としてプレス制御のアイテムの値のチェックに失敗する。
              valueCheckResult = TypeCheckResult.OutRange1;
            }
            else if (integerValue < this._dictionaryAttributeItemPressProgram[typeItemPressProgram].LowerLimitValues[0])
            {
              // 値が下限値より小さい場合は、判定結果をUnderMinimumValueとしてプレス制御のアイテムの値のチェックに失敗する。
              valueCheckResult = TypeCheckResult.UnderMinimumValue;
            }
            else
            {
              // 値が上限値より大きい場合は、判定結果をExcessMaximumValueとしてプレス制御のアイテムの値のチェックに失敗する。
               valueCheckResult = TypeCheckResult.ExcessMaximumValue;
            }
          }
          else
          {
            // Recommended ranges are checked only after the limits pass. A recommendation miss
            // reports the same codes as a limit miss.
            bool isRangeOfRecommend = false;
            for (int r = 0; r < this._dictionaryAttributeItemPressProgram[typeItemPressProgram].LowerRecommendationValues.GetLength(0); r++)
            { 
              // プレス制御のアイテムの属性値の下限値の推奨範囲と上限値の推奨範囲の範囲内に収まっている場合は、プレス制御のアイテムの値のチェックに成功する。
              if (this._dictionaryAttributeItemPressProgram[typeItemPressProgram].LowerRecommendationValues[r] <= integerValue
                && integerValue <= this._dictionaryAttributeItemPressProgram[typeItemPressProgram].UpperRecommendationValues[r])
              {
                isRangeOfRecommend = true;
                break;
              }
            }

            if (isRangeOfRecommend is false)
            {
              // The direction is judged only against the first recommended lower value.
              if (integerValue < this._dictionaryAttributeItemPressProgram[typeItemPressProgram].LowerRecommendationValues[0])
              {
                // 推奨範囲に収まっておらず、値が下限値の推奨範囲より小さい場合は、判定結果をUnderMinimumValueとしてプレス制御のアイテムの値のチェックに失敗する。
                valueCheckResult = TypeCheckResult.UnderMinimumValue;
              }
              else
              {
                // 推奨範囲に収まっておらず、それ以外の場合は、判定結果をExcessMaximumValueとしてプレス制御のアイテムの値のチェックに失敗する。
                valueCheckResult = TypeCheckResult.ExcessMaximumValue;
              }
            }
          }
        }

        // 入力判定結果が正常以外の場合に、プレス制御のアイテムの値のチェックに失敗する。
        if (valueCheckResult != TypeCheckResult.Ok)
        {
          // プレス制御のアイテムの属性値が値の入力形式が10進法、値の入力形式が16進法、値の入力形式が2進法の場合で、チェック結果が正常以外の場合、プレス制御の値のチェックに失敗する。
          throw new ValueCheckException(valueCheckResult, typeItemPressProgram.ToString());
        }
      }
      else
      {
        // プレス制御のアイテムの属性値の値の入力形式が文字列、10進法、16進法、2進法のいずれでもない場合は、プレス制御のアイテムの値のチェックに失敗する。
        throw new ValueCheckException(TypeCheckResult.ErrorFormat, typeItemPressProgram.ToString());
      }
    }
    #endregion

    #region プレス制御の値のコピー操作

    /// <summary>
    /// プレス制御の属性値を変更するために、プレス制御のアイテムの属性値と値をコピーするための新規インスタンスを作成し、発行する。
    /// </summary>
    /// <returns>プレス制御のアイテムの属性値と値の新規インスタンス</returns> 
    public DataPressProgram CreateCopyInstance()
    {
      // The copy shares the same attribute objects; they are not cloned. Values are copied through
      // the indexer, program mode first and then in key order, so each one is re-validated and
      // spread to its group. An item
      // not visible under the copy's mode at that moment throws and is skipped. Empty values stay
      // unset.
      DataPressProgram dataPressProgram = new DataPressProgram(this._dictionaryAttributeItemPressProgram.Values.ToArray());
      foreach (TypeItemPressProgram typeItemPressProgram in this._dictionaryAttributeItemPressProgram.Keys
        .OrderBy(key => key != TypeItemPressProgram.ProgramModeAction))
      {
        if (string.IsNullOrEmpty(this._dictionaryValue[typeItemPressProgram]) == false)
        {
          try
          {
            dataPressProgram[typeItemPressProgram] = this._dictionaryValue[typeItemPressProgram];
          }
          catch
          {
            // プレス制御のアイテムの値のコピーに失敗しても、コピーを継続する。
          }
        }
      }

      return dataPressProgram;
    }

    /// <summary>
    /// プレス制御のアイテムの表示や登録の順番を判定する情報を取得する。
    /// </summary>
    /// <returns>プレス制御のアイテムの表示や登録の順番</returns>
    private List<TypeItemPressProgram> GetOrderTypeItemPressProgram()
    {
      string programModeAction = this._dictionaryValue[TypeItemPressProgram.ProgramModeAction];
      List<TypeItemPressProgram> orderTypeItemPressProgram = new List<TypeItemPressProgram>();
      orderTypeItemPressProgram.Clear();
      // "-1" is treated the same as an unset mode: only Number and ProgramModeAction are visible.
      if (programModeAction is null || programModeAction == (-1).ToString())
      {
        // プログラムモードの値が未設定の場合、プレス制御のアイテムの値の判別順位にナンバー、プログラムモードの値を格納する。
        // プログラムモードの値が-1の場合、プレス制御のアイテムの値の判別順位にナンバー、プログラムモードの値を格納する。
        orderTypeItemPressProgram.Add(TypeItemPressProgram.Number);
        orderTypeItemPressProgram.Add(TypeItemPressProgram.ProgramModeAction);
      }
      else
      {
        // プログラムモードの値が設定されている場合、判定と与圧に関するアイテム以外の全アイテムをプレス制御のアイテムの値の判別順位に格納する。
        foreach (TypeItemPressProgram typeItemPressProgram in Enum.GetValues(typeof(TypeItemPressProgram)))
        {
          // The judgment and pressurization items excluded here are added back below, according to
          // the judgment type and the mode.
          if (typeItemPressProgram != TypeItemPressProgram.JudgmentPositionLimitLower
            && typeItemPressProgram != TypeItemPressProgram.JudgmentPositionLimitUpper
            && typeItemPressProgram != TypeItemPressProgram.JudgmentDistanceLimitLower
            && typeItemPressProgram != TypeItemPressProgram.JudgmentDistanceLimitUpper
            && typeItemPressProgram != TypeItemPressProgram.PressurizationLoadMaximum
            && typeItemPressProgram != TypeItemPressProgram.PressurizationLoadEnd
            && typeItemPressProgram != TypeItemPressProgram.PressurizationIncrementalLoadEnd
            && typeItemPressProgram != TypeItemPressProgram.PressurizationLoadTarget
            && typeItemPressProgram != TypeItemPressProgram.PressurizationIncrementalLoadTarget
            && typeItemPressProgram != TypeItemPressProgram.PressurizationPositionEnd
            && typeItemPressProgram != TypeItemPressProgram.PressurizationDistanceEnd
            && typeItemPressProgram != TypeItemPressProgram.PressurizationPositionRestriction
            && typeItemPressProgram != TypeItemPressProgram.PressurizationLoadSwitchVelocity
            && typeItemPressProgram != TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity
            && typeItemPressProgram != TypeItemPressProgram.PressurizationPositionSwitchVelocity
            && typeItemPressProgram != TypeItemPressProgram.PressurizationDistanceSwitchVelocity)
          {
            orderTypeItemPressProgram.Add(typeItemPressProgram);
          }
        }

        // A judgment type that is null or "0" selects the position limits; any other value selects
        // the distance limits.
        if (this._dictionaryValue[TypeItemPressProgram.JudgmentTypePosition] is null
          || this._dictionaryValue[TypeItemPressProgram.JudgmentTypePosition] == 0.ToString())
        {
          // 判定形態の値が未設定か位置判定の場合、プレス制御のアイテムの値の判別順位に測定切替位置下限値、測定切替位置上限値を格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.JudgmentPositionLimitLower);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.JudgmentPositionLimitUpper);
        }
        else
        {
          // 判定形態の値が距離判定の場合、プレス制御のアイテムの値の判別順位に測定切替距離下限値、測定切替距離上限値を格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.JudgmentDistanceLimitLower);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.JudgmentDistanceLimitUpper);
        }

        // Mode strings other than "0" to "9" add no pressurization items at all.
        if (programModeAction == 0.ToString())
        {
          // プログラムモードの値が通常モードの場合、プレス制御のアイテムの値の判別順位に最大与圧荷重、終了位置、荷重切替速度、位置切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadMaximum);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionEnd);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionSwitchVelocity);
        }
        else if (programModeAction == 1.ToString())
        {
          // プログラムモードの値が与圧パルスモードの場合、プレス制御のアイテムの値の判別順位に最大与圧荷重、終了位置、荷重切替速度、位置切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadMaximum);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionEnd);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionSwitchVelocity);
        }
        else if (programModeAction == 2.ToString())
        {
          // プログラムモードの値が与圧距離モードの場合、プレス制御のアイテムの値の判別順位に最大与圧荷重、終了距離、荷重切替速度、距離切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadMaximum);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationDistanceEnd);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationDistanceSwitchVelocity);
        }
        else if (programModeAction == 3.ToString())
        {
          // プログラムモードの値が与圧荷重モードの場合、プレス制御のアイテムの値の判別順位に終了荷重、制限位置、荷重切替速度、位置切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadEnd);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionRestriction);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionSwitchVelocity);
        }
        else if (programModeAction == 4.ToString())
        {
          // プログラムモードの値が付加増圧モードの場合、プレス制御のアイテムの値の判別順位に終了増圧荷重、制限位置、増圧荷重切替速度、位置切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationIncrementalLoadEnd);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionRestriction);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionSwitchVelocity);
        }
        else if (programModeAction == 5.ToString())
        {
          // プログラムモードの値が調整モード（終了位置）の場合、プレス制御のアイテムの値の判別順位に最大与圧荷重、終了位置、荷重切替速度、位置切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadMaximum);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionEnd);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionSwitchVelocity);
        }
        else if (programModeAction == 6.ToString())
        {
          // プログラムモードの値が調整モード（終了距離）の場合、プレス制御のアイテムの値の判別順位に最大与圧荷重、終了距離、荷重切替速度、距離切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadMaximum);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationDistanceEnd);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationDistanceSwitchVelocity);
        }
        else if (programModeAction == 7.ToString())
        {
          // プログラムモードの値が調整モード（制限位置）の場合、プレス制御のアイテムの値の判別順位に目標荷重、制限位置、荷重切替速度、位置切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadTarget);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionRestriction);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionSwitchVelocity);
        }
        else if (programModeAction == 8.ToString())
        {
          // プログラムモードの値が調整モード（付加増圧モード）の場合、プレス制御のアイテムの値の判別順位に目標増圧荷重、制限位置、増圧荷重切替速度、位置切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationIncrementalLoadTarget);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionRestriction);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionSwitchVelocity);
        }
        else if (programModeAction == 9.ToString())
        {
          // プログラムモードの値が調整モード（与圧荷重モード）の場合、プレス制御のアイテムの値の判別順位に目標荷重、終了位置、荷重切替速度、位置切替速度格納する。
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadTarget);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionEnd);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationLoadSwitchVelocity);
          orderTypeItemPressProgram.Add(TypeItemPressProgram.PressurizationPositionSwitchVelocity);
        }
      }

      // プレス制御のアイテムの値の判別順位を整列した順位で取得する。
      orderTypeItemPressProgram.Sort();

      return orderTypeItemPressProgram;
    }
    #endregion

    #region プレス制御のアイテムのグループ
    /// <summary>
    /// プレス制御のアイテムの値を登録し、同じグループのプレス制御のアイテムにも同じ値を登録する。
    /// </summary>
    /// <param name="value">プレス制御のアイテムの値</param>
    /// <param name="typeItemPressProgram">プレス制御のアイテム</param>
    private void GetTypeItemPressProgramRelationGroup(string value, TypeItemPressProgram typeItemPressProgram)
    {
      // プレス制御のアイテムの値を登録する。
      this._dictionaryValue[typeItemPressProgram] = value;

      // 測定切替の下限値に関するアイテムをグループ化する。
      // 測定切替の上限値に関するアイテムをグループ化する。
      // 荷重に関するアイテムをグループ化する。
      // 終了位置、終了距離、制限位置に関するアイテムをグループ化する。
      // 荷重切替速度に関するアイテムをグループ化する。
      // 位置切替速度、距離切替速度に関するアイテムをグループ化する。
      List<List<TypeItemPressProgram>> typeItemPressProgramRelationGroup = new List<List<TypeItemPressProgram>>();
      typeItemPressProgramRelationGroup.Clear();
      typeItemPressProgramRelationGroup.Add(new List<TypeItemPressProgram>() {
        TypeItemPressProgram.JudgmentPositionLimitLower,
        TypeItemPressProgram.JudgmentDistanceLimitLower });
      typeItemPressProgramRelationGroup.Add(new List<TypeItemPressProgram>() {
        TypeItemPressProgram.JudgmentPositionLimitUpper,
        TypeItemPressProgram.JudgmentDistanceLimitUpper });
      typeItemPressProgramRelationGroup.Add(new List<TypeItemPressProgram>() {
        TypeItemPressProgram.PressurizationLoadMaximum,
        TypeItemPressProgram.PressurizationLoadEnd,
        TypeItemPressProgram.PressurizationIncrementalLoadEnd,
        TypeItemPressProgram.PressurizationLoadMaximum,
        TypeItemPressProgram.PressurizationLoadTarget,
        TypeItemPressProgram.PressurizationIncrementalLoadTarget });
      typeItemPressProgramRelationGroup.Add(new List<TypeItemPressProgram>() {
        TypeItemPressProgram.PressurizationPositionEnd,
        TypeItemPressProgram.PressurizationDistanceEnd,
        TypeItemPressProgram.PressurizationPositionRestriction });
      typeItemPressProgramRelationGroup.Add(new List<TypeItemPressProgram>() {
        TypeItemPressProgram.PressurizationLoadSwitchVelocity,
        TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity });
      typeItemPressProgramRelationGroup.Add(new List<TypeItemPressProgram>() {
        TypeItemPressProgram.PressurizationPositionSwitchVelocity,
        TypeItemPressProgram.PressurizationDistanceSwitchVelocity});

      // An item that belongs to no group updates only itself. The loop stops at the first group
      // that contains the item.
      for (int index = 0; index < typeItemPressProgramRelationGroup.Count; index++)
      {
        bool isRelation = typeItemPressProgramRelationGroup[index].Contains(typeItemPressProgram);
        if (isRelation == true)
        {
          // 変更したアイテムが属するグループの他の全アイテムに同じ値を登録する。
          foreach (TypeItemPressProgram typeItemPressProgramRelation in typeItemPressProgramRelationGroup[index])
          {
            // Items in the group that are hidden under the current mode are overwritten too, so a
            // later mode switch shows the shared value.
            if (typeItemPressProgram != typeItemPressProgramRelation)
            {
              this._dictionaryValue[typeItemPressProgramRelation] = value;
            }
          }

          break;
        }
      }
    }
    #endregion
  }
}
