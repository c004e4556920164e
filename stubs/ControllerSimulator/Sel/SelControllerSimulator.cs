// Stand-in for a SEL-type controller (the device): answers, from its own state
// (SelControllerState), the SEL ASCII commands that 011_SelControllerLibrary sends over TCP.
// Frame format: the one stubs/native/IFRegLib.c builds and decodes.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ControllerSimulator.Sel;

public class SelControllerSimulator
{
    private TcpListener _listener;
    private CancellationTokenSource _cts;

    /// <summary>The controller's data; what is written is kept here and read back.</summary>
    public SelControllerState State { get; } = new();

    /// <summary>Test hook: the next reply goes out with a wrong checksum.</summary>
    public bool CorruptNextChecksum { get; set; }

    public IPEndPoint EndPoint => (IPEndPoint)_listener.LocalEndpoint;

    public void Start(IPAddress address, int port)
    {
        _cts = new CancellationTokenSource();
        _listener = new TcpListener(address, port);
        _listener.Start();
        _ = AcceptLoop(_cts.Token);
    }

    public void Stop()
    {
        _cts?.Cancel();
        _listener?.Stop();
    }

    private async Task AcceptLoop(CancellationToken ct)
    {
        while (!ct.IsCancellationRequested)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(ct); }
            catch { return; }
            _ = Serve(client, ct);
        }
    }

    private async Task Serve(TcpClient client, CancellationToken ct)
    {
        using (client)
        {
            NetworkStream stream = client.GetStream();
            var buffer = new StringBuilder();
            byte[] bytes = new byte[4096];
            try
            {
                int n;
                while ((n = await stream.ReadAsync(bytes, ct)) > 0)
                {
                    buffer.Append(Encoding.ASCII.GetString(bytes, 0, n));
                    int end;
                    while ((end = buffer.ToString().IndexOf("\r\n", StringComparison.Ordinal)) >= 0)
                    {
                        string request = buffer.ToString(0, end);
                        buffer.Remove(0, end + 2);
                        string reply = Answer(request);
                        if (reply != null)
                        {
                            await stream.WriteAsync(Encoding.ASCII.GetBytes(reply), ct);
                        }
                    }
                }
            }
            catch (Exception) when (ct.IsCancellationRequested || !client.Connected) { }
            catch (IOException) { }
        }
    }

    /// <summary>One request frame (without CR LF) to its reply frame; null when it is not answered.</summary>
    public string Answer(string request)
    {
        int start = request.IndexOf('!');
        if (start < 0 || request.Length - start < 8) return null;
        request = request.Substring(start);
        string body = request[..^2];
        if (!int.TryParse(request[^2..], System.Globalization.NumberStyles.HexNumber, null, out int sum) || Sum(body) != sum)
        {
            return null;   // a frame that fails its checksum is ignored, as by the controller
        }
        string idTerm = body.Substring(1, 2);
        string type = body.Substring(3, 3);
        string reply;
        lock (State)
        {
            string data = null;
            ushort error = SelControllerState.ErrorCommand;
            try
            {
                int number = Convert.ToInt32(type, 16);
                data = State.AnswerText(number, new SelFields(body.Substring(6)));
                if (data == null && State.Answer(number, new SelFields(body.Substring(6)), out error) is { } words)
                {
                    data = string.Concat(words.Select(w => w.ToString("X8")));
                }
            }
            catch (Exception) { error = SelControllerState.ErrorCommand; }
            reply = data != null ? "#" + idTerm + type + data : "&" + idTerm + type + error.ToString("X4");
        }
        int replySum = Sum(reply);
        if (CorruptNextChecksum)
        {
            CorruptNextChecksum = false;
            replySum ^= 0xFF;
        }
        return reply + (replySum & 0xFF).ToString("X2") + "\r\n";
    }

    private static int Sum(string text) => Encoding.ASCII.GetBytes(text).Sum(b => b) & 0xFF;
}

/// <summary>The hex fields of a request, read in order at the widths of the arguments.</summary>
public class SelFields
{
    private readonly string _text;
    private int _pos;

    public SelFields(string text) { _text = text; }

    public int Left => _text.Length - _pos;

    public ulong Read(int digits)
    {
        ulong value = Convert.ToUInt64(_text.Substring(_pos, digits), 16);
        _pos += digits;
        return value;
    }

    public byte Byte() => (byte)Read(2);
    public short Short() => (short)Read(4);
    public int Int() => (int)Read(8);
    public long Long() => (long)Read(16);
    public string Rest() => _text.Substring(_pos);
}
