using System;
using System.Collections.Generic;
using PhysicalTargetVirtualizationLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer {

    /// <summary>
    /// Virtual slave machine.
    /// </summary>
    public partial class VirtualSlaveMachineExpanded : VirtualSlaveMachine, IDisposable {

        /// <summary>
        /// Execute the command "Acceleration Deceleration Change".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="acceleration">Acceleration</param>
        /// <param name="deceleration">Deceleration</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandChangeAccelerationMoving(List<object> route, byte idGroup,
            ushort acceleration, ushort deceleration, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                // The connection is checked before any encoding or sending, so a disconnected call
                // sends nothing.
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // The newer format carries each operand as a 32-bit value in a list and uses its
                // own command codes. The older format below always sends exactly two 16-bit
                // operands.
                List<uint> args = new List<uint>();

                // Set acceleration.
                args.Add(acceleration);

                // Set deceleration.
                args.Add(deceleration);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                    idGroup, 0x36, args.ToArray());
                // The return keeps the older-format command from also being sent after the newer
                // one.
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 14, acceleration, deceleration);
        }

        /// <summary>
        /// Execute the command "Clear alarm list".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandClearAlarmList(List<object> route, byte idGroup,
            bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                    idGroup, 0x40, null);
                // Commands with no operands pass null in the newer format. The older format pads
                // both operand slots with zero.
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 15, 0, 0);
        }

        /// <summary>
        /// Execute the command "Initialize parameter".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandInitializeParameter(List<object> route, 
            byte idGroup, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                    idGroup, 0x41, null);
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 16, 0, 0);
        }

        /// <summary>
        /// Execute the command "Change type of DO".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeDo">Type of DO</param>
        /// <param name="value">Value</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandChangeTypeDo(List<object> route, byte idGroup, TypeDo typeDo,
            ushort value, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(!Enum.IsDefined(typeof(TypeDo), (int)typeDo)) {
                // Enum.IsDefined rejects any number cast into the enum that has no named member,
                // including combined values.
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // The DO type goes first and the value second in both formats.
                List<uint> args = new List<uint>();

                // Set type of DO.
                args.Add((uint)typeDo);

                // Set Value.
                args.Add((uint)value);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                    idGroup, 0x42, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 17, (ushort)typeDo, value);
        }

        /// <summary>
        /// Execute the command "Load cell calibration".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandCalibrateLoadcell(List<object> route, byte idGroup,
            bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                    idGroup, 0x60, null);
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 18, 0, 0);
        }

        /// <summary>
        /// Execute the command "Change mode Loadcell".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="modeLoadcell">Mode Loadcell</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandChangeModeLoadcell(List<object> route, byte idGroup,
            byte modeLoadcell, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(3 < modeLoadcell) {
                // Only load-cell modes 0 to 3 are accepted.
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Set mode Loadcell.
                args.Add(modeLoadcell);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                    idGroup, 0x62, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 19, modeLoadcell, 0);
        }

        /// <summary>
        /// Execute the command "Write parameter Loadcell".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="address">Address</param>
        /// <param name="data">Data</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandWriteParameterLoadcell(List<object> route, byte idGroup, byte address,
            ushort data, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // Address and data are sent in that order in both formats.
                List<uint> args = new List<uint>();

                // Set address.
                args.Add(address);

                // Set data.
                args.Add(data);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                    idGroup, 0x63, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 20, address, data);
        }

        /// <summary>
        /// Execute the command "Change the monitoring data type".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="channel">Monitoring channel</param>
        /// <param name="typeMonitoringData">Type of monitoring data</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandChangeTypeMonitoringData(List<object> route, byte idGroup,
            byte channel, TypeMonitoringData typeMonitoringData, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(7 < channel) {
                // Only monitoring channels 0 to 7 are accepted. The type check follows, so a bad
                // channel is reported first.
                throw new ArgumentOutOfRangeException();
            }

            // Check data.
            if(!Enum.IsDefined(typeof(TypeMonitoringData), (int)typeMonitoringData)) {
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Set channel.
                args.Add(channel);

                // Set type of monitoring data.
                args.Add((uint)typeMonitoringData);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x50, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 21, channel, (ushort)typeMonitoringData);
        }

        /// <summary>
        /// Execute the command "Monitoring action".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeActionMonitoring">Type of monitoring action</param>
        /// <param name="periodSampling">Period sampling</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandActMonitoring(List<object> route, byte idGroup,
            TypeActionMonitoring typeActionMonitoring, ushort periodSampling, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(TimeoutLocalReadRegister < periodSampling) {
                // The sampling period may not exceed TimeoutLocalReadRegister.
                throw new ArgumentOutOfRangeException();
            }

            // Check data.
            if(!Enum.IsDefined(typeof(TypeActionMonitoring), (int)typeActionMonitoring)) {
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Set type of monitoring action.
                args.Add((uint)typeActionMonitoring);

                // Set period sampling.
                args.Add(periodSampling);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x51, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 22, (ushort)typeActionMonitoring, periodSampling);
        }

        /// <summary>
        /// Execute the command "Change the page of the buffer monitoring area".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="page">Page</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandChangePageBufferMonitoringArea(List<object> route, byte idGroup,
            byte page, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(59 < page) {
                // Only pages 0 to 59 are accepted.
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Set page.
                args.Add(page);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x52, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 23, page, 0);
        }

        /// <summary>
        /// Execute the command "Setting time".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="year">Year</param>
        /// <param name="month">Month</param>
        /// <param name="day">Day</param>
        /// <param name="hour">Hour</param>
        /// <param name="minute">Minute</param>
        /// <param name="second">Second</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentException">If argument error</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If number is out of range</exception>
        public void CommandSetTime(List<object> route, byte idGroup,
            ushort year, byte month, byte day, byte hour, byte minute, byte second, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Convert datetime data.
            DateTime valDatetime = DateTime.MinValue;
            // The parts are formatted into a string and parsed back, so an impossible date such as
            // day 31 of a 30-day month fails here. The seconds sent afterwards count from
            // 2000-01-01 00:00:00; for example, 2000-01-02 00:00:00 gives 86400.
            if(!DateTime.TryParse(String.Format(Resource_ptvll.StringFormatDate, year,
                month, day, hour, minute, second), out valDatetime)) {
                throw new ArgumentException();
            }

            // Calclate time - basis time.
            uint valTotalSeconds = (uint)(valDatetime -
                new DateTime(2000, 1, 1, 0, 0, 0)).TotalSeconds;

            // Check range.
            if(uint.MaxValue < valTotalSeconds) {
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // The newer format takes the seconds as one 32-bit operand. The older format below
                // splits them into a high part (shifted by SizeMinimumCommunication) and a low 16
                // bits. For example, 86400 = 0x15180 sends 0x5180 as the low word.
                List<uint> args = new List<uint>();

                // Set data.
                args.Add(valTotalSeconds);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x25, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 24, (ushort)(valTotalSeconds >> SizeMinimumCommunication),
                (ushort)(valTotalSeconds & 0xFFFF));
        }

        /// <summary>
        /// Execute the command "Disable Loadcell".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandDisableLoadcell(List<object> route, byte idGroup,
            bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // The newer format sends KeyOperandControlCommand as its only operand. The older
                // format sends a fixed pair of 16-bit values instead.
                List<uint> args = new List<uint>();

                // Set data.
                args.Add(KeyOperandControlCommand);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x61, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 25, 0x5550, 0x4454);
        }

        /// <summary>
        /// Execute the command "Change type of DI".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeDi">Type of DI</param>
        /// <param name="value">Value</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandChangeTypeDi(List<object> route, byte idGroup,
            TypeDi typeDi, ushort value, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(!Enum.IsDefined(typeof(TypeDi), (int)typeDi)) {
                // This command has no newer-format branch. It always goes out in the older
                // two-operand form.
                throw new ArgumentOutOfRangeException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 26, (ushort)typeDi, value);
        }

        /// <summary>
        /// Execute the command "Change type of enable signal".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeEnableSignal">Type of enable signal</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandChangeTypeEnableSignal(List<object> route, byte idGroup,
            TypeEnableSignal typeEnableSignal, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(!Enum.IsDefined(typeof(TypeEnableSignal), (int)typeEnableSignal)) {
                // This command also has no newer-format branch. The second operand is always zero.
                throw new ArgumentOutOfRangeException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 27, (ushort)typeEnableSignal, 0);
        }

        /// <summary>
        /// Execute the command "Change enable boost".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isBoost">false = Enable boost; true = Disable Boost (x4, 12 times), default = true</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandChangeEnableBoost(List<object> route, byte idGroup,
            bool isBoost, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                // The flag is inverted on the wire: isBoost true sends 0 and false sends 1.
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 28, Convert.ToUInt16(!isBoost), 0);
        }

        /// <summary>
        /// Execute the command "Initialize absolute".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeInitializeAbsolute">Type initialize absolute</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandInitializeAbsolute(List<object> route, byte idGroup,
            TypeInitializeAbsolute typeInitializeAbsolute, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(!Enum.IsDefined(typeof(TypeInitializeAbsolute), (int)typeInitializeAbsolute)) {
                // Only named initialize types pass. The same number is sent in both formats.
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Set data.
                args.Add((uint)typeInitializeAbsolute);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x80, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 29, (ushort)typeInitializeAbsolute, 0);
        }

        /// <summary>
        /// Execute the command "Execute rotate".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="rotationSpeed">Rotation speed</param>
        /// <param name="direction">Direction (false = Positive-direction, true = Negative-direction)</param>
        /// <param name="accelerationTime">Acceleration Time</param>
        /// <param name="decelerationTime">Deceleration Time</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandExecuteRotate(List<object> route, byte idGroup,
            ushort rotationSpeed, bool direction, ushort accelerationTime,
            ushort decelerationTime, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check domain.
            if((0x3F < accelerationTime) ||
                (0x3F < decelerationTime)) {
                // Both times must fit in 6 bits (0 to 0x3F) because they share one 16-bit operand:
                // acceleration in bits 0-5, deceleration in bits 6-11, direction in bit 15. For
                // example, direction true, deceleration 2 and acceleration 3 pack to 0x8000 |
                // 0x0080 | 0x0003 = 0x8083. A larger value would spill into the neighbouring
                // field.
                throw new ArgumentOutOfRangeException();
            }

            // Calclate time.
            ushort valDirectionDecelerationTimeAccelerationTime = (ushort)((Convert.ToUInt16(direction) <<
                15) |
                ((ushort)(decelerationTime << 6)) | accelerationTime);

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 31, rotationSpeed, valDirectionDecelerationTimeAccelerationTime);
        }

        /// <summary>
        /// Execute the command "Update maintenance information".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeMaintenanceInformation">Type maintenance information</param>
        /// <param name="data1">Data 1, MSB side</param>
        /// <param name="data2">Data 2, LSB side</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        public void CommandUpdateMaintenanceInformation(List<object> route, byte idGroup,
            TypeMaintenanceInformation typeMaintenanceInformation, ushort data1, ushort data2,
            bool isPriority)
        {
            // Conversion.
            uint valData = ((uint)data1 << SizeMinimumCommunication) | data2;

            // Execute command.
            this.CommandUpdateMaintenanceInformation(route, idGroup,
                typeMaintenanceInformation, valData, isPriority);
        }

        /// <summary>
        /// Execute the command "Update maintenance information".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeMaintenanceInformation">Type maintenance information</param>
        /// <param name="data">Data</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandUpdateMaintenanceInformation(List<object> route, byte idGroup,
            TypeMaintenanceInformation typeMaintenanceInformation, uint data, bool isPriority)
        {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Conversion type.
                TypeConversionMaintenanceInformationControlCommand2 valTypeMaintenanceInformation =
                    TypeConversionMaintenanceInformationControlCommand2.TotalCountMove;

                // Conversion check.
                if(!Enum.TryParse(typeMaintenanceInformation.ToString(), true,
                    out valTypeMaintenanceInformation)) {
                    // The type is mapped by member name, ignoring case, not by number. A value
                    // with no same-named member in the newer enum is rejected. The number that
                    // goes on the wire is the newer enum's value, so the two enums' numbering can
                    // differ.
                    throw new ArgumentOutOfRangeException();
                }

                // Set data.
                args.Add((uint)valTypeMaintenanceInformation);

                // Set data.
                args.Add(data);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                    idGroup, 0x02, args.ToArray());
                return;
            }

            // Conversion type.
            TypeConversionMaintenanceInformationControlCommand1 valTypeMaintenanceInformation2 =
                TypeConversionMaintenanceInformationControlCommand1.TotalCountMove;

            // Conversion check.
            if(!Enum.TryParse(typeMaintenanceInformation.ToString(), true,
                out valTypeMaintenanceInformation2)) {
                // In the older format the mapped enum value is itself the command code, and the
                // 32-bit data is split into a high part and a low 16 bits.
                throw new ArgumentOutOfRangeException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, (byte)valTypeMaintenanceInformation2, 
                (ushort)(data >> SizeMinimumCommunication), (ushort)(data & 0xFFFF));
        }

        /// <summary>
        /// Execute the command "Change update mode the mainainance informatino".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="command">Command</param>
        /// <param name="data">Data</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">When out of range</exception>
        public void CommandChangeUpdateModeMaintenanceInformation(List<object> route, byte idGroup,
            ushort command, ushort data, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(!Enum.IsDefined(typeof(CodeCommandChangeUpdateModeMaintenanceInformation),
                (int)command)) {
                // The command code must be a defined member before it is used to choose how the
                // data is checked.
                throw new ArgumentOutOfRangeException();
            }

            // Check range.
            if(command == 0) {
                // Code 0 checks the data as a load-cell load mode. Every other defined code checks
                // it as a total-distance mode, so a new code added to the enum falls into the
                // distance branch.
                if(!Enum.IsDefined(typeof(TypeLoadLoadcellMode),
                    (int)data)) {
                    throw new ArgumentOutOfRangeException();
                }
            }
            else {
                if(!Enum.IsDefined(typeof(TypeTotalDistanceMode),
                    (int)data)) {
                    throw new ArgumentOutOfRangeException();
                }
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x4F, command, data);
        }

        /// <summary>
        /// Execute the command "Change monitoring trigger type".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeMonitoringTriggerData">Type of monitoring trigger data</param>
        /// <param name="typeMonitoringTrigger">Type of monitoring trigger</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">When out of range</exception>
        public void CommandChangeTypeMonitoringTrigger(List<object> route, byte idGroup,
            TypeMonitoringTriggerData typeMonitoringTriggerData, TypeMonitoringTrigger typeMonitoringTrigger, 
            bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check range.
            if(!Enum.IsDefined(typeof(TypeMonitoringTriggerData),
                (int)typeMonitoringTriggerData)) {
                throw new ArgumentOutOfRangeException();
            }

            // Check range.
            if(!Enum.IsDefined(typeof(TypeMonitoringTrigger),
                (int)typeMonitoringTrigger)) {
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // Both values were checked against their enums above. The newer format sends them
                // in the order data type, then trigger type.
                List<uint> args = new List<uint>();

                // Set data.
                args.Add((uint)typeMonitoringTriggerData);

                // Set data.
                args.Add((uint)typeMonitoringTrigger);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x53, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x50, (ushort)typeMonitoringTriggerData, (ushort)typeMonitoringTrigger);
        }

        /// <summary>
        /// Execute the command "Change ID of monitoring trigger data".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="idMonitoringTrigger">ID of monitoring trigger</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandChangeIdMonitoringTriggerData(List<object> route, byte idGroup,
            ushort idMonitoringTrigger, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Set data.
                args.Add(idMonitoringTrigger);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x54, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x51, idMonitoringTrigger, 0);
        }

        /// <summary>
        /// Execute the command "Change data of monitoring trigger".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="data">Data</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandChangeDataMonitoringTrigger(List<object> route, byte idGroup,
            uint data, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // The newer format sends the 32-bit trigger data whole. The older format below
                // splits it into high and low halves.
                List<uint> args = new List<uint>();

                // Set data.
                args.Add(data);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x55, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x52, (ushort)(data >> SizeMinimumCommunication), (ushort)(data & 0xFFFF));
        }

        /// <summary>
        /// Execute the command "Change mask data of monitoring trigger".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="data">Data</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandChangeMaskDataMonitoringTrigger(List<object> route, byte idGroup,
            uint data, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // Mask data follows the same whole-versus-split rule as trigger data.
                List<uint> args = new List<uint>();

                // Set data.
                args.Add(data);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x56, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x53, (ushort)(data >> SizeMinimumCommunication), (ushort)(data & 0xFFFF));
        }

        /// <summary>
        /// Execute the command "SetCountRecordBefore".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="data">Data</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandSetCountRecordMonitoringTriggerBefore(List<object> route, byte idGroup,
            uint data, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // The record count follows the same whole-versus-split rule.
                List<uint> args = new List<uint>();

                // Set data.
                args.Add(data);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x57, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x54, (ushort)(data >> SizeMinimumCommunication), (ushort)(data & 0xFFFF));
        }

        /// <summary>
        /// Execute the command "Return home press program".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="indexProgram">Index of program</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandReturnHomePressProgram(List<object> route, byte idGroup,
            byte indexProgram, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(63 < indexProgram) {
                // Press program indices are limited to 0 to 63. The same bound guards execute and
                // delete.
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Set data.
                args.Add(indexProgram);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x70, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x60, indexProgram, 0);
        }

        /// <summary>
        /// Execute the command "Execute press program".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="indexProgram">Index of program</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandExecutePressProgram(List<object> route, byte idGroup,
            byte indexProgram, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(63 < indexProgram) {
                // This uses the same 0 to 63 program bound as return-home and delete.
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Set data.
                args.Add(indexProgram);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x71, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x61, indexProgram, 0);
        }

        /// <summary>
        /// Execute the command "Stop forced press program".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandStopForcedPressProgram(List<object> route, byte idGroup,
            bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x72, null);
                // The forced stop takes no operands. The older format sends two zeros.
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x62, 0, 0);
        }

        /// <summary>
        /// Execute the command "Delete press program".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="indexProgram">Index of program</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandDeletePressProgram(List<object> route, byte idGroup,
            byte indexProgram, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check data.
            if(63 < indexProgram) {
                // Deletion uses the same 0 to 63 bound, so every index the controller can run can
                // also be deleted.
                throw new ArgumentOutOfRangeException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                List<uint> args = new List<uint>();

                // Set data.
                args.Add(indexProgram);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x73, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x63, indexProgram, 0);
        }

        /// <summary>
        /// Execute the command "Change status PIO converter".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="status">Status</param>
        /// <param name="version">Version</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandChangeStatusPioConverter(List<object> route, byte idGroup,
            ushort status, ushort version, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x70, status, version);
        }

        /// <summary>
        /// Execute the command "Information gateway".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeAction">Type of action</param>
        /// <param name="isModeManual">true = ManualMode, false = AutoMode</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandInformationGateway(List<object> route, byte idGroup,
            ushort typeAction, bool isModeManual, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                // isModeManual goes out as 1 for manual mode and 0 for auto mode.
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x71, typeAction, Convert.ToUInt16(isModeManual));
        }

        /// <summary>
        /// Execute the command "Control shutdown".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isShutdown">true = Execute shutdown, false = Stop shutdown work</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandControlShutdown(List<object> route, byte idGroup,
            bool isShutdown, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                // Convert.ToUInt16 maps true to 1 and false to 0. The second operand is always
                // zero.
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x72, Convert.ToUInt16(isShutdown), 0);
        }

        /// <summary>
        /// Execute the command "Set axis index".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="addressSlave">Address of slave</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If data out of range</exception>
        public void CommandSetAxisIndex(List<object> route, byte idGroup,
            byte addressSlave, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check range.
            if(15 < (addressSlave - 1)) {
                // Addresses above 16 are rejected. The value sent is one less than the address, so
                // 16 goes out as 15.
                throw new ArgumentOutOfRangeException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x73, (ushort)(addressSlave - 1), 0);
        }

        /// <summary>
        /// Execute the command "Set function special".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="function">Function</param>
        /// <param name="status">Status</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandSetFunctionSpecial(List<object> route, byte idGroup,
            ushort function, ushort status, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x7E, function, status);
        }

        /// <summary>
        /// Execute the command "Check function special support".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="function">Function</param>
        /// <param name="detail">Detail</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandCheckFunctionSpecialSupport(List<object> route, byte idGroup,
            ushort function, ushort detail, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x7F, function, detail);
        }

        /// <summary>
        /// Execute the command "Inquiry pattern I/O".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandInquiryPatternPio(List<object> route, byte idGroup,
            bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x8000, null);
                // The newer format uses code 0x8000 with no operands.
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x80, 0, 0);
        }

        /// <summary>
        /// Execute the command "Inquiry the maximum number of ports".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isInput">true = Input, false = Output</param>
        /// <param name="isUpper">true = Upper side, false = Lower side</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandInquiryMaxCountPort(List<object> route, byte idGroup,
            bool isInput, bool isUpper, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {
                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    0x8001, null);
                // isInput and isUpper are sent only in the older format. The newer format sends no
                // operands, so both flags have no effect there.
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x81, Convert.ToUInt16(isInput), Convert.ToUInt16(isUpper));
        }

        /// <summary>
        /// Execute the command "Switch mode update".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="typeUpdate">Type of update work</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandSwitchModeUpdate(List<object> route, byte idGroup,
            TypeUpdate typeUpdate, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check version controller.
            if(this.GetPaternControlCommand() == PaternControlCommand.Patern1) {

                // The newer format sends the key operand first and the update type second. The
                // command code is taken from SizeMaximumReadMonitorSpecial. The older format
                // ignores typeUpdate and sends a fixed pair.
                List<uint> args = new List<uint>();

                // Set key number of operand.
                args.Add(KeyOperandControlCommand);

                // Set data.
                args.Add((uint)typeUpdate);

                // Send command execute.
                this.modbus.SendControlCommand2(this.GetInstanceSettingsSendPacketModbus(route, isPriority), idGroup,
                    SizeMaximumReadMonitorSpecial, args.ToArray());
                return;
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x90, 0x5550, 0x4454);
        }

        /// <summary>
        /// Execute the command "Switch mode update absolute".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandSwitchModeUpdateAbsolute(List<object> route, byte idGroup,
            bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                // This command has only the older format, with a fixed operand pair.
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x91, 0x5550, 0x4454);
        }

        /// <summary>
        /// Execute the command "Change mode system".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="idApplicationEntry">ID of application entry</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandChangeModeSystem(List<object> route, byte idGroup,
            uint idApplicationEntry, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                // The 32-bit entry ID is split into a high part (shifted by
                // SizeMinimumCommunication) and a low 16 bits, because the older format carries
                // only two 16-bit operands.
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0x92, (ushort)(idApplicationEntry >> SizeMinimumCommunication),
                (ushort)(idApplicationEntry & 0xFFFF));
        }

        /// <summary>
        /// Execute the command "Change servo ON/OFF for 2 axis".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isOnAxis1">true = ON, false = OFF, axis 1</param>
        /// <param name="isOnAxis2">true = ON, false = OFF, axis 2</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandChangeServoStatus2Axis(List<object> route,
            byte idGroup, bool isOnAxis1, bool isOnAxis2, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                // Each axis flag becomes 1 for ON and 0 for OFF, axis 1 first.
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 160, Convert.ToUInt16(isOnAxis1), Convert.ToUInt16(isOnAxis2));
        }

        /// <summary>
        /// Execute the command "Inquiry servo status 2 axis".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandStatusServo2Axis(List<object> route, byte idGroup,
            bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0xB0, 0, 0);
        }

        /// <summary>
        /// Execute the command "Inspection write GPIO of wireless module".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="gpio">port number of GPIO</param>
        /// <param name="isOn">true = ON, false = OFF</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If number is out of range</exception>
        public void CommandInspectionWriteGpioWirelessModule(List<object> route, byte idGroup,
            byte gpio, bool isOn, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check range.
            if(2 < gpio) {
                // Only GPIO ports 0 to 2 are accepted.
                throw new ArgumentOutOfRangeException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0xDD, gpio, Convert.ToUInt16(isOn));
        }

        /// <summary>
        /// Execute the command "Inspection write parameter encoder".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="address">Address</param>
        /// <param name="data">Data</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">If number is out of range</exception>
        public void CommandInspectionWriteParameterEncoder(List<object> route, byte idGroup,
            byte address, ushort data, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Check range.
            if(78 < address) {
                // Encoder parameter addresses are limited to 0 to 78.
                throw new ArgumentOutOfRangeException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0xDE, address, data);
        }

        /// <summary>
        /// Execute the command "Inspection output forced current limit relay".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isModeForced">true = Enable forced current limit, false = Disable forced current limit</param>
        /// <param name="isClose">true = CLOSE, false = OPEN</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandInspectionOutputForcedCurrentLimitRelay(List<object> route, byte idGroup,
            bool isModeForced, bool isClose, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0xDF, Convert.ToUInt16(isModeForced), Convert.ToUInt16(isClose));
        }

        /// <summary>
        /// Execute the command "Inspection WritePermissionIdHighResolutionBatterylessEncoder".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="id">ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandInspectionWritePermissionIdHighResolutionBatterylessEncoder(List<object> route, byte idGroup,
            uint id, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                // The ID is split into a high part and a low 16 bits across the two operands.
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0xE0, (ushort)(id >> SizeMinimumCommunication), (ushort)(id & 0xFFFF));
        }

        /// <summary>
        /// Execute the command "Inspection output forced DAC".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="isModeForced">true = Enable forced current limit, false = Disable forced current limit</param>
        /// <param name="output">Output</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandInspectionOutputForcedDac(List<object> route, byte idGroup,
            bool isModeForced, ushort output, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0xE1, Convert.ToUInt16(isModeForced), output);
        }

        /// <summary>
        /// Execute the command "Inspection write ID BatterylessEncoder".
        /// </summary>
        /// <param name="route">Route for routing command</param>
        /// <param name="idGroup">Grouping ID</param>
        /// <param name="id">ID</param>
        /// <param name="isPriority">If operation from remote side is enabled, set value to true to enable priority commands and to false to disable priority commands</param>
        /// <exception cref="System.InvalidOperationException">If virtual slave machine </exception>
        public void CommandInspectionWriteIdBatterylessEncoder(List<object> route, byte idGroup,
            uint id, bool isPriority) {
            // Check state.
            if(!this.isConnect) {
                // The ID is split the same way as in the high-resolution permission command.
                throw new InvalidOperationException();
            }

            // Send command execute.
            this.modbus.SendControlCommand(this.GetInstanceSettingsSendPacketModbus(route, isPriority),
                idGroup, 0xE2, (ushort)(id >> SizeMinimumCommunication), (ushort)(id & 0xFFFF));
        }
    }
}
