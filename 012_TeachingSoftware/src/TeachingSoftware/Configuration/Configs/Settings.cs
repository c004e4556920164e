namespace TeachingSoftware.Configuration.Configs
{
    /// <summary>
    /// 設定値. Separators and field positions of the application setting file
    /// (InformationApplicationSetting), number bases, slave address ranges and the limits the
    /// pages use; the values are the ones their readers need.
    /// </summary>
    public static class Settings
    {
        /// <summary>小数点</summary>
        public const char DecimalPoint = '.';
        /// <summary>文字列分割文字（設定ファイルの項目）</summary>
        public const string SplitterComma = ",";
        /// <summary>文字列分割文字（項目内の値）</summary>
        public const string SplitterColon = ":";
        /// <summary>MACアドレスの区切り</summary>
        public const char Hyphen = '-';
        /// <summary>IPアドレスのオクテットの区切り</summary>
        public const string OctetDataSplit = ".";
        /// <summary>0埋めの文字</summary>
        public const char KeyZero = '0';
        /// <summary>値のない項目を表す記号</summary>
        public const char TerminalSymbol = '-';
        /// <summary>1バイトあたりのビット数</summary>
        public const int NumberBitPerByte = 8;
        /// <summary>ヌルインデックス</summary>
        public const int NullIndex = -1;
        /// <summary>SlaveAddressのマスク値</summary>
        public const int MaskSlaveAddress = 0x00FF;
        /// <summary>16進数</summary>
        public const int Hexadecimal = 16;
        /// <summary>計算時に16で換算する</summary>
        public const int NumberConvertBaseHex = 16;
        /// <summary>計算時に2で換算する</summary>
        public const int NumberConvertBaseBit = 2;
        /// <summary>ビット0</summary>
        public const int BitZero = 0;
        /// <summary>ビット1</summary>
        public const int BitOne = 1;
        /// <summary>ビット0のマスク</summary>
        public const uint BitMask0 = 1;
        /// <summary>軸動作設定(ATYP)のB桁のビット位置</summary>
        public const int NumberBitAtypBuen = 4;
        /// <summary>G/S無限モードONと見なす値(1:有効)</summary>
        public const int GsLimitThresholdValue = 1;
        /// <summary>1ワードの16進文字数</summary>
        public const int ByteWords = 4;
        /// <summary>1ワードの文字列長</summary>
        public const int WordStringLength = 4;
        /// <summary>2ワードの16進文字数</summary>
        public const int DoubleWordDataMaxLength = 8;
        /// <summary>IPアドレスのオクテット数</summary>
        public const int NumberDigitsOctetData = 4;
        /// <summary>自動割り当てのIPアドレスの各オクテットの値</summary>
        public const int ValueAutoAssignIpAddress = 0;
        /// <summary>ゲートウェイのホストアドレス 最小</summary>
        public const int SlaveAddressGatewayMin = 0xd0;
        /// <summary>ゲートウェイのホストアドレス 最大</summary>
        public const int SlaveAddressGatewayMax = 0xd1;
        /// <summary>パワーサプライのホストアドレス 最小</summary>
        public const int SlaveAddressPowerSupplyUnitMin = 0xb0;
        /// <summary>子機名称の文字数の最小の表示幅</summary>
        public const int SettingSlaveMachineNameMaxLength = 16;
        /// <summary>トルクノッチフィルタ設定(STNF)のパターン部分（下位10ビット）</summary>
        public const uint MaskPtnf = 0x03FF;
        /// <summary>静音調整レベルの最小値</summary>
        public const int MinimumAdjustmentLevel = 1;
        /// <summary>静音調整レベルの最大値</summary>
        public const int MaximumAdjustmentLevel = 10;
        /// <summary>調整レベル1段あたりのトルクフィルタ時定数</summary>
        public const int RecommendedAmountTorqueFilterConstant = 1000;
        /// <summary>制御情報モニタの限界件数の初期値</summary>
        public const int CountClearLineStep = 100;
        /// <summary>ガイド・ヘルプウィンドウの拡大率の初期値</summary>
        public const double DefaultZoom = 1.0;
        /// <summary>推奨ウィンドウ幅</summary>
        public const int RecommendedWindowWidth = 1280;
        /// <summary>推奨ウィンドウ高さ</summary>
        public const int RecommendedWindowHeight = 800;
        /// <summary>パスワードの桁数</summary>
        public const int LengthPasswordLimit = 4;
        /// <summary>ファイル履歴の保存件数</summary>
        public const int MaxMemoryFileHistory = 10;
        /// <summary>送信コマンド履歴の保存件数（経路ごと）</summary>
        public const int MaxMemorySendCommand = 10;
        /// <summary>インデックス0</summary>
        public const int IndexZero = 0;
        /// <summary>インデックス1</summary>
        public const int IndexOne = 1;
        /// <summary>インデックス2</summary>
        public const int IndexTwo = 2;
        /// <summary>インデックス3</summary>
        public const int IndexThree = 3;
        /// <summary>インデックス4</summary>
        public const int IndexFour = 4;
        /// <summary>インデックス5</summary>
        public const int IndexFive = 5;
        /// <summary>インデックス6</summary>
        public const int IndexSix = 6;
        /// <summary>インデックス7</summary>
        public const int IndexSeven = 7;
        /// <summary>インデックス8</summary>
        public const int IndexEight = 8;
        /// <summary>インデックス9</summary>
        public const int IndexNine = 9;
        /// <summary>インデックス10</summary>
        public const int IndexTen = 10;
        /// <summary>インデックス12</summary>
        public const int IndexTweleve = 12;
        /// <summary>インデックス13</summary>
        public const int IndexThirteen = 13;
        /// <summary>インデックス14</summary>
        public const int IndexFourteen = 14;
        /// <summary>インデックス15</summary>
        public const int IndexFifteen = 15;
        /// <summary>インデックス32</summary>
        public const int IndexThirtyTwo = 32;
        /// <summary>1番目（設定ファイルの項目数）</summary>
        public const int NumberOrder1 = 1;
        /// <summary>2番目（設定ファイルの項目数）</summary>
        public const int NumberOrder2 = 2;
        /// <summary>4番目（設定ファイルの項目数）</summary>
        public const int NumberOrder4 = 4;
        /// <summary>5番目（設定ファイルの項目数）</summary>
        public const int NumberOrder5 = 5;
        /// <summary>6番目（設定ファイルの項目数）</summary>
        public const int NumberOrder6 = 6;
        /// <summary>7番目（設定ファイルの項目数）</summary>
        public const int NumberOrder7 = 7;
        /// <summary>8番目（設定ファイルの項目数）</summary>
        public const int NumberOrder8 = 8;
        /// <summary>10番目（設定ファイルの項目数）</summary>
        public const int NumberOrder10 = 10;
        /// <summary>11番目（設定ファイルの項目数）</summary>
        public const int NumberOrder11 = 11;
        /// <summary>12番目（設定ファイルの項目数）</summary>
        public const int NumberOrder12 = 12;
        /// <summary>13番目（設定ファイルの項目数）</summary>
        public const int NumberOrder13 = 13;
        /// <summary>14番目（設定ファイルの項目数）</summary>
        public const int NumberOrder14 = 14;
        /// <summary>15番目（設定ファイルの項目数）</summary>
        public const int NumberOrder15 = 15;
        /// <summary>16番目（設定ファイルの項目数）</summary>
        public const int NumberOrder16 = 16;
        /// <summary>17番目（設定ファイルの項目数）</summary>
        public const int NumberOrder17 = 17;
        /// <summary>18番目（設定ファイルの項目数）</summary>
        public const int NumberOrder18 = 18;
        /// <summary>19番目（設定ファイルの項目数）</summary>
        public const int NumberOrder19 = 19;
        /// <summary>20番目（設定ファイルの項目数）</summary>
        public const int NumberOrder20 = 20;
        /// <summary>21番目（設定ファイルの項目数）</summary>
        public const int NumberOrder21 = 21;
        /// <summary>22番目（設定ファイルの項目数）</summary>
        public const int NumberOrder22 = 22;
        /// <summary>23番目（設定ファイルの項目数）</summary>
        public const int NumberOrder23 = 23;
        /// <summary>24番目（設定ファイルの項目数）</summary>
        public const int NumberOrder24 = 24;
        /// <summary>25番目（設定ファイルの項目数）</summary>
        public const int NumberOrder25 = 25;
        /// <summary>26番目（設定ファイルの項目数）</summary>
        public const int NumberOrder26 = 26;
        /// <summary>27番目（設定ファイルの項目数）</summary>
        public const int NumberOrder27 = 27;
        /// <summary>28番目（設定ファイルの項目数）</summary>
        public const int NumberOrder28 = 28;
        /// <summary>29番目（設定ファイルの項目数）</summary>
        public const int NumberOrder29 = 29;
        /// <summary>30番目（設定ファイルの項目数）</summary>
        public const int NumberOrder30 = 30;
        /// <summary>31番目（設定ファイルの項目数）</summary>
        public const int NumberOrder31 = 31;
        /// <summary>32番目（設定ファイルの項目数）</summary>
        public const int NumberOrder32 = 32;
        /// <summary>33番目（設定ファイルの項目数）</summary>
        public const int NumberOrder33 = 33;
        /// <summary>34番目（設定ファイルの項目数）</summary>
        public const int NumberOrder34 = 34;
        /// <summary>35番目（設定ファイルの項目数）</summary>
        public const int NumberOrder35 = 35;
        /// <summary>36番目（設定ファイルの項目数）</summary>
        public const int NumberOrder36 = 36;
        /// <summary>37番目（設定ファイルの項目数）</summary>
        public const int NumberOrder37 = 37;
        /// <summary>38番目（設定ファイルの項目数）</summary>
        public const int NumberOrder38 = 38;
        /// <summary>39番目（設定ファイルの項目数）</summary>
        public const int NumberOrder39 = 39;
    }
}
