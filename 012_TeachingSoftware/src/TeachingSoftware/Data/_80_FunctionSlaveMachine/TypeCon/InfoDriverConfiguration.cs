using System.Collections.Generic;

namespace TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon
{
    /// <summary>
    /// 個別識別情報から取得したドライブ構成情報
    /// </summary>
    public class InfoDriverConfiguration
    {
        /// <summary>
        /// パターン報知
        /// </summary>
        public uint? PatternInformation { get; }

        /// <summary>
        /// コントロールラインへのドライブ構成報知台数
        /// </summary>
        public uint? CountControlLineConnectionDriver { get; }

        /// <summary>
        /// ドライブ構成接続情報
        /// </summary>
        public List<int> ConnectionDriverInformations { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="patternInformation">パターン報知</param>
        /// <param name="countControlLineConnectionDriver">コントロールラインへのドライブ構成報知台数</param>
        /// <param name="connectionDriverInformations">ドライブ構成接続情報</param>
        public InfoDriverConfiguration(uint? patternInformation, uint? countControlLineConnectionDriver, List<int> connectionDriverInformations)
        {
            // The count and the list come in separately, so the count may differ from the length
            // of the list.
            PatternInformation = patternInformation;
            CountControlLineConnectionDriver = countControlLineConnectionDriver;
            ConnectionDriverInformations = connectionDriverInformations;
        }
    }
}
