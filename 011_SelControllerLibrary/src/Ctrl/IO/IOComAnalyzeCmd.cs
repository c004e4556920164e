using PTALFramework.Mgr;
using PTALFramework.Net.Tool;
using SelControllerLibrary.Cmn;
using SelControllerLibrary.Data;
using SelControllerLibrary.Data.DBCmdParts;
using SelControllerLibrary.Data.IOCmdParts;
using SelControllerLibrary.Data.SelCmdParts;
using SelControllerLibrary.Enum;
using SelControllerLibrary.Err;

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
}
