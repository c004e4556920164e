namespace TeachingSoftware.Data._41_FunctionParameter.TypeCon;

/// <summary>
/// ユーザパラメータ一覧の機種区分
/// </summary>
public enum TypeContoroller
{
    /// <summary>RCON・SCON等のコントローラ（ドライバのユーザパラメータ番号）</summary>
    Rcon,
    /// <summary>エレシリンダ</summary>
    Ec,
}
