using System;
using System.Collections.Generic;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
  /// <summary>
  /// プレス制御のアイテムの属性クラス
  /// </summary>
  public class AttributeItemPressProgram
  {
    /// <summary>
    /// 値の入力形式：10進法の場合の既定値の整数部の桁数を定義する。
    /// </summary>
    private const int DigitsIntegerDefault = 1;

    /// <summary>
    /// 値の入力形式：2進法の場合の基数を定義する。
    /// </summary>
    private const int RadixBinary = 2;

    /// <summary>
    /// 規定の単位で扱うため、10のN乗を乗算する。乗数を定義する。
    /// </summary>
    protected const int MultipleAdjustmentUnitDigitsDecimalPlaces = 10;

    #region プレス制御のアイテムを取得するためのプロパティ

    /// <summary>
    /// プレス制御のアイテムを取得する
    /// </summary>
    public TypeItemPressProgram TypeItemPressProgram
    {
      get 
      {
        return _typeItemPressProgram;
      }
    }

    /// <summary>
    /// 値の入力形式を取得する
    /// </summary>
    public TypeFormatData TypeFormatData
    {
      get
      {
        return _typeFormatData;
      }
    }

    /// <summary>
    /// 値の入力形式：文字列の場合の範囲を取得する
    /// </summary>
    public int MaximumLength
    {
      get
      {
        return _maximumLength;
      }
    }

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の符合の可否を取得する
    /// </summary>
    public bool IsSignExist
    { 
      get 
      {
        return _isSignExist;
      } 
    }

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の整数部の桁数を取得する
    /// </summary>
    public int DigitsInteger
    { 
      get 
      {
        return _digitsInteger;
      } 
    }

    /// <summary>
    /// 値の入力形式：10進法の場合の値の小数部の桁数を取得する
    /// </summary>
    public int DigitsDecimalPlaces
    {
      get
      {
        int digitsDecimalPlaces = 0;
        // _digitsDecimalPlaces stays null until the first DHB ChangeRange completes. Until then,
        // and always for String items, this reports 0.
        if (_digitsDecimalPlaces.HasValue is true)
        {
          digitsDecimalPlaces = _digitsDecimalPlaces.Value;
        }

        return digitsDecimalPlaces;
      }
    }

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の上限値を取得する
    /// </summary>
    public int[] UpperLimitValues
    { 
      get 
      {
        return _upperLimitValues;
      } 
    }

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の下限値を取得する
    /// </summary>
    public int[] LowerLimitValues
    { 
      get 
      {
        return _lowerLimitValues;
      } 
    }
    
    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の推奨範囲の上限値を取得する
    /// </summary>
    public int[] UpperRecommendationValues
    { 
      get 
      {
        return _upperRecommendationValues;
      } 
    }

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の推奨範囲の下限値を取得する
    /// </summary>
    public int[] LowerRecommendationValues
    { 
      get 
      {
        return _lowerRecommendationValues;
      } 
    }

    #endregion

    #region プレス制御のアイテムを保持する変数

    /// <summary>
    /// プレス制御のアイテム
    /// </summary>
    private TypeItemPressProgram _typeItemPressProgram;

    /// <summary>
    /// 値の入力形式
    /// </summary>
    private TypeFormatData _typeFormatData = TypeFormatData.Decimal;

    /// <summary>
    /// 値の入力形式：文字列の場合の範囲
    /// </summary>
    private int _maximumLength = 1;

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の符合の可否
    /// </summary>
    private bool _isSignExist;

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の整数部
    /// </summary>
    private int _digitsInteger = DigitsIntegerDefault;

    /// <summary>
    /// 値の入力形式：10進法の場合の値の小数部の桁数。
    /// 値の入力形式が10進法の場合に必要。
    /// </summary>
    private int? _digitsDecimalPlaces;

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の上限値
    /// </summary>
    private int[] _upperLimitValues;

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の下限値
    /// </summary>
    private int[] _lowerLimitValues;

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の推奨範囲の上限値
    /// </summary>
    private int[] _upperRecommendationValues;

    /// <summary>
    /// 値の入力形式：10進法、値の入力形式：16進法、値の入力形式：2進法の場合の値の推奨範囲の下限値
    /// </summary>
    private int[] _lowerRecommendationValues;

    #endregion

    #region プレス制御のアイテムの属性値の新規設定と更新操作

    /// <summary>
    /// プレス制御のアイテムを初期化する。
    /// 値の入力形式が10進法、16進法、2進法の場合は小数部の桁数と範囲を、文字列の場合は範囲の文字数を設定する。
    /// </summary>
    /// <param name="typeItemPressProgram">プレス制御のアイテム。</param>
    public AttributeItemPressProgram(TypeItemPressProgram typeItemPressProgram, TypeFormatData typeFormatData,
      int maximumLength, int digitsDecimalPlaces, int[] lowerLimitValues, int[] upperLimitValues,
      int[] lowerRecommendationValues, int[] upperRecommendationValues)
    {
      // The format is stored before ChangeRange runs because both ChangeRange overloads branch on
      // _typeFormatData. Calling the wrong overload for the stored format throws
      // InvalidOperationException.
      _typeItemPressProgram = typeItemPressProgram;
      _typeFormatData = typeFormatData;

      // 値の入力形式によって場合分けして入力値のチェックに成功した場合、値を設定する。
      if (_typeFormatData == TypeFormatData.Decimal || _typeFormatData == TypeFormatData.Hexadecimal
        || _typeFormatData == TypeFormatData.Binary)
      {
        // This is the first DHB call for a new instance, so there are no stored arrays to fall
        // back on. The lower and upper limit arrays must therefore be non-null here.
        ChangeRange(digitsDecimalPlaces, lowerLimitValues, upperLimitValues, lowerRecommendationValues, upperRecommendationValues);
      }
      else if (_typeFormatData == TypeFormatData.String)
      {
        ChangeRange(maximumLength);
      }
      else
      {
        throw new ArgumentOutOfRangeException();
      }
    }

    /// <summary>
    /// プレス制御のアイテムの属性値を変更する。
    /// 値の入力形式がString値の入力形式として扱う場合に使用できる。
    /// </summary>
    /// <param name="maximumLength">値の入力形式がString値の入力形式として扱う場合の範囲は1文字以上を指定する。</param>
    public void ChangeRange(int maximumLength)
    {
      if (_typeFormatData != TypeFormatData.String)
      {
        // プレス制御のアイテムの値の入力形式がString以外の場合は、このメソッドを使用できない。
        throw new InvalidOperationException();
      }

      // プレス制御のアイテムの値の入力形式がString値の入力形式として扱う場合、引数の範囲が1文字以上の可否について判定する。範囲が1文字以上でない場合は、引数のチェックに失敗する。
      if (maximumLength <= 0)
      {
        throw new ArgumentOutOfRangeException();
      }

      // 引数のチェックに成功した場合、プレス制御のアイテムの属性値を設定する。
      _maximumLength = maximumLength;
    }

    /// <summary>
    /// プレス制御のアイテムの属性値を変更する。
    /// 値の入力形式が10進法、値の入力形式が16進法、値の入力形式が2進法として扱う場合に使用できる。
    /// </summary>
    /// <param name="digitsDecimalPlaces">
    /// 値の入力形式が2進法の場合、小数部の桁数は0桁とする。
    /// 値の入力形式が16進法の場合、小数部の桁数は0桁とする。
    /// 値の入力形式が10進法とする場合、小数部の桁数は0桁以上を指定する。
    /// nullで指定すると、現在の属性値を維持する。
    /// 既に設定済みの桁数から変更する場合、現在の下限値、上限値、推奨範囲の値を桁数の差分で換算する。
    /// </param>
    /// <param name="lowerLimitValues">値の入力形式が10進法、値の入力形式が16進法、値の入力形式が2進法の場合の値の下限値を定義した配列。nullで指定すると、現在の属性値を維持する。</param>
    /// <param name="upperLimitValues">値の入力形式が10進法、値の入力形式が16進法、値の入力形式が2進法の場合の値の上限値を定義した配列。nullで指定すると、現在の属性値を維持する。</param>
    /// <param name="lowerRecommendationValues">値の入力形式が10進法、値の入力形式が16進法、値の入力形式が2進法の場合の値の下限値の推奨範囲を定義した配列。nullを指定すると、下限値か上限値を変更した場合は下限値の配列の値とし、そうでない場合は現在の属性値を維持する。
    /// 範囲内の推奨値が無い場合は、下限値を定義した配列の値とする。</param>
    /// <param name="upperRecommendationValues">値の入力形式が10進法、値の入力形式が16進法、値の入力形式が2進法の場合の値の推奨範囲の上限値を定義した配列を指定する。nullを指定すると、下限値か上限値を変更した場合は上限値の配列の値とし、そうでない場合は現在の属性値を維持する。
    /// 範囲内の推奨値が無い場合は、上限値を定義した配列の値とする。</param>
    /// <exception cref="InvalidOperationException">プレス制御のアイテムの値の入力形式が10進法、16進法、2進法以外の場合、発生する。</exception>
    /// <exception cref="ArgumentOutOfRangeException">小数部の桁数での指定が値の入力形式：16進数と値の入力形式：2進数で0桁以外の場合、値の入力形式：10進数で負の場合、発生する。</exception>
    /// <exception cref="ArgumentOutOfRangeException">値の入力形式が2進法、16進法で、下限値に負の値がある場合、発生する。</exception>
    /// <exception cref="ArgumentException">下限値と上限値の個数が異なる場合、下限値と下限値の推奨範囲の個数が異なる場合、上限値と上限値の推奨範囲の個数が異なる場合、発生する。</exception>
    public void ChangeRange(int? digitsDecimalPlaces, int[] lowerLimitValues, int[] upperLimitValues, int[] lowerRecommendationValues, int[] upperRecommendationValues)
    {
      /*
       * 以下、Decimal, Hexadecimal, Binaryを3つまとめてDHB型とする
       */
      if (_typeFormatData == TypeFormatData.Decimal || _typeFormatData == TypeFormatData.Hexadecimal || _typeFormatData == TypeFormatData.Binary)
      {
        /*###########################
         * Global変数の元値の取得
         * Preset value of Global
         *###########################*/
        // 変数初期化
        int orgDigitsDecimalPlaces = 0;

        // null初期化
        int[] orgUpperLimitValues = null;
        int[] orgLowerLimitValues = null;
        int[] orgLowerRecommendValues = null;
        int[] orgUpperRecommendValues = null;

        // 元値取得。null初期化されているので、初回起動時は実施されない。
        if (this.LowerLimitValues != null)
        {
          // 小数部の桁数の元値を取得する。
          orgDigitsDecimalPlaces = (int)this.DigitsDecimalPlaces;

          // upper配列
          orgUpperLimitValues = new int[this.UpperLimitValues.GetLength(0)];

          // lower配列
          orgLowerLimitValues = new int[this.LowerLimitValues.GetLength(0)];

          // lowerR配列
          orgLowerRecommendValues = new int[this.LowerRecommendationValues.GetLength(0)];

          // upperR配列
          orgUpperRecommendValues = new int[this.UpperRecommendationValues.GetLength(0)];

          // upper取得
          System.Array.Copy(this.UpperLimitValues, orgUpperLimitValues, this.UpperLimitValues.GetLength(0));

          // lower取得
          System.Array.Copy(this.LowerLimitValues, orgLowerLimitValues, this.LowerLimitValues.GetLength(0));

          // lowerR取得
          System.Array.Copy(this.LowerRecommendationValues, orgLowerRecommendValues, this.LowerRecommendationValues.GetLength(0));

          // upperR取得
          System.Array.Copy(this.UpperRecommendationValues, orgUpperRecommendValues, this.UpperRecommendationValues.GetLength(0));
        }

        /*###############################################
         *        引数チェック
         *        Check Of Argument
         *###############################################*/
        // {"digitsDecimalPlaces", "LowerLimitValues", "UpperLimitValues"}の引数は、その他の引数と引数チェックの関連があるため、引数のチェックを実施したのち、変数に記録している。
        if (digitsDecimalPlaces != null)
        {
          // Decimal以外なら0のみ、Decimalなら0以上が指定され、それ以外は間違った引数。
          if (_typeFormatData == TypeFormatData.Hexadecimal || _typeFormatData == TypeFormatData.Binary)
          {
            if (digitsDecimalPlaces != 0)
            {
              throw new ArgumentOutOfRangeException();
            }
          }
          else
          {
            if (digitsDecimalPlaces < 0)
            {
              throw new ArgumentOutOfRangeException();
            }
          }

          // まず初期化されている場合と、そうでない場合で分岐。
          if (this._digitsDecimalPlaces != null)
          {
            // 初期化されていて、引数と同じ桁数の場合は何もしない。
            if (this.DigitsDecimalPlaces != digitsDecimalPlaces)
            {
              // 初期化されていて、引数と桁数が異なる場合は、既存の値を引数の桁数に換算する。

              // 桁数の差分の指数を求める。
              int differenceNumberIndex = (int)digitsDecimalPlaces.Value - orgDigitsDecimalPlaces;

              // The loop is bounded by the upper array's length and indexes all four arrays with
              // it, so the stored arrays must all have that same length.
              for (int i = 0; i <orgUpperLimitValues.GetLength(0); i++)
              {
                // 既存の値を引数の桁数に換算する。
                orgUpperLimitValues[i] = (int)(orgUpperLimitValues[i] * Math.Pow(MultipleAdjustmentUnitDigitsDecimalPlaces, differenceNumberIndex));
                orgLowerLimitValues[i] = (int)(orgLowerLimitValues[i] * Math.Pow(MultipleAdjustmentUnitDigitsDecimalPlaces, differenceNumberIndex));
                orgLowerRecommendValues[i] = (int)(orgLowerRecommendValues[i] * Math.Pow(MultipleAdjustmentUnitDigitsDecimalPlaces, differenceNumberIndex));
                orgUpperRecommendValues[i] = (int)(orgUpperRecommendValues[i] * Math.Pow(MultipleAdjustmentUnitDigitsDecimalPlaces, differenceNumberIndex));
              }
            }
          }

          // orgDigitsDecimalPlacesに設定。
          orgDigitsDecimalPlaces = (int)digitsDecimalPlaces.Value;
        }

        // An argument array replaces the rescaled copy, so limits passed together with a new digit
        // count must already be in the new units. The caller's array is kept by reference, not
        // copied.
        if (upperLimitValues != null)
        {
          // 引数のチェックに成功した場合、Global変数に値に値を設定する。
          orgUpperLimitValues = upperLimitValues;
        }

        if (lowerLimitValues != null)
        {
          // 引数のチェックに成功した場合、Global変数に値に値を設定する。
          orgLowerLimitValues = lowerLimitValues;
        }

        // The count check runs after replacement, so one side can change alone as long as its
        // count matches the other side that was kept.
        if (orgUpperLimitValues.GetLength(0) != orgLowerLimitValues.GetLength(0))
        {
          // プレス制御のアイテムの値の下限値と値の上限値の個数が異なる場合、引数のチェックに失敗する。
          throw new ArgumentException();
        }

        // Any change to the limits resets both recommendation arrays to copies of the new limits.
        // This keeps recommendations built for the old ranges from surviving. Recommendation
        // arguments given below then override these copies.
        if (upperLimitValues != null || lowerLimitValues != null)
        {
          // Upper又はlower変更の場合に、Upper/lowerRも拡張する
          orgUpperRecommendValues = new List<int>(orgUpperLimitValues).ToArray();
          orgLowerRecommendValues = new List<int>(orgLowerLimitValues).ToArray();
        }


        // The complement reads the final limit arrays, so it must run after the limits have been
        // replaced above.
        if (upperRecommendationValues != null)
        {
          // upperRがNULLではない場合は、範囲に合わせて補完して代入
          orgUpperRecommendValues = GetValuesLimitRecommendComplement(orgLowerLimitValues, orgUpperLimitValues, upperRecommendationValues, false);
        }

        if (lowerRecommendationValues != null)
        {
          // lowerRがNULLではない場合は、範囲に合わせて補完して代入
          orgLowerRecommendValues = GetValuesLimitRecommendComplement(orgLowerLimitValues, orgUpperLimitValues, lowerRecommendationValues, true);
        }

        // The complement always returns one entry per range, so a mismatch here can only come from
        // recommendations kept from an earlier call.
        if (orgLowerLimitValues.GetLength(0) != orgLowerRecommendValues.GetLength(0) || orgUpperLimitValues.GetLength(0) != orgUpperRecommendValues.GetLength(0))
        {
          // プレス制御のアイテムの値の入力形式が10進法、値の入力形式が16進法、値の入力形式が2進法の場合の下限値と値の下限値の推奨範囲の個数が異なるか、上限値と上限値の推奨範囲の個数が異なる場合、引数のチェックに失敗する。
          throw new ArgumentException();
        }

        // The sign flag depends only on the lower limits; upper limits are never examined.
        bool isSignExist = GetSignExist(orgLowerLimitValues);
        if (_typeFormatData == TypeFormatData.Binary || _typeFormatData == TypeFormatData.Hexadecimal)
        {
          if (isSignExist)
          {
            // プレス制御のアイテムの値の入力形式が2進法、値の入力形式が16進法で値の下限値に負の値がある場合、引数のチェックに失敗する。
            throw new ArgumentOutOfRangeException();
          }
        }

        // Every field is written only after all checks pass, so a call that throws leaves the
        // item's attributes unchanged.
        int digitsInteger = GetDigitsInteger(_typeFormatData, orgLowerLimitValues, orgUpperLimitValues, orgDigitsDecimalPlaces);

        // 引数のチェックに成功した場合、プレス制御のアイテムの属性値を設定する。
        this._digitsDecimalPlaces = orgDigitsDecimalPlaces;
        this._upperLimitValues = orgUpperLimitValues;
        this._lowerLimitValues = orgLowerLimitValues;
        this._upperRecommendationValues = orgUpperRecommendValues;
        this._lowerRecommendationValues = orgLowerRecommendValues;
        this._isSignExist = isSignExist;
        this._digitsInteger = digitsInteger;
      }
      else
      {
        // プレス制御のアイテムの値の入力形式が10進法、16進法、2進法以外の場合は、このメソッドを使用できない。
        throw new InvalidOperationException();
      }
    }

    /// <summary>
    /// 与えられた値の列から値の符合の有無を判定する。
    /// </summary>
    /// <param name="lowerLimitValues">値の列</param>
    /// <returns>負の値が有る場合はtrue</returns>
    private bool GetSignExist(int[] lowerLimitValues)
    {
      bool ret = false;
      // An empty array yields false.
      foreach (int value in lowerLimitValues)
      {
        if (value < 0)
        {
          ret = true;
          break;
        }
      }

      return ret;
    }

    /// <summary>
    /// 与えられた値から値の入力形式によって値の整数部の桁数を求める。
    /// </summary>
    /// <param name="typeFormatData">値の入力形式</param>
    /// <param name="lowerLimitValues">下限値の列</param>
    /// <param name="upperLimitValues">上限値の列</param>
    /// <param name="digitsDecimalPlaces">小数点以下の桁数</param>
    /// <returns>整数部の桁数</returns>
    private int GetDigitsInteger(TypeFormatData typeFormatData, int[] lowerLimitValues, int[] upperLimitValues, int digitsDecimalPlaces)
    {
      int digitsInteger = 1;
      // The seeds are the opposite extremes, so any real bound replaces them. With empty arrays,
      // the seeds themselves are what gets formatted.
      int maxValue = int.MinValue;
      int minValue = int.MaxValue;
      for (int i = 0; i < upperLimitValues.GetLength(0); i++)
      {
        maxValue = Math.Max(maxValue, upperLimitValues[i]);
        minValue = Math.Min(minValue, lowerLimitValues[i]);
      }

      int digitsValueOfMaxValue = 1;
      int digitsValueOfMinValue = 1;
      if (typeFormatData == TypeFormatData.Decimal)
      {
        // The minus sign is stripped so that a negative bound counts only its digits. Example:
        // upper 12345 with 2 decimal places is 5 digits, minus 2, giving 3 integer digits.
        digitsValueOfMaxValue = maxValue.ToString().Replace(Resource_fll.StringMinus, string.Empty).Length;
        digitsValueOfMinValue = minValue.ToString().Replace(Resource_fll.StringMinus, string.Empty).Length;
      }
      else if (typeFormatData == TypeFormatData.Hexadecimal)
      {
        digitsValueOfMaxValue = maxValue.ToString(Resource_fll.HexadecimalFormatString005).Length;
        digitsValueOfMinValue = minValue.ToString(Resource_fll.HexadecimalFormatString005).Length;
      }
      else if (typeFormatData == TypeFormatData.Binary)
      {
        // Binary text of a negative value would be 32 characters long, but negative lower limits
        // are rejected for Binary before this method is called.
        digitsValueOfMaxValue = Convert.ToString(maxValue, RadixBinary).Length;
        digitsValueOfMinValue = Convert.ToString(minValue, RadixBinary).Length;
      }
      else
      {
        throw new ArgumentOutOfRangeException();
      }

      // The wider of the two extreme bounds sets the width shown.
      digitsInteger = Math.Max(digitsValueOfMaxValue, digitsValueOfMinValue);

      if (typeFormatData == TypeFormatData.Decimal)
      {
        digitsInteger -= digitsDecimalPlaces;
        // Example: upper 5 with 2 decimal places (0.05) gives 1 - 2 = -1, which is raised to 1.
        if (digitsInteger <= 0)
        {
          digitsInteger = DigitsIntegerDefault;
        }
      }

      return digitsInteger;
    }

    /// <summary>
    /// lowerとupperに対しての推奨範囲が足りなかったら、足りない分に対して、それぞれ代入する。
    /// </summary>
    /// <param name="lowerLimitValues">推奨範囲拡張の為の下限配列</param>
    /// <param name="upperLimitValues">推奨範囲拡張の為の上限配列</param>
    /// <param name="recommendationValues">推奨範囲の値配列</param>
    /// <param name="isLower">下限値の推奨範囲を補完する場合はtrue、上限値の推奨範囲を補完する場合はfalse。</param>
    /// <returns>推奨範囲の補完箇所を拡張した配列</returns>
    private int[] GetValuesLimitRecommendComplement (int[] lowerLimitValues, int[] upperLimitValues, int[] recommendationValues, bool isLower)
    {
      List<int> recommendValuesList = new List<int>();
      recommendValuesList.Clear();

      // Exactly one entry is produced per range index, so the result's length always equals the
      // number of limits. This is what the count check after the complement relies on.
      for (int l = 0; l < lowerLimitValues.GetLength(0); l++)
      {
        int? setValue;
        setValue = null;

        for (int r = 0; r < recommendationValues.GetLength(0); r++)
        {
          // lowerとupperの間に必要な値が入っており、すでにrecommend値を結果配列に入れていなかったら行う。
          if ((lowerLimitValues[l] <= recommendationValues[r] && recommendationValues[r] <= upperLimitValues[l])
            && !recommendValuesList.Contains(recommendationValues[r]))
          {
            // どこかに値がセットされたら、脱出。
            setValue = recommendationValues[r];
            break;
          }
        }

        if (setValue != null)
        {
          // どこかに値がセットされたので追加実施
          recommendValuesList.Add((int)setValue);
        }
        else
        {
          // recommendValuesに範囲内の値が無い場合は、下限値または上限値を使用する。
          if (isLower == true)
          {
            recommendValuesList.Add(lowerLimitValues[l]);
          }
          else
          {
            recommendValuesList.Add(upperLimitValues[l]);
          }
        }
      }

      return recommendValuesList.ToArray();
    }

    #endregion
  }
}
