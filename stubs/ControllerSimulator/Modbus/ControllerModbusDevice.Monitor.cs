// Stand-in for the controller (the device): the registers its realtime and status monitors read (the driver monitor's
// currents, speed and deviation, the mirror monitor's position, internal status and status bits) and its field network
// settings, held in its register state like the others.
namespace ControllerSimulator.Modbus;

public partial class ControllerModbusDevice
{
    /// <summary>Mirror monitor word whose bit 1 shows the drive power, bit 2 the servo command, bit 3 the automatic servo off.</summary>
    public const ushort AddressStatusSystem = 0x0B03;
    /// <summary>Mirror monitor: the present position (0.01 mm, two words, high word first).</summary>
    public const ushort AddressPositionPresent = 0x0B04;
    /// <summary>Mirror monitor: the code of the alarm the controller holds now (0: none), after the internal status.</summary>
    public const ushort AddressAlarmPresent = 0x0B07;
    /// <summary>Driver monitor: the motor's rated current, then the command and feedback current (mA).</summary>
    public const ushort AddressCurrentRated = 0x0C01;
    /// <summary>Driver monitor: the present speed (0.01 mm/s, two words, high word first).</summary>
    public const ushort AddressSpeedPresent = 0x0C04;

    /// <summary>Driver control: the field network's type (user parameter 87; 0: none), after its mode, address and speed.</summary>
    public const ushort AddressTypeNetwork = 0x0D04;

    /// <summary>
    /// The monitors' values at power-on: drive power on, servo off, not homed, at 10 mm and standing; rated current
    /// 1000 mA, no current; internal status 3 (servo off); no field network, its address 1.
    /// </summary>
    private static readonly (ushort Address, int CountWord, uint Value)[] ValuesInitialMonitor =
    [
        (AddressStatusSystem, 1, 2), (AddressPositionPresent, 2, 1000), (0x0B06, 1, 3),
        (AddressCurrentRated, 1, 1000), (AddressTypeNetwork - 2, 1, 1),
    ];

    /// <summary>
    /// An alarm occurs: the controller holds its code as the present alarm and as the newest record of the alarm list,
    /// until a reset or clear-alarm command.
    /// </summary>
    public void SetAlarm(ushort code)
    {
        lock (lockState)
        {
            registers[AddressAlarmPresent] = code;
            registers[AddressAlarmList] = code;
        }
    }

    /// <summary>The servo command and state shown in the mirror monitor follow the servo on/off command.</summary>
    private void SetServoMonitor(bool isOn)
    {
        registers[AddressStatusDevice1] = (ushort)(isOn ? registers[AddressStatusDevice1] | 2 : registers[AddressStatusDevice1] & ~2);
        registers[AddressStatusSystem] = (ushort)(isOn ? registers[AddressStatusSystem] | 4 : registers[AddressStatusSystem] & ~4);
    }
}
