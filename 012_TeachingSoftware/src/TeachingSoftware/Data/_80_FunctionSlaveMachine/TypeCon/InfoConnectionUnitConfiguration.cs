using System.Collections.Generic;

namespace TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon
{
    /// <summary>
    /// 個別識別情報から取得した接続単位構成情報
    /// </summary>
    public class InfoConnectionUnitConfiguration
    {
        /// <summary>
        /// パターン報知
        /// </summary>
        public uint? PatternInformation { get; }

        /// <summary>
        /// 接続単位構成報知
        /// </summary>
        public List<int> ConnectionUnitConfigurationInformations { get; }

        /// <summary>
        /// オプション単位の台数
        /// </summary>
        public uint? CountOptionUnit { get; }

        /// <summary>
        /// オプション単位の機種ごとのバージョン
        /// </summary>
        public List<int> VersionOptionUnits { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="patternInformation">パターン報知</param>
        /// <param name="connectionUnitConfigurationInformations">接続単位構成報知</param>
        /// <param name="countOptionUnit">オプション単位の台数</param>
        /// <param name="versionOptionUnits">オプション単位の機種ごとのバージョン</param>
        public InfoConnectionUnitConfiguration(uint? patternInformation, List<int> connectionUnitConfigurationInformations, uint? countOptionUnit, List<int> versionOptionUnits)
        {
            // The two lists are kept by reference, and either one may be null.
            PatternInformation = patternInformation;
            ConnectionUnitConfigurationInformations = connectionUnitConfigurationInformations;
            CountOptionUnit = countOptionUnit;
            VersionOptionUnits = versionOptionUnits;
        }
    }
}
