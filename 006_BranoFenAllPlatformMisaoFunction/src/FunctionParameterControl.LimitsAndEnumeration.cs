using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections.Concurrent;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// パラメータ コントロール機能
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 指定したユーザパラメータの設定最大値の上限値または設定最小値の下限値を取得します。
        /// </summary>
        /// <remarks>
        /// <para>指定したユーザパラメータの設定最大値の上限値または最小値の下限値を取得します。</para>
        /// <para>パラメータアドレスは、ユーザパラメータ 属性[.attr]ファイル / CSVファイルから取得しています。</para>
        /// </remarks>
        /// <param name="numberParameterUser">ユーザパラメータNo.</param>
        /// <param name="isMaximum">設定最大値の上限値：<c>true</c><br />
        /// 設定最小値の下限値：<c>false</c>
        /// </param>
        /// <param name="isCorrect">
        /// <c>ture</c>のとき、取得した値に対して、
        /// <see cref="AttributeParameterUser.DigitsDecimalPlaces">ユーザパラメータ属性.小数部桁数</see>
        /// に変更したものを返却します。<br />
        /// <c>false</c>のとき、iMSS-EXE初期値に対する補正前の値を返却します。
        /// </param>
        /// <returns>値</returns>
        /// <exception cref="VirtualizationLayerLibrary.SlaveMachineHardwareVirtualizationLayerException">機種固有操作レイヤの仮想軸モジュール
        /// オブジェクトにアクセスできなかった場合に送出される例外</exception>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">機種固有操作レイヤの仮想軸モジュール
        /// に起因するエラーが発生した場合に送出される例外</exception>
        /// <exception cref="This.MessageTriggerProcessingException">
        /// <para>依存関係のないアセンブリに含まれる仮想機種の事象を捕捉した場合に送出される例外。</para>
        /// <para>依存関係があるアセンブリの場合はそのまま伝播します。</para>
        /// </exception>
        private Int64 GetValueLimitParameterUser(string idSequence, UInt16 numberParameterUser, bool isMaximum, bool isCorrect)
        {
            VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();
            Dictionary<UInt32, Dictionary<string, uint?[]>> informationRegisterParameterSystemOther = null;
            InformationSequenceParameterControl informationSequence = GetInformationSequence<InformationSequenceParameterControl>(idSequence);
            if (informationSequence != null)
            {
                informationRegisterParameterSystemOther = informationSequence.InformationParameterSystemOther;
            }
            Int64 value = default;
            Int64? getValue = default;
            bool isCalculate = false;
            IdCategoryModbus getIdCategory = IdCategoryModbus.Undefine;
            string getSymbol = string.Empty;
            // This starts as the attribute's decimal places. Each branch that picks a register
            // sets the scale of that register's value, and the comparison later converts between
            // the two.
            Int32 digitsDecimalPlaces = informationAttributeParameterUser[numberParameterUser].DigitsDecimalPlaces;
            if (isMaximum)
            {
                value = informationAttributeParameterUser[numberParameterUser].MaximumValue;
                // Only the listed model and series combinations get limit overrides. All other
                // parameters and models keep the attribute file's MinimumValue or MaximumValue.
                if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithAbsEncoder ||
                    virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithIncEncoder)
                {
                    if (virtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.OrdinaryType)
                    {
                        if (numberParameterUser == 0x0008 || numberParameterUser == 0x001a || numberParameterUser == 0x0023 || numberParameterUser == 0x002f)
                        {
                            getIdCategory = IdCategoryModbus.Axis;
                            getSymbol = Properties.Resource_fll.SymbolMaxv;
                            digitsDecimalPlaces = 2;
                        }
                        else if (numberParameterUser == 0x0009)
                        {
                            getIdCategory = IdCategoryModbus.Axis;
                            getSymbol = Properties.Resource_fll.SymbolMaxa;
                            digitsDecimalPlaces = 2;
                        }
                        else if (numberParameterUser == 0x000c)
                        {
                            getValue = 180;
                        }
                        else if (numberParameterUser == 0x0019)
                        {
                            getIdCategory = IdCategoryModbus.MonitorController;
                            getSymbol = Properties.Resource_fll.SymbolMxpt;
                            digitsDecimalPlaces = 0;
                        }
                        else if (numberParameterUser == 0x0022)
                        {
                            getIdCategory = IdCategoryModbus.Axis;
                            getSymbol = Properties.Resource_fll.SymbolMxph;
                            digitsDecimalPlaces = 2;
                        }
                        else if (numberParameterUser == 0x0041 || numberParameterUser == 0x0042 || numberParameterUser == 0x0073 || numberParameterUser == 0x0074)
                        {
                            // This checks the VirtualSlaveMachine member, not the local variable.
                            // When it is null, no override is set and the attribute maximum stays.
                            if(VirtualSlaveMachine != null)
                            {
                                // A wider gear-ratio maximum is used when the expansion function
                                // is supported or bit 0x0004 of the control method is set;
                                // otherwise 4096 caps the maximum.
                                if (GetSupportFunctionStatusParameter(idSequence, ObjectSupport.PulseElectronicGearRatioExpansion) ||
                                    (((int)VirtualSlaveMachine.MethodControlSlaveMachine & 0x0004) != 0))
                                {
                                    getValue = 99999999;
                                }
                                else
                                {
                                    getValue = 4096;
                                }
                            }
                        }
                        else if (numberParameterUser == 0x0053)
                        {
                            if (VirtualSlaveMachine != null && GetSupportFunctionStatusParameter(idSequence, ObjectSupport.AbsoluteUnit) == false)
                            {
                                getValue = 0;
                            }
                        }
                        else if (numberParameterUser == 0x005f || numberParameterUser == 0x0060)
                        {
                            getIdCategory = IdCategoryModbus.Axis;
                            getSymbol = Properties.Resource_fll.SymbolMxpp;
                            digitsDecimalPlaces = 0;
                        }
                        else if (numberParameterUser == 0x00cc)
                        {
                            getIdCategory = IdCategoryModbus.Axis;
                            getSymbol = Properties.Resource_fll.SymbolLead;
                            digitsDecimalPlaces = 2;
                        }
                        else if (numberParameterUser == 0x00ce)
                        {
                            if (virtualSlaveMachine != null)
                            {
                                // Read failures and a missing or null status value are all
                                // swallowed, so the attribute limit applies.
                                try
                                {
                                    // レジスタ一括読み込み
                                    Dictionary<string, ValueRegister[]> informations = GetInformationsRegister(virtualSlaveMachine, IdCategoryModbus.MonitorController, new string[] {
                                        Properties.Resource_fll.SymbolSsta }, Properties.Resource_fll.MessageRequestPosition);

                                    if (informations.ContainsKey(Properties.Resource_fll.SymbolSsta))
                                    {
                                        if (informations[Properties.Resource_fll.SymbolSsta][0].Value != null)
                                        {
                                            // Takes a 3-bit field from the status register and
                                            // uses it as the limit.
                                            getValue = ExtractBitValue(virtualSlaveMachine, IdCategoryModbus.MonitorController, Properties.Resource_fll.SymbolSsta,
                                                Properties.Resource_fll.BitSymbolMxuf0, 3, informations[Properties.Resource_fll.SymbolSsta][0].Value.Value, Properties.Resource_fll.MessageRequestPosition);
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.CoreSError20xByRotaryAxis)
                {
                    if (numberParameterUser == 0x0001)
                    {
                        getIdCategory = IdCategoryModbus.Axis;
                        getSymbol = Properties.Resource_fll.SymbolVctm;
                        isCalculate = true;
                    }
                    else if (numberParameterUser == 0x0002)
                    {
                        getIdCategory = IdCategoryModbus.Axis;
                        getSymbol = Properties.Resource_fll.SymbolRltm;
                        isCalculate = true;
                    }
                    else if (numberParameterUser == 0x0005)
                    {
                        getIdCategory = IdCategoryModbus.MonitorController;
                        getSymbol = Properties.Resource_fll.SymbolMxpt;
                        digitsDecimalPlaces = 0;
                    }
                }
                else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithIncEncoderCaseError)
                {
                    // For this model, parameter 0x002c has both its minimum and its maximum
                    // shifted up by one from the attribute values.
                    if (numberParameterUser == 0x002c)
                    {
                        value += 1;
                    }
                }
                else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Cantilever)
                {
                    if (numberParameterUser == 0x0001)
                    {
                        getIdCategory = IdCategoryModbus.Axis;
                        getSymbol = Properties.Resource_fll.SymbolMaxr;
                    }
                    else if (numberParameterUser == 0x0002)
                    {
                        getIdCategory = IdCategoryModbus.Axis;
                        getSymbol = Properties.Resource_fll.SymbolMxas;
                    }
                    else if (numberParameterUser == 0x0003)
                    {
                        getIdCategory = IdCategoryModbus.Axis;
                        getSymbol = Properties.Resource_fll.SymbolMxds;
                    }
                }
            }
            else
            {
                value = informationAttributeParameterUser[numberParameterUser].MinimumValue;
                if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithAbsEncoder ||
                    virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithIncEncoder)
                {
                    if (virtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.OrdinaryType)
                    {
                        if (numberParameterUser == 0x0008 || numberParameterUser == 0x0009 || numberParameterUser == 0x001a ||
                            numberParameterUser == 0x0023 || numberParameterUser == 0x0022 || numberParameterUser == 0x002f)
                        {
                            getValue = 1;
                        }
                        else if (numberParameterUser == 0x000a)
                        {
                            // The minimum comes from the controller's register only when the
                            // function is supported and the bit read back equals 1. Otherwise the
                            // attribute minimum stays.
                            if (VirtualSlaveMachine != null && GetSupportFunctionStatusParameter(idSequence, ObjectSupport.MinimumPositioningWidthInputLimit) &&
                                GetValueParameterSymbols(Properties.Resource_fll.SymbolAtyp, new List<string>(new string[] { Properties.Resource_fll.BitSymbolRinp })) == 1)
                            {
                                getIdCategory = IdCategoryModbus.MonitorController;
                                getSymbol = Properties.Resource_fll.SymbolMini;
                                digitsDecimalPlaces = 2;
                            }
                        }
                        else if (numberParameterUser == 0x0019)
                        {
                            getValue = 0;
                        }
                        else if (numberParameterUser == 0x0053)
                        {
                            if (VirtualSlaveMachine != null && GetSupportFunctionStatusParameter(idSequence, ObjectSupport.AbsoluteUnit) == false)
                            {
                                getValue = 0;
                            }
                        }
                        else if (numberParameterUser == 0x005f || numberParameterUser == 0x0060)
                        {
                            if (VirtualSlaveMachine != null)
                            {
                                // When the margin extension is supported the minimum is lowered to
                                // 0; otherwise it is raised to 1. Either value applies only if it
                                // narrows the range as checked below.
                                if (GetSupportFunctionStatusParameter(idSequence, ObjectSupport.PowerJudgmentMarginFunctionExtension))
                                {
                                    getValue = 0;
                                }
                                else
                                {
                                    getValue = 1;
                                }
                            }
                        }
                        else if (numberParameterUser == 0x00ce)
                        {
                            if (virtualSlaveMachine != null)
                            {
                                try
                                {
                                    // レジスタ一括読み込み
                                    Dictionary<string, ValueRegister[]> informations = GetInformationsRegister(virtualSlaveMachine, IdCategoryModbus.MonitorController, new string[] {
                                        Properties.Resource_fll.SymbolSsta }, Properties.Resource_fll.MessageRequestPosition);

                                    if (informations.ContainsKey(Properties.Resource_fll.SymbolSsta))
                                    {
                                        if (informations[Properties.Resource_fll.SymbolSsta][0].Value != null)
                                        {
                                            getValue = ExtractBitValue(virtualSlaveMachine, IdCategoryModbus.MonitorController, Properties.Resource_fll.SymbolSsta,
                                                Properties.Resource_fll.BitSymbolMnuf0, 3, informations[Properties.Resource_fll.SymbolSsta][0].Value.Value, Properties.Resource_fll.MessageRequestPosition);
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithAbsEncoder && virtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.ShortStrokeType)
                    {
                        if (numberParameterUser == 0x0002)
                        {
                            if (VirtualSlaveMachine != null && GetSupportFunctionStatusParameter(idSequence, ObjectSupport.MinimumPositioningWidthInputLimit) &&
                                GetValueParameterSymbols(Properties.Resource_fll.SymbolAtyp, new List<string>(new string[] { Properties.Resource_fll.BitSymbolRinp })) == 1)
                            {
                                getIdCategory = IdCategoryModbus.MonitorController;
                                getSymbol = Properties.Resource_fll.SymbolMini;
                                digitsDecimalPlaces = 2;
                            }
                        }
                    }
                }
                else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.CoreSError20xByRotaryAxis)
                {
                    if (numberParameterUser == 0x0001)
                    {
                        getIdCategory = IdCategoryModbus.Axis;
                        getSymbol = Properties.Resource_fll.SymbolVctn;
                        isCalculate = true;
                    }
                    else if (numberParameterUser == 0x0002)
                    {
                        getIdCategory = IdCategoryModbus.Axis;
                        getSymbol = Properties.Resource_fll.SymbolRltn;
                        isCalculate = true;
                    }
                    else if (numberParameterUser == 0x0005)
                    {
                        getValue = 0;
                    }
                }
                else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithIncEncoderCaseError)
                {
                    if (numberParameterUser == 0x002c)
                    {
                        value += 1;
                    }
                }
                else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.Cantilever)
                {
                    if (numberParameterUser == 0x0002)
                    {
                        getIdCategory = IdCategoryModbus.Axis;
                        getSymbol = Properties.Resource_fll.SymbolMnas;
                    }
                    else if (numberParameterUser == 0x0003)
                    {
                        getIdCategory = IdCategoryModbus.Axis;
                        getSymbol = Properties.Resource_fll.SymbolMnds;
                    }
                }
            }

            // A register read happens only when both a category and a symbol were chosen above.
            // Fixed overrides set getValue directly and skip this step.
            if (getIdCategory != IdCategoryModbus.Undefine && getSymbol != string.Empty)
            {
                try
                {
                    // Any failure of the read is swallowed, and getValue then keeps whatever it
                    // held before (null for register-backed entries), so the attribute limit is
                    // used unchanged.
                    getValue = GetInformationRegisterParameterSystem(virtualSlaveMachine, getIdCategory, new string[] { getSymbol }, informationRegisterParameterSystemOther)[getSymbol][0];
                    if (isCalculate)
                    {
                        // For isCalculate entries the register value is cast to Int32, so a value
                        // above Int32.MaxValue wraps to a negative number before being widened
                        // again to Int64.
                        getValue = (Int32)getValue.Value;
                    }
                }
                catch
                {
                }
            }
            // A null getValue means no override applies, so value stays the attribute limit with
            // its own decimal places.
            if (getValue != null)
            {
                // The attribute value is rescaled to the override's decimal places before
                // comparing, e.g. a limit of 500 at 1 decimal place against an override read at 2
                // places becomes 5000, so both sides compare in the same unit.
                Int64 calculateValue = value;
                if (digitsDecimalPlaces != informationAttributeParameterUser[numberParameterUser].DigitsDecimalPlaces)
                {
                    // Math.Pow yields a double that is cast to Int64; when the override has fewer
                    // decimal places than the attribute the exponent is negative, the cast gives
                    // zero, and calculateValue becomes zero.
                    calculateValue = value * (Int64)Math.Pow(10.0, (double)(digitsDecimalPlaces - informationAttributeParameterUser[numberParameterUser].DigitsDecimalPlaces));
                }

                // The override is used only when it narrows the range: a smaller maximum or a
                // larger minimum. Otherwise the attribute value stays, and the decimal places go
                // back to the attribute's so the value keeps its own scale.
                if ((isMaximum == true && getValue < calculateValue) || (isMaximum == false && calculateValue < getValue))
                {
                    value = getValue.Value;
                }
                else
                {
                    // Restores the attribute's scale because value still holds the attribute
                    // limit, not the override, and the later correction must read it at that
                    // scale.
                    digitsDecimalPlaces = informationAttributeParameterUser[numberParameterUser].DigitsDecimalPlaces;
                }
            }
            if (isCorrect == true)
            {
                // The value is reformatted from its current decimal places to the attribute's. A
                // maximum rounds up (Ceiling) and a minimum rounds down (Floor), so the corrected
                // range is never narrower than the raw one. Int64.Parse throws if the formatted
                // string is not a plain integer.
                value = Int64.Parse(RemoveDecimalPoint(ChangeDigitsDecimalPlaces(GetStringValueCalculatedDigitsDecimalPlaces(value, digitsDecimalPlaces),
                    informationAttributeParameterUser[numberParameterUser].DigitsDecimalPlaces, (isMaximum ? PatternAdjustUnit.Ceiling : PatternAdjustUnit.Floor)), informationAttributeParameterUser[numberParameterUser].DigitsDecimalPlaces));
            }
            return value;
        }

        /// <summary>
        /// 機種による書き込み権補正処理
        /// </summary>
        /// <param name="idSequence">シーケンスID==ユーザロケールID</param>
        /// <param name="numberParameterUser">ユーザパラメータNo.</param>
        /// <param name="parametersUser">ユーザパラメータ情報[ユーザパラメータNo., 設定値]</param>
        /// <param name="registers">レジスタ情報[カテゴリ, 左記の情報1列情報]</param>
        /// <returns>書き込み権有無情報</returns>
        /// <exception cref="This.MessageTriggerProcessingException">
        /// <para>依存関係があるアセンブリの場合はそのまま伝播します</para>
        /// </exception>
        private bool GetCorrectedCanWriteFlagParameterUser(string idSequence, UInt16 numberParameterUser, Dictionary<UInt16, string> parametersUser, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> registers)
        {
            VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();
            bool getCanWrite = informationAttributeParameterUser[numberParameterUser].CanWrite;
            // Writability starts from the attribute file, and only the parameters listed below are
            // corrected per model and series.
            if ((virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithAbsEncoder ||
                virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithIncEncoder) &&
                virtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.OrdinaryType)
            {
                if (numberParameterUser == 0x0005)
                {
                    getCanWrite = GetCorrectedCanWriteFlagHomeReturnDirection(idSequence, 0x0005, registers, getCanWrite);
                }
                else if (numberParameterUser == 0x004c)
                {
                    // ベルト切れセンサ
                    if (VirtualSlaveMachine != null)
                    {
                        getCanWrite = GetSupportFunctionStatusParameter(idSequence, ObjectSupport.BeltDisconnectionSensor);
                    }
                }
                else if (numberParameterUser == 0x004e || numberParameterUser == 0x004f || numberParameterUser == 0x0050)
                {
                    // When there is no VirtualSlaveMachine these rotary-axis parameters are
                    // writable, while 0x004c keeps its attribute flag in that case.
                    if (VirtualSlaveMachine != null)
                    {
                        getCanWrite = GetSupportFunctionStatusParameter(idSequence, ObjectSupport.RotaryAxis);
                    }
                    else
                    {
                        getCanWrite = true;
                    }
                }
                else if (numberParameterUser == 0x008f)
                {
                    if (VirtualSlaveMachine != null)
                    {
                        getCanWrite = GetSupportFunctionStatusParameter(idSequence, ObjectSupport.OverloadWarning);
                    }
                    else
                    {
                        getCanWrite = true;
                    }
                }
            }
            else
            {
                if (virtualSlaveMachine.SeriesSlaveMachine == SeriesSlaveMachine.ShortStrokeType)
                {
                    if (numberParameterUser == 0x0003)
                    {
                        getCanWrite = GetCorrectedCanWriteFlagHomeReturnDirection(idSequence, 0x0003, registers, getCanWrite);
                    }
                }
                else if (virtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.FenrorexShopControllerWithIncEncoderCaseError)
                {
                    if (numberParameterUser == 0x0029)
                    {
                        string regParameterNetwork = string.Empty;
                        // A caller-supplied value of parameter 0x0028 takes precedence over a
                        // read, so pending edits decide the network type.
                        if (parametersUser != null && parametersUser.ContainsKey(0x0028))
                        {
                            regParameterNetwork = parametersUser[0x0028];
                        }
                        else
                        {
                            regParameterNetwork = GetUserParameter(idSequence, 0x0028, registers);
                        }
                        UInt32 keyNetwork = ConvertDataTransferParameterUserNumeric(regParameterNetwork, informationAttributeParameterUser[0x0028]);

                        // The correction bits are ORed into the numeric value to form the
                        // TypeNetwork enum value.
                        TypeNetwork network = (TypeNetwork)(ValueCorrectionTypeNetwork | keyNetwork);
                        IdCategoryModbus getIdCategory = IdCategoryModbus.UnitGateway;
                        if (CheckCategoryUsingOldGateway(virtualSlaveMachine) == true)
                        {
                            getIdCategory = IdCategoryModbus.UnitGatewayOld;
                        }
                        bool isSetStationNumber = false;
                        try
                        {
                            GetValueBitResult result = GetValueBit(virtualSlaveMachine, getIdCategory, Properties.Resource_fll.SymbolIoty,
                                Properties.Resource_fll.BitSymbolNsdid2, 0, Properties.Resource_fll.MessageRequestParameter);
                            if (result.Result) { isSetStationNumber = result.Value; }
                        }
                        catch
                        {
                            // If the station-number bit cannot be read, it counts as unset and the
                            // parameter stays writable.
                            isSetStationNumber = false;
                        }
                        // The parameter is locked only for EtherCAT gateway types whose station
                        // number is already set by the gateway.
                        if ((network == TypeNetwork.EtherCatGateway || network == TypeNetwork.EtherCatDriveProfileGateway) && isSetStationNumber)
                        {
                            getCanWrite = false;
                        }
                    }
                }
            }

            return getCanWrite;
        }

        /// <summary>
        /// 機種による書き込み権補正処理
        /// </summary>
        /// <param name="idSequence">シーケンスID==ユーザロケールID</param>
        /// <param name="numberParameterUser">ユーザパラメータNo.</param>
        /// <param name="Registers">レジスタ情報[カテゴリ, 左記の情報1列情報]</param>
        /// <param name="canWrite">書き込み権有</param>
        /// <returns>書き込み権有無情報</returns>
        /// <exception cref="This.MessageTriggerProcessingException">
        /// <para>依存関係があるアセンブリの場合はそのまま伝播します</para>
        /// </exception>
        private bool GetCorrectedCanWriteFlagHomeReturnDirection(string idSequence, UInt16 numberParameterUser, Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> Registers, bool canWrite)
        {
            bool returnCanWrite = canWrite;
            // The parameter becomes read-only when its current value is the string "2"; any other
            // value, including empty, keeps the flag passed in.
            if (GetUserParameter(idSequence, (UInt16)numberParameterUser, Registers) == 2u.ToString())
            {
                returnCanWrite = false;
            }

            return returnCanWrite;
        }

        /// <summary>
        /// ユーザパラメータ全般読み出し機能
        /// </summary>
        /// <remarks>
        /// <para>各ユーザパラメータの</para>
        /// <para>名称,アドレス,属性等の情報は、ユーザパラメータ 属性[.attr]ファイルから取得しています。</para>
        /// </remarks>
        /// <param name="idSequence">シーケンスID == ユーザロケールID</param>
        /// <param name="isUpdateAttributeParameter">ユーザパラメータ属性情報更新設定</param>
        /// <returns>ユーザパラメータ全般情報</returns>
        /// <exception cref="Function.MessageTriggerProcessingException">
        /// <para>以下の状態を検出した場合に送出される例外</para>
        /// <list type="number">
        /// <item>機種固有操作レイヤへのアクセスに失敗した場合</item>
        /// <item>その他機種固有操作レイヤから送出されたエラーが発生した場合</item>
        /// <item>依存関係のないアセンブリに含まれる仮想機種の事象を捕捉した場合</item>
        /// </list>
        /// <remarks>
        /// <para>依存関係があるアセンブリの場合はそのまま伝播します。</para>
        /// </remarks>
        /// </exception>
        private string[] EnumrateUserParameter(string idSequence, bool isUpdateAttributeParameter)
        {
            InformationSequenceParameterControl informationSequence = GetInformationSequence<InformationSequenceParameterControl>(idSequence);

            List<string> userParameter = new List<string>();
            userParameter.Clear();

            List<UInt16> numbersParameterUser = new List<UInt16>();
            numbersParameterUser.Clear();

            StringBuilder builder = new StringBuilder();
            builder.Clear();

            // ユーザパラメータ属性情報
            if (isUpdateAttributeParameter || informationAttributeParameterUser == null)
            {
                // Attributes are reloaded on request or on first use; otherwise the cached set is
                // reused.
                informationAttributeParameterUser = GetAttributeParameterUser(idSequence);
            }

            // 指定したパラメータ番号があるか確認
            if (informationSequence.ListParameterUserSpecifiedGet != null)
            {
                foreach (string parameterUser in informationSequence.ListParameterUserSpecifiedGet)
                {
                    try
                    {
                        // A number that fails to parse or is not in the attributes raises the same
                        // error, because the inner throw is caught and rethrown with the same
                        // code.
                        UInt16 number = UInt16.Parse(parameterUser);
                        if (informationAttributeParameterUser.ContainsKey(number) == false)
                        {
                            throw new MessageTriggerProcessingException((UInt16)MessageCodeMinor.FunctionsLayerErrorMinor002, Properties.Resource_fll.MessageRequestParameter, new string[] { parameterUser });
                        }
                        numbersParameterUser.Add(number);
                    }
                    catch
                    {
                        throw new MessageTriggerProcessingException((UInt16)MessageCodeMinor.FunctionsLayerErrorMinor002, Properties.Resource_fll.MessageRequestParameter, new string[] { parameterUser });
                    }
                }
            }
            else
            {
                numbersParameterUser.AddRange(informationAttributeParameterUser.Keys);
            }
            // Sorting makes the output ascending by parameter number, whatever order the requested
            // list had.
            numbersParameterUser.Sort();

            Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>> parameterRegisters = new Dictionary<IdCategoryModbus, Dictionary<string, ValueRegister[]>>();
            parameterRegisters = GetParameterRegisters();

            foreach (UInt16 numberParameterUser in numbersParameterUser)
            {
                if (informationAttributeParameterUser.ContainsKey(numberParameterUser) == true)
                {
                    builder.Clear();
                    builder.Append(informationAttributeParameterUser[numberParameterUser].Number);
                    builder.Append(Properties.Resource_fll.StringComma);

                    string stringValue = GetUserParameter(idSequence, informationAttributeParameterUser[numberParameterUser].Number, parameterRegisters);
                    // Parameters that read back empty are dropped, except 0x0030 and 0x0031, which
                    // are always listed even with an empty value.
                    if (stringValue != string.Empty || informationAttributeParameterUser[numberParameterUser].Number == 0x0030 ||
                        informationAttributeParameterUser[numberParameterUser].Number == 0x0031)
                    {
                        builder.Append(stringValue);
                        userParameter.Add(builder.ToString());
                    }
                }
            }

            return userParameter.ToArray();
        }

        /// <summary>
        /// システムパラメータ読み出し機能
        /// </summary>
        /// <returns>パラメータ情報</returns>
        /// <exception cref="Function.MessageTriggerProcessingException">
        /// <para>以下の状態を検出した場合に送出される例外</para>
        /// <list type="number">
        /// <item>依存関係があるアセンブリから送出されたエラーが発生した場合</item>
        /// <item>依存関係のないアセンブリに含まれる仮想機種の事象を捕捉した場合</item>
        /// </list>
        /// <remarks>
        /// <para>依存関係があるアセンブリの場合はそのまま伝播します。</para>
        /// </remarks>
        /// </exception>
        private string[] EnumrateSystemParameter()
        {
            VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            List<string> systemParameter = new List<string>();
            systemParameter.Clear();
            StringBuilder builder = new StringBuilder();
            builder.Clear();

            string format = string.Empty;
            foreach (IdCategoryModbus idCategory in GetIdCategoriesSystemParameter(virtualSlaveMachine, false))
            {
                try
                {
                    Dictionary<string, ValueRegister[]> parameter = GetInformationsRegister(virtualSlaveMachine, idCategory, null, Properties.Resource_fll.MessageRequestParameter);
                    foreach (string symbol in parameter.Keys)
                    {
                        for (int index = 0; index < parameter[symbol].GetLength(0); index++)
                        {
                            // Null entries are skipped only when there is no VirtualSlaveMachine.
                            // When there is one, a null element throws, and that exception is not
                            // caught by the handler below.
                            if (VirtualSlaveMachine == null)
                            {
                                if (parameter[symbol][index] == null || parameter[symbol][index].Value == null) { continue; }
                            }
                            builder.Clear();
                            builder.Append(((UInt32)idCategory).ToString(Properties.Resource_fll.HexadecimalFormatString004).ToUpper());
                            builder.Append(Properties.Resource_fll.StringComma);
                            builder.Append(index.ToString());
                            builder.Append(Properties.Resource_fll.StringComma);
                            // Two-word registers use the four-digit hex format; all others use the
                            // three-digit format.
                            if (parameter[symbol][index].SizeDataWord == 2)
                            {
                                format = Properties.Resource_fll.HexadecimalFormatString004;
                            }
                            else
                            {
                                format = Properties.Resource_fll.HexadecimalFormatString003;
                            }
                            builder.Append(parameter[symbol][index].Symbol);
                            builder.Append(Properties.Resource_fll.StringComma);
                            if (parameter[symbol][index].Value != null)
                            {
                                builder.Append(parameter[symbol][index].Value.Value.ToString(format));
                            }
                            else
                            {
                                builder.Append(string.Empty);
                            }
                            systemParameter.Add(builder.ToString());
                        }
                    }
                }
                catch (MessageTriggerProcessingException e)
                {
                    // Error 4001 is ignored only for categories the model does not declare, either
                    // in its category attributes or in its index table. A declared category, or
                    // any other error, is rethrown.
                    if (e.CodeDecision == (UInt16)MessageCodeMinor.FunctionErrorMinor4001)
                    {
                        foreach (AttributeCategory attributeCategory in virtualSlaveMachine.AttributesCategory)
                        {
                            if (attributeCategory.IdCategory == (UInt32)idCategory) { throw e; }
                        }

                        if (virtualSlaveMachine.HasIndexTable)
                        {
                            // Scanning starts after the fixed header entries and steps one
                            // category record at a time. Each record's first value is compared
                            // with the low 16 bits of the category id.
                            for (int offset = Enum.GetNames(typeof(AddressIndexTable)).GetLength(0); offset < virtualSlaveMachine.IndexTable.GetLength(0); offset += Enum.GetNames(typeof(OffsetIndexTableCategoryIndex)).GetLength(0))
                            {
                                if (virtualSlaveMachine.IndexTable[offset].Value == ((UInt32)idCategory & 0x0000FFFF))
                                {
                                    throw e;
                                }
                            }
                        }
                    }
                    else { throw e; }
                }
            }

            return systemParameter.ToArray();
        }

        /// <summary>
        /// レジスタデータ読み出し機能
        /// </summary>
        /// <returns>レジスタ情報</returns>
        /// <exception cref="Function.MessageTriggerProcessingException">
        /// <para>以下の状態を検出した場合に送出される例外</para>
        /// <list type="number">
        /// <item>依存関係があるアセンブリから送出されたエラーが発生した場合</item>
        /// <item>依存関係のないアセンブリに含まれる仮想機種の事象を捕捉した場合</item>
        /// </list>
        /// <remarks>
        /// <para>依存関係があるアセンブリの場合はそのまま伝播します。</para>
        /// </remarks>
        /// </exception>
        private string[] EnumrateRegisterData()
        {
            VirtualSlaveMachine virtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            List<string> registers = new List<string>();
            registers.Clear();
            StringBuilder builder = new StringBuilder();
            builder.Clear();

            foreach (IdCategoryModbus idCategory in GetIdCategoriesSystemParameter(virtualSlaveMachine, false))
            {
                Dictionary<string, ValueRegister[]> information = GetInformationsRegister(virtualSlaveMachine, idCategory, null, Properties.Resource_fll.MessageRequestParameter);
                registers.AddRange(GetListStringInformationRegister(information));
            }

            //-------------------------------------------------------------------------
            // ファイル有のカテゴリの情報及び動作設定パラメータを取得
            //-------------------------------------------------------------------------
            if (virtualSlaveMachine != null)
            {
                ExtensionParameterFile[] extensions = GetFileExtension(virtualSlaveMachine.CodeSystem, virtualSlaveMachine.CodeUnit);
                // Extra categories are read only when the first extension file uses the
                // common-header format. An empty or null list adds nothing.
                if (extensions != null && 0 < extensions.GetLength(0) && extensions[0].TypeFormatFile == TypeFormatFile.CommonHeader)
                {
                    foreach (IdCategoryModbus idCategory in GetIdCategoryAddicationFileUsingCommonHeader(virtualSlaveMachine))
                    {
                        Dictionary<string, ValueRegister[]> dataRegister = GetInformationsRegister(virtualSlaveMachine, idCategory, null, Properties.Resource_fll.MessageRequestParameter);
                        registers.AddRange(GetListStringInformationRegister(dataRegister));
                    }
                }
            }

            return registers.ToArray();
        }
    }
}
