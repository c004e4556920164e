namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
    using Properties = global::FunctionsLayerLibrary.Properties;

    /// <summary>
    /// スレーブ機器制御に関する機能クラスです。
    /// </summary>
    public partial class FunctionSlaveControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 駆動状態定周期更新を停止します。
        /// </summary>
        private void StopDriverStatusPeriodSynchronization()
        {
            try
            {
                this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)IdCategoryModbus.MonitorAllAxisGateway, (ushort)PeriodSynchronization.Stop);
                // The gateway status monitor is stopped only where this category exists.
                if (this.CheckExistenceIdCategory(this.VirtualSlaveMachine, IdCategoryModbus.MonitorStatusGateway))
                {
                    this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)IdCategoryModbus.MonitorStatusGateway, (ushort)PeriodSynchronization.Stop);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 電源定周期更新を停止します。
        /// </summary>
        private void StopPowerSupplyPeriodSynchronization()
        {
            if (this.timerGetStatusPowerSupplyPeriod != null)
            {
                // The timer is stopped before the reference is dropped, so no further callbacks
                // fire after this point.
                this.timerGetStatusPowerSupplyPeriod.Change(Timeout.Infinite, Timeout.Infinite);
                this.timerGetStatusPowerSupplyPeriod = null;
            }

            Dictionary<string, InformationSequenceSlaveControl> dictionaryInformationSequenceSlaveControl = this.GetInformationSequence<InformationSequenceSlaveControl>();

            foreach (string idSequenceExecution in dictionaryInformationSequenceSlaveControl.Keys)
            {
                // Only the first sequence found that is polling the power supply is aborted.
                if (StatusProcessingSource.GettingStatusPowerSupplyPeriod == dictionaryInformationSequenceSlaveControl[idSequenceExecution].StatusProcessingSource)
                {
                    this.Abort(idSequenceExecution);
                    break;
                }
            }

            // Failures while stopping are swallowed, so stopping never throws.
            try
            {
                // 周期更新停止
                this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)IdCategoryModbus.MonitorVoltageController, (ushort)PeriodSynchronization.Stop);
                this.VirtualSlaveMachine.SetPeriodSynchronization(this, (uint)IdCategoryModbus.MonitorStatusGateway, (ushort)PeriodSynchronization.Stop);
            }
            catch
            {
            }
        }

        /// <summary>
        /// レジスタのシステム時間の値を取得します。
        /// </summary>
        /// <returns>レジスタのシステム時間</returns>
        private uint? GetValueRegisterSystemTime()
        {
            IdCategoryModbus idCategory = IdCategoryModbus.Undefine;
            switch (this.VirtualSlaveMachine.TypeSlaveMachine)
            {
                case TypeSlaveMachine.UnitController:
                case TypeSlaveMachine.UnitMonitor:
                case TypeSlaveMachine.UnitTestController:
                case TypeSlaveMachine.UnitCameraUnit:
                    {
                        idCategory = this.GetIdCategoryMirrorMonitor();
                        break;
                    }

                case TypeSlaveMachine.UnitGateway:
                    {
                        if (this.CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                        {
                            idCategory = IdCategoryModbus.MonitorUnitGateway;
                        }
                        else
                        {
                            idCategory = IdCategoryModbus.MonitorUnitGatewayOld;
                        }

                        break;
                    }

                case TypeSlaveMachine.UnitAuxiliary:
                    {
                        // Auxiliary units always read mirror monitor 4. A type that is not listed
                        // keeps Undefine.
                        idCategory = IdCategoryModbus.MirrorMonitor4;
                        break;
                    }
            }

            Dictionary<string, ValueRegister[]> valueRegister = this.GetInformationsRegister(idCategory, new string[] { Properties.Resource_fll.SymbolStim }, Properties.Resource_fll.MessageRequestTime);
            FunctionProfile.GetValueRegisterResult getValueRegisterResult = this.GetValueRegister(valueRegister, this.VirtualSlaveMachine.AddressSlave, (uint)idCategory, Properties.Resource_fll.SymbolStim, 0, Properties.Resource_fll.MessageRequestTime);
            if (!getValueRegisterResult.Result)
            {
                return null;
            }

            // Here the elapsed time is added as it is, without division, because the system time
            // is kept in the same millisecond unit.
            return getValueRegisterResult.Value + (uint)valueRegister[Properties.Resource_fll.SymbolStim][0].TimeElapsed;
        }

        /// <summary>
        /// レジスタの現在時刻を取得します。
        /// </summary>
        /// <returns>レジスタの現在時刻</returns>
        private uint? GetValueRegisterCurrentTime()
        {
            uint? registerValueCurrentTime = null;
            IdCategoryModbus idCategory = IdCategoryModbus.Undefine;
            string symbol = Properties.Resource_fll.SymbolTimn;
            // Dark-series controllers and any type not listed get no read at all, so null is
            // returned.
            if (((this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitController) && (this.VirtualSlaveMachine.SeriesSlaveMachine != SeriesSlaveMachine.Dark)) ||
                 ((this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitMonitor) ||
                  (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitTestController) ||
                  (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitCameraUnit) ||
                  (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitGateway)))
            {
                if ((this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitController) ||
                    (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitMonitor) ||
                    (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitTestController) ||
                    (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitCameraUnit))
                {
                    idCategory = IdCategoryModbus.MonitorController;
                }
                else if (this.CheckExistenceIdCategory(IdCategoryModbus.MonitorUnitGateway))
                {
                    idCategory = IdCategoryModbus.MonitorUnitGateway;
                }
                else
                {
                    // Older gateways lack the unit-gateway monitor, so they read a different clock
                    // category under the NTIM symbol.
                    idCategory = IdCategoryModbus.DataClockOld;
                    symbol = Properties.Resource_fll.SymbolNtim;
                }

                try
                {
                    Dictionary<string, ValueRegister[]> valueRegister = this.GetInformationsRegister(idCategory, new string[] { symbol }, Properties.Resource_fll.MessageRequestTime);
                    FunctionProfile.GetValueRegisterResult getValueRegisterResult = this.GetValueRegister(valueRegister, this.VirtualSlaveMachine.AddressSlave, (uint)idCategory, symbol, 0, Properties.Resource_fll.MessageRequestTime);
                    if (!getValueRegisterResult.Result)
                    {
                        return null;
                    }

                    uint registerValue = getValueRegisterResult.Value;
                    // The elapsed time since the last read is added after dividing it by 1000.
                    // Example: register 100 and an elapsed time of 2500 give 102.
                    registerValueCurrentTime = registerValue + (uint)valueRegister[symbol][0].TimeElapsed / 1000;
                }
                catch
                {
                }
            }

            return registerValueCurrentTime;
        }

        /// <summary>
        /// 名称を表すシステムパラメーターを取得します。
        /// </summary>
        /// <param name="idSequence">処理Id</param>
        /// <returns>名称</returns>
        private string GetNameMain(string idSequence)
        {
            string name = string.Empty;

            Dictionary<string, List<string>> systemParameter = this.GetSystemParameter(idSequence);

            List<string> extractSystemParameter = this.ExtractSystemParameter(this.listSymbolRegisterName.ToArray(), systemParameter);

            name = this.ConvertSystemParameterAsciiCode(extractSystemParameter);

            return name;
        }

        /// <summary>
        /// 指定したシンボルのシステムパラメーターを抽出します。
        /// </summary>
        /// <param name="symbolRegister">シンボル</param>
        /// <param name="dictionarySystemParameter">辞書</param>
        /// <returns>抽出したシステムパラメーター</returns>
        private List<string> ExtractSystemParameter(string[] symbolRegister, Dictionary<string, List<string>> dictionarySystemParameter)
        {
            List<string> listRegisterValue = new List<string>();
            listRegisterValue.Clear();

            foreach (string symbol in symbolRegister)
            {
                if (dictionarySystemParameter.ContainsKey(symbol))
                {
                    // Only the first value of each symbol is used. Empty values are skipped, and
                    // the symbol order sets the byte order of the name.
                    if (!string.IsNullOrEmpty(dictionarySystemParameter[symbol][0]))
                    {
                        listRegisterValue.Add(dictionarySystemParameter[symbol][0]);
                    }
                }
            }

            return listRegisterValue;
        }

        /// <summary>
        /// システムパラメーターの値をアスキーコードから文字列へ変換します。
        /// </summary>
        /// <param name="listRegisterValue">システムパラメーターリスト</param>
        /// <returns>変換後の文字列</returns>
        private string ConvertSystemParameterAsciiCode(List<string> listRegisterValue)
        {
            string name = string.Empty;

            List<byte> bytesAscii = new List<byte>();
            bytesAscii.Clear();
            foreach (string registerValue in listRegisterValue)
            {
                for (int i = 0; i < registerValue.Length; i = i + 2)
                {
                    // Each register string is read as two-character hex bytes. A string of odd
                    // length makes Substring throw.
                    bytesAscii.Add(byte.Parse(registerValue.Substring(i, 2), System.Globalization.NumberStyles.HexNumber));
                }
            }

            try
            {
                // The bytes are decoded with the encoding named in the resource. A decoding
                // failure is rethrown as error 0xCCC1 carrying the raw hex text.
                name = Encoding.GetEncoding(Properties.Resource_fll.StringSJIS).GetString(bytesAscii.ToArray(), 0, bytesAscii.Count());
            }
            catch (Exception ex)
            {
                throw new FunctionProfile.MessageTriggerProcessingException(ex, 0xCCC1, Properties.Resource_fll.MessageRequestSlaveMachine, new string[] { string.Join(string.Empty, listRegisterValue) });
            }

            // Everything from the first NUL onward is dropped, so any padding bytes after the name
            // are removed.
            name = name.Split('\0')[0];

            return name;
        }

        /// <summary>
        /// 日時情報レスポンスデータを取得します。
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">シーケンスid</param>
        /// <returns>レスポンスデータ</returns>
        private string[] GetInformationTime(InformationSequenceSlaveControl informationSequence, string idSequence)
        {
            List<string> listResponseData = new List<string>();

            bool isRtcSettingStatus = false;
            bool isUseExternalTime = false;
            string dateTimeOffsetText = string.Empty;
            string dateTimeText = string.Empty;

            // RTC/相対時間
            uint? registerValueSystemTime = null;
            try
            {
                // システム時間をレジスタから取得する
                registerValueSystemTime = this.GetValueRegisterSystemTime();
                if (registerValueSystemTime != null)
                {
                    // The system-time register is in milliseconds, so it is divided by 1000 to
                    // give seconds before formatting.
                    dateTimeOffsetText = this.ConvertDayTimeValueRegister((uint)registerValueSystemTime / 1000);
                }
            }
            catch
            {
            }

            // RTC設定/外部時刻
            uint? registerValueCurrentTime = this.GetValueRegisterCurrentTime();
            if (registerValueCurrentTime != null)
            {
                if ((this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitGateway) ||
                    (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitController))
                {
                    isRtcSettingStatus = this.CheckValidRtc(informationSequence, idSequence);
                    // On gateways and controllers, the external-time flag follows the RTC check.
                    // Monitors, test controllers and camera units always use external time and
                    // never report RTC.
                    isUseExternalTime = isRtcSettingStatus;
                }
                else if ((this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitMonitor) ||
                         (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitTestController) ||
                         (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitCameraUnit))
                {
                    isRtcSettingStatus = false;
                    isUseExternalTime = true;
                }

                if (isUseExternalTime)
                {
                    DateTime unitTime1Sec = new DateTime(2000, 1, 1, 0, 0, 0);
                    // The current-time register holds seconds counted from 2000-01-01 00:00:00.
                    // Example: 86400 gives 2000-01-02.
                    dateTimeText = unitTime1Sec.AddSeconds((double)registerValueCurrentTime).ToString(Properties.Resource_fll.DateFormat01);
                }
                else
                {
                    // When the external time is not used, the same register is shown as a relative
                    // day and time span instead.
                    dateTimeText = this.ConvertDayTimeValueRegister((uint)registerValueCurrentTime);
                }
            }

            // Four fields always go out in fixed order: RTC flag, external-time flag, relative
            // time, current time. The flags are lowercase, and a time that could not be read stays
            // empty.
            listResponseData.Add(isRtcSettingStatus.ToString().ToLower());
            listResponseData.Add(isUseExternalTime.ToString().ToLower());
            listResponseData.Add(dateTimeOffsetText);
            listResponseData.Add(dateTimeText);

            return listResponseData.ToArray();
        }

        /// <summary>
        /// レジスタ値を日時の表記へ変換して返します。
        /// </summary>
        /// <param name="valueRegister">レジスタ値</param>
        /// <returns>日時の表記文字列</returns>
        private string ConvertDayTimeValueRegister(uint valueRegister)
        {
            string dateTimeText = string.Empty;

            // Seconds are split into days and a time of day. Example: 90061 gives 1 day and
            // 01:01:01.
            int day = (int)(valueRegister / 86400);
            int hour = (int)(valueRegister / 3600 % 24);
            int minute = (int)(valueRegister / 60 % 60);
            int second = (int)(valueRegister % 60);
            dateTimeText = string.Join(Properties.Resource_fll.StringSpace, new string[] {
                                 day.ToString(Properties.Resource_fll.DecimalFormatString002), string.Join(Properties.Resource_fll.StringColon, new string[] {
                                     hour.ToString(Properties.Resource_fll.DecimalFormatString001),
                                     minute.ToString(Properties.Resource_fll.DecimalFormatString001),
                                     second.ToString(Properties.Resource_fll.DecimalFormatString001)})});

            return dateTimeText;
        }

        /// <summary>
        /// 駆動状態データを取得します。
        /// </summary>
        /// <param name="addressSlave">アドレス</param>
        /// <returns>駆動状態データ</returns>
        private string[] GetDriverStatusData(byte addressSlave)
        {
            List<string> responseData = new List<string>();

            responseData.Clear();

            // A null symbol list passes no symbol filter for the all-axis gateway category. The
            // symbols are then read one by one below.
            Dictionary<string, ValueRegister[]> valueRegister = this.GetInformationsRegister(IdCategoryModbus.MonitorAllAxisGateway, null, Properties.Resource_fll.MessageRequestDriverStatus);
            string[] symbols = new string[]
            {
                Properties.Resource_fll.SymbolPnwh,
                Properties.Resource_fll.SymbolPnwl,
                Properties.Resource_fll.SymbolVnwh,
                Properties.Resource_fll.SymbolVnwl,
                Properties.Resource_fll.SymbolCnwh,
                Properties.Resource_fll.SymbolCnwl,
                Properties.Resource_fll.SymbolAlmc,
                Properties.Resource_fll.SymbolDss1,
                Properties.Resource_fll.SymbolDsse,
                Properties.Resource_fll.SymbolSipm,
                Properties.Resource_fll.SymbolOllv,
                Properties.Resource_fll.SymbolDevh,
                Properties.Resource_fll.SymbolDevl,
                Properties.Resource_fll.SymbolStah,
                Properties.Resource_fll.SymbolStal,
            };

            foreach (string symbol in symbols)
            {
                // This loop only checks that every symbol can be read for this axis. A failure on
                // any one symbol makes the whole result null. The index is the axis address minus
                // 1, so the addresses are counted from 1.
                FunctionProfile.GetValueRegisterResult getValueRegisterResult = this.GetValueRegister(valueRegister, this.VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorAllAxisGateway, symbol, addressSlave - 1, Properties.Resource_fll.MessageRequestDriverStatus);
                if (!getValueRegisterResult.Result)
                {
                    return null;
                }
            }

            // Each 32-bit value is built as high word shifted 16 bits, OR low word. Example: high
            // 0x0001 and low 0x0002 give 0x00010002.
            responseData.Add(((uint)((valueRegister[Properties.Resource_fll.SymbolPnwh][addressSlave - 1].Value.Value << 16)
                | valueRegister[Properties.Resource_fll.SymbolPnwl][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString004));
            responseData.Add(((uint)((valueRegister[Properties.Resource_fll.SymbolVnwh][addressSlave - 1].Value.Value << 16)
                | valueRegister[Properties.Resource_fll.SymbolVnwl][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString004));
            responseData.Add(((uint)((valueRegister[Properties.Resource_fll.SymbolCnwh][addressSlave - 1].Value.Value << 16)
                | valueRegister[Properties.Resource_fll.SymbolCnwl][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString004));
            responseData.Add(((ushort)(valueRegister[Properties.Resource_fll.SymbolAlmc][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString003));
            responseData.Add(((ushort)(valueRegister[Properties.Resource_fll.SymbolDss1][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString003));
            responseData.Add(((ushort)(valueRegister[Properties.Resource_fll.SymbolDsse][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString003));
            responseData.Add(((ushort)(valueRegister[Properties.Resource_fll.SymbolSipm][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString003));
            responseData.Add(((ushort)(valueRegister[Properties.Resource_fll.SymbolOllv][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString003));
            responseData.Add(((uint)((valueRegister[Properties.Resource_fll.SymbolDevh][addressSlave - 1].Value.Value << 16)
                | valueRegister[Properties.Resource_fll.SymbolDevl][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString004));
            // Here the halves are joined with + rather than |. The result is the same only because
            // the low word is 16 bits wide.
            responseData.Add(((uint)((valueRegister[Properties.Resource_fll.SymbolStah][addressSlave - 1].Value.Value << 16) + valueRegister[Properties.Resource_fll.SymbolStal][addressSlave - 1].Value.Value)).ToString(Properties.Resource_fll.HexadecimalFormatString004));

            return responseData.ToArray();
        }

        /// <summary>
        /// RTCの有効は設定したかチェックします。
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">idシーケンス</param>
        /// <returns>結果</returns>
        private bool CheckValidRtc(InformationSequenceSlaveControl informationSequence, string idSequence)
        {
            bool isValidRtc = false;

            if ((this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitController) ||
                (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitGateway))
            {
                ObjectSupport objectSupport = ObjectSupport.RtcMount;

                if (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitGateway)
                {
                    objectSupport = ObjectSupport.RtcMountGateway;
                }

                if (this.GetStatusSupport(informationSequence, this.IdTarget, idSequence, objectSupport))
                {
                    if (this.VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.UnitGateway)
                    {
                        isValidRtc = true;
                    }
                    else
                    {
                        Dictionary<int, string> valueParamter = this.GetParameterUser(informationSequence, idSequence, Properties.Resource_fll.MessageResponseTime, null);
                        if (valueParamter.ContainsKey(111))
                        {
                            // RTC counts as valid on a controller only when user parameter 111 is
                            // exactly the text "1". A gateway needs only the support flag.
                            if (1.ToString() == valueParamter[111])
                            {
                                isValidRtc = true;
                            }
                        }
                    }
                }
            }

            return isValidRtc;
        }

        /// <summary>
        /// 電源ユニットのステータスを取得します。
        /// </summary>
        /// <param name="informationSequence">情報シーケンス</param>
        /// <param name="idSequence">idシーケンス</param>
        /// <param name="numberPowerSupply">指定した電源ユニット番号</param>
        /// <returns>電源ユニットのステータスデータ</returns>
        private string[] GetStatusUnitPowerSupply(InformationSequenceSlaveControl informationSequence, string idSequence, byte? numberPowerSupply = null)
        {
            List<string> returnResponseData = new List<string>();
            returnResponseData.Clear();

            List<string> responseData = new List<string>();
            responseData.Clear();

            int[] listUnitNumberPowerSupplyLinking = this.GetNumberUnitPowerSupplyLinked();

            if (listUnitNumberPowerSupplyLinking != null)
            {
                Dictionary<string, ValueRegister[]> valueRegister = this.VirtualSlaveMachine.GetRegisters((uint)IdCategoryModbus.MonitorVoltageController, null);
                // The unit count comes from user parameter 15. It is parsed as an integer, so text
                // that is not a number throws.
                int unitVoltageControllerNumber = int.Parse(this.GetParameterUserDesignationNumber(informationSequence, idSequence, Properties.Resource_fll.MessageRequestPowerSupply, 15));

                for (int unitVoltageController = 0; unitVoltageController < unitVoltageControllerNumber; unitVoltageController++)
                {
                    List<string> registerValue = new List<string>();
                    registerValue.Clear();

                    // The scan stops at the first unit whose output voltage has no value. Later
                    // units get no entry at all, not even an empty one.
                    if (!valueRegister[Properties.Resource_fll.SymbolVout][unitVoltageController].Value.HasValue)
                    {
                        break;
                    }

                    if (listUnitNumberPowerSupplyLinking.Contains(unitVoltageController))
                    {
                        // The three voltage readings are multiplied by 100. The current, power,
                        // temperature and fan readings are sent as they are.
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolVout][unitVoltageController].Value.Value * 100).ToString());
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolVaux][unitVoltageController].Value.Value * 100).ToString());
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolVpak][unitVoltageController].Value.Value * 100).ToString());
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolIout][unitVoltageController].Value.Value).ToString());
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolApak][unitVoltageController].Value.Value).ToString());
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolLout][unitVoltageController].Value.Value).ToString());
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolLpak][unitVoltageController].Value.Value).ToString());
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolFans][unitVoltageController].Value.Value).ToString());
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolTemp][unitVoltageController].Value.Value).ToString());
                        registerValue.Add((valueRegister[Properties.Resource_fll.SymbolVsta][unitVoltageController].Value.Value).ToString(Properties.Resource_fll.HexadecimalFormatString003));
                        // The high and low words form a count of seconds, which is turned into
                        // ticks. Example: high 0x0001 and low 0x0000 give 65536 seconds, which is
                        // 18 hours 12 minutes 16 seconds.
                        registerValue.Add(new TimeSpan((long)(((ulong)valueRegister[Properties.Resource_fll.SymbolTtih][unitVoltageController].Value.Value << 16) | valueRegister[Properties.Resource_fll.SymbolTtil][unitVoltageController].Value.Value) * TimeSpan.TicksPerMillisecond * 1000).ToString(Properties.Resource_fll.DateFormat07));
                        responseData.Add(string.Join(Properties.Resource_fll.StringComma, registerValue));
                    }
                    else
                    {
                        // An unlinked unit still takes an empty slot. This keeps each position
                        // equal to its unit number for the lookup by index further down.
                        responseData.Add(string.Empty);
                    }
                }
            }

            if (numberPowerSupply == null)
            {
                returnResponseData.AddRange(responseData);
            }
            else
            {
                // With a unit number given, a missing linked list or an unlinked unit is reported
                // as an error. If the link status had no value, the list is null here and no
                // readings were built.
                if ((listUnitNumberPowerSupplyLinking == null) || !listUnitNumberPowerSupplyLinking.Contains((byte)numberPowerSupply))
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(0xC8B0, Properties.Resource_fll.MessageRequestPowerSupply, new string[] { this.VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), this.GetCodeMachine(this.VirtualSlaveMachine) });
                }

                // The readings list holds one entry per scanned unit, in unit order, so the unit
                // number is used as the index. This works only when that unit came before the
                // first unit whose output voltage had no value.
                returnResponseData.Add(responseData[(int)numberPowerSupply]);
            }

            return returnResponseData.ToArray();
        }

        /// <summary>
        /// 電源ユニット番号を取得します。
        /// </summary>
        /// <returns>配列</returns>
        private int[] GetNumberUnitPowerSupplyLinked()
        {
            int[] listBase = null;

            // Only the first element of the NPLK symbol is read. When it has no value, null is
            // returned, and callers must expect that.
            uint? registerValueLinkStatus = this.GetInformationsRegister(IdCategoryModbus.MonitorStatusGateway, new string[] { Properties.Resource_fll.SymbolNplk }, Properties.Resource_fll.MessageRequestPowerSupply)[Properties.Resource_fll.SymbolNplk][0].Value;
            if (registerValueLinkStatus != null)
            {
                List<int> numberPowerSupply = new List<int>();

                numberPowerSupply.Clear();

                for (int bit = 0; bit < 16; bit++)
                {
                    int checkResult = 0;

                    // A bit that reads 0 adds that bit's index as a linked unit number, so set
                    // bits are left out. Example: a value of 0xFFFE gives only unit 0.
                    if (checkResult == (int)((registerValueLinkStatus >> bit) & 0x01))
                    {
                        numberPowerSupply.Add(bit);
                    }
                }

                listBase = numberPowerSupply.ToArray();
            }

            return listBase;
        }
    }
}
