namespace TeachingSoftware.Data._76_FunctionCommon
{
    // Type for Top data for comparison password and password authority
    public enum EtypValueSconAbs
    {
        /// <summary>
        /// Values are sparse and none is 0, so default(EtypValueSconAbs) is not a named member.
        /// </summary>
        ABS1 = 1,
        ABS13 = 13,
        ABS17 = 17,
        BLABS19 = 19,
        BLABS21 = 21,
        ABS23 = 23
    }
}
