namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Var Flag
    /// </summary>
public enum TypeVarFlg
{
    /// <summary>
    /// Global kinds take values 0 to 6 and local kinds 7 to 12. Values 13 and 14 are global again,
    /// so the value alone does not tell global from local.
    /// </summary>
    GlobalFlag = 0,            // Global flag
    GlobalInteger = 1,         // Global integer variable 
    GlobalIntegerExt = 2,      // Global integer variable w/ SQW module option(performance command)
    GlobalReal = 3,            // Global real variable
    GlobalRealExt = 4,         // Global real variable w/ SQW module option(performance command)
    GlobalString = 5,          // Global string variable
    GlobalIntegerExt2 = 6,     // Global integer variable (enhanced)
    LocalFlag = 7,             // Local flag
    LocalInteger = 8,          // Local integer variable
    LocalIntegerExt = 9,       // Local integer variable w/ SQW module option (performance command)
    LocalReal = 10,            // Local real variable
    LocalRealExt = 11,         // Local real variable w/ SQW module option (performance command)
    LocalString = 12,          // Local string variable
    /// <summary>
    /// These global types come after the local ones, so a range check on 0 to 6 misses them.
    /// </summary>
    GlobalRealExt3 = 13,       // Global real variable (new performance command)
    GlobalStringExt3 = 14      // Global string variable (new performance command)
}
}
