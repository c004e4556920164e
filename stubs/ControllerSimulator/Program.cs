// Stand-in for the controller (the device), started by hand for a try: it listens on a loopback
// address other than 127.0.0.1 (setting "Address", default 127.0.0.2) and answers the requests of
// the access layer: the Modbus controller on "Address", the SEL controller on "AddressSel" (default
// 127.0.0.3, so the app lists them as two controllers). Settings come from appsettings.json, then environment
// variables (SIMULATOR_Address, SIMULATOR_AddressSel, SIMULATOR_PortModbus, SIMULATOR_PortSel), then arguments
// (--Address=..., --AddressSel=..., --PortModbus=..., --PortSel=...).
using System.Net;
using ControllerSimulator.Modbus;
using Microsoft.Extensions.Configuration;

IConfiguration configuration = new ConfigurationBuilder()
    .SetBasePath(AppContext.BaseDirectory)
    .AddJsonFile("appsettings.json", optional: true)
    .AddEnvironmentVariables("SIMULATOR_")
    .AddCommandLine(args)
    .Build();
IPAddress address = IPAddress.Parse(configuration["Address"] ?? "127.0.0.2");

var device = new ControllerModbusDevice();
// An alarm the controller holds from the start (setting "Alarm", its hex code, e.g. --Alarm=00E8): the present
// alarm and the newest record of the alarm list.
if (configuration["Alarm"] is string alarm)
{
    device.SetAlarm(Convert.ToUInt16(alarm, 16));
}
// The controller's field network type (setting "NetworkType", user parameter 87, e.g. --NetworkType=7): 0 (none) unless set.
if (configuration["NetworkType"] is string typeNetwork)
{
    device.SetRegister(ControllerModbusDevice.AddressTypeNetwork, ushort.Parse(typeNetwork));
}
var modbus = new ModbusTcpSimulator(device, address, int.Parse(configuration["PortModbus"] ?? "502"));
modbus.Start();
Console.WriteLine($"Modbus TCP on {address}:{modbus.Port}");
var sel = new ControllerSimulator.Sel.SelControllerSimulator();
// The SEL controller's maintenance memory holds broken data from the start (setting "MaintenanceError", true/false).
sel.State.MaintenanceMemoryError = bool.TryParse(configuration["MaintenanceError"], out bool maintenanceError) && maintenanceError;
// A system error the SEL controller holds from the start until an error reset (setting "ErrorSel", its hex number, e.g. --ErrorSel=0C8).
if (configuration["ErrorSel"] is string errorSel)
{
    (sel.State.SystemErrorNo, sel.State.SystemErrorTime) = (Convert.ToUInt16(errorSel, 16), DateTime.Now);
}
sel.Start(IPAddress.Parse(configuration["AddressSel"] ?? "127.0.0.3"), int.Parse(configuration["PortSel"] ?? "64511"));
Console.WriteLine($"SEL ASCII on {sel.EndPoint}");

// Runs until Ctrl+C (or the process is ended).
var stop = new TaskCompletionSource();
Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.TrySetResult(); };
await stop.Task;
modbus.Stop();
sel.Stop();
