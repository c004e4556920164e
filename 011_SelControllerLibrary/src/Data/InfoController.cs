using SelControllerLibrary.Enum;
using static SelControllerLibrary.Data.InfoInqPara;

namespace SelControllerLibrary.Data;

public class InfoController
{
    public InfoController()
    {
        // Eight physical axis slots are filled up front so callers can index
        // InfoAxesPhysical[0..7] without null checks.
        this.InfoAxesPhysical = new InfoAxisPhysical[8];
        for (int currIdx1 = 0; currIdx1 < 8; currIdx1++)
        {
            this.InfoAxesPhysical[currIdx1] = new InfoAxisPhysical();
        }

        // The per-axis error table and the position protection array share the first dimension of
        // 2, so both are filled in one loop; each row holds 8 axes.
        for (int currIdx1 = 0; currIdx1 < 2; currIdx1++)
        {
            for (int currIdx2 = 0; currIdx2 < 8; currIdx2++)
            {
                this.InfoErrorAxis[currIdx1, currIdx2] = new InfoError();
            }

            this.InfoProtectPosition[currIdx1] = new InfoProtect();
        }

        // Three coordinate-definition protection entries, matching the array size declared on the
        // property.
        for (int currIdx1 = 0; currIdx1 < 3; currIdx1++)
        {
            this.InfoProtectCoordDefine[currIdx1] = new InfoProtect();
        }
        // Indexed by (int)TypeModbusRegister, so entries must stay in the enum's order; adding a
        // register type means adding its row here at the same position.
        this.m_tableAttributeModbusRegisters =
        [
            new AttributeModbusRegister(0x0101, 0, 2, 1),
            new AttributeModbusRegister(0x0101, 0, 0, 2),
            new AttributeModbusRegister(0x0101, 0, 10, 2),
            new AttributeModbusRegister(0x0101, 0, 12, 2),
            new AttributeModbusRegister(0x0004, 5, 0, 2),
            new AttributeModbusRegister(0x0004, 59, 0, 2),
            new AttributeModbusRegister(0x0101, 0, 32, 2),
            new AttributeModbusRegister(0x0200, 1, 0, 2),
            new AttributeModbusRegister(0x0200, 2, 0, 2),
            new AttributeModbusRegister(0x0008, 60, 0, 2),
            new AttributeModbusRegister(0x0009, 102, 0, 2),
            new AttributeModbusRegister(0x0200, 26, 0, 2),
            new AttributeModbusRegister(0x0006, 0, 0, 8),
            new AttributeModbusRegister(0x0006, 0, 32, 40),
            new AttributeModbusRegister(0x0101, 0, 8, 2),
            new AttributeModbusRegister(0x0101, 0, 6, 1),
            new AttributeModbusRegister(0x0101, 0, 7, 1),
            new AttributeModbusRegister(0x010D, 0, 14, 2),
            new AttributeModbusRegister(0x010D, 0, 0, 2),
            new AttributeModbusRegister(0x0005, 1, 0, 2),
            new AttributeModbusRegister(0x0005, 2, 0, 2),
            new AttributeModbusRegister(0x0005, 3, 0, 2),
            new AttributeModbusRegister(0x0001, 0, 12, 2),
        ];
    }

    /// <summary>
    /// ポジション定義情報
    /// </summary>
    public InfoPositionDefine? InfoPosDef;

    public bool IsTimingCheckPositionVelocityOperation;

    public bool IsTimingCheckPositionAccDclOperation;

    /// <summary>
    /// Controller or not.
    /// </summary>
    public bool IsController { get; set; }
    public TypeController TypeController { get; set; } = TypeController.RSEL;

    /// <summary>
    /// システム情報格納するクラス
    /// </summary>
    public InfoSystemStatus InfoSystemStatus { get; set; } = new();

    /// <summary>
    /// Version
    /// </summary>
    public string Version { get; set; } = string.Empty;

    /// <summary>
    /// version Updateで設定する項目。初期値は空白
    /// </summary>
    public string VerUpDate { get; set; } = string.Empty;

    /// <summary>
    /// Serial code
    /// </summary>
    public string SerialCode { get; set; } = string.Empty;

    /// <summary>
    /// 保存日時（ファイル）
    /// </summary>
    public string FileSaveDate { get; set; } = string.Empty;

    public byte[] ToolVesionSaveFile { get; set; } = new byte[4];

    public string ToolVerUpDateSaveFile { get; set; } = string.Empty;

    public string CommentFile { get; set; } = string.Empty;

    public string PositionOutputSupportInfo { get; set; } = "00000001";

    /// <summary>
    /// Physical axis information.
    /// </summary>
    public InfoAxisPhysical[] InfoAxesPhysical { get; set; }

    /// <summary>
    /// Axis group information.
    /// </summary>
    public Dictionary<byte, InfoAxisGrp> InfoAxisGrp { get; set; } = [];

    /// <summary>
    /// Dictionary for slave data.
    /// </summary>
    public Dictionary<byte, InfoSlave> InfoSlave { get; set; } = [];

    /// <summary>
    /// Information area name supported information.
    /// </summary>
    public uint SurportBitInfoMaintenance { get; set; }

    /// <summary>
    /// テーブル制御情報とテーブル制約情報のビット情報。
    /// </summary>
    public uint SurportBitTableControlConstant { get; set; }

    /// <summary>
    /// サポートエリア名情報
    /// </summary>
    public uint InfoControllerSurportAREG { get; set; }

    public uint TimeWaitSoftwareReset { get; set; }

    public int QntPwrUnit { get; set; }

    public int QntOptionUnit { get; set; }

    public DateTime ControllerTime { get; set; }

    /// <summary>
    /// Version(Power＋Controller)
    /// </summary>
    public string VersionPower { get; set; } = string.Empty;

    /// <summary>
    /// VerUpDate(Power＋Controller)
    /// </summary>
    public string VerUpDatePower { get; set; } = string.Empty;

    /// <summary>
    /// Data error memory supported information.
    /// </summary>
    public uint PatternDataErrorMemory { get; set; }

    /// <summary>
    /// 各種設定情報格納する辞書
    /// </summary>
    public Dictionary<byte, InfoMngTblCnstCtlTbl> InfoMngTblCnstCtlTbl = [];

    /// <summary>
    /// The fan is connected or not for RSEL,XSEL-R/R2.
    /// </summary>
    public bool ConnectedFanRsel { get; set; }

    /// <summary>
    /// inf1
    /// </summary>
    public uint InfoControllerFunction1 { get; set; }

    /// <summary>
    /// 【EC共通／情報】のクラスを生成
    /// </summary>
    public InfoEc InfoEc { get; set; } = new();

    /// <summary>
    /// It contains both RSEL and ETEL.
    /// </summary>
    public Dictionary<byte, Dictionary<ushort, ushort>> ModbusRegister = [];

    //kilometer/Rasdian情報
    public bool IsKilometerRadioSelected { get; set; } = true;
    //パスワード２が正しいかどうか
    public bool IsMakerPassword2Valid { get; set; } = true;

    /// <summary>
    /// It contains both RSEL and ETEL.
    /// </summary>
    public Dictionary<TypeVarFlg, InfoVarFlg> InfoVarFlg = [];

    public InfoMultiChFENROREXPrtComm InfoMultiChFENROREXPrtComm { get; set; } = new InfoMultiChFENROREXPrtComm();

    /// <summary>
    /// 16bits from the least significant bit (0=20-bit encoder, 1=17-bit encoder)
    /// The remaining 16 bits are all 0.
    /// </summary>
    public ushort PatternFunctionController_1 { get; set; } = (ushort)0x2000;

    /// <summary>
    /// The first error message showing the smallest error level.
    /// </summary>
    public InfoError InfoErrorMostSerious { get; set; } = new();

    /// <summary>
    /// Error information per axis.
    /// </summary>
    public InfoError[,] InfoErrorAxis { get; set; } = new InfoError[2, 8];

    public InfoProtect InfoProtectProgram { get; set; } = new();

    public InfoProtect InfoProtectSymbol { get; set; } = new();

    public InfoProtect InfoProtectParameter { get; set; } = new();

    public InfoProtect[] InfoProtectPosition { get; set; } = new InfoProtect[2];

    public InfoProtect[] InfoProtectCoordDefine { get; set; } = new InfoProtect[3];
    /// <summary>
    /// Read-only lookup from register type to category, member, offset and word size; built once in
    /// the constructor.
    /// </summary>
    private readonly AttributeModbusRegister[] m_tableAttributeModbusRegisters;

    /// <summary>
    /// 制御機器保守情報
    /// </summary>
    public ControllerMaintenanceInfo ControllerMaintenanceInfo { get; set; } = new();

    public Dictionary<int, Dictionary<int, AxisGroupMaintenanceInfo>> AxisGroupMaintenanceInfoDict { get; set; } = [];

    public Dictionary<int, Dictionary<int, ActMntInfStatus>> ActMntInfStatusDict { get; set; } = [];

    public Dictionary<int, Dictionary<int, AREGMaintenanceInfo>> AREGMaintenanceInfoDict { get; set; } = [];

    public uint NetworkAttributes8 { get; set; }

    /// <summary>
    /// 共通情報格納する辞書
    /// </summary>
    public CmnMntInfStatus CmnMntInfStatus { get; set; } = new();

    /// <summary>
    /// 有効状態格納する辞書
    /// </summary>
    public Dictionary<int, List<int>> IsMaintenanceInfoAValidListDict { get; set; } = [];

    /// <summary>
    /// 有効状態格納する辞書
    /// </summary>
    public Dictionary<int, List<int>> IsMaintenanceInfoBValidListDict { get; set; } = [];

    /// <summary>
    /// ドライバ、回転型パワーユニット情報
    /// </summary>
    public Dictionary<int, List<InfoPowerUnit>> InfoPowerUnitDict { get; set; } = [];

    /// <summary>
    /// ポート情報保持クラス
    /// </summary>
    public InfoPorts InfoPortDict { get; set; } = new();

    /// <summary>
    /// ServoAdditionalData を保存するためのDictionary
    /// </summary>
    public Dictionary<byte, Dictionary<int, ServoAdditionalData>> ServoAdditionalDataDict { get; set; } = [];

    /// <summary>
    /// フラグ情報保持クラス
    /// </summary>
    public InfoFlags InfoFlagDict { get; set; } = new();

    /// <summary>
    /// タスク情報保持クラス
    /// </summary>
    public Dictionary<int, InfoTaskStatus> InfoTaskStatus { get; set; } = [];

    /// <summary>
    /// 可変整数情報保持クラス
    /// </summary>
    public InfoVariablesInteger InfoVariablesInteger { get; set; } = new();

    /// <summary>
    /// 可変実数情報保持クラス
    /// </summary>
    public InfoVariablesRealNum InfoVariablesRealNum { get; set; } = new();

    /// <summary>
    /// 可変文字情報保持クラス
    /// </summary>
    public InfoVariablesString InfoVariablesString { get; set; } = new();

    /// <summary>
    /// 特異点処理情報保持クラス
    /// </summary>
    public Dictionary<int, int> InfoSpecGrpAxis { get; set; } = [];

    /// <summary>
    /// 分類ごとの、最後に開いたNoを保持
    /// </summary>
    public Dictionary<TypCtgry, InfoInqPara> infoInqPara { get; set; } = [];

    /// <summary>
    /// シンボル情報格納クラス
    /// </summary>
    public InfoSymbol InfoSymbol { get; set; } = new();

    /// <summary>
    /// プログラム情報格納クラス
    /// </summary>
    public InfoProgram InfoProgram { get; set; } = new();

    /// <summary>
    /// パラメータ情報格納クラス
    /// </summary>
    public InfoParameter InfoParameter { get; set; } = new();

    /// <summary>
    /// 座標情報格納クラス
    /// </summary>
    public InfoCoordinate InfoCoordinate { get; set; } = new();

    /// <summary>
    /// 変数の名称情報格納クラス
    /// </summary>
    public InfoVariable InfoVariable { get; set; } = new();

    /// <summary>
    /// EC 軸割付（コントローラ全体） - Calculate and set PtnAxisEc_All.
    /// </summary>
    public void CalcPtnAxisEcRsel()
    {
        // Counts expansion units found so far; each one shifts its 4-bit pattern one nibble
        // further left.
        int cnt = 0;
        ushort expansion = 0;  // 0x0000

        // Keys are sorted so slot order decides nibble order; dictionary enumeration order alone
        // would not fix it.
        foreach (var infoOptionUnit in
                 from unitKey in InfoEc.InfoOptionUnit.Keys
                     .OrderBy(x => x)                  // 并且按照键进行排序
                 let infoOptionUnit = InfoEc.InfoOptionUnit[unitKey]
                 where infoOptionUnit.TypeOptionUnit == (ushort)TypeOptionUnit.Expansion_EC
                 select infoOptionUnit)  // InfoOptionUnit値
        {
            // 各起動側I/F-Uに搭載されている「EC拡張I/F-U」のEC軸割付を、
            // [EC軸割付（コントローラ全体）]の軸2～軸8・偶数番目にセットする
            expansion |= (ushort)((infoOptionUnit.PtnAxisEc & 0x000F) << (cnt * 4));
            cnt++;
        }

        // Counts mounted axes over slaves 1 to 8, checking only bits 0 and 1 of each mount
        // pattern, so a slave adds 0, 1 or 2.
        int maxSlvCnt = 0;
        for (byte id = 1; id <= 8; id++)
        {
            byte ptnAxisMount = 0;  // Equivalent to TypeStationMounted.Non

            if (InfoSlave.TryGetValue(id, out InfoSlave? value))
            {
                ptnAxisMount = InfoSlave[id].PatternAxisMount;
                for (byte bit = 0; bit < 2; bit++)
                {
                    if ((ptnAxisMount & (1 << bit)) == 0)
                    {
                        continue;
                    }

                    maxSlvCnt += 1; // 軸パの中で「有」の軸数
                }
            }
        }

        // Expansion axes are placed above the driver-unit axes. For example, 3 mounted axes and
        // expansion 0x0003 give 0x0018.
        InfoEc.PtnAxisEcAll = (ushort)(expansion << maxSlvCnt);
    }

    /// <summary>
    /// EC 軸割付（コントローラ全体） - Calculate and set PtnAxisEc_All.
    /// </summary>
    public void CalcPtnAxisEcXsel2()
    {
        // Only CC-Link IE modules contribute; each pattern is shifted so that bit 0 lands at its
        // top slave address minus one.
        ushort expansion = 0;

        foreach (InfoIoSlot item in InfoEc.InfoIoSlot.Values)
        {
            if (item.TypeModule != (byte)TypeIoModule.CC_LINK_IE)
            {
                continue;
            }

            // SlaveAddressEcTop is assumed to be 1 or more; 0 would give a negative shift count.
            expansion |= (ushort)(item.PtnAxisEc << (item.SlaveAddressEcTop - 0x01));
        }

        InfoEc.PtnAxisEcAll = expansion;
    }

    /// <summary>
    /// Initialize the modbus register table dictionary for the ec connected.
    /// </summary>
    public void InitModbusRegisterDictionary()
    {
        // Adds an empty register map for each EC address 1 to 16 whose bit is set in the combined
        // pattern. Add throws if the key is already there, so this runs only once per instance.
        for (byte idx = 1; idx <= 16; idx++)
        {
            if ((GetPtnAxisModbusAll() & (1 << (idx - 1))) != 0)
            {
                ModbusRegister.Add(idx, []);
            }
        }
    }

    /// <summary>
    /// Calculate and return "EC軸パターン（コントローラ内部形式）"（for RSEL）
    /// </summary>
    /// <returns></returns>
    public ushort GetPtnAxisModbusPhycicalRselDriverUnit()
    {
        // Returns a contiguous low-bit mask with one bit per mounted axis, and only for RSEL;
        // other controller types get 0.
        ushort rselExpansion = 0;
        int cnt = 0;

        if (TypeController == TypeController.RSEL)
        {
            for (byte slvAdr = 1;
                 slvAdr <= 8;
                 slvAdr++)
            {
                if (InfoSlave.TryGetValue(slvAdr, out InfoSlave? value))
                {
                    byte ptnAxisMount = InfoSlave[slvAdr].PatternAxisMount;
                    for (byte bitPattern = 0;
                         bitPattern < 2;
                         bitPattern++)
                    {
                        if ((ptnAxisMount & (1 << bitPattern)) == 0)
                        {
                            continue;
                        }

                        cnt += 1; // 軸パの中で「有」の軸数
                    }
                }
            }


            // For example, 5 mounted axes give 0x001F.
            for (int idx = 0; idx < cnt; idx++)
            {
                rselExpansion |= (ushort)(1 << idx);
            }
        }


        return rselExpansion;
    }

    public ushort GetPtnAxisPhycicalXSel2DriverUnit()
    {
        // Each slave takes two bits at position (address-1)*2, so slave 3's mount pattern lands in
        // bits 4 and 5.
        ushort rselExpansion = 0;

        for (byte slvAdr = 1; slvAdr <= 8; slvAdr++)
        {
            if (InfoSlave.TryGetValue(slvAdr, out InfoSlave? value))
            {
                rselExpansion |=
                    (ushort)(InfoSlave[slvAdr].PatternAxisMount << ((slvAdr - 1) * 2));
            }
        }

        return rselExpansion;
    }

    /// <summary>
    /// 【求次】LSB側からはじまる16個分。「EC軸パターン（コントローラ内部形式）」（for
    /// RSEL，上位側 X-SEL CAN指令値ほか６項目用）
    /// </summary>
    /// <returns></returns>
    public ushort GetPtnAxisModbusAll()
    {
        // Driver-unit axes fill the low bits and CalcPtnAxisEcRsel has already shifted the EC axes
        // above them, so OR merges without overlap.
        var ptnAxisEcAllHigher = GetPtnAxisModbusPhycicalRselDriverUnit();
        return (ushort)(ptnAxisEcAllHigher | InfoEc.PtnAxisEcAll);
    }

    /// <summary>
    /// 「已知分类」或「参数」有保护机制
    /// </summary>
    public bool IsEnableProtect()
    {
        // Returns true as soon as any protection applies; order only affects which check
        // short-circuits.
        if (InfoProtectParameter.TypeProtect != TypeProtect.EnableReadWrite)
        {
            return true;
        }

        if (InfoProtectSymbol.TypeProtect != TypeProtect.EnableReadWrite)
        {
            return true;
        }

        for (int i = 0; i < 3; i++)
        {
            if (InfoProtectCoordDefine[i].TypeProtect != TypeProtect.EnableReadWrite)
            {
                return true;
            }
        }

        // A program range counts only if it overlaps 1 to 512, so a range lying wholly outside
        // that never reports protection.
        if (InfoProtectProgram.TypeProtect != TypeProtect.EnableReadWrite)
        {
            for (ushort i = 1; i <= 512; i++)
            {
                if (i >= InfoProtectProgram.MinNo
                    && i <= InfoProtectProgram.MaxNo)
                {
                    return true;
                }
            }
        }

        // Position protection counts only for axis groups 1 and 2 that exist, and only where the
        // range overlaps 1 to that group's MaxPositionNo.
        for (int i = 0; i < 2; i++)
        {
            if (InfoAxisGrp.ContainsKey((byte)(i + 1))
                && InfoProtectPosition[i].TypeProtect != TypeProtect.EnableReadWrite)
            {
                for (int y = 1; y <= InfoAxisGrp[(byte)(i + 1)].MaxPositionNo; y++)
                {
                    if (y >= InfoProtectPosition[i].MinNo
                        && y <= InfoProtectPosition[i].MaxNo)
                    {
                        return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Walks the category table read from the slave's registers. Word 2 holds the category count
    /// and each entry is 8 words long. Returns null when the category or member is not found.
    /// </summary>
    public System.Nullable<ushort> GetAddressModbusRegister(byte slaveAddress,
        TypeModbusRegister typeModbusRegister)
    {
        System.Nullable<ushort> currentAddress = new();
        // Throws KeyNotFoundException if the slave address or any register word read here is
        // absent from ModbusRegister.
        for (int idxReceived = 0;
             idxReceived
             < ModbusRegister[slaveAddress][(ushort)2];
             idxReceived++)
        {
            // Within an entry, word 0 is the category id, word 2 the member count, word 4 the base
            // address and word 5 where the member list starts.
            ushort idxTop = (ushort)(8 * idxReceived);

            if (ModbusRegister[slaveAddress][idxTop] ==
                m_tableAttributeModbusRegisters[(int)typeModbusRegister].IdCategory)
            {
                ushort members = ModbusRegister[slaveAddress][(ushort)(idxTop
                                                                       + 2)];
                ushort memberTop =
                    ModbusRegister[slaveAddress][(ushort)(idxTop
                                                          + 5)];
                // A zero member-list start means the category has no members, so the table's fixed
                // offset is added to the base address instead.
                if (memberTop != 0)
                {
                    for (int idxMember = 1; idxMember <= members; idxMember++)
                    {
                        // Member ids are stored every 2 words, and each member occupies 2
                        // registers from the base address. For example, base 0x1000 and the third
                        // member give 0x1004.
                        if (ModbusRegister[slaveAddress]
                                [(ushort)(memberTop + ((idxMember - 1) * 2))]
                            == m_tableAttributeModbusRegisters[(int)typeModbusRegister]
                                .IdMember)
                        {
                            // メンバ対象
                            currentAddress = 0;
                            currentAddress = (ushort)(
                                ModbusRegister[slaveAddress][(ushort)(idxTop
                                                                      + 4)]
                                + (idxMember - 1) * 2);
                            break;
                        }
                    }

                    // Stops at the first matching category even if the member was not found,
                    // leaving the result null.
                    break;
                }
                else
                {
                    // メンバ無
                    currentAddress = 0;
                    currentAddress = (ushort)(
                        ModbusRegister[slaveAddress][(ushort)(idxTop + 4)]
                        + m_tableAttributeModbusRegisters[(int)typeModbusRegister]
                            .OffsetAddress);
                    break;
                }
            }
        }

        return currentAddress;
    }

    /// <summary>
    /// Returns null for an enum value outside the table; the size is taken from the table, not from
    /// the slave.
    /// </summary>
    public System.Nullable<ushort> GetSizeWordModbusRegister(byte slaveAddress,
        TypeModbusRegister typeModbusRegister)
    {
        System.Nullable<ushort> currentSize = new();

        if ((int)typeModbusRegister >= 0
            && (int)typeModbusRegister < m_tableAttributeModbusRegisters.Length)
        {
            currentSize =
                m_tableAttributeModbusRegisters[(int)typeModbusRegister].Size;
        }

        return currentSize;
    }
}
