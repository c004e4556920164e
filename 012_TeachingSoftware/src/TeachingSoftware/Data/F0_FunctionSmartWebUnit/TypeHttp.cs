namespace TeachingSoftware.Data.F0_FunctionSmartWebUnit
{
    /// <summary>
    /// Http is 0, so a default or unset value of this type means plain HTTP, not HTTPS.
    /// </summary>
    public enum TypeHttp
    {
        Http,
        Https
    }
}
