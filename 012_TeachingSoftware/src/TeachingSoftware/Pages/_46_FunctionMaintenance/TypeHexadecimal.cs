namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    /// <summary>
    /// 数値入力欄の16進数表示の有無（描画時は整数で渡し、スクリプトは'1'と比べる）
    /// </summary>
    public enum TypeHexadecimal
    {
        NonHexadecimal = 0,
        Hexadecimal = 1,
    }
}
