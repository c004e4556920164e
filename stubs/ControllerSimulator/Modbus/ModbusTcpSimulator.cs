// Stand-in for the controller's Modbus TCP port: takes MBAP frames (transaction id, protocol 0,
// length, unit id, PDU) and answers those addressed to the simulated controller from its state.
using System.Net;
using System.Net.Sockets;

namespace ControllerSimulator.Modbus;

/// <summary>
/// Modbus TCP server of the simulated controller; tests start it in-process on a port of their own.
/// </summary>
public class ModbusTcpSimulator(ControllerModbusDevice device, IPAddress address, int port)
{
    private TcpListener listener;
    private CancellationTokenSource cancellation;

    /// <summary>The controller state behind this port.</summary>
    public ControllerModbusDevice Device { get; } = device;

    /// <summary>The port listened on (the one given, or the one the system chose for 0).</summary>
    public int Port { get; private set; } = port;

    public void Start()
    {
        cancellation = new CancellationTokenSource();
        listener = new TcpListener(address, Port);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        _ = AcceptAsync(cancellation.Token);
    }

    public void Stop()
    {
        cancellation?.Cancel();
        listener?.Stop();
    }

    private async Task AcceptAsync(CancellationToken token)
    {
        while (!token.IsCancellationRequested)
        {
            TcpClient client;
            try
            {
                client = await listener.AcceptTcpClientAsync(token);
            }
            catch (Exception) when (token.IsCancellationRequested || !listener.Server.IsBound)
            {
                return;
            }
            _ = ServeAsync(client, token);
        }
    }

    private async Task ServeAsync(TcpClient client, CancellationToken token)
    {
        using (client)
        {
            NetworkStream stream = client.GetStream();
            byte[] header = new byte[7];
            try
            {
                while (!token.IsCancellationRequested)
                {
                    await stream.ReadExactlyAsync(header, token);
                    byte[] pdu = new byte[((header[4] << 8) | header[5]) - 1];
                    await stream.ReadExactlyAsync(pdu, token);
                    // Requests for another unit get no answer, as on a line with no such slave.
                    if (header[2] != 0 || header[3] != 0 || header[6] != Device.AddressSlave || pdu.Length == 0)
                    {
                        continue;
                    }
                    byte[] response = Device.Process(pdu);
                    byte[] frame = [header[0], header[1], 0, 0, (byte)((response.Length + 1) >> 8), (byte)(response.Length + 1), header[6], .. response];
                    await stream.WriteAsync(frame, token);
                }
            }
            catch (Exception) when (token.IsCancellationRequested || !client.Connected)
            {
            }
            catch (IOException)
            {
            }
        }
    }
}
