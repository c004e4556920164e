using System.Collections.Generic;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Data._76_FunctionCommon.TypeCon;

/// <summary>
/// 入力チェック結果クラス
/// </summary>
public class ReceivedDataCheck
{
    /// <summary>
    /// チェック結果
    /// </summary>
    public bool IsResult { get; }

    /// <summary>
    /// 判定コード
    /// </summary>
    /// <remarks>
    /// NG時のみ処理で用いる
    /// <para> 5：範囲超過，6：ファイル存在なし，7：ファイル名禁則文字，8：初期化失敗</para>
    /// </remarks>
    /// <seealso cref="CommandEnum.JudgeCode"/>
    public ushort CodeJudgement { get; }

    /// <summary>
    /// 通過ルートリスト
    /// </summary>
    /// <seealso cref="CommandEnum.NameCirculation"/>
    public List<string> RouteHistoryTargets { get; }

    /// <summary>
    /// 詳細原因リスト
    /// </summary>
    /// <seealso cref="CommandEnum.NameCause"/>
    public List<string> DetailInformations { get; }

    /// <summary>
    /// 入力チェック結果を取得するコンストラクタ
    /// </summary>
    /// <param name="isResult">チェック結果</param>
    /// <seealso cref="IsResult"/>
    /// <param name="codeJudgement">判定コード</param>
    /// <seealso cref="CodeJudgement"/>
    /// <param name="routeHistoryTargets">通過ルートリスト</param>
    /// <seealso cref="RouteHistoryTargets"/>
    /// <param name="detailInformations">詳細原因リスト</param>
    /// <seealso cref="DetailInformations"/>
    public ReceivedDataCheck(
        bool isResult,
        ushort codeJudgement,
        List<string> routeHistoryTargets,
        List<string> detailInformations)
    {
        IsResult = isResult;
        // CodeJudgement is only meaningful when IsResult is false. Known codes are 5 range
        // exceeded, 6 file missing, 7 forbidden character in file name, and 8 initialization
        // failed.
        CodeJudgement = codeJudgement;
        // Both lists are stored by reference and not copied, so the caller and this object share
        // them.
        RouteHistoryTargets = routeHistoryTargets;
        DetailInformations = detailInformations;
    }
}
