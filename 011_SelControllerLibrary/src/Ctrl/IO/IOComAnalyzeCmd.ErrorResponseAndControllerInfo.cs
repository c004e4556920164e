using System;
using System.Collections.Generic;
using System.Text;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.Import;
using static SelControllerLibrary.Import.ImportRegAccessLib;
using System.Runtime.InteropServices;

namespace SelControllerLibrary.Ctrl.IO;

public partial class IOComAnalyzeCmd
{
    private InfoRecvCmd? AnalyzeErrorResponse(IDFunction functionID, NameCmd nameCmd, byte typCtl, nint pRcvDat)
    {
        InfoRecvCmd? infoRecvCmd = null;
        IntPtr pDat = IntPtr.Zero;
        // The status buffers are 2 bytes each, matching the 16-bit reads below, and are freed in
        // finally even when the native call throws.
        IntPtr pStat = Marshal.AllocCoTaskMem(2);
        IntPtr pAddStat = Marshal.AllocCoTaskMem(2);

        try {
            // The native routine fills pDat and the two status buffers from the raw reply; pDat is
            // not freed here.
            FncAnalyzeRspErr_IFReg(ref pDat, pStat, pAddStat, typCtl, pRcvDat);
            SDatAnalysisIFReg analysisIFReg = Marshal.PtrToStructure<SDatAnalysisIFReg>(pDat);

            UInt16 stat    = (UInt16)Marshal.ReadInt16(pStat);
            Int16  addStat =          Marshal.ReadInt16(pAddStat);

            // Only the status code goes into the result; the additional status and the parsed
            // structure are read but not returned.
            infoRecvCmd = new InfoRecvCmd(functionID, nameCmd, stat);
 
        }
        catch {
            infoRecvCmd = null;
        }
        finally {
            Marshal.FreeCoTaskMem(pStat);
            Marshal.FreeCoTaskMem(pAddStat);
        }

        return infoRecvCmd;
    }


    /// <summary>
    /// Receive Data Convert
    /// </summary>
    private bool ConvertData(NameCmd nameCmd, UInt32[] data, out object convertDat)
    {
        bool isNullConvertDat = false;

        convertDat = null;

        // A command with no case here leaves convertDat null, so the method returns false for it.
        switch (nameCmd) {
            case NameCmd.InqVer:
                convertDat = ConvertDataInqVer(data);
                break;

            case NameCmd.InqSerialCodeCtl:
                convertDat = ConvertDataInqSerialCodeCtl(data);
                break;

            case NameCmd.InqInfoSlvCtl:
                convertDat = ConvertDataInqInfoSlvCtl(data);
                break;

            case NameCmd.InqInfoSlvAxis:
                convertDat = ConvertDataInqInfoSlvAxis(data);
                break;

            case NameCmd.InqSptBitInfoMnt:
                convertDat = ConvertDataInqSptBitInfoMnt(data);
                break;

            case NameCmd.InqPtnDatErrMem:
                convertDat = ConvertDataInqPtnDatErrMem(data);
                break;

            case NameCmd.InqInfoFanCnct:
                convertDat = ConvertDataInqInfoFanCnct(data);
                break;

            case NameCmd.InqInfoFncCtl1:
                convertDat = ConvertDataInqInfoFncCtl1(data);
                break;

            case NameCmd.InqSptBitTblCtlCnst:
                convertDat = ConvertDataInqSptBitTblCtlCnst(data);
                break;

            case NameCmd.InqInfoSptAREGFncCtl:
                convertDat = ConvertDataInqInfoSptAREGFncCtl(data);
                break;

            case NameCmd.InqPtnGrpAxisEfct:
                convertDat = ConvertDataInqPtnGrpAxisEfct(data);
                break;

            case NameCmd.InqPtnAxisLgc:
                convertDat = ConvertDataInqPtnAxisLgc(data);
                break;

            case NameCmd.InqInfoCnfgRobot:
                convertDat = ConvertDataInqInfoCnfgRobot(data);
                break;

            case NameCmd.InqInfoSlvOpt:
                convertDat = ConvertDataInqInfoSlvOpt(data);
                break;

            case NameCmd.InqInfoIOSlot:
                convertDat = ConvertDataInqInfoIOSlot(data);
                break;

            case NameCmd.InqInfoEachAxis:
                convertDat = ConvertDataInqInfoEachAxis(data);
                break;

            case NameCmd.InqVerEachAxisDriver:
            case NameCmd.InqVerEachAxisEncorder:
                convertDat = ConvertDataInqVerEachAxis(data);
                break;

            case NameCmd.InqInfoSptFncAxis:
                convertDat = ConvertDataInqInfoSptFncAxis(data);
                break;

            case NameCmd.InqInfoSptAREGFncAxis:
                convertDat = ConvertDataInqInfoSptAREGFncAxis(data);
                break;

            case NameCmd.InqInfoSptInfoMng:
                convertDat = ConvertDataInqInfoSptInfoMng(data);
                break;

            case NameCmd.InqStatInqMemEncStartup:
                convertDat = ConvertDataInqStatInqMemEncStartup(data);
                break;

            case NameCmd.InqPtnGrpAxisDefPnt:
                convertDat = ConvertDataInqPtnGrpAxisDefPnt(data);
                break;

            case NameCmd.InqInfoPntCmntSpt:
                convertDat = ConvertDataInqInfoPntCmntSpt(data);
                break;

            case NameCmd.InqInfoDefPnt:
                convertDat = ConvertDataInqInfoDefPnt(data);
                break;

            case NameCmd.InqRegDefPnt:
                convertDat = ConvertDataInqRegDefPnt(data);
                break;

            case NameCmd.InqDefMaxVelAccDcl:
                convertDat = ConvertDataInqDefMaxVelAccDcl(data);
                break;

            case NameCmd.SetInqRangeQntEfctPnt:
                // Commands that only set or trigger something return true as their result, since
                // their reply carries no data to convert.
                convertDat = true;
                break;

            case NameCmd.InqQntPntEfctSpcfRange:
                convertDat = ConvertDataInqQntPntEfctSpcfRange(data);
                break;

            case NameCmd.SetFncCtl1:
                convertDat = true;
                break;

            case NameCmd.SetPtnWrtFROM:
                convertDat = true;
                break;

            case NameCmd.WrtFROM:
                convertDat = true;
                break;

            case NameCmd.SetFncCtl2:
                convertDat = true;
                break;

            case NameCmd.InqStatSys:
                convertDat = ConvertDataInqStatSys(data);
                break;

            case NameCmd.InqInfoErrSys:
                convertDat = ConvertDataInqInfoErrSys(data);
                break;

            case NameCmd.InqPntEfct:
                convertDat = ConvertDataInqPntEfct(data);
                break;

            case NameCmd.InqPntCmntEfct:
                convertDat = ConvertDataInqPntCmntEfct(data);
                break;

            case NameCmd.InqQntPntCmntAll:
                // The total count is word 0 itself, with no length check, so an empty array
                // throws.
                convertDat = data[0];
                break;

            case NameCmd.SetCndClrPnt:
                convertDat = true;
                break;

            case NameCmd.CmndClrPnt:
                convertDat = true;
                break;

            case NameCmd.WrtPnt:
                convertDat = true;
                break;

            case NameCmd.WrtPntCmnt:
                convertDat = true;
                break;

            case NameCmd.SrvOnOffGrpAxis:
                convertDat = true;
                break;

            case NameCmd.HomeGrpAxis:
                convertDat = true;
                break;

            case NameCmd.SetOpCndLgc:
                convertDat = true;
                break;

            case NameCmd.JogGrpAxis:
                convertDat = true;
                break;

            case NameCmd.DrctMovGrpAxis:
                convertDat = true;
                break;

            case NameCmd.HaltGrpAxis:
                convertDat = true;
                break;

            // ここから
            case NameCmd.InqStatAxisUnitAxis:
                convertDat = ConvertDataInqStatAxisUnitAxis(data);
                break;

            case NameCmd.InqStatAxisUnitGrpAxis:
                convertDat = ConvertDataInqStatAxisUnitGrpAxis(data);
                break;

            case NameCmd.InqStatAxisSpecCrdUnitGrpAxis:
                convertDat = ConvertDataInqStatAxisSpecCrdUnitGrpAxis(data);
                break;

            case NameCmd.InqSrvAddDat:
                convertDat = ConvertDataInqSrvAddDat(data);
                break;

            case NameCmd.InqInfoMntActAllAxesMonitor:
                convertDat = ConvertDataInqMaintenance(data);
                break;

            case NameCmd.SoftwareReset:
                convertDat = true;
                break;

            case NameCmd.InqTimeWaitSoftwareReset:
            case NameCmd.InqNetworkAttributes8:
            case NameCmd.InqAxisCommonParameter:
            case NameCmd.InqProtectOtherParameter:
            case NameCmd.InqQntOptionUnit:
            case NameCmd.InqParaBackup:
            case NameCmd.InqProtectGroupAxisParameter:
                convertDat = ConvertDataInqParameter(data);
                break;

            case NameCmd.InqQntPwrUnit:
            case NameCmd.InqPtnAxisScara:
                convertDat = ConvertDataInqParameter(data);
                break;

            case NameCmd.InqMinMaxNoVarFlgSpt:
                convertDat = ConvertInqMinMaxNoVarFlgSpt(data);
                break;

            case NameCmd.InqInfoMultiChFENROREXPrtComm:
                convertDat = ConvertInqInfoMultiChFENROREXPrtComm(data);
                break;

            case NameCmd.InqPtnSrvAddDat:
                convertDat = ConvertInqPtnSrvAddDat(data);
                break;

            case NameCmd.InqMotorRatedCurrentXsel2:
                convertDat = ConvertInqMotorRatedCurrentXsel2(data);
                break;

            case NameCmd.InqInfoAxisError:
                convertDat = ConvertInqInfoAxisError(data);
                break;

            case NameCmd.InqInfoMntCtl:
                convertDat = ConvertDataInqMntInfCtl(data);
                break;

            case NameCmd.InqInfoMntAct:
                convertDat = ConvertDataInqMntInfAct(data);
                break;

            case NameCmd.InqInfoMntAREG_A:
            case NameCmd.InqInfoMntAREG_B:
                convertDat = ConvertDataInqInfoMntAREG(data);
                break;

            // 保守情報初期化
            case NameCmd.InitInfoMnt:
                convertDat = true;
                break;

            // 現在日時取得
            case NameCmd.InqDatetime:
                convertDat = ConvertDataInqDateTime(data);
                break;

            // 	通知給脂
            case NameCmd.NotifRefuel:
                convertDat = ConvertNotifRefuel(data);
                break;

            // 保守情報設定(制御)
            case NameCmd.SetInfoMntCtl:
                convertDat = ConvertSetInfoMntACtl(data);
                break;

            // 保守情報設定(動作)
            case NameCmd.SetInfoMntAct:
                convertDat = ConvertSetInfoMntAct(data);
                break;

            // CmndChngActInfoMnt:保守情報動作監視切り替え
            case NameCmd.ChngActInfoMnt:
                convertDat = ConvertChngActInfoMnt(data);
                break;

            case NameCmd.InqStatInfoMntCmn:
            case NameCmd.InqStatInfoMntCmn4Axis:
                convertDat = ConvertDataInqStatInfoMntCmn(data);
                break;

            // InqStatInfoMntAct:保守情報状態(保守動作)取得
            case NameCmd.InqStatInfoMntAct:
                convertDat = ConvertDataInqStatInfoMntAct(data);
                break;

            // 外付ドライバへの命令送信
            case NameCmd.SndSlvCmndDrv:
                convertDat = ConvertSndSlvCmndDrv(data);
                break;

            // 保守情報AREG(A)初期化
            case NameCmd.InitAREGAInfoMnt:
                convertDat = true;
                break;

            // 保守情報AREG(B)初期化
            case NameCmd.InitAREGBInfoMnt:
                convertDat = true;
                break;

            // パラメータ変更
            case NameCmd.SetPara:
                convertDat = true;
                break;

            // パラメータ取得
            case NameCmd.InqParaMaintenance:
                convertDat = ConvertDataInqPara(data);
                break;

            // ここまで

            // 以下追加コマンド
            case NameCmd.InqStatAxisSpecCrdUnitGrpAxisSobal:
                convertDat = ConvertDataInqStatAxisSpecCrdUnitGrpAxisSobal(data);
                break;

            case NameCmd.InqStatTsk:
                convertDat = ConvertDataInqStatTsk(data);
                break;

            case NameCmd.InqPtnSpecGrpAxis:
                convertDat = ConvertDataInqPtnSpecGrpAxis(data);
                break;

            // 専用ポートの取得・設定
            // 制御拡張仕様ポートのビットパターン取得
            case NameCmd.InqPhysicalPort:
            case NameCmd.InqExpansionPort:
                convertDat = ConvertDataInqPort(data);
                break;

            // フラグ取得
            case NameCmd.InqFlg:
                convertDat = ConvertDataInqFlg(data);
                break;

            // 整数型変数取得
            case NameCmd.InqVarItg:
                convertDat = ConvertDataInqVarItg(data);
                break;

            // 実数型変数取得
            case NameCmd.InqVarReal:
                convertDat = ConvertDataInqVarReal(data);
                break;

            // 文字列型変数取得
            case NameCmd.InqVarStr:
                convertDat = ConvertDataInqVarStr(data);
                break;

            // SOBALユーザ割付モニタ登録取得
            case NameCmd.InqSrvAddDatSobal:
                convertDat = ConvertDataInqSrvAddDatSobal(data);
                break;

            // 電源ユニット情報モニタ登録取得
            case NameCmd.InqDatMonitPwrUnit:
                convertDat = ConvertDataInqDatMonitPwrUnit(data);
                break;

            // コアユニットパラメータ取得
            case NameCmd.InqParaCORE:
                convertDat = ConvertDataInqParaCORE(data);
                break;

            // 座標系情報取得
            case NameCmd.InqInfoCrd:
                convertDat = ConvertDataInqInfoCrd(data);
                break;

            case NameCmd.RstErrCtl:
                convertDat = true;
                break;

            case NameCmd.ReqRstrPwr:
                convertDat = true;
                break;

            case NameCmd.ReqResumeAct:
                convertDat = true;
                break;

            case NameCmd.SetCmplMode:
                convertDat = true;
                break;

            case NameCmd.CmndSetCmplMode:
                convertDat = true;
                break;

            case NameCmd.InitMem:
                convertDat = true;
                break;

            case NameCmd.InitPnt:
                convertDat = true;
                break;

            case NameCmd.CmndRestructTblSymDef:
                convertDat = true;
                break;

            case NameCmd.InqQntSymAll:
                convertDat = ConvertDataInqQntSymAll(data);
                break;

            case NameCmd.InqQntStep:
                convertDat = ConvertDataInqQntStep(data);
                break;

            case NameCmd.InqQntParaMax:
                convertDat = ConvertDataInqQntParaMax(data);
                break;

            case NameCmd.InqCoordWork:
            case NameCmd.InqCoordTool:
                convertDat = ConvertDataInqCoord(data);
                break;

            case NameCmd.InqCoordCheckInter:
                convertDat = ConvertDataInqCheckInter(data);
                break;
        }

        // A converter that returns null because the reply is too short also ends up here as a
        // false result.
        if (convertDat == null) {
            isNullConvertDat = true;
        }

        return !isNullConvertDat;
    }

    private InfoController? ConvertDataInqVer(uint[] data)
    {
        InfoController? infoController = null;

        // データ異常チエック
        if (10 <= data.Length) {


            TypeVersion? typeVersion = (TypeVersion)data[0];
            TypeController typeController;

            // Word 1 is read as a controller type only for the main application entry; other
            // version types get UNDEF.
            if (typeVersion == TypeVersion.MainApplication) {
                typeController = (TypeController)data[1];
            } else {
                typeController = TypeController.UNDEF;
            }

            string? version;
            // Word 3 holds the version times 100, e.g. 123 becomes "1.23" with always two
            // decimals.
            version = ((decimal)data[3] / 100).ToString("F2");

            // Each time field is two BCD digits in the low byte, e.g. 0x23 gives 2*10+3 = 23.
            int hh = ((int)((data[4] & 0x000000F0) >> 4) * 10) + (int)(data[4] & 0x0000000F);
            int mi = ((int)((data[5] & 0x000000F0) >> 4) * 10) + (int)(data[5] & 0x0000000F);
            int ss = ((int)((data[6] & 0x000000F0) >> 4) * 10) + (int)(data[6] & 0x0000000F);

            // The year is four BCD digits in the low 16 bits, e.g. 0x2024 gives
            // 2*1000+0*100+2*10+4 = 2024.
            int yy = ((int)((data[7] & 0x0000F000) >> 12) * 1000) + (int)((data[7] & 0x00000F00) >> 8) * 100 + (int)((data[7] & 0x000000F0) >> 4) * 10 + ((int)(data[7] & 0x0000000F));
            int mo = ((int)((data[8] & 0x000000F0) >> 4) * 10) + (int)(data[8] & 0x0000000F);
            int dd = ((int)((data[9] & 0x000000F0) >> 4) * 10) + (int)(data[9] & 0x0000000F);

            string verTime;

            // Digits above 9 or an impossible date make the DateTime constructor throw, so the
            // fallback text is used instead of failing the whole reply.
            try {
                DateTime dateTime = new DateTime(yy, mo, dd, hh, mi, ss); ;
                verTime = dateTime.ToString("yyyy/MM/dd HH:mm:ss");
            }catch {
                verTime = "0000/00/00 00:00:00";
            }

            infoController = new InfoController();
 
            // Only main application and power unit replies fill fields; any other version type
            // returns an InfoController with nothing set.
            switch (typeVersion) {
                case TypeVersion.MainApplication:
                    infoController.TypeController = typeController;
                    infoController.Version = version;
                    infoController.VerUpDate = verTime;
                    break;

                case TypeVersion.PowerUnit:
                    infoController.VersionPower = version;
                    infoController.VerUpDatePower = verTime;
                    break;

                default:
                    break;
            }
        }

        return infoController;
    }

    private string? ConvertDataInqSerialCodeCtl(uint[] data)
    {
        string? serialCodeCtl = null;

        if (4 <= data.Length) {
            byte[] bt = new byte[16];

            // Each word carries four characters with the most significant byte first, so the bytes
            // are laid out big-endian before decoding 16 bytes as Shift_JIS.
            for (int i = 0; i < 4; i++) {
                bt[i * 4 + 3] =     (byte)( data[i]           & 0x000000FF);
                bt[i * 4 + 2] = (byte)((data[i] & 0x0000FF00) >> (8 * 1));
                bt[i * 4 + 1] = (byte)((data[i] & 0x00FF0000) >> (8 * 2));
                bt[i * 4]     = (byte)((data[i] & 0xFF000000) >> (8 * 3));
           }

            // Shift_JIS is not built into .NET, so the code page provider must be registered
            // before GetEncoding; registering again is harmless.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            serialCodeCtl = Encoding.GetEncoding("Shift_JIS").GetString(bt);
            // Unused character slots are zero bytes, and removing them leaves only the serial
            // text.
            serialCodeCtl = serialCodeCtl.Replace("\0", string.Empty);
        }

        return serialCodeCtl;
    }

    /// <summary>
    /// スレーブ情報取得(スレーブ情報-コントローラ)
    /// </summary>
    private Dictionary<byte, InfoSlave>? ConvertDataInqInfoSlvCtl(uint[] data)
    {
        Dictionary<byte, InfoSlave>? infoSlvCtl = null;

        // Only a minimum length is checked; the loop itself reads as many words as the count in
        // word 0 asks for.
        if (41 <= data.Length) {
            int Index = 0;
            int no = (int)data[Index++];

            infoSlvCtl = new Dictionary<byte, InfoSlave>();

            for (int i = 0; i < no; i++) {
                InfoSlave infoSlave = new InfoSlave();

                byte checkbitGroup = (byte)(data[Index++] & 0x00FF);
                UInt32 patternConnection = data[Index++];

                infoSlave.CodeTypeController = data[Index++];
                infoSlave.PatternAxisEffect = (byte)data[Index++];
                infoSlave.PatternAxisMount = (byte)data[Index++];

                // A connection pattern of 2 or more adds one extra word per entry that is skipped,
                // so the entry is 6 words instead of 5.
                if (2 <= patternConnection) {
                    Index++;
                }

                // Add throws if two entries share the same check bit group.
                infoSlvCtl.Add(checkbitGroup, infoSlave);
            }
        }

        return infoSlvCtl;
    }

    /// <summary>
    /// スレーブ情報取得(スレーブ情報-アクチュエータ)
    /// </summary>
    private Dictionary<byte, KeyValuePair<byte, InfoSlaveAxis>>? ConvertDataInqInfoSlvAxis(uint[] data)
    {
        Dictionary<byte, KeyValuePair<byte, InfoSlaveAxis>>? infoSlvAxis = null;

        // Beyond the first two words no length is checked, so a count larger than the data allows
        // runs past the array end.
        if (2 <= data.Length) {          
            infoSlvAxis = new Dictionary<byte, KeyValuePair<byte, InfoSlaveAxis>>();

            int Index = 0;
            UInt32 No = data[Index++];
            // The axis number is read once and paired with every slave entry in this reply.
            byte axis = (byte)(data[Index++] & 0x000000FF);
            // The buffer is reused for every string; the axis name decodes only its first 12 bytes
            // so leftover bytes from the last string are not included.
            byte[] bt = new byte[16];

            for (UInt32 i = 0; i < No; i++) {
                byte checkBitGroup;

                InfoSlaveAxis infoSlaveAxis = new InfoSlaveAxis();
                checkBitGroup = (byte)data[Index++];

                infoSlaveAxis.CodeTypeController = data[Index++];


                for (int j = 0; j < 4; j++) {
                    bt[j * 4 + 3] = (byte)( data[Index + j]           & 0x000000FF);
                    bt[j * 4 + 2] = (byte)((data[Index + j] & 0x0000FF00) >> (8 * 1));
                    bt[j * 4 + 1] = (byte)((data[Index + j] & 0x00FF0000) >> (8 * 2));
                    bt[j * 4]     = (byte)((data[Index + j] & 0xFF000000) >> (8 * 3));
                }

                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                infoSlaveAxis.SerialCode = Encoding.GetEncoding("shift_jis").GetString(bt);
                infoSlaveAxis.SerialCode = infoSlaveAxis.SerialCode.Replace("\0", string.Empty);
                Index += 4;


                for (int k = 0; k < 3; k++) {
                    bt[k * 4 + 3] = (byte)( data[Index + k]           & 0x000000FF);
                    bt[k * 4 + 2] = (byte)((data[Index + k] & 0x0000FF00) >> (8 * 1));
                    bt[k * 4 + 1] = (byte)((data[Index + k] & 0x00FF0000) >> (8 * 2));
                    bt[k * 4]     = (byte)((data[Index + k] & 0xFF000000) >> (8 * 3));
                }
 
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                // The axis name spans three words, so only 3*4 bytes are decoded.
                infoSlaveAxis.AxisName = Encoding.GetEncoding("shift_jis").GetString(bt, 0, 3 * 4);
                infoSlaveAxis.AxisName = infoSlaveAxis.AxisName.Replace("\0", string.Empty);
                Index += 3;

                for (int l = 0; l < 4; l++) {
                    bt[l * 4 + 3] = (byte)(data[Index + l] & 0x000000FF);
                    bt[l * 4 + 2] = (byte)((data[Index + l] & 0x0000FF00) >> (8 * 1));
                    bt[l * 4 + 1] = (byte)((data[Index + l] & 0x00FF0000) >> (8 * 2));
                    bt[l * 4] = (byte)((data[Index + l] & 0xFF000000) >> (8 * 3));
                }

                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                infoSlaveAxis.SerialCodeConnectingActuator = Encoding.GetEncoding("shift_jis").GetString(bt);
                infoSlaveAxis.SerialCodeConnectingActuator = infoSlaveAxis.SerialCodeConnectingActuator.Replace("\0", string.Empty);
                Index += 4;

                infoSlaveAxis.SmartTuningSettings[0]    = data[Index++];
                infoSlaveAxis.SmartTuningSettings[1]    = data[Index++];
                infoSlaveAxis.AxisOperationType         = data[Index++];
                // Index is not advanced here, so the Index += 10 below steps over this word and
                // nine more words of the entry.
                infoSlaveAxis.OutputAmountHighOutput    = data[Index];

                Index += 10;


                KeyValuePair<byte, InfoSlaveAxis> valuePair = new KeyValuePair<byte, InfoSlaveAxis>(axis, infoSlaveAxis);
                // Entries are keyed by check bit group; a duplicate group makes Add throw.
                infoSlvAxis.Add(checkBitGroup, valuePair);
                
            }
        }

        return infoSlvAxis;
    }

    /// <summary>
    /// グループ軸割付けの取得
    /// </summary>
    private List<byte>? ConvertDataInqPtnGrpAxisEfct(uint[] data)
    {
        List<byte>? ptnGrpAxisArr = null;

        if (1 <= data.Length) {
            ptnGrpAxisArr = new List<byte>();

            // Only bits 0 and 1 are checked, giving group numbers 1 and 2, e.g. 0x3 gives [1, 2].
            for (int i = 0; i < 2; i++) {
                if ((data[0] >> i & 0x1) == 1) {
                    ptnGrpAxisArr.Add((byte)(i + 1));
                }
            }
        }

        return ptnGrpAxisArr;
    }

    /// <summary>
    /// 保守情報監視必須スロット取得
    /// </summary>
    private uint? ConvertDataInqSptBitInfoMnt(uint[] data)
    {
        // Reads word 0 without a length check, so an empty reply throws.
        return data[0];
    }

    private uint? ConvertDataInqPtnDatErrMem(uint[] data)
    {
        return data[0];
    }

    private uint? ConvertDataInqInfoFanCnct(uint[] data)
    {
        UInt32? infoFanCnct = null;

        if (2 <= data.Length) {
            infoFanCnct = 0;
            // Only word 1 is returned; word 0 is ignored.
            infoFanCnct = data[1];
        }

        return infoFanCnct;
    }

    /// <summary>
    /// コントローラ機能設定情報(付加機能設定)取得
    /// </summary>
    private UInt32? ConvertDataInqInfoFncCtl1(UInt32[] data)
    {
        return data[0];
    }

    /// <summary>
    /// テーブル制御定数支援機能対象デジタル入出力スロット取得
    /// </summary>
    private System.UInt32? ConvertDataInqSptBitTblCtlCnst(UInt32[] data)
    {
        return data[0];
    }

    /// <summary>
    /// AREGコントローラ機能設定情報取得
    /// </summary>
    private UInt32? ConvertDataInqInfoSptAREGFncCtl(UInt32[] data)
    {
        return data[0];
    }

    /// <summary>
    /// 軸動作段取情報取得
    /// </summary>
    private KeyValuePair<byte, UInt16>? ConvertDataInqPtnAxisLgc(uint[] data)
    {
        KeyValuePair<byte, UInt16>? infoAxisLgc = null;

        if (2 <= data.Length) {
            infoAxisLgc = new KeyValuePair<byte, UInt16>((byte)data[0], (UInt16)data[1]);
        }

        return infoAxisLgc;
    }

    /// <summary>
    /// ロボット構成情報取得
    /// </summary>
    private KeyValuePair<byte, TypeAxisSel>? ConvertDataInqInfoCnfgRobot(uint[] data)
    {

        KeyValuePair<byte, TypeAxisSel>? infoCnfgRobot = null;

        if (4 <= data.Length) {
            // Code 1 means SCARA, 2 means 6-axis, and any other value is treated as linear.
            switch (data[1]) {
                case 1:
                    infoCnfgRobot = new KeyValuePair<byte, TypeAxisSel>((byte)data[0], TypeAxisSel.SCARA);
                    break;

                case 2:
                    infoCnfgRobot = new KeyValuePair<byte, TypeAxisSel>((byte)data[0], TypeAxisSel.RECT_6AXIS);
                    break;

                default:
                    infoCnfgRobot = new KeyValuePair<byte, TypeAxisSel>((byte)data[0], TypeAxisSel.LINEAR);
                    break;
            }
        }
        return infoCnfgRobot;
    }

    /// <summary>
    /// スレーブ情報取得(オプションユニット)
    /// </summary>
    private Dictionary<byte, InfoOptionUnit>? ConvertDataInqInfoSlvOpt(uint[] data)
    {
        Dictionary<byte, InfoOptionUnit>? infoSlvOpt = null;

        if (7 <= data.Length) {
            int index = 0;
            UInt32 no = data[index++];

            infoSlvOpt = new Dictionary<byte, InfoOptionUnit>();

            for (int i = 0; i < no; i++) {
                // The upper 16 bits of an entry's first word set whether a unit is present; only 1
                // counts as mounted.
                if (((data[index] & 0xFFFF0000) >> 16) == 1) {
                    InfoOptionUnit infoOptionUnit = new InfoOptionUnit();

                    byte checkBitGroup = (byte)(data[index] & 0x0000FFFF);
                    index += 1;

                    infoOptionUnit.TypeOptionUnit = (UInt16)data[index++];
                    infoOptionUnit.CodeControllerType = (UInt16)data[index++];
                    infoOptionUnit.QntPortTopIn = (UInt16)data[index++];
                    infoOptionUnit.QntPortTopOut = (UInt16)data[index++];

                    // Option unit types 2 and above carry one more word with the axis pattern, so
                    // the entry is 6 words instead of 5.
                    if (2 <= infoOptionUnit.TypeOptionUnit) {
                        infoOptionUnit.PtnAxisEc = (byte)data[index++];
                    }

                    infoSlvOpt.Add(checkBitGroup, infoOptionUnit);
                } else {
                    // An unmounted entry skips 5 words, assuming the short layout.
                    index += 5;
                }
            }
        }

        return infoSlvOpt;
    }

    /// <summary>
    /// スレーブ情報取得(デジタル入出力スロット)
    /// </summary>
    private KeyValuePair<byte, InfoIoSlot>? ConvertDataInqInfoIOSlot(uint[] data)
    {
        KeyValuePair<byte, InfoIoSlot>? infoSlvIO = null;

        if (7 <= data.Length) {
            InfoIoSlot infoIoSlot = new InfoIoSlot();
            int index = 0;

            byte checkbitGroup = (byte)data[index++];
            infoIoSlot.NoPortTopIn = (UInt16)data[index++];
            infoIoSlot.NoPortTopOut = (UInt16)data[index++];
            infoIoSlot.QntPortIn = (UInt16)data[index++];
            infoIoSlot.QntPortOut = (UInt16)data[index++];
            // The module type sits in the low byte; higher bits of that word are dropped.
            infoIoSlot.TypeModule = (byte)(data[index] & 0x000000FF);
            index += 1;
            // One word packs two nibbles: the low nibble is the top slave address and the next
            // nibble is the axis pattern, e.g. 0x52 gives address 2 and pattern 5.
            infoIoSlot.SlaveAddressEcTop = (byte)(data[index] & 0x0000000F);
            infoIoSlot.PtnAxisEc = (byte)((data[index] & 0x000000F0) >> 4);

            infoSlvIO = new KeyValuePair<byte, InfoIoSlot>(checkbitGroup, infoIoSlot);
        }

        return infoSlvIO;
    }
}
