namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象仮想機械構築拡張例外のクラスです。
  /// 
  /// Target virtual machine construction extension exception class.
  /// Target virtual machine construction extension exception class.
  /// </summary>
  public class ConstructVirtualSlaveMachineExpandedException: Exception
  {
    /// <summary>
    /// 対象仮想機械構築拡張例外種別です。
    /// 
    /// Target virtual machine construction extension exception type.
    /// Target virtual machine construction extension exception type.
    /// </summary>
    private TypeConstructionVirtualSlaveMachineException typeConstructionVirtualSlaveMachineException;
    /// <summary>
    /// インスタンスの前に通信成立が行われたかを示す情報です。
    /// 
    /// Information indicating whether communication was established before the instance.
    /// Information indicating whether communication was established before the instance.
    /// </summary>
    private bool isOnline = true;

    /// <summary>
    /// 対象仮想機械構築拡張例外種別を取得します。
    /// 
    /// Get the target virtual machine construction extension exception type.
    /// Get the target virtual machine construction extension exception type.
    /// </summary>
    public TypeConstructionVirtualSlaveMachineException TypeConstructionVirtualSlaveMachineException
    {
      get { return typeConstructionVirtualSlaveMachineException; }
    }

    /// <summary>
    /// インスタンスの前に通信成立が行われたかを示す情報を取得します。
    /// Obtains information indicating whether communication was established before the instance.
    /// </summary>
    public bool IsOnline
    {
      get { return isOnline; }
    }
    
    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// 
    /// Initializes a new instance of this class.
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="type">対象仮想機械構築拡張例外種別です。
    /// 
    /// Target virtual machine construction extension exception type.
    /// Target virtual machine construction extension exception type.</param>
    /// <param name="isOnline">インスタンスの前に通信成立が行われたかを示す情報です。
    /// 
    /// Information indicating whether communication was established before the instance.
    /// Information indicating whether communication was established before the instance.</param>
    public ConstructVirtualSlaveMachineExpandedException(TypeConstructionVirtualSlaveMachineException type, bool isOnline)
    {
      // With this constructor, Message is the runtime default and there is no inner exception.
      typeConstructionVirtualSlaveMachineException = type;
      this.isOnline = isOnline;
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// 
    /// This class's new instance is initialized.
    /// This class's new instance is initialized.
    /// </summary>
    /// <param name="exception">上位のスタック情報が創出された例外インスタンスです。
    /// 
    /// An exception instance from which upper stack information was created.
    /// An exception instance from which upper stack information was created.</param>
    /// <param name="type">対象仮想機械構築拡張例外種別です。
    /// 
    /// Target virtual machine construction extension exception type.
    /// Target virtual machine construction extension exception type.</param>
    /// <param name="isOnline">インスタンスの前に通信成立が行われたかを示す情報です。
    /// 
    /// Information indicating whether communication was established before the instance.
    /// Information indicating whether communication was established before the instance.</param>
    public ConstructVirtualSlaveMachineExpandedException(Exception exception, TypeConstructionVirtualSlaveMachineException type, bool isOnline) : base(exception.Message, exception)
    {
      // The wrapped exception's message becomes this exception's message, and the wrapped
      // exception becomes InnerException. A null argument throws in the base call.
      typeConstructionVirtualSlaveMachineException = type;
      this.isOnline = isOnline;
    }
  }
}
