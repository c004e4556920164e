namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象仮想機械集合の例外のクラスです。
  /// Exception class of the target virtual machine set.
  /// </summary>
  public class VirtualSlaveMachineGroupException: Exception
  {
    /// <summary>
    /// 対象仮想機械集合の例外種別です。
    /// Target virtual machine set exception type.
    /// </summary>
    private TypeVirtualSlaveMachineGroupException typeVirtualSlaveMachineGroupException;

    /// <summary>
    /// 対象仮想機械集合の例外種別を取得します。
    /// Get the target virtual machine set exception type.
    /// </summary>
    public TypeVirtualSlaveMachineGroupException TypeVirtualSlaveMachineGroupException
    {
      get { return typeVirtualSlaveMachineGroupException; }
    }
    
    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="type">対象仮想機械集合の例外種別です。
    /// Target virtual machine set exception type.</param>
    public VirtualSlaveMachineGroupException(TypeVirtualSlaveMachineGroupException type)
    {
      // Only the type is recorded, so callers tell failures apart by
      // TypeVirtualSlaveMachineGroupException rather than by Message.
      typeVirtualSlaveMachineGroupException = type;
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="exception">上位のスタック情報が創出された例外インスタンスです。
    /// An exception instance from which upper stack information was created.</param>
    /// <param name="type">対象仮想機械集合の例外種別です。
    /// Target virtual machine set exception type.</param>
    public VirtualSlaveMachineGroupException(Exception exception, TypeVirtualSlaveMachineGroupException type) : base(exception.Message, exception)
    {
      // The message and InnerException come from the wrapped exception, which must not be null.
      typeVirtualSlaveMachineGroupException = type;
    }
  }
}
