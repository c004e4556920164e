namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 論理孔の例外のクラスです。
  /// Logical hole exception class.
  /// </summary>
  public class LogicholeException: Exception
  {
    /// <summary>
    /// 論理孔の例外種別のクラスです。
    /// Log hole exception type class.
    /// </summary>
    private TypeLogicholeException typeLogicholeException;

    /// <summary>
    /// 論理孔の例外種別を取得します。
    /// Get the log hole exception type.
    /// </summary>
    public TypeLogicholeException TypeLogicholeException
    {
      get { return typeLogicholeException; }
    }
    
    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="type">論理孔の例外種別です。
    /// This is the log hole exception type.</param>
    public LogicholeException(TypeLogicholeException type)
    {
      // Only the exception type is kept; Message is the runtime default.
      typeLogicholeException = type;
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="exception">上位のスタック情報が創出された例外インスタンスです。
    /// An exception instance from which upper stack information was created.</param>
    /// <param name="type">論理孔の例外種別です。
    /// This is the log hole exception type.</param>
    public LogicholeException(Exception exception, TypeLogicholeException type) : base(exception.Message, exception)
    {
      // The inner exception's message is reused, and the inner exception is kept for its stack
      // information. Passing null throws.
      typeLogicholeException = type;
    }
  }
}
