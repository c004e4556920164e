using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;



namespace FamDll
{
    /// <summary>
    /// Spectral analysis helpers. Each public method checks its own arguments, throws
    /// ArgumentOutOfRangeException on bad input, and rethrows any failure with its method name put
    /// in front of the message.
    /// </summary>
    public class FamDll
    {
        //----------------------------
        // テーブル定数域
        //----------------------------
        /// <summary>
        /// サンプリングの周期の下限
        /// </summary>
        public const double LimitLowerCycleSampling = 0.00001;

        /// <summary>
        /// 全行取り込み対象数の上限
        /// </summary>
        public const Int32 LimitUpperRowExcel = 1048576;

        /// <summary>
        /// 対数周波数リストの下限
        /// </summary>
        public const double LimitLowerListFrequencyLogarithm = 0.0001;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FamDll()
        {

        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CalcurationFFT
        //'   概要（Outline）：高速フーリエ変換（FFT）を行う
        //'   引数（Argument）：
        //'     [IN]
        //'       DataTargetAnalysis   : List(Of Double) : フーリエ変換行う時系列データ配列
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     List(Of Double())      : フーリエ変換したデータ( [n][0]：実数[n][1]：虚数[n][2]：絶対値 )
        //'   特記事項（Attention）：DataTargetAnalysisはN=2^n
        //'------------------------------------------------------------------------------
        public List<double[]> CalcurationFFT(List<double> DataTargetAnalysis)
        {
            // In-place radix-2 decimation-in-frequency FFT on a real input. The output is computed
            // in bit-reversed order and put back in natural order at the end. Only bins 0 to N/2
            // are returned, and magnitudes are not divided by N, unlike CalcurationDTFT.
            try
            {
                //例外処理
                if (DataTargetAnalysis == null || DataTargetAnalysis.Count == 0 ||
                    CheckNumberIsPowerOf2(DataTargetAnalysis.Count) == false)
                {
                    //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= DataTargetAnalysis");
                }

                // Cosine table of length 3N/4. The sine of an angle is read from the same table
                // shifted by N/4, because cos(2π(k+N/4)/N) = -sin(2πk/N). So tvalue[j] and
                // tvalue[q] with q = j + N/4 together form the twiddle factor e^(-i2πk/N).
                List<Double> tvalue = new List<Double>();

                int Size_div;
                // Bit-reversal permutation table. v[i] is the natural-order index of the value
                // stored at position i after the butterflies. It must hold at least N entries
                // before the fill loop, because that loop writes v[j2 + i] up to index N-1.
                List<int> v = new List<int>(new int[DataTargetAnalysis.Count]);     // 配列errorを防ぐために、Sizeと等しくする
                int p, q;
                double tview;
                List<double> x, y;

                List<Double[]> Result_FFT = new List<double[]>();

                //複素コサインテーブルを作成
                int j;

                //初期化
                for (int i = 0; i < (DataTargetAnalysis.Count * 3) / 4; i++)
                {
                    // The factor 3/4 is the smallest table size that fits. The largest index read
                    // is q = N/4 + (N/2 - 1) = 3N/4 - 1.
                    tvalue.Add(Math.Cos((2 * System.Math.PI) / (DataTargetAnalysis.Count) * i));
                }

                //一旦　最初の余りも同様に余らせる
                Size_div = DataTargetAnalysis.Count >> 1;
                v.Add(0);

                // Each pass doubles the filled prefix by adding the next lower bit. For N = 8 the
                // table becomes 0,4,2,6,1,5,3,7.
                for (int i = 1; i < DataTargetAnalysis.Count; i <<= 1)
                {
                    for (int j2 = 0; j2 < (int)i; j2++)
                    {
                        v[j2 + i] = v[j2] + Size_div;
                    }
                    Size_div = Size_div >> 1;
                }

                //高速フーリエ変換
                Size_div = DataTargetAnalysis.Count >> 1;
                j = 0;
                // q starts a quarter period ahead of j, so tvalue[q] yields the sine part of the
                // same angle.
                q = DataTargetAnalysis.Count >> 2;

                // The working arrays must have length N (2 * N/2), because the butterflies write
                // both halves.
                x = new List<double>(new double[2 * Size_div]);
                y = new List<double>(new double[2 * Size_div]);

                for (int i = 0; i < Size_div; i++)
                {
                    // First stage, written out on its own because the input is real and the
                    // imaginary part starts at zero. The top half gets a+b, and the bottom half
                    // gets (a-b) rotated by W^i, with a table step of 1.
                    x[i] = DataTargetAnalysis[i] + DataTargetAnalysis[i + Size_div];
                    y[i] = 0;
                    x[i + Size_div] = (DataTargetAnalysis[i] - DataTargetAnalysis[i + Size_div]) * tvalue[j++];
                    y[i + Size_div] = (DataTargetAnalysis[i] - DataTargetAnalysis[i + Size_div]) * tvalue[q++];
                }

                Size_div = Size_div >> 1;

                // The remaining log2(N)-1 stages. Here i is the twiddle stride (2, 4, ...),
                // Size_div is half the block length, and p is the block length. For N = 8 the
                // blocks are length 4 with stride 2, then length 2 with stride 4.
                for (int i = 2; i < DataTargetAnalysis.Count; i <<= 1)
                {
                    p = Size_div << 1;
                    int start = 0;
                    while (start < DataTargetAnalysis.Count)
                    {
                        j = 0;
                        q = DataTargetAnalysis.Count >> 2;
                        for (int i2 = start; i2 < start + Size_div; i2++)
                        {
                            // Complex butterfly. The top element becomes the sum. The bottom
                            // element becomes the difference multiplied by (cos - i·sin), using
                            // tvalue[j] = cos and tvalue[q] = -sin.
                            tview = x[i2];
                            double tview2 = y[i2];
                            x[i2] = x[i2] + x[i2 + Size_div];
                            y[i2] = y[i2] + y[i2 + Size_div];
                            tview = tview - x[i2 + Size_div];
                            tview2 = tview2 - y[i2 + Size_div];
                            // Both products use the original difference values held in tview and
                            // tview2. For this reason x[i2 + Size_div] must not be overwritten
                            // before y[i2 + Size_div] is computed.
                            x[i2 + Size_div] = tview * tvalue[j] - tview2 * tvalue[q];
                            y[i2 + Size_div] = tview * tvalue[q] + tview2 * tvalue[j];
                            // The twiddle index grows by the stride, so later stages use every
                            // 2nd, 4th, ... table entry.
                            j += i;
                            q += i;
                        }
                        start += p;
                    }

                    Size_div = Size_div >> 1;
                }

                // Undo the bit-reversed ordering. The i < k guard swaps each pair exactly once;
                // without it the pair would be swapped twice and go back to where it started.
                for (int i = 0; i < DataTargetAnalysis.Count; i++)
                {
                    int k = v[i];
                    if (i < k)
                    {
                        tview = x[i];
                        x[i] = x[k];
                        x[k] = tview;
                        tview = y[i];
                        y[i] = y[k];
                        y[k] = tview;
                    }
                }

                //FFT結果を格納
                Result_FFT = new List<double[]>();

                // A real input gives a conjugate-symmetric spectrum, so only bins 0 to N/2 are
                // kept. For N = 1024 that is 513 rows.
                int EndTimes = DataTargetAnalysis.Count / 2 + 1;
                for(int i = 0; i < EndTimes; i++)
                {
                    // Each row is {real, imaginary, magnitude}. The callers read index 2 as the
                    // spectrum value.
                    Result_FFT.Add( new double[]{
                        x[i],
                        y[i],
                        System.Math.Sqrt(System.Math.Pow(x[i], 2) + System.Math.Pow(y[i], 2))
                    } );
                }

                return Result_FFT;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                // Every other exception type is rewrapped as a plain Exception, so callers see
                // only the message text. Each level adds "name <- " in front of the message.
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CheckNumberIsPowerOf2
        //'   概要（Outline）：指定した値2^x |x=自然数かどうか判別する
        //'   引数（Argument）：
        //'     [IN]
        //'       ValueTarget      : int  : 指定値
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     bool             : true/false
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public bool CheckNumberIsPowerOf2(int ValueTarget)
        {
            // 1. 0より大きくなければダメ
            // 2. 1を引いた値との論理積が0なら2の累乗
            try
            {
                // Zero and negatives are rejected first. Without this check, 0 & -1 would be 0 and
                // zero would pass as a power of two.
                if (ValueTarget <= 0)
                {
                    return false;
                }
                else if ((ValueTarget & (ValueTarget - 1)) == 0)
                {
                    // A power of two has exactly one set bit, so clearing the lowest set bit
                    // leaves 0. For example 8 & 7 = 0 but 6 & 5 = 4. The value 1 (2^0) is
                    // accepted.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CalculationResultFrequencyFFT
        //'   概要（Outline）：結果の周波数を計算する
        //'   引数（Argument）：
        //'     [IN]
        //'       NumberDataTargetAnalysis  : int         : DataTargetAnalysisのデータ数
        //'       CycleSampling             : double      : サンプリングの周期
        //'       SpecifyTypeUnitFrequency  : TypeUnitFrequency
        //'                               : typUnitFrequency       : 単位Hz/rad/s
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     List(Of Double)           : 計算結果の周波数リスト
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public List<double> CalculationResultFrequencyFFT(int NumberDataTargetAnalysis, double CycleSampling,
                                                            TypeUnitFrequency SpecifyTypeUnitFrequency)
        {
            // Builds the frequency axis that matches the rows returned by CalcurationFFT. There
            // are N/2+1 bins spaced 1/(N·T) apart.
            try
            {
                //例外処理
                if (NumberDataTargetAnalysis < 2 ||
                    CheckNumberIsPowerOf2(NumberDataTargetAnalysis) == false)
                {
                    //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= NumberDataTargetAnalysis");
                }

                // LimitLowerCycleSampling keeps 1/(N·T) finite. NaN passes this comparison.
                if ((CycleSampling < LimitLowerCycleSampling) ||
                    (Double.PositiveInfinity == CycleSampling))
                {
                    //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= CycleSampling");
                }

                //typUnitFrequencyの取りうるかチェック、不正値はエラー
                if (CheckEnumTypeUnitFrequency(SpecifyTypeUnitFrequency) == false)
                {
                    //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= SpecifyTypeUnitFrequency");
                }

                double Frequency;

                // Bin spacing. For N = 1024 and T = 0.001 s it is about 0.9766 Hz, and the last of
                // the 513 bins is 500 Hz.
                Frequency = 1 / (NumberDataTargetAnalysis * CycleSampling);
                int QuantityValidData;  // FFTの結果はほぼ対象の半分の数
                QuantityValidData = NumberDataTargetAnalysis / 2 + 1;

                List<Double> RecordFrequency = new List<Double>();
                for (int i = 0; i < QuantityValidData; i++)
                {
                    RecordFrequency.Add((Frequency) * i);
                }


                // The list is built in Hz and converted to rad/s only on request. The conversion
                // multiplies each entry by 2π.
                if (SpecifyTypeUnitFrequency == TypeUnitFrequency.RADpS)
                {
                    //Hz -> rad/s
                    RecordFrequency = ConversionUnitRecordHzToRadps(RecordFrequency);
                }

                return RecordFrequency;

            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CheckEnumTypeUnitFrequency
        //'   概要（Outline）：指定した値が、EnumTypeUnitFrequencyに含まれる値かどうかを判別する
        //'   引数（Argument）：
        //'     [IN]
        //'       ValueTarget      : TypeUnitFrequency : 指定値
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     bool             : true/false
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public bool CheckEnumTypeUnitFrequency(TypeUnitFrequency ValueTarget)
        {
            // Only named enum members pass. A value cast from an int outside the declared members
            // returns false.
            try
            {
                bool Result = false;
                foreach (TypeUnitFrequency typGetType in Enum.GetValues(typeof(TypeUnitFrequency)))
                {
                    if (ValueTarget == typGetType)
                    {
                        Result = true;
                    }
                }
                return Result;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CreateRecordFrequencyAnalysis_Linear
        //'   概要（Outline）：
        //'         リニアの周波数記録表を作成する
        //'
        //'                  RecordFrequencyAnalysis[i+1]= RecordFrequencyAnalysis[i] + Step
        //'
        //'   引数（Argument）：
        //'     [IN]
        //'       LowerFrequency   : double    : 下限周波数[Hz](含む)
        //'       UpperFrequency   : double    : 上限周波数[Hz](含む)
        //'       Step             : double    : 刻み
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     List(Of Double)                : 周波数リスト[Hz]
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public List<double> CreateRecordFrequencyAnalysis_Linear(double LowerFrequency, double UpperFrequency,
                                                                double Step)
        {
            // Evenly spaced list that starts at LowerFrequency. UpperFrequency is included only
            // when (Upper-Lower) is an exact multiple of Step.
            try
            {
                //例外処理
                if (LowerFrequency < 0 || Double.PositiveInfinity == LowerFrequency)
                {
                    throw new System.ArgumentOutOfRangeException("param name= LowerFrequency");
                }

                if (UpperFrequency < LowerFrequency || Double.PositiveInfinity == UpperFrequency)
                {
                    throw new System.ArgumentOutOfRangeException("param name= UpperFrequency");
                }

                if (Step <= 0 || Double.PositiveInfinity == Step)
                {
                    throw new System.ArgumentOutOfRangeException("param name= Step");
                }


                //件数が多すぎた場合エラーにする
                int QuantityElement = (int)Math.Truncate( (UpperFrequency - LowerFrequency) / Step + 1 );
                // The cap is 1048576 entries (2^20), the same limit used by the other list
                // builders.
                if (QuantityElement > LimitUpperRowExcel)
                {
                    throw new System.ArgumentOutOfRangeException("param name= Too many records");
                }

                List<Double> RecordFrequency = new List<double>();
                for (int i = 0; i < QuantityElement; i++)
                {
                    // Each value is computed from the index rather than by adding Step repeatedly,
                    // so rounding error does not build up over long lists.
                    RecordFrequency.Add(LowerFrequency + (i * Step));
                }

                return RecordFrequency;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CreateRecordFrequencyAnalysis_Logarithmic
        //'   概要（Outline）：対数軸のリストを作成する
        //'
        //'          Step = 2
        //'            RecordFrequencyAnalysis(0) = LowerFrequency
        //'            RecordFrequencyAnalysis(1) = RecordFrequencyAnalysis(0)+Step*10^(int(LOG10(RecordFrequencyAnalysis(0))))
        //'            RecordFrequencyAnalysis(2) = RecordFrequencyAnalysis(1)+Step*10^(int(LOG10(RecordFrequencyAnalysis(1))))
        //'            RecordFrequencyAnalysis(3) = RecordFrequencyAnalysis(2)+Step*10^(int(LOG10(RecordFrequencyAnalysis(2))))
        //'               ・
        //'               ・
        //'   引数（Argument）：
        //'     [IN]
        //'       LowerFrequency   : double    : 下限周波数[Hz](含む)
        //'       UpperFrequency   : double    : 上限周波数[Hz](含む)
        //'       Step             : double    : 桁ごとの刻み(10^(int(LOG10(直前の周波数)))に掛ける係数)
        //'                              ：StepはCreateRecordFrequencyAnalysis_Linearと違い周波数幅では無い。
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     List(Of Double)                : 周波数リスト[Hz]
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public List<double> CreateRecordFrequencyAnalysis_Logarithmic(double LowerFrequency, double UpperFrequency,
                                                                    double Step)
        {
            // Decade-stepped list. Each increment is Step times the power of ten of the current
            // value, so spacing grows tenfold per decade.
            try
            {
                //例外処理
                if (LowerFrequency <= 0 || Double.PositiveInfinity == LowerFrequency)
                {   //ゼロは対数の真数になれないためエラー
                    throw new System.ArgumentOutOfRangeException("param name= LowerFrequency");
                }

                if (UpperFrequency < LowerFrequency || Double.PositiveInfinity == UpperFrequency)
                {
                    throw new System.ArgumentOutOfRangeException("param name= UpperFrequency");
                }

                if (Step <= 0 || Double.PositiveInfinity == Step)
                {
                    throw new System.ArgumentOutOfRangeException("param name= Step");
                }


                List<Double> RecordFrequency = new List<Double>();
                RecordFrequency.Add(LowerFrequency);    // 初項はLowerFrequencyと等しくする

                double FinAddFrequency = 0;
                double FreqTemporaly = 0;
                while (true)
                {
                    // For Lower = 1, Upper = 100 and Step = 2 the list is 1, 3, 5, 7, 9, 11, 31,
                    // 51, 71, 91. At 9 the decade is still 10^0, so the step after it is 2. The
                    // next candidate, 111, exceeds Upper.
                    FinAddFrequency = Step * Math.Pow(10, Math.Floor(Math.Log10(RecordFrequency.Last())));
                    FreqTemporaly = RecordFrequency.Last() + FinAddFrequency;

                    // The upper limit is checked before the record cap, so a list that ends
                    // normally never throws.
                    if (FreqTemporaly > UpperFrequency)
                    {   // 上限周波数を超えたらループを抜ける
                        break;
                    }

                    // The cap is tested before the Add, so the list can hold up to
                    // LimitUpperRowExcel + 1 entries before this throws.
                    if (RecordFrequency.Count > LimitUpperRowExcel)
                    {   // 件数が多すぎた場合エラーにする
                        throw new System.ArgumentOutOfRangeException("param name= Too many records");
                    }

                    //リストに追加
                    RecordFrequency.Add(FreqTemporaly);
                }

                return RecordFrequency;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CreateRecordFrequencyAnalysis_Logspace
        //'   概要（Outline）：対数軸のリストを作成する
        //'
        //'         RecordFrequencyAnalysis[i+1]= (Math.Pow(UpperFrequency / LowerFrequency, 1 / Step))
        //'                                       * (RecordFrequencyAnalysis[i])　***( i = 0~(Step-1) )***
        //'   引数（Argument）：
        //'     [IN]
        //'       LowerFrequency   : double     : 下限周波数[Hz](含む)
        //'       UpperFrequency   : double     : 上限周波数[Hz](含む)
        //'       Step             : int        : 分割数2以上(整数であるため小数不可)
        //'                                     :　件数はStep+1件
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     List(Of Double)                 : 周波数リスト[Hz]
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public List<double> CreateRecordFrequencyAnalysis_Logspace(double LowerFrequency, double UpperFrequency,
                                                                    int Step)
        {
            // Geometric list with a constant ratio r = (Upper/Lower)^(1/Step). It returns Step+1
            // values from Lower up to about Upper.
            try
            {
                //例外処理
                if (LowerFrequency <= 0 || Double.PositiveInfinity == LowerFrequency)
                {   //ゼロは対数の真数になれないためエラー
                    throw new System.ArgumentOutOfRangeException("param name= LowerFrequency");
                }

                // Upper must be strictly greater than Lower. If the two were equal the ratio would
                // be 1 and every entry would repeat.
                if (UpperFrequency <= LowerFrequency || Double.PositiveInfinity == UpperFrequency)
                {
                    throw new System.ArgumentOutOfRangeException("param name= UpperFrequency");
                }

                // The Step range is 2 to 1048576, so the list length stays at or below the cap
                // plus one.
                if (Step < 2 || LimitUpperRowExcel < Step)
                {   // 取りうるステップ幅は2 - (65536*16)
                    throw new System.ArgumentOutOfRangeException("param name= Step");
                }


                List<Double> RecordFrequency = new List<Double>();
                RecordFrequency.Add(LowerFrequency);    // 初項はLowerFrequencyと等しくする

                double FreqTemporaly = 0;
                double FinAddFrequency = 0;
                for (int i = 0; i < Step; i++)
                {
                    // last + (r-1)·last equals last·r. RecordFrequency.First() is always
                    // LowerFrequency. For Lower = 1, Upper = 1000 and Step = 3: r = 10, giving 1,
                    // 10, 100, 1000. The last value may differ from Upper by rounding.
                    FinAddFrequency = (Math.Pow(UpperFrequency / RecordFrequency.First(), 1d / Step) - 1) * RecordFrequency.Last();
                    FreqTemporaly = RecordFrequency.Last() + FinAddFrequency;

                    //リストに追加
                    RecordFrequency.Add(FreqTemporaly);
                }


                return RecordFrequency;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CalcurationDTFT
        //'   概要（Outline）：離散時間フーリエ変換（DTFT）を行う
        //'   引数（Argument）：
        //'     [IN]
        //'       DataTargetAnalysis       : List(Of Double) : フーリエ変換行う時系列データ配列
        //'       RecordFrequencyAnalysis  : List(Of Double) : フーリエ変換行う周波数情報配列[rad/s]
        //'       CycleSampling            : Double          : データをサンプリングした周期[Sec]
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     List(Of Double())      : フーリエ変換したデータ( [n][0]：実数[n][1]：虚数[n][2]：絶対値/データ数 )
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public List<double[]> CalcurationDTFT(List<double> DataTargetAnalysis,
                                                    List<double> RecordFrequencyAnalysis,
                                                    Double CycleSampling)
        {
            // Direct evaluation of X(ω) = Σ x[j]·e^(-iωjT) at each requested angular frequency.
            // The cost is data count × frequency count. The input length is not restricted to
            // powers of two.
            try
            {
                //例外処理
                if (DataTargetAnalysis == null || DataTargetAnalysis.Count == 0)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= DataTargetAnalysis");
                }
                // Frequencies here must already be in rad/s. AnalysFrequencyByMethodOfSelected
                // converts its Hz list before calling.
                if (RecordFrequencyAnalysis == null || RecordFrequencyAnalysis.Count == 0)
                {
                        //パラメータ未設定
                        throw new System.ArgumentOutOfRangeException("param name= RecordFrequencyAnalysis");
                }

                if (CycleSampling < LimitLowerCycleSampling || Double.PositiveInfinity == CycleSampling)
                {
                    //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= CycleSampling");
                }


                Double Real_part;
                Double Imaginary_part;

                List<Double[]> Result_DTFT = new List<Double[]>();

                for (int i = 0; i < RecordFrequencyAnalysis.Count; i++)
                {
                    Real_part = 0;
                    Imaginary_part = 0;

                    for (int j = 0; j < DataTargetAnalysis.Count; j++)
                    {
                        // The phase is ω·j·T in radians. This is why the list has to be in rad/s
                        // and T in seconds.
                        Real_part = Real_part + DataTargetAnalysis[j] * Math.Cos(CycleSampling * j * RecordFrequencyAnalysis[i]);
                        // The minus sign gives e^(-iθ) = cos θ - i·sin θ, the same convention as
                        // the FFT twiddles.
                        Imaginary_part = Imaginary_part + DataTargetAnalysis[j] * -1 * Math.Sin(CycleSampling * j * RecordFrequencyAnalysis[i]);
                    }

                    // Unlike CalcurationFFT, the magnitude is divided by the sample count. The two
                    // methods therefore return spectra on different scales.
                    Result_DTFT.Add(new double[]{
                        Real_part,
                        Imaginary_part,
                        Math.Sqrt(Math.Pow(Real_part, 2) + Math.Pow(Imaginary_part, 2)) / DataTargetAnalysis.Count
                    });
                }

                return Result_DTFT;

            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：ConversionTimeToFrequency
        //'   概要（Outline）：時間を周波数に変換
        //'   引数（Argument）：
        //'     [IN]
        //'       Time             : Double  : Time_T[Sec]
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     Double           ： 周波数[Hz]
        //'   特記事項（Attention）：
        //'------------------------------------------------------------------------------
        public Double ConversionTimeToFrequency(Double Time)
        {
            // The same lower bound as the sampling period keeps 1/Time at or below 100000.
            try
            {
                //例外処理
                if (Time < LimitLowerCycleSampling || Double.PositiveInfinity == Time)
                {
                    //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= Time");
                }


                return 1 / Time;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：AnalysFrequencyByMethodOfSelected
        //'   概要（Outline）：選択した手法で時系列データから周波数解析を行う
        //'   引数（Argument）：
        //'     [IN]
        //'       DataTargetAnalysis       : List(Of Double) : フーリエ変換行う時系列データ配列[n]
        //'       CycleSampling            : Double          : データをサンプリングした周期[Sec]
        //'       SpecifyTypeAnalysis      : TypeAnalysis   : TypeAnalysis.FFT、TypeAnalysis.DTFT
        //'       SpecifyTypeWindow        : TypeWindow   : 窓関数種別 RECT、HANN、HAMM、BLCK
        //'       SizeDataOneSection       : Integer         : 一区画のデータサイズ。FFTの場合は2^n。
        //'       RatioOverlap             : Double          : 窓関数オーバーラップ率
        //'
        //'       [オプション]RecordTargetFrequency  : List(Of Double) : DTFTでの周波数解析を
        //'                                ：                         行う周波数情報配列[Hz]
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     DataSpectrogram : 周波数配列[Hz](List(Of Double))、
        //'                       時間配列[Sec](List(Of Double))、
        //'                       パワースペクトル配列[n,m](List(List(of double))
        //'   特記事項（Attention）：1つ1つのデータ区画を窓関数Rect等で上書きしてもらって構わない。
        //'------------------------------------------------------------------------------
        public DataSpectrogram AnalysFrequencyByMethodOfSelected(List<double> DataTargetAnalysis, double CycleSampling,
                                                                    TypeAnalysis SpecifyTypeAnalysis,
                                                                    TypeWindow SpecifyTypeWindow,
                                                                    int SizeDataOneSection, double RatioOverlap,
                                                                    List<double> RecordTargetFrequency = null)
        {
            // Short-time spectral analysis. The signal is cut into windows of SizeDataOneSection
            // samples, stepped by SizeDataOneSection·(1-RatioOverlap). Each window is transformed,
            // and one magnitude row is returned per window.
            try
            {
                //例外処理
                if (DataTargetAnalysis == null || DataTargetAnalysis.Count == 0)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= DataTargetAnalysis");
                }

                if (CycleSampling < LimitLowerCycleSampling || Double.PositiveInfinity == CycleSampling)
                {
                    //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= CycleSampling");
                }

                //SpecifyTypeAnalysis、SpecifyTypeWindowの取りうるかチェック、不正値はエラー
                if (CheckEnumTypeAnalysis(SpecifyTypeAnalysis) == false)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= SpecifyTypeAnalysis");
                }
                if (CheckEnumTypeWindow(SpecifyTypeWindow) == false)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= SpecifyTypeWindow");
                }
                
                //ウインドウのサイズは自然数。且つ上限限界(サンプリングデータの全体長さ)を超えているとだめ
                if (SizeDataOneSection <= 0 || DataTargetAnalysis.Count < SizeDataOneSection)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= SizeDataOneSection");
                }
                // Only FFT needs a power-of-two window, because CalcurationFFT rejects other
                // lengths. DTFT accepts any length from 1 to the data count.
                if (SpecifyTypeAnalysis == TypeAnalysis.FFT)
                {
                    if (CheckNumberIsPowerOf2(SizeDataOneSection) == false)
                    {
                        //パラメータ未設定
                        throw new System.ArgumentOutOfRangeException("param name= SizeDataOneSection");
                    }
                }

                //オーバーラップ率はウインドウをどれだけ重ねるか 0 - 1
                if (RatioOverlap < 0 || 1 < RatioOverlap)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= RatioOverlap");
                }

                // In DTFT mode the caller supplies the frequency axis. In FFT mode the axis is
                // derived from the window size.
                if (SpecifyTypeAnalysis == TypeAnalysis.DTFT)
                {
                    if (RecordTargetFrequency == null || RecordTargetFrequency.Count == 0)
                    {
                        //パラメータ未設定
                        throw new System.ArgumentOutOfRangeException("param name= RecordTargetFrequency");
                    }
                }
                //#####################################################################################
                // 計算過程
                //#####################################################################################

                //ウインドウサイズ [データ数] * ( 1 [100%] - オーバーラップ率 ) = 窓関数移動幅
                int MoveW = Math.Max(1, (int)Math.Truncate(SizeDataOneSection * (1 - RatioOverlap)));

                //(全体サイズ [データ数] - ウインドウサイズ [データ数]) / 窓関数移動幅 + 1 = 移動窓関数適用回数 
                int TimesMax = (int)Math.Truncate((DataTargetAnalysis.Count - SizeDataOneSection) / Convert.ToDouble(MoveW) + 1);

                List<Double> RecordFrequency = new List<double>();
                List<Double> RecordRadps = new List<double>();                         //格納用
                if (SpecifyTypeAnalysis == TypeAnalysis.DTFT)
                {
                    //[Hz]で作られているとき
                    RecordFrequency = RecordTargetFrequency;

                    RecordRadps = ConversionUnitRecordHzToRadps(RecordTargetFrequency);
                }
                else
                {
                    //FFT時
                    //[Hz]の計算
                    RecordFrequency = CalculationResultFrequencyFFT(SizeDataOneSection, CycleSampling, TypeUnitFrequency.HZ);
                }


                //周波数解析を行う ループ
                int q;
                List<Double> RecordTime = new List<Double>();
                List<Double> DataProcesingFinByWindow = new List<double>();  //格納用
                List<List<double>> ResultByPowerSpectrumUnitHz = new List<List<double>>();
                List<double[]> ResultByPowerSpectrum_OneSection = new List<double[]>();
                for (int i = 0; i < TimesMax; i++)
                {
                    q = i * MoveW;
                    // Each window is timestamped at its centre: (start + size/2)·T. For start 512,
                    // size 1024 and T 0.001 this is 1.024 s.
                    RecordTime.Add(((q + (SizeDataOneSection / 2d)) * CycleSampling));

                    //窓関数処理した新配列をつくる
                    DataProcesingFinByWindow = ApplyWindowFunction(DataTargetAnalysis.Skip(q).Take(SizeDataOneSection).ToList(),
                                                                    SpecifyTypeWindow);

                    if (SpecifyTypeAnalysis == TypeAnalysis.DTFT)
                    {
                        ResultByPowerSpectrum_OneSection = CalcurationDTFT(DataProcesingFinByWindow, RecordRadps, CycleSampling);
                    }
                    else
                    {
                        ResultByPowerSpectrum_OneSection = CalcurationFFT(DataProcesingFinByWindow);
                    }

                    List<double> Line = new List<double>();
                    for (int j = 0; j < ResultByPowerSpectrum_OneSection.Count; j++)
                    {
                        // Only the magnitude column is kept. Row i lines up with RecordTime[i],
                        // and column j lines up with Frequency[j].
                        Line.Add(ResultByPowerSpectrum_OneSection[j][2]);
                    }

                    ResultByPowerSpectrumUnitHz.Add(Line);
                }

                return new DataSpectrogram() { Frequency = RecordFrequency,
                                             TimeSection = RecordTime,
                                             PowerSpectrum = ResultByPowerSpectrumUnitHz};
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CheckEnumTypeAnalysis
        //'   概要（Outline）：指定した値が、EnumTypeAnalysisに含まれる値かどうかを判別する
        //'   引数（Argument）：
        //'     [IN]
        //'       ValueTarget      : TypeAnalysis : 指定値
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     bool             : true/false
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public bool CheckEnumTypeAnalysis(TypeAnalysis ValueTarget)
        {
            try
            {
                bool Result = false;
                foreach (TypeAnalysis typGetType in Enum.GetValues(typeof(TypeAnalysis)))
                {
                    if (ValueTarget == typGetType)
                    {
                        Result = true;
                    }
                }
                return Result;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：CheckEnumTypeWindow
        //'   概要（Outline）：指定した値が、EnumTypeWindowに含まれる値かどうかを判別する
        //'   引数（Argument）：
        //'     [IN]
        //'       ValueTarget      : TypeWindow : 指定値
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     bool             : true/false
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public bool CheckEnumTypeWindow(TypeWindow ValueTarget)
        {
            try
            {
                bool Result = false;
                foreach (TypeWindow typGetType in Enum.GetValues(typeof(TypeWindow)))
                {
                    if (ValueTarget == typGetType)
                    {
                        Result = true;
                    }
                }
                return Result;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：AnalysFrequencyByMethodOfSelected_Filtering
        //'   概要（Outline）：時系列データにフィルタをかけた後、選択した手法で周波数解析を行う
        //'   引数（Argument）：
        //'     [IN]
        //'       DataTargetAnalysis       : List(Of Double) : フーリエ変換行う時系列データ配列[n]
        //'       CycleSampling            : Double          : データをサンプリングした周期[Sec]
        //'       SpecifyTypeAnalysis      : TypeAnalysis  : TypeAnalysis.FFT、TypeAnalysis.DTFT
        //'       SpecifyTypeWindow        : TypeWindow  : 窓関数種別 RECT、HANN、HAMM、BLCK
        //'       SizeDataOneSection       : Integer         : 一区画のデータサイズ。FFTの場合は2^n。
        //'       RatioOverlap             : Double          : 窓関数オーバーラップ率
        //'
        //'       FrequencyCutoffHeigh     :        : Double   : カットオフ周波数(HighPass)[Hz]
        //'       FrequencyCutoffLow       :        : Double   : カットオフ周波数(LowPass)[Hz]
        //'
        //'       [オプション]RecordTargetFrequency  : List(Of Double) : DTFTでの周波数解析を
        //'                                ：                         行う周波数情報配列[Hz]
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     DataSpectrogram : 周波数配列[Hz](List(Of Double))、
        //'                       時間配列[Sec](List(Of Double))、
        //'                       パワースペクトル配列[n,m](List(List(of double))
        //'   特記事項（Attention）：
        //'           1つ1つのデータ区画を窓関数Rect等で上書きしてもらって構わない。
        //'------------------------------------------------------------------------------
        public DataSpectrogram AnalysFrequencyByMethodOfSelected_Filtering(List<double> DataTargetAnalysis, double CycleSampling,
                                                                            TypeAnalysis SpecifyTypeAnalysis,
                                                                            TypeWindow SpecifyTypeWindow,
                                                                            int SizeDataOneSection,
                                                                            double RatioOverlap,
                                                                            double FrequencyCutoffHeigh,
                                                                            double FrequencyCutoffLow,
                                                                            List<double> RecordTargetFrequency = null)
        {
            // Band-limits the signal with a low-pass then a high-pass filter, then runs the same
            // analysis on the filtered signal. The arguments are validated here before filtering
            // and again inside AnalysFrequencyByMethodOfSelected.
            try
            {
                //例外処理
                if (DataTargetAnalysis == null || DataTargetAnalysis.Count == 0)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= DataTargetAnalysis");
                }

                if (CycleSampling < LimitLowerCycleSampling || Double.PositiveInfinity == CycleSampling)
                {
                    //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= CycleSampling");
                }

                //SpecifyTypeAnalysis、SpecifyTypeWindowの取りうるかチェック、不正値はエラー
                if (CheckEnumTypeAnalysis(SpecifyTypeAnalysis) == false)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= SpecifyTypeAnalysis");
                }
                if (CheckEnumTypeWindow(SpecifyTypeWindow) == false)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= SpecifyTypeWindow");
                }
                
                //ウインドウのサイズは自然数。且つ上限限界(サンプリングデータの全体長さ)を超えているとだめ
                if (SizeDataOneSection <= 0 || DataTargetAnalysis.Count < SizeDataOneSection)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= SizeDataOneSection");
                }
                if (SpecifyTypeAnalysis == TypeAnalysis.FFT)
                {
                    if (CheckNumberIsPowerOf2(SizeDataOneSection) == false)
                    {
                        //パラメータ未設定
                        throw new System.ArgumentOutOfRangeException("param name= SizeDataOneSection");
                    }
                }

                //オーバーラップ率はウインドウをどれだけ重ねるか 0 - 1
                if (RatioOverlap < 0 || 1 < RatioOverlap)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= RatioOverlap");
                }

                if (FrequencyCutoffHeigh < 0 || Double.PositiveInfinity == FrequencyCutoffHeigh)
                {
                    throw new System.ArgumentOutOfRangeException("param name= FrequencyCutoffHeigh");
                }

                // FrequencyCutoffLow is the low-pass corner and must not be below the high-pass
                // corner. This keeps the pass band between High and Low, in Hz.
                if (FrequencyCutoffLow < FrequencyCutoffHeigh || Double.PositiveInfinity == FrequencyCutoffLow)
                {
                    throw new System.ArgumentOutOfRangeException("param name= FrequencyCutoffLow");
                }

                if (SpecifyTypeAnalysis == TypeAnalysis.DTFT)
                {
                    if (RecordTargetFrequency == null || RecordTargetFrequency.Count == 0)
                    {
                        //パラメータ未設定
                        throw new System.ArgumentOutOfRangeException("param name= RecordTargetFrequency");
                    }
                }


                //#####################################################################################
                // 補正処理
                //#####################################################################################

                GeneralPurposeCalculation.GeneralPurposeCalculation cGeneral = new GeneralPurposeCalculation.GeneralPurposeCalculation();


                //並びは順不同だがこの場合LPF→HPF。双一次変換を用いる。
                double SampleRateHz = CycleSampling * 1000;
                // カットオフ周波数[Hz]を[rad/s]に変換する(しないと間違った結果になる)
                List<double> DataProcesingFinByWindow_TemporayValue = cGeneral.FilteringLowPassWasDiscretizationByBilinear(
                    DataTargetAnalysis,
                    SampleRateHz,
                    FrequencyCutoffLow * 2 * Math.PI);

                // The high-pass filter runs on the low-pass output, so the result is the cascade
                // of both filters. Both cutoffs are passed as 2π·Hz, in rad/s.
                DataProcesingFinByWindow_TemporayValue = cGeneral.FilteringHighPassWasDiscretizationByBilinear(
                    DataProcesingFinByWindow_TemporayValue,
                    SampleRateHz,
                    FrequencyCutoffHeigh * 2 * Math.PI);


                //#####################################################################################
                // AnalysFrequencyByMethodOfSelected同様の計算処理
                //#####################################################################################
                return AnalysFrequencyByMethodOfSelected(DataProcesingFinByWindow_TemporayValue, CycleSampling,
                                                                    SpecifyTypeAnalysis, SpecifyTypeWindow,
                                                                    SizeDataOneSection, RatioOverlap,
                                                                    RecordTargetFrequency);
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：ConversionUnitRecordHzToRadps
        //'   概要（Outline）：周波数リストをrad/sに変換する
        //'   引数（Argument）：
        //'     [IN]
        //'       RecordHz         : List(Of Double)        : 周波数情報配列[Hz]
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     List(Of Double)           : 計算結果の周波数リスト[rad/s]
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public List<double> ConversionUnitRecordHzToRadps(List<double> RecordHz)
        {
            try
            {
                //例外処理
                if (RecordHz == null || RecordHz.Count == 0)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= RecordHz");
                }

                // A new list is returned and the input is left unchanged. For example 50 Hz
                // becomes about 314.16 rad/s.
                List<double> RecordRadps = new List<double>();

                for (int i = 0; i < RecordHz.Count; i++)
                {
                    RecordRadps.Add(((Math.PI * 2)) * RecordHz[i]);
                }

                return RecordRadps;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：ConversionUnitRecordRadpsToHz
        //'   概要（Outline）：周波数リストをHzに変換する
        //'   引数（Argument）：
        //'     [IN]
        //'       RecordRadps         : List(Of Double)        : 周波数情報配列[rad/s]
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     List(Of Double)           : 計算結果の周波数リスト[Hz]
        //'   特記事項（Attention）：None
        //'------------------------------------------------------------------------------
        public List<double> ConversionUnitRecordRadpsToHz(List<double> RecordRadps)
        {
            try
            {
                //例外処理
                if (RecordRadps == null || RecordRadps.Count == 0)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= RecordRadps");
                }

                List<double> RecordHz = new List<double>();

                for (int i = 0; i < RecordRadps.Count; i++)
                {
                    // This is the inverse of ConversionUnitRecordHzToRadps. For example 314.16
                    // rad/s becomes about 50 Hz.
                    RecordHz.Add(RecordRadps[i] / (Math.PI * 2));
                }

                return RecordHz;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        //"------------------------------------------------------------------------------
        //'   関数（Function）：ApplyWindowFunction
        //'   概要（Outline）：窓関数を適用する
        //'   引数（Argument）：
        //'     [IN]
        //'       DataTargetAnalysis       : List(Of Double) : 窓関数加工する配列
        //'       SpecifyTypeWindow        : TypeWindow  : 窓関数種別 (RECT, HANN, HAMM, BLCK)
        //'     [IN/OUT]
        //'     [OUT]
        //'   戻り値（Return）：
        //'     List(Of Double)                : 窓関数加工した配列
        //'   特記事項（Attention）：
        //'          データが1件の場合は0を格納したリストを返す。
        //'------------------------------------------------------------------------------
        public List<double> ApplyWindowFunction(List<double> DataTargetAnalysis, TypeWindow SpecifyTypeWindow)
        {
            try
            {
                //例外処理
                if (DataTargetAnalysis == null || DataTargetAnalysis.Count == 0)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= DataTargetAnalysis");
                }

                //SpecifyTypeWindowの取りうるかチェック、不正値はエラー
                if (CheckEnumTypeWindow(SpecifyTypeWindow) == false)
                {
                        //パラメータ未設定
                    throw new System.ArgumentOutOfRangeException("param name= SpecifyTypeWindow");
                }


                // MaxValue = N-1 is the window denominator, so the weights run from i/(N-1) = 0 to
                // 1 across the section.
                int MaxValue;
                MaxValue = DataTargetAnalysis.Count - 1;
                List<Double> ResultData = new List<Double>();

                //データが1件の場合は窓関数の分母が0になるための処理
                if (MaxValue <= 0)
                {    //初期化してENDする
                    for (int i = 0; i < DataTargetAnalysis.Count; i++)
                    {
                        ResultData.Add(0);
                    }
                }
                else
                {
                    switch (SpecifyTypeWindow)
                    {
                        //矩形窓 (Rectangle Window) 特に app 関数はなくすぐサブリストに格納
                        case TypeWindow.RECT:
                            for (int i = 0; i < DataTargetAnalysis.Count; i++)
                            {
                                ResultData.Add(DataTargetAnalysis[i]);
                            }
                            break;
                        //ハニング窓 (Hanning Window)
                        case TypeWindow.HANN:
                            // The Hann weight is 0.5 - 0.5·cos(0) = 0 at both ends, so the end
                            // points are written as 0 directly. For N = 5 the weights are 0, 0.5,
                            // 1, 0.5, 0.
                            ResultData.Add(0);
                            for (int i = 1; i < MaxValue; i++)
                            {
                                ResultData.Add(DataTargetAnalysis[i] * (0.5 - 0.5 * Math.Cos(2 * Math.PI * i / MaxValue)));
                            }
                            ResultData.Add(0);  //末項
                            break;
                        //ハミング窓 (Hamming Window)
                        case TypeWindow.HAMM:
                            // The Hamming weight is 0.08 at the ends rather than 0, so every
                            // sample, including the ends, goes through the formula.
                            for (int i = 0; i < DataTargetAnalysis.Count; i++)
                            {
                                ResultData.Add(DataTargetAnalysis[i] * (0.54 - 0.46 * Math.Cos(2 * Math.PI * i / MaxValue)));
                            }
                            break;
                        //ブラックマン窓 (Blackman Window)
                        case TypeWindow.BLCK:
                            // The Blackman weight is 0.42 - 0.5 + 0.08 = 0 at both ends, so the
                            // end points are written as 0, as with Hann.
                            ResultData.Add(0);  //初項
                            for (int i = 1; i < MaxValue; i++)
                            {
                                ResultData.Add(DataTargetAnalysis[i] *
                                                (0.42 - 0.5 * Math.Cos(2 * Math.PI * i / MaxValue) +
                                                0.08 * Math.Cos(4 * Math.PI * i / MaxValue)));
                            }
                            ResultData.Add(0);  //末項
                            break;
                    }
                }
                // The output always has the same length as the input, which keeps it a power of
                // two when the input was one.
                return ResultData;
            }
            catch (System.AccessViolationException ex)
            {
                //アクセス許可エラー
                throw new System.AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                //引数エラー
                throw new System.ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.ArithmeticException ex)
            {
                //算術演算エラー
                throw new System.ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                //操作エラー
                throw new System.InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }
    }
}
