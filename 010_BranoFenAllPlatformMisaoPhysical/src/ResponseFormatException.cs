namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// Modbus応答形式例外のクラスです。
  /// Modbus response format exception class.
  /// </summary>
  public class ResponseFormatException: Exception
  {
    /// <summary>
    /// Modbus応答形式例外種別です。
    /// Modbus response format exception type.
    /// </summary>
    private TypeResponseFormatModbusException typeResponseFormatModbusException;
    /// <summary>
    /// 送信データです。
    /// Sending data.
    /// </summary>
    private List<byte> dataSent;
    /// <summary>
    /// 受信データです。
    /// Received data.
    /// </summary>
    private List<byte> dataReceived;

    /// <summary>
    /// Modbus応答形式例外種別を取得します。
    /// Modbusレスポンスフォーマット例外の種類を取得します。
    /// Get the Modbus response format exception type.
    /// Get the type of Modbus response format exception.
    /// </summary>
    public TypeResponseFormatModbusException TypeResponseFormatModbusException
    {
      get { return typeResponseFormatModbusException; }
    }

    /// <summary>
    /// 送信データを取得します。
    /// Get send data.
    /// </summary>
    public byte[] DataSent
    {
      get { return dataSent.ToArray(); }
    }

    /// <summary>
    /// 受信データを取得します。
    /// Get received data.
    /// </summary>
    public byte[] DataReceived
    {
      get { return dataReceived.ToArray(); }
    }
    
    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="type">Modbus応答形式例外種別です。
    /// Modbus response format exception type.</param>
    /// <param name="dataSent">送信データです。
    /// Sending data.</param>
    /// <param name="dataReceived">受信データです。
    /// Received data.</param>
    public ResponseFormatException(TypeResponseFormatModbusException type, byte[] dataSent, byte[] dataReceived)
    {
      // This constructor calls the base Exception constructor without arguments, so Message is the
      // runtime default and InnerException is null.
      ProcessConstructorCommon(type, dataSent, dataReceived);
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="exception">上位のスタック情報が創出された例外インスタンスです。
    /// An exception instance from which upper stack information was created.</param>
    /// <param name="type">Modbus応答形式例外種別です。
    /// Modbus response format exception type.</param>
    /// <param name="dataSent">送信データです。
    /// Sending data.</param>
    /// <param name="dataReceived">受信データです。
    /// Received data.</param>
    public ResponseFormatException(Exception exception, TypeResponseFormatModbusException type, byte[] dataSent, byte[] dataReceived) : base(exception.Message, exception)
    {
      // The inner exception's message is reused as this exception's message, and the inner
      // exception is kept as InnerException. A null exception argument throws before the body
      // runs.
      ProcessConstructorCommon(type, dataSent, dataReceived);
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化する際の共通的な処理を行います。
    /// Performs common processing when initializing a new instance of this class.
    /// </summary>
    /// <param name="type">Modbus応答形式例外種別です。
    /// Modbus response format exception type.</param>
    /// <param name="dataSent">送信データです。
    /// Sending data.</param>
    /// <param name="dataReceived">受信データです。
    /// Received data.</param>
    private void ProcessConstructorCommon(TypeResponseFormatModbusException type, byte[] dataSent, byte[] dataReceived)
    {
      this.typeResponseFormatModbusException = type;
      // Both byte arrays are copied into private lists, and DataSent and DataReceived return fresh
      // arrays, so neither the caller's arrays nor the getters' results can change the stored
      // data. A null array throws from AddRange.
      this.dataSent = new List<byte>();
      this.dataSent.Clear();
      this.dataSent.AddRange(dataSent);
      this.dataReceived = new List<byte>();
      this.dataReceived.Clear();
      this.dataReceived.AddRange(dataReceived);
    }
  }
}
