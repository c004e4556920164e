namespace TeachingSoftware.Data._76_FunctionCommon
{
    // Type for top data generate password for maker
    public enum ETypeMakerPasswordSel
    {
        /// <summary>
        /// Invalid is 0, so default(ETypeMakerPasswordSel) reads as Invalid.
        /// </summary>
        Invalid = 0,
        Maker_1 = 1,
        Maker_2 = 2,
        Maker_3 = 3,
        Maker_4 = 4,
    }
}
