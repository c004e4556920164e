namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// Represents the values for the "detail code" property.
    /// </summary>
    internal enum DetailCodeValue
    {
        /// <summary>
        /// The code 0000.
        /// </summary>
        Code0000 = 0,
        /// <summary>
        /// The code 0001.
        /// </summary>
        Code0001 = 1,
        /// <summary>
        /// The code 0002.
        /// </summary>
        Code0002 = 2,
        /// <summary>
        /// The code 0003.
        /// </summary>
        Code0003 = 3,
        /// <summary>
        /// The code 0004.
        /// </summary>
        Code0004 = 4,
        /// <summary>
        /// The code 0005.
        /// </summary>
        Code0005 = 5,
        /// <summary>
        /// The code 0006.
        /// </summary>
        Code0006 = 6,
        /// <summary>
        /// The code 0007.
        /// </summary>
        Code0007 = 7,
        /// <summary>
        /// The code 0008.
        /// </summary>
        Code0008 = 8,
        /// <summary>
        /// The code 0009.
        /// </summary>
        Code0009 = 9,
        /// <summary>
        /// The code 000A.
        /// </summary>
        Code000A = 10,
        /// <summary>
        /// The code 000B.
        /// </summary>
        Code000B = 11,
        /// <summary>
        /// The code 000C.
        /// </summary>
        Code000C = 12,
        /// <summary>
        /// The code 000D.
        /// </summary>
        Code000D = 13,
        /// <summary>
        /// The code 000E.
        /// </summary>
        Code000E = 14,
        /// <summary>
        /// The code 000F.
        /// </summary>
        Code000F = 15,
        /// <summary>
        /// The code 0010.
        /// </summary>
        Code0010 = 16,
        /// <summary>
        /// The code 0011.
        /// </summary>
        Code0011 = 17,
        /// <summary>
        /// The code 0012.
        /// </summary>
        Code0012 = 18,
        /// <summary>
        /// The code 0013.
        /// </summary>
        Code0013 = 19,
        /// <summary>
        /// The code 0014.
        /// </summary>
        Code0014 = 20,
        /// <summary>
        /// The code 0015.
        /// </summary>
        Code0015 = 21,
        /// <summary>
        /// The code 0016.
        /// </summary>
        Code0016 = 22,
        /// <summary>
        /// The code 0017.
        /// </summary>
        Code0017 = 23,
        /// <summary>
        /// The code 0018.
        /// </summary>
        Code0018 = 24,
        /// <summary>
        /// The code 0019.
        /// </summary>
        Code0019 = 25,
        /// <summary>
        /// The code 001A.
        /// </summary>
        Code001A = 26,
        /// <summary>
        /// The code 001B.
        /// </summary>
        Code001B = 27,
        /// <summary>
        /// The code 001C.
        /// </summary>
        Code001C = 28,
        /// <summary>
        /// The code 001D.
        /// </summary>
        Code001D = 29,
        /// <summary>
        /// The code 001E.
        /// </summary>
        Code001E = 30,
        /// <summary>
        /// The code 001F.
        /// </summary>
        Code001F = 31,
        /// <summary>
        /// The code 0020.
        /// </summary>
        Code0020 = 32,
        /// <summary>
        /// The code 0021.
        /// </summary>
        Code0021 = 33,
        /// <summary>
        /// The code 0022.
        /// </summary>
        Code0022 = 34,
        /// <summary>
        /// The code 0023.
        /// </summary>
        Code0023 = 35,
        /// <summary>
        /// The code 0024.
        /// </summary>
        Code0024 = 36,
        /// <summary>
        /// The code 0025.
        /// </summary>
        Code0025 = 37,
        /// <summary>
        /// The code 0026.
        /// </summary>
        Code0026 = 38,
        /// <summary>
        /// The code 0027.
        /// </summary>
        Code0027 = 39,
        /// <summary>
        /// The code 0028.
        /// </summary>
        Code0028 = 40,
        /// <summary>
        /// The code 0029.
        /// </summary>
        Code0029 = 41,
        /// <summary>
        /// The code 002A.
        /// </summary>
        Code002A = 42,
        /// <summary>
        /// The code 002B.
        /// </summary>
        Code002B = 43,
        /// <summary>
        /// The code 002C.
        /// </summary>
        Code002C = 44,
        /// <summary>
        /// The code 002D.
        /// </summary>
        Code002D = 45,
        /// <summary>
        /// The code 002E.
        /// </summary>
        Code002E = 46,
        /// <summary>
        /// The code 002F.
        /// </summary>
        Code002F = 47,
        /// <summary>
        /// The code 0030.
        /// </summary>
        Code0030 = 48,
        /// <summary>
        /// The code 0031.
        /// </summary>
        Code0031 = 49,
        /// <summary>
        /// The code 0032.
        /// </summary>
        Code0032 = 50,
        /// <summary>
        /// The code 0033.
        /// </summary>
        Code0033 = 51,
        /// <summary>
        /// The code 0034.
        /// </summary>
        Code0034 = 52,
        /// <summary>
        /// The code 0035.
        /// </summary>
        Code0035 = 53,
        /// <summary>
        /// The code 0036.
        /// </summary>
        Code0036 = 54,
        /// <summary>
        /// The code 0037.
        /// </summary>
        Code0037 = 55,
        /// <summary>
        /// The code 0038.
        /// </summary>
        Code0038 = 56,
        /// <summary>
        /// The code 0039.
        /// </summary>
        Code0039 = 57,
        /// <summary>
        /// The code 003A.
        /// </summary>
        Code003A = 58,
        /// <summary>
        /// The code 003B.
        /// </summary>
        Code003B = 59,
        /// <summary>
        /// The code 003C.
        /// </summary>
        Code003C = 60,
        /// <summary>
        /// The code 003D.
        /// </summary>
        Code003D = 61,
        /// <summary>
        /// The code 003E.
        /// </summary>
        Code003E = 62,
        /// <summary>
        /// The code 003F.
        /// </summary>
        Code003F = 63,
        /// <summary>
        /// The code 0040.
        /// </summary>
        Code0040 = 64,
        /// <summary>
        /// The code 0041.
        /// </summary>
        Code0041 = 65,
        /// <summary>
        /// The code 0042.
        /// </summary>
        Code0042 = 66,
        /// <summary>
        /// The code 0043.
        /// </summary>
        Code0043 = 67,
        /// <summary>
        /// The code 0044.
        /// </summary>
        Code0044 = 68,
        /// <summary>
        /// The code 0045.
        /// </summary>
        Code0045 = 69,
        /// <summary>
        /// The code 0046.
        /// </summary>
        Code0046 = 70,
        /// <summary>
        /// The code 0047.
        /// </summary>
        Code0047 = 71,
        /// <summary>
        /// The code 0048.
        /// </summary>
        Code0048 = 72,
        /// <summary>
        /// The code 0049.
        /// </summary>
        Code0049 = 73,
        /// <summary>
        /// The code 004A.
        /// </summary>
        Code004A = 74,
        /// <summary>
        /// The code 004B.
        /// </summary>
        Code004B = 75,
        /// <summary>
        /// The code 004C.
        /// </summary>
        Code004C = 76,
        /// <summary>
        /// The code 004D.
        /// </summary>
        Code004D = 77,
        /// <summary>
        /// The code 004E.
        /// </summary>
        Code004E = 78,
        /// <summary>
        /// The code 004F.
        /// </summary>
        Code004F = 79,
    }
    /// <summary>
    /// Represents the values for the "alarm code" (four-character alarm ID) property.
    /// </summary>
    internal enum AlarmCodeValueUi
    {
        /// <summary>
        /// The code C000.
        /// </summary>
        CodeC000 = 49152,
        /// <summary>
        /// The code C001.
        /// </summary>
        CodeC001 = 49153,
        /// <summary>
        /// The code C010.
        /// </summary>
        CodeC010 = 49168,
        /// <summary>
        /// The code C170.
        /// </summary>
        CodeC170 = 49520,
        /// <summary>
        /// The code C200.
        /// </summary>
        CodeC200 = 49664,
        /// <summary>
        /// The code C201.
        /// </summary>
        CodeC201 = 49665,
        /// <summary>
        /// The code C202.
        /// </summary>
        CodeC202 = 49666,
        /// <summary>
        /// The code C203.
        /// </summary>
        CodeC203 = 49667,
        /// <summary>
        /// The code C204.
        /// </summary>
        CodeC204 = 49668,
        /// <summary>
        /// The code C205.
        /// </summary>
        CodeC205 = 49669,
        /// <summary>
        /// The code C240.
        /// </summary>
        CodeC240 = 49728,
        /// <summary>
        /// The code C2E0.
        /// </summary>
        CodeC2E0 = 49888,
        /// <summary>
        /// The code C400.
        /// </summary>
        CodeC400 = 50176,
        /// <summary>
        /// The code C401.
        /// </summary>
        CodeC401 = 50177,
        /// <summary>
        /// The code C402.
        /// </summary>
        CodeC402 = 50178,
        /// <summary>
        /// The code C40F.
        /// </summary>
        CodeC40F = 50191,
        /// <summary>
        /// The code C420.
        /// </summary>
        CodeC420 = 50208,
        /// <summary>
        /// The code C421.
        /// </summary>
        CodeC421 = 50209,
        /// <summary>
        /// The code C440.
        /// </summary>
        CodeC440 = 50240,
        /// <summary>
        /// The code C441.
        /// </summary>
        CodeC441 = 50241,
        /// <summary>
        /// The code C442.
        /// </summary>
        CodeC442 = 50242,
        /// <summary>
        /// The code C443.
        /// </summary>
        CodeC443 = 50243,
        /// <summary>
        /// The code C4E0.
        /// </summary>
        CodeC4E0 = 50400,
        /// <summary>
        /// The code C800.
        /// </summary>
        CodeC800 = 51200,
        /// <summary>
        /// The code C801.
        /// </summary>
        CodeC801 = 51201,
        /// <summary>
        /// The code C802.
        /// </summary>
        CodeC802 = 51202,
        /// <summary>
        /// The code C803.
        /// </summary>
        CodeC803 = 51203,
        /// <summary>
        /// The code C804.
        /// </summary>
        CodeC804 = 51204,
        /// <summary>
        /// The code C805.
        /// </summary>
        CodeC805 = 51205,
        /// <summary>
        /// The code C806.
        /// </summary>
        CodeC806 = 51206,
        /// <summary>
        /// The code C807.
        /// </summary>
        CodeC807 = 51207,
        /// <summary>
        /// The code C808.
        /// </summary>
        CodeC808 = 51208,
        /// <summary>
        /// The code C809.
        /// </summary>
        CodeC809 = 51209,
        /// <summary>
        /// The code C818.
        /// </summary>
        CodeC818 = 51224,
        /// <summary>
        /// The code C819.
        /// </summary>
        CodeC819 = 51225,
        /// <summary>
        /// The code C820.
        /// </summary>
        CodeC820 = 51232,
        /// <summary>
        /// The code C831.
        /// </summary>
        CodeC831 = 51249,
        /// <summary>
        /// The code C832.
        /// </summary>
        CodeC832 = 51250,
        /// <summary>
        /// The code C833.
        /// </summary>
        CodeC833 = 51251,
        /// <summary>
        /// The code C840.
        /// </summary>
        CodeC840 = 51264,
        /// <summary>
        /// The code C841.
        /// </summary>
        CodeC841 = 51265,
        /// <summary>
        /// The code C842.
        /// </summary>
        CodeC842 = 51266,
        /// <summary>
        /// The code C843.
        /// </summary>
        CodeC843 = 51267,
        /// <summary>
        /// The code C848.
        /// </summary>
        CodeC848 = 51272,
        /// <summary>
        /// The code C849.
        /// </summary>
        CodeC849 = 51273,
        /// <summary>
        /// The code C84A.
        /// </summary>
        CodeC84A = 51274,
        /// <summary>
        /// The code C84B.
        /// </summary>
        CodeC84B = 51275,
        /// <summary>
        /// The code C84C.
        /// </summary>
        CodeC84C = 51276,
        /// <summary>
        /// The code C84D.
        /// </summary>
        CodeC84D = 51277,
        /// <summary>
        /// The code C84E.
        /// </summary>
        CodeC84E = 51278,
        /// <summary>
        /// The code C84F.
        /// </summary>
        CodeC84F = 51279,
        /// <summary>
        /// The code C850.
        /// </summary>
        CodeC850 = 51280,
        /// <summary>
        /// The code C851.
        /// </summary>
        CodeC851 = 51281,
        /// <summary>
        /// The code C860.
        /// </summary>
        CodeC860 = 51296,
        /// <summary>
        /// The code C861.
        /// </summary>
        CodeC861 = 51297,
        /// <summary>
        /// The code C862.
        /// </summary>
        CodeC862 = 51298,
        /// <summary>
        /// The code C863.
        /// </summary>
        CodeC863 = 51299,
        /// <summary>
        /// The code C864.
        /// </summary>
        CodeC864 = 51300,
        /// <summary>
        /// The code C865.
        /// </summary>
        CodeC865 = 51301,
        /// <summary>
        /// The code C866.
        /// </summary>
        CodeC866 = 51302,
        /// <summary>
        /// The code C867.
        /// </summary>
        CodeC867 = 51303,
        /// <summary>
        /// The code C868.
        /// </summary>
        CodeC868 = 51304,
        /// <summary>
        /// The code C869.
        /// </summary>
        CodeC869 = 51305,
        /// <summary>
        /// The code C86A.
        /// </summary>
        CodeC86A = 51306,
        /// <summary>
        /// The code C870.
        /// </summary>
        CodeC870 = 51312,
        /// <summary>
        /// The code C871.
        /// </summary>
        CodeC871 = 51313,
        /// <summary>
        /// The code C880.
        /// </summary>
        CodeC880 = 51328,
        /// <summary>
        /// The code C881.
        /// </summary>
        CodeC881 = 51329,
        /// <summary>
        /// The code C882.
        /// </summary>
        CodeC882 = 51330,
        /// <summary>
        /// The code C883.
        /// </summary>
        CodeC883 = 51331,
        /// <summary>
        /// The code C884.
        /// </summary>
        CodeC884 = 51332,
        /// <summary>
        /// The code C885.
        /// </summary>
        CodeC885 = 51333,
        /// <summary>
        /// The code C886.
        /// </summary>
        CodeC886 = 51334,
        /// <summary>
        /// The code C888.
        /// </summary>
        CodeC888 = 51336,
        /// <summary>
        /// The code C889.
        /// </summary>
        CodeC889 = 51337,
        /// <summary>
        /// The code C88A.
        /// </summary>
        CodeC88A = 51338,
        /// <summary>
        /// The code C88B.
        /// </summary>
        CodeC88B = 51339,
        /// <summary>
        /// The code C88C.
        /// </summary>
        CodeC88C = 51340,
        /// <summary>
        /// The code C88D.
        /// </summary>
        CodeC88D = 51341,
        /// <summary>
        /// The code C890.
        /// </summary>
        CodeC890 = 51344,
        /// <summary>
        /// The code C891.
        /// </summary>
        CodeC891 = 51345,
        /// <summary>
        /// The code C892.
        /// </summary>
        CodeC892 = 51346,
        /// <summary>
        /// The code C893.
        /// </summary>
        CodeC893 = 51347,
        /// <summary>
        /// The code C894.
        /// </summary>
        CodeC894 = 51348,
        /// <summary>
        /// The code C8A0.
        /// </summary>
        CodeC8A0 = 51360,
        /// <summary>
        /// The code C8A1.
        /// </summary>
        CodeC8A1 = 51361,
        /// <summary>
        /// The code C8A2.
        /// </summary>
        CodeC8A2 = 51362,
        /// <summary>
        /// The code C8A3.
        /// </summary>
        CodeC8A3 = 51363,
        /// <summary>
        /// The code C8B0.
        /// </summary>
        CodeC8B0 = 51376,
        /// <summary>
        /// The code C8B1.
        /// </summary>
        CodeC8B1 = 51377,
        /// <summary>
        /// The code C8B2.
        /// </summary>
        CodeC8B2 = 51378,
        /// <summary>
        /// The code C8B3.
        /// </summary>
        CodeC8B3 = 51379,
        /// <summary>
        /// The code C8B4.
        /// </summary>
        CodeC8B4 = 51380,
        /// <summary>
        /// The code C8B5.
        /// </summary>
        CodeC8B5 = 51381,
        /// <summary>
        /// The code C8B7.
        /// </summary>
        CodeC8B7 = 51383,
        /// <summary>
        /// The code C8B8.
        /// </summary>
        CodeC8B8 = 51384,
        /// <summary>
        /// The code C8B9.
        /// </summary>
        CodeC8B9 = 51385,
        /// <summary>
        /// The code C8BA.
        /// </summary>
        CodeC8BA = 51386,
        /// <summary>
        /// The code C8BB.
        /// </summary>
        CodeC8BB = 51387,
        /// <summary>
        /// The code C8BC.
        /// </summary>
        CodeC8BC = 51388,
        /// <summary>
        /// The code C900.
        /// </summary>
        CodeC900 = 51456,
        /// <summary>
        /// The code C901.
        /// </summary>
        CodeC901 = 51457,
        /// <summary>
        /// The code C902.
        /// </summary>
        CodeC902 = 51458,
        /// <summary>
        /// The code C903.
        /// </summary>
        CodeC903 = 51459,
        /// <summary>
        /// The code C904.
        /// </summary>
        CodeC904 = 51460,
        /// <summary>
        /// The code C905.
        /// </summary>
        CodeC905 = 51461,
        /// <summary>
        /// The code C906.
        /// </summary>
        CodeC906 = 51462,
        /// <summary>
        /// The code C907.
        /// </summary>
        CodeC907 = 51463,
        /// <summary>
        /// The code C908.
        /// </summary>
        CodeC908 = 51464,
        /// <summary>
        /// The code C909.
        /// </summary>
        CodeC909 = 51465,
        /// <summary>
        /// The code C910.
        /// </summary>
        CodeC910 = 51472,
        /// <summary>
        /// The code C911.
        /// </summary>
        CodeC911 = 51473,
        /// <summary>
        /// The code C912.
        /// </summary>
        CodeC912 = 51474,
        /// <summary>
        /// The code C913.
        /// </summary>
        CodeC913 = 51475,
        /// <summary>
        /// The code C914.
        /// </summary>
        CodeC914 = 51476,
        /// <summary>
        /// The code C915.
        /// </summary>
        CodeC915 = 51477,
        /// <summary>
        /// The code C920.
        /// </summary>
        CodeC920 = 51488,
        /// <summary>
        /// The code C921.
        /// </summary>
        CodeC921 = 51489,
        /// <summary>
        /// The code C922.
        /// </summary>
        CodeC922 = 51490,
        /// <summary>
        /// The code C923.
        /// </summary>
        CodeC923 = 51491,
        /// <summary>
        /// The code C924.
        /// </summary>
        CodeC924 = 51492,
        /// <summary>
        /// The code C925.
        /// </summary>
        CodeC925 = 51493,
        /// <summary>
        /// The code C926.
        /// </summary>
        CodeC926 = 51494,
        /// <summary>
        /// The code C927.
        /// </summary>
        CodeC927 = 51495,
        /// <summary>
        /// The code C928.
        /// </summary>
        CodeC928 = 51496,
        /// <summary>
        /// The code C929.
        /// </summary>
        CodeC929 = 51497,
        /// <summary>
        /// The code C92A.
        /// </summary>
        CodeC92A = 51498,
        /// <summary>
        /// The code C92B.
        /// </summary>
        CodeC92B = 51499,
        /// <summary>
        /// The code C92C.
        /// </summary>
        CodeC92C = 51500,
        /// <summary>
        /// The code C92D.
        /// </summary>
        CodeC92D = 51501,
        /// <summary>
        /// The code C92E.
        /// </summary>
        CodeC92E = 51502,
        /// <summary>
        /// The code C92F.
        /// </summary>
        CodeC92F = 51503,
        /// <summary>
        /// The code C930.
        /// </summary>
        CodeC930 = 51504,
        /// <summary>
        /// The code C960.
        /// </summary>
        CodeC960 = 51552,
        /// <summary>
        /// The code C968.
        /// </summary>
        CodeC968 = 51560,
        /// <summary>
        /// The code C969.
        /// </summary>
        CodeC969 = 51561,
        /// <summary>
        /// The code C96A.
        /// </summary>
        CodeC96A = 51562,
        /// <summary>
        /// The code C980.
        /// </summary>
        CodeC980 = 51584,
        /// <summary>
        /// The code C981.
        /// </summary>
        CodeC981 = 51585,
        /// <summary>
        /// The code C982.
        /// </summary>
        CodeC982 = 51586,
        /// <summary>
        /// The code C983.
        /// </summary>
        CodeC983 = 51587,
        /// <summary>
        /// The code C984.
        /// </summary>
        CodeC984 = 51588,
        /// <summary>
        /// The code C985.
        /// </summary>
        CodeC985 = 51589,
        /// <summary>
        /// The code C988.
        /// </summary>
        CodeC988 = 51592,
        /// <summary>
        /// The code C989.
        /// </summary>
        CodeC989 = 51593,
        /// <summary>
        /// The code C990.
        /// </summary>
        CodeC990 = 51600,
        /// <summary>
        /// The code C9C0.
        /// </summary>
        CodeC9C0 = 51648,
        /// <summary>
        /// The code C9E0.
        /// </summary>
        CodeC9E0 = 51680,
        /// <summary>
        /// The code C9E1.
        /// </summary>
        CodeC9E1 = 51681,
        /// <summary>
        /// The code C9E2.
        /// </summary>
        CodeC9E2 = 51682,
        /// <summary>
        /// The code C9E3.
        /// </summary>
        CodeC9E3 = 51683,
        /// <summary>
        /// The code CA80.
        /// </summary>
        CodeCA80 = 51840,
        /// <summary>
        /// The code CA81.
        /// </summary>
        CodeCA81 = 51841,
        /// <summary>
        /// The code CA82.
        /// </summary>
        CodeCA82 = 51842,
        /// <summary>
        /// The code CA83.
        /// </summary>
        CodeCA83 = 51843,
        /// <summary>
        /// The code CA84.
        /// </summary>
        CodeCA84 = 51844,
        /// <summary>
        /// The code CA85.
        /// </summary>
        CodeCA85 = 51845,
        /// <summary>
        /// The code CA90.
        /// </summary>
        CodeCA90 = 51856,
        /// <summary>
        /// The code CA91.
        /// </summary>
        CodeCA91 = 51857,
        /// <summary>
        /// The code CA92.
        /// </summary>
        CodeCA92 = 51858,
        /// <summary>
        /// The code CA93.
        /// </summary>
        CodeCA93 = 51859,
        /// <summary>
        /// The code CA94.
        /// </summary>
        CodeCA94 = 51860,
        /// <summary>
        /// The code CA95.
        /// </summary>
        CodeCA95 = 51861,
        /// <summary>
        /// The code CA96.
        /// </summary>
        CodeCA96 = 51862,
        /// <summary>
        /// The code CA97.
        /// </summary>
        CodeCA97 = 51863,
        /// <summary>
        /// The code CA98.
        /// </summary>
        CodeCA98 = 51864,
        /// <summary>
        /// The code CA99.
        /// </summary>
        CodeCA99 = 51865,
        /// <summary>
        /// The code CA9A.
        /// </summary>
        CodeCA9A = 51866,
        /// <summary>
        /// The code CA9B.
        /// </summary>
        CodeCA9B = 51867,
        /// <summary>
        /// The code CA9C.
        /// </summary>
        CodeCA9C = 51868,
        /// <summary>
        /// The code CA9D.
        /// </summary>
        CodeCA9D = 51869,
        /// <summary>
        /// The code CA9E.
        /// </summary>
        CodeCA9E = 51870,
        /// <summary>
        /// The code CA9F.
        /// </summary>
        CodeCA9F = 51871,
        /// <summary>
        /// The code CAA0.
        /// </summary>
        CodeCAA0 = 51872,
        /// <summary>
        /// The code CAA1.
        /// </summary>
        CodeCAA1 = 51873,
        /// <summary>
        /// The code CAA2.
        /// </summary>
        CodeCAA2 = 51874,
        /// <summary>
        /// The code CAA3.
        /// </summary>
        CodeCAA3 = 51875,
        /// <summary>
        /// The code CAA4.
        /// </summary>
        CodeCAA4 = 51876,
        /// <summary>
        /// The code CAA5.
        /// </summary>
        CodeCAA5 = 51877,
        /// <summary>
        /// The code CAC0.
        /// </summary>
        CodeCAC0 = 51904,
        /// <summary>
        /// The code CAC1.
        /// </summary>
        CodeCAC1 = 51905,
        /// <summary>
        /// The code CAD0.
        /// </summary>
        CodeCAD0 = 51920,
        /// <summary>
        /// The code CAE0.
        /// </summary>
        CodeCAE0 = 51936,
        /// <summary>
        /// The code CAE1.
        /// </summary>
        CodeCAE1 = 51937,
        /// <summary>
        /// The code CAE2.
        /// </summary>
        CodeCAE2 = 51938,
        /// <summary>
        /// The code CAE3.
        /// </summary>
        CodeCAE3 = 51939,
        /// <summary>
        /// The code CB00.
        /// </summary>
        CodeCB00 = 51968,
        /// <summary>
        /// The code CB01.
        /// </summary>
        CodeCB01 = 51969,
        /// <summary>
        /// The code CB02.
        /// </summary>
        CodeCB02 = 51970,
        /// <summary>
        /// The code CB03.
        /// </summary>
        CodeCB03 = 51971,
        /// <summary>
        /// The code CB20.
        /// </summary>
        CodeCB20 = 52000,
        /// <summary>
        /// The code CB21.
        /// </summary>
        CodeCB21 = 52001,
        /// <summary>
        /// The code CB22.
        /// </summary>
        CodeCB22 = 52002,
        /// <summary>
        /// The code CB23.
        /// </summary>
        CodeCB23 = 52003,
        /// <summary>
        /// The code CB24.
        /// </summary>
        CodeCB24 = 52004,
        /// <summary>
        /// The code CB25.
        /// </summary>
        CodeCB25 = 52005,
        /// <summary>
        /// The code CB26.
        /// </summary>
        CodeCB26 = 52006,
        /// <summary>
        /// The code CB27.
        /// </summary>
        CodeCB27 = 52007,
        /// <summary>
        /// The code CB28.
        /// </summary>
        CodeCB28 = 52008,
        /// <summary>
        /// The code CB30.
        /// </summary>
        CodeCB30 = 52016,
        /// <summary>
        /// The code CB31.
        /// </summary>
        CodeCB31 = 52017,
        /// <summary>
        /// The code CB32.
        /// </summary>
        CodeCB32 = 52018,
        /// <summary>
        /// The code CB33.
        /// </summary>
        CodeCB33 = 52019,
        /// <summary>
        /// The code CB40.
        /// </summary>
        CodeCB40 = 52032,
        /// <summary>
        /// The code CB41.
        /// </summary>
        CodeCB41 = 52033,
        /// <summary>
        /// The code CB60.
        /// </summary>
        CodeCB60 = 52064,
        /// <summary>
        /// The code CB61.
        /// </summary>
        CodeCB61 = 52065,
        /// <summary>
        /// The code CB62.
        /// </summary>
        CodeCB62 = 52066,
        /// <summary>
        /// The code CB63.
        /// </summary>
        CodeCB63 = 52067,
        /// <summary>
        /// The code CB64.
        /// </summary>
        CodeCB64 = 52068,
        /// <summary>
        /// The code CC00.
        /// </summary>
        CodeCC00 = 52224,
        /// <summary>
        /// The code CC01.
        /// </summary>
        CodeCC01 = 52225,
        /// <summary>
        /// The code CC02.
        /// </summary>
        CodeCC02 = 52226,
        /// <summary>
        /// The code CC08.
        /// </summary>
        CodeCC08 = 52232,
        /// <summary>
        /// The code CC09.
        /// </summary>
        CodeCC09 = 52233,
        /// <summary>
        /// The code CC0A.
        /// </summary>
        CodeCC0A = 52234,
        /// <summary>
        /// The code CC0B.
        /// </summary>
        CodeCC0B = 52235,
        /// <summary>
        /// The code CC0C.
        /// </summary>
        CodeCC0C = 52236,
        /// <summary>
        /// The code CCA0.
        /// </summary>
        CodeCCA0 = 52384,
        /// <summary>
        /// The code CCA1.
        /// </summary>
        CodeCCA1 = 52385,
        /// <summary>
        /// The code CCA2.
        /// </summary>
        CodeCCA2 = 52386,
        /// <summary>
        /// The code CCC0.
        /// </summary>
        CodeCCC0 = 52416,
        /// <summary>
        /// The code CCC1.
        /// </summary>
        CodeCCC1 = 52417,
        /// <summary>
        /// The code CCC2.
        /// </summary>
        CodeCCC2 = 52418,
        /// <summary>
        /// The code CD00.
        /// </summary>
        CodeCD00 = 52480,
        /// <summary>
        /// The code CD01.
        /// </summary>
        CodeCD01 = 52481,
        /// <summary>
        /// The code CD02.
        /// </summary>
        CodeCD02 = 52482,
        /// <summary>
        /// The code CD08.
        /// </summary>
        CodeCD08 = 52488,
        /// <summary>
        /// The code CD09.
        /// </summary>
        CodeCD09 = 52489,
        /// <summary>
        /// The code CD0A.
        /// </summary>
        CodeCD0A = 52490,
        /// <summary>
        /// The code CD0B.
        /// </summary>
        CodeCD0B = 52491,
        /// <summary>
        /// The code CD0C.
        /// </summary>
        CodeCD0C = 52492,
        /// <summary>
        /// The code CD10.
        /// </summary>
        CodeCD10 = 52496,
        /// <summary>
        /// The code CD11.
        /// </summary>
        CodeCD11 = 52497,
        /// <summary>
        /// The code CD12.
        /// </summary>
        CodeCD12 = 52498,
        /// <summary>
        /// The code CD18.
        /// </summary>
        CodeCD18 = 52504,
        /// <summary>
        /// The code CD20.
        /// </summary>
        CodeCD20 = 52512,
        /// <summary>
        /// The code CD21.
        /// </summary>
        CodeCD21 = 52513,
        /// <summary>
        /// The code CD22.
        /// </summary>
        CodeCD22 = 52514,
        /// <summary>
        /// The code CD23.
        /// </summary>
        CodeCD23 = 52515,
        /// <summary>
        /// The code CD24.
        /// </summary>
        CodeCD24 = 52516,
        /// <summary>
        /// The code CD25.
        /// </summary>
        CodeCD25 = 52517,
        /// <summary>
        /// The code CD26.
        /// </summary>
        CodeCD26 = 52518,
        /// <summary>
        /// The code CD27.
        /// </summary>
        CodeCD27 = 52519,
        /// <summary>
        /// The code CD29.
        /// </summary>
        CodeCD29 = 52521,
        /// <summary>
        /// The code CD2F.
        /// </summary>
        CodeCD2F = 52527,
        /// <summary>
        /// The code CE00.
        /// </summary>
        CodeCE00 = 52736,
        /// <summary>
        /// The code CE01.
        /// </summary>
        CodeCE01 = 52737,
        /// <summary>
        /// The code CE02.
        /// </summary>
        CodeCE02 = 52738,
        /// <summary>
        /// The code CE80.
        /// </summary>
        CodeCE80 = 52864,
        /// <summary>
        /// The code CE81.
        /// </summary>
        CodeCE81 = 52865,
    }
    /// <summary>
    /// Represents the values for the type group code.
    /// </summary>
    internal enum TypeGroupCode
    {
        /// <summary>
        /// The "A" group code.
        /// </summary>
        CodeA = 0,
        /// <summary>
        /// The "B" group code.
        /// </summary>
        CodeB,
        /// <summary>
        /// The "C" group code.
        /// </summary>
        CodeC,
        /// <summary>
        /// The "D" group code.
        /// </summary>
        CodeD,
        /// <summary>
        /// The "E" group code.
        /// </summary>
        CodeE,
        /// <summary>
        /// The "F" group code.
        /// </summary>
        CodeF,
        /// <summary>
        /// The "MNT1" group code.
        /// </summary>
        CodeMNT1,
        /// <summary>
        /// The "MNT2" group code.
        /// </summary>
        CodeMNT2,
        /// <summary>
        /// The "MNT3" group code.
        /// </summary>
        CodeMNT3,
        /// <summary>
        /// The "MNT4" group code.
        /// </summary>
        CodeMNT4,
        /// <summary>
        /// The "other" group code.
        /// </summary>
        CodeOther,
        /// <summary>
        /// The "no error" group code.
        /// </summary>
        CodeNoErr
    }
    /// <summary>
    /// Represents the indices for the alarm detail text collection.
    /// </summary>
    internal enum IndexDetailText
    {
        /// <summary>
        /// The index for the alarm name.
        /// </summary>
        AlarmName = 0,
        /// <summary>
        /// The index for the alarm detail text.
        /// </summary>
        DetailText
    }
}
