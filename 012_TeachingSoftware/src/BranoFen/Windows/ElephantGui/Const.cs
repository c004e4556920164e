namespace BranoFen.Windows.ElephantGui {
    /// <summary>
    /// 定数クラス
    /// </summary>
    public class Const {
        /// <summary>
        /// IDターゲットのマスク値
        /// </summary>
        public const ushort MaskIdTargetRoute = 0xFF00;
        /// <summary>
        /// 1バイトあたりのビット数
        /// </summary>
        public const int NumberBitPerByte = 8;
        /// <summary>
        /// ヌルインデックス
        /// </summary>
        public const int NullIndex = -1;
        /// <summary>
        /// SlaveAddressのマスク値
        /// </summary>
        public const ushort MaskSlaveAddress = 0x00FF;
        /// <summary>
        /// インデックス0
        /// </summary>
        public const int IndexZero = 0;
        /// <summary>
        /// インデックス1
        /// </summary>
        public const int IndexOne = 1;
        /// <summary>
        /// ビット0
        /// </summary>
        public const ushort BitZero = 0;
        /// <summary>
        /// 16進数
        /// </summary>
        public const int Hexadecimal = 16;
        /// <summary>
        /// 計算時に16で換算する
        /// </summary>
        public const int NumberConvertBaseHex = 16;
        /// <summary>
        /// 計算時に2で換算する
        /// </summary>
        public const int NumberConvertBaseBit = 2;
        /// <summary>
        /// IDターゲット(監視)
        /// </summary>
        public const ushort FileAccessIdTargetMinimum = 0x8000;
        /// <summary>
        /// ゲートウェイのホストアドレス 最小
        /// </summary>
        public const int SlaveAddressGatewayMin = 0xd0;
        /// <summary>
        /// ゲートウェイのホストアドレス 最大
        /// </summary>
        public const int SlaveAddressGatewayMax = 0xd1;
        /// <summary>
        /// パワーサプライのホストアドレス 最小
        /// </summary>
        public const int SlaveAddressPowerSupplyUnitMin = 0xb0;
        /// <summary>
        /// パワーサプライのホストアドレス 最大
        /// </summary>
        public const int SlaveAddressPowerSupplyUnitMax = 0xbf;
        /// <summary>
        /// 文字列分割文字
        /// </summary>
        public const char SplitterColon = ':';
        /// <summary>
        /// 文字列分割文字
        /// </summary>
        public const char SplitterComma = ',';
        /// <summary>
        /// 小数点
        /// </summary>
        public const char DecimalPoint = '.';
        /// <summary>
        /// 小数点以下の書式指定子
        /// </summary>
        public const char Sharp = '#';
        /// <summary>
        /// ファイル命名不可能文字の置き換え文字
        /// </summary>
        public const char CharacterReplacementInvalidFileName = '_';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptMinus = '-';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const int CodeSuperscriptMinus = 0x207B;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptZero = '0';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const int CodeSuperscriptZero = 0x2070;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptOne = '1';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const int CodeSuperscriptOne = 0xb9;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptTwo = '2';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const int CodeSuperscriptTwo = 0xb2;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptThree = '3';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const int CodeSuperscriptThree = 0xb3;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptFour = '4';
        /// <summary>
        /// 上付き文字  
        /// </summary>
        public const int CodeSuperscriptFour = 0x2074;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptFive = '5';
        /// <summary>
        /// 上付き文字 
        /// </summary>
        public const int CodeSuperscriptFive = 0x2075;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptSix = '6';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const int CodeSuperscriptSix = 0x2076;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptSeven = '7';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const int CodeSuperscriptSeven = 0x2077;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptEight = '8';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const int CodeSuperscriptEight = 0x2078;
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const char CharSuperscriptNine = '9';
        /// <summary>
        /// 上付き文字
        /// </summary>
        public const int CodeSuperscriptNine = 0x2079;
        /// <summary>
        /// ASCIIコードの制御文字の最大値;
        /// </summary>
        public const byte CodeAsciiUnitSeparator = 0x1f;
        /// <summary>
        /// ASCIIコードの制御文字(DEL)
        /// </summary>
        public const byte CodeAsciiDelete = 0x7f;
        /// <summary>
        /// ゼロパディングの意味
        /// </summary>
        public const int ZeroPadding = 0;
        /// <summary>
        /// 文字列末端文字(CR)
        /// </summary>
        public const byte SplitterCR = 0x0D;
        /// <summary>
        /// 文字列末端文字(LF)
        /// </summary>
        public const byte SplitterLF = 0x0A;
        /// <summary>
        /// PCBの属性(ABS・ABST)を調べて属性を取り出す際に使うマスク値
        /// </summary>
        public const int MaskPcbAbsAbst = 0x04100000;
        /// <summary>
        /// SlaveAddressのコンバータ(Ethernet RS485)の値
        /// </summary>
        public const string SlaveAddressConverterEthernetRs485 = "3B";
        /// <summary>
        /// SlaveAddressのコンバータ(WLAN BlueTooth)の値
        /// </summary>
        public const string SlaveAddressConverterWlanBluetooth = "3C";
    }
}
