using System.Runtime.InteropServices;
using System.Text;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.Import;

namespace SelControllerLibrary.Ctrl.IO;

public partial class IOComAnalyzeCmd
{
    /// <summary>
    /// Replies longer than this many bytes are not analyzed; the same 1472-byte ceiling is used for
    /// requests below.
    /// </summary>
    private const ulong SIZE_BYTE_RECEIVABLE = 1472; // 解析可能な最大サイズ[byte]
    private const ulong SIZE_BYTE_SENDABLE = 1472;   // 送信可能な最大サイズ[byte]

    private const int RSEL = 23;          // RSEL シリーズ 
    private const int XSEL2_TS_TL = 24;
    /// <summary>
    /// XSEL2-TSX/TLX uses a different byte count per item, so it is told apart from this value
    /// during PTN analysis rather than here.
    /// </summary>
    private const int XSEL2_TSX_TLX = 25; // XSEL2-TSX/EL2-TLX シリーズの場合はバイト数が変わるのでPTN解析内判定
    /// <summary>
    /// Monitor data is read in fixed 25-character slices per axis; A-REGA and A-REGB use 6 and 18
    /// instead.
    /// </summary>
    private const int MNT_DATA_COUNT_BY_AXIS = 25;        // 一軸毎の文字数
    private const int AREGA_MNT_DATA_COUNT_BY_AXIS = 6;   // A-REGA一軸毎の文字数
    private const int AREGB_MNT_DATA_COUNT_BY_AXIS = 18;  // A-REGB一軸毎の文字数

    /// <summary>
    /// Command table keyed by controller type; starts empty and is filled per type.
    /// </summary>
    public readonly Dictionary<TypeController, List<TableSelCommand>> TableSelCommand = [];

    #region "定数"

    // 解析の失敗時に出力するメッセージ
    const string MSG_NOT_EXIST_TARGET_DATA = "解析対象のデータが存在しません。";
    const string MSG_RECEIVE_COMMAND_DATA_FAILURE = "受信したコマンドデータが不正です。";
    const string MSG_FAILURE_ANALYZE_DATA = "データ解析に失敗しました。";
    /// <summary>
    /// {0} is replaced with the error number from the error reply.
    /// </summary>
    const string MSG_RECEIVE_ERROR_RESPONCE = "エラーレスポンスを受信しました。(エラーNo.{0})";
    const string MSG_RECEIVE_NOT_SUPPORTED = "非対応データを受信しました。";

    // エラーの定義
    const string NAME_SYSTEM_ERROR = "システムエラー";

    // 以下の項目は、PTN解析を行う上での定数
    const int PTN_GRP_AXIS_NUM_MAX = 2;                  // グループ軸情報項目で送信可能な軸数

    #endregion

    /// <summary>
    /// Reply decoder that the native library hands out through SearchTblFromFENROREXPrtIFReg
    /// (STblIdFncIFReg.FuncRcv): fills the analysis block (1024 bytes) from the reply and returns
    /// the number of 4-byte words the reply held, or a negative value when it cannot be read.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int FuncRcvIFReg(ref IntPtr ppDst, byte typCtl, IntPtr pRcvDat);

    /// <summary>
    /// 受信コマンド解析: decodes one reply frame (checksum already checked) into the data object
    /// that the function classes read for the command waiting for it. Returns an empty string on
    /// success, else the message of the failure; infoRecvCmd carries the command either way.
    /// </summary>
    public string AnalyzeCommand(char[] recvCmd, IDFunction functionID, NameCmd nameCmd, TypeController typeController, out InfoRecvCmd infoRecvCmd)
    {
        infoRecvCmd = new InfoRecvCmd(functionID, nameCmd, null);
        if (recvCmd == null || recvCmd.Length == 0)
        {
            return MSG_NOT_EXIST_TARGET_DATA;
        }

        byte[] bufRcvByte = recvCmd.Select(c => (byte)c).ToArray();
        string strRecvCmndData = Encoding.ASCII.GetString(bufRcvByte);
        byte typCtl = typeController switch
        {
            TypeController.RSEL => RSEL,
            TypeController.XSEL2_TS_TL => XSEL2_TS_TL,
            TypeController.XSEL2_TSX_TLX => XSEL2_TSX_TLX,
            _ => 0,
        };

        // 受信データを終端付きでネイティブ側へ渡す
        IntPtr pRcvDat = Marshal.AllocCoTaskMem(bufRcvByte.Length + 1);
        try
        {
            Marshal.Copy(bufRcvByte, 0, pRcvDat, bufRcvByte.Length);
            Marshal.WriteByte(pRcvDat, bufRcvByte.Length, 0);

            // エラーレスポンス
            if (bufRcvByte[0] == (byte)COMMAND_STX_DATA.STX_ERROR)
            {
                InfoRecvCmd? infoError = AnalyzeErrorResponse(functionID, nameCmd, typCtl, pRcvDat);
                if (infoError == null)
                {
                    return MSG_RECEIVE_COMMAND_DATA_FAILURE;
                }
                infoRecvCmd = infoError;
                return string.Format(MSG_RECEIVE_ERROR_RESPONCE, infoError.RecvData);
            }

            object convertDat;
            switch (nameCmd)
            {
                // 文字列で組み立てたコマンドの応答は、ここで文字列から解析する
                case NameCmd.InqModbusHeader:
                case NameCmd.InqModbusIndexTbl:
                case NameCmd.InqModbusIdData:
                case NameCmd.InqMonitorEcAxisALMC:
                case NameCmd.InqMonitorEcAxisPNOW:
                case NameCmd.InqMonitorEcAxisVNOW:
                case NameCmd.InqMonitorEcAxisCNOW:
                case NameCmd.InqMonitorEcAxisMCUR:
                case NameCmd.InqMonitorEcAxisCRPL:
                case NameCmd.InqMonitorEcAxisOLLV:
                case NameCmd.InqMonitorEcAxisTLMC:
                case NameCmd.InqMonitorEcAxisODOM:
                case NameCmd.InqMonitorEcAxisCTS:
                case NameCmd.InqMonitorEcAxisAS:
                case NameCmd.InqMonitorEcAxisSTAT:
                case NameCmd.InqMonitorEcAxisDSS2:
                case NameCmd.InqMonitorEcAxisDSSE:
                case NameCmd.InqMonitorEcAxisNOST:
                case NameCmd.InqMonitorEcAxisPRES:
                case NameCmd.InqMonitorEcAxisALA0:
                case NameCmd.InqMonitorEcAxisALC0:
                case NameCmd.InqMonitorEcAxisALT0:
                case NameCmd.InqModbusARSF:
                case NameCmd.InqModbusInfoMntFncMngInfo:
                case NameCmd.InqModbusFncSpt:
                case NameCmd.InqModbusProduct:
                case NameCmd.InqModbusCtrlCtl:
                case NameCmd.InqModbusCtrlDrv:
                case NameCmd.InqModbusCtrlZone:
                case NameCmd.InqModbusRegSys:
                case NameCmd.InqModbusRegMnt:
                case NameCmd.InqModbusRegAxis:
                case NameCmd.InqTotalMileageRsel:
                case NameCmd.InqMotorRatedCurrentRsel:
                    convertDat = ConvertDataInqModbusRegister(strRecvCmndData);
                    break;
                case NameCmd.InqCbTblCnstCtl:
                    convertDat = ConvertDataInqCbTblCnstCtl(strRecvCmndData);
                    break;
                case NameCmd.SetInfoMntActTfan:
                    convertDat = ConvertDataSetInfoMntActTfan(strRecvCmndData);
                    break;
                case NameCmd.SetInfoMntActOdom:
                    convertDat = ConvertDataSetInfoMntActOdom(strRecvCmndData);
                    break;
                case NameCmd.InqInfoMntActOdom:
                case NameCmd.InqInfoMntActOdot:
                case NameCmd.InqInfoMntActOlwl:
                case NameCmd.InqInfoMntActTfan:
                    convertDat = ConvertDataInqInfoMntAct(strRecvCmndData);
                    break;
                case NameCmd.InqDefPtnGrpAxis:
                    convertDat = ConvertDataInqDefPtnGrpAxis(strRecvCmndData);
                    break;
                case NameCmd.InqSymDef:
                    convertDat = ConvertDataInqSymDef(bufRcvByte);
                    break;
                case NameCmd.InqStep:
                    convertDat = ConvertDataInqStep(bufRcvByte, typeController);
                    break;
                default:
                    // ネイティブライブラリの解析関数で4バイト単位のデータに分解してから変換する
                    UInt32[]? data = AnalyzeResponseData(typCtl, pRcvDat);
                    if (data == null)
                    {
                        return MSG_RECEIVE_NOT_SUPPORTED;
                    }
                    if (!ConvertData(nameCmd, data, out convertDat))
                    {
                        return MSG_FAILURE_ANALYZE_DATA;
                    }
                    break;
            }

            if (convertDat == null)
            {
                return MSG_FAILURE_ANALYZE_DATA;
            }
            infoRecvCmd.RecvData = convertDat;
        }
        catch
        {
            return MSG_FAILURE_ANALYZE_DATA;
        }
        finally
        {
            Marshal.FreeCoTaskMem(pRcvDat);
        }

        return string.Empty;
    }

    /// <summary>
    /// Finds the reply's entry in the native command table and runs its decoder; null when the
    /// reply is not in the table or cannot be decoded.
    /// </summary>
    private UInt32[]? AnalyzeResponseData(byte typCtl, IntPtr pRcvDat)
    {
        IntPtr pTbl = Marshal.AllocCoTaskMem(Marshal.SizeOf<STblIdFncIFReg>());
        try
        {
            if (ImportRegAccessLib.SearchTblFromFENROREXPrtIFReg(pRcvDat, pTbl) != 0)
            {
                return null;
            }
            STblIdFncIFReg tbl = Marshal.PtrToStructure<STblIdFncIFReg>(pTbl);
            if (tbl.FuncRcv == IntPtr.Zero)
            {
                return null;
            }

            IntPtr pDat = IntPtr.Zero;
            int qntWord = Marshal.GetDelegateForFunctionPointer<FuncRcvIFReg>(tbl.FuncRcv)(ref pDat, typCtl, pRcvDat);
            if (qntWord < 0 || pDat == IntPtr.Zero)
            {
                return null;
            }
            // The converters read the whole block (words past the reply are 0).
            return Marshal.PtrToStructure<SDatAnalysisIFReg>(pDat).GetUDatAnalysisIFReg().ULONG;
        }
        finally
        {
            Marshal.FreeCoTaskMem(pTbl);
        }
    }
}
