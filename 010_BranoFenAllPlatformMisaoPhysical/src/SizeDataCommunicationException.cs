namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// データ通信サイズ超過例外のクラスです。
  /// Data communication size excess exception class.
  /// </summary>
  public class SizeDataCommunicationException: Exception
  {
    /// <summary>
    /// データ通信方向です。
    /// Data communication direction.
    /// </summary>
    private DirectionCommunication directionCommunication;
    /// <summary>
    /// サイズ最大値です。
    /// Maximum size.
    /// </summary>
    private int sizeMaximum;
    /// <summary>
    /// サイズです。
    /// Size.
    /// </summary>
    private int size;

    /// <summary>
    /// データ通信方向を取得します。
    /// Gets the data communication direction.
    /// </summary>
    public DirectionCommunication DirectionCommunication
    {
      get { return directionCommunication; }
    }

    /// <summary>
    /// サイズ最大値を取得します。
    /// Gets the maximum size.
    /// </summary>
    public int SizeMaximum
    {
      get { return sizeMaximum; }
    }

    /// <summary>
    /// サイズを取得します。
    /// Get size.
    /// </summary>
    public int Size
    {
      get { return size; }
    }
    
    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="directionCommunication">データ通信方向です。
    /// Data communication direction.</param>
    /// <param name="sizeMaximum">サイズ最大値です。
    /// Maximum size.</param>
    /// <param name="size">サイズです。
    /// Size.</param>
    public SizeDataCommunicationException(DirectionCommunication directionCommunication, int sizeMaximum, int size)
    {
      // The constructor stores the maximum and the actual size as given; it does not check that
      // size is larger than sizeMaximum.
      this.directionCommunication = directionCommunication;
      this.sizeMaximum = sizeMaximum;
      this.size = size;
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="exception">上位のスタック情報が創出された例外インスタンスです。
    /// An exception instance from which upper stack information was created.</param>
    /// <param name="directionCommunication">データ通信方向です。
    /// Data communication direction.</param>
    /// <param name="sizeMaximum">サイズ最大値です。
    /// Maximum size.</param>
    /// <param name="size">サイズです。
    /// Size.</param>
    public SizeDataCommunicationException(Exception exception, DirectionCommunication directionCommunication, int sizeMaximum, int size) : base(exception.Message, exception)
    {
      // Same fields as the other constructor. Here the message and InnerException come from the
      // wrapped exception, which must not be null because exception.Message is read in the base
      // call.
      this.directionCommunication = directionCommunication;
      this.sizeMaximum = sizeMaximum;
      this.size = size;
    }
  }
}
