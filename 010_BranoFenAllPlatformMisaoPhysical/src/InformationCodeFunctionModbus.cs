namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// Modbus機能コードの情報のクラスです。
  /// Modbus function code information class.
  /// </summary>
  public class InformationCodeFunctionModbus
  {
    /// <summary>
    /// 要求パケットデータの最少個数です。
    /// The minimum number of requested packet data.
    /// </summary>
    private int lengthMinimumRequest;
    /// <summary>
    /// 要求パケットデータの個数の刻みです。
    /// The number of requested packet data is in increments.
    /// </summary>
    private int lengthStepRequest;
    /// <summary>
    /// 応答データの最少個数です。
    /// The minimum number of response data.
    /// </summary>
    private int lengthMinimumResponse;
    /// <summary>
    /// 応答データの個数の刻みです。
    /// The number of response data is in increments.
    /// </summary>
    private int lengthStepResponse;

    /// <summary>
    /// 要求パケットデータの最少個数を取得します。
    /// Gets the minimum number of requested packet data.
    /// </summary>
    public int LengthMinimumRequest
    {
      get { return lengthMinimumRequest; }
    }

    /// <summary>
    /// 要求パケットデータの個数の刻みを取得します。
    /// Gets the number of requested packet data in increments.
    /// </summary>
    public int LengthStepRequest
    {
      get { return lengthStepRequest; }
    }

    /// <summary>
    /// 応答データの最少個数を取得します。
    /// Gets the minimum number of response data.
    /// </summary>
    public int LengthMinimumResponse
    {
      get { return lengthMinimumResponse; }
    }

    /// <summary>
    /// 応答データの個数の刻みを取得します。
    /// Gets the number of response data in increments.
    /// </summary>
    public int LengthStepResponse
    {
      get { return lengthStepResponse; }
    }
    
    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="lengthMinimumRequest">要求パケットデータの最少個数です。
    /// The minimum number of requested packet data.</param>
    /// <param name="lengthStepRequest">要求パケットデータの個数の刻みです。
    /// The number of requested packet data is in increments.</param>
    /// <param name="lengthMinimumResponse">応答データの最少個数です。
    /// The minimum number of response data.</param>
    /// <param name="lengthStepResponse">応答データの個数の刻みです。
    /// The number of response data is in increments.</param>
    public InformationCodeFunctionModbus(int lengthMinimumRequest, int lengthStepRequest, int lengthMinimumResponse, int lengthStepResponse)
    {
      // The four lengths are stored as given, with no check that they are positive or that each
      // step value is nonzero.
      this.lengthMinimumRequest = lengthMinimumRequest;
      this.lengthStepRequest = lengthStepRequest;
      this.lengthMinimumResponse = lengthMinimumResponse;
      this.lengthStepResponse = lengthStepResponse;
    }
  }
}
