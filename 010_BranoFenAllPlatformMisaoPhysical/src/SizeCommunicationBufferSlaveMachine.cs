namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// スレーブ機の通信バッファサイズ（データベースの1行）。
  /// Communication buffer sizes of a slave machine (one database row).
  /// </summary>
  public class SizeCommunicationBufferSlaveMachine: DataDatabase
  {
    private enum IndexResultSizeCommunicationBufferSlaveMachine
    {
      SizeReceiveBuffer,
      SizeSendBuffer,
    }
    private byte codeSystem;
    private byte codeUnit;
    private ushort version;
    private ushort sizeReceiveBuffer;
    private ushort sizeSendBuffer;
    private string sqlCommand = string.Empty;

    public string SqlCommand
    {
      get { return this.sqlCommand; }
    }

    public string[] DataResult
    {
      get
      {
        string[] dataResult = new string[Enum.GetNames(typeof(IndexResultSizeCommunicationBufferSlaveMachine)).GetLength(0)];
        dataResult[(int)IndexResultSizeCommunicationBufferSlaveMachine.SizeReceiveBuffer] = this.sizeReceiveBuffer.ToString();
        dataResult[(int)IndexResultSizeCommunicationBufferSlaveMachine.SizeSendBuffer] = this.sizeSendBuffer.ToString();
        return dataResult;
      }
      set
      {
        ushort sizeReceiveBuffer = 0;
        ushort sizeSendBuffer = 0;
        if (!ushort.TryParse(value[(int)IndexResultSizeCommunicationBufferSlaveMachine.SizeReceiveBuffer], out sizeReceiveBuffer)
          || !ushort.TryParse(value[(int)IndexResultSizeCommunicationBufferSlaveMachine.SizeSendBuffer], out sizeSendBuffer))
        {
          throw new FormatException();
        }
        this.sizeReceiveBuffer = sizeReceiveBuffer;
        this.sizeSendBuffer = sizeSendBuffer;
      }
    }

    /// <summary>スレーブ機の受信バッファサイズ（バイト）</summary>
    public ushort SizeReceiveBuffer
    {
      get { return this.sizeReceiveBuffer; }
    }

    /// <summary>スレーブ機の送信バッファサイズ（バイト）</summary>
    public ushort SizeSendBuffer
    {
      get { return this.sizeSendBuffer; }
    }

    public SizeCommunicationBufferSlaveMachine(byte codeSystem, byte codeUnit, ushort version)
    {
      this.codeSystem = codeSystem;
      this.codeUnit = codeUnit;
      this.version = version;
      this.sqlCommand = string.Format(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.SqlString004, codeSystem, codeUnit, version);
    }

    public DataDatabase CreateCopyInstance()
    {
      DataDatabase copy = new SizeCommunicationBufferSlaveMachine(codeSystem, codeUnit, version);
      copy.DataResult = this.DataResult;
      return copy;
    }

    public CreateDataListDelegate CreateDataList()
    {
      return null;
    }
  }
}
