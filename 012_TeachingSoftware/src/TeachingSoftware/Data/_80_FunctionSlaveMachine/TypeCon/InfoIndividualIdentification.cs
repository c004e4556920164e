namespace TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon
{
    /// <summary>
    /// 個別識別情報情報
    /// </summary>
    public class InfoIndividualIdentification
    {
        /// <summary>
        /// 検査日
        /// </summary>
        public string DateExamination { get; }

        /// <summary>
        /// 製品番号
        /// </summary>
        public string CodeSerial { get; }

        /// <summary>
        /// スライダの番号
        /// </summary>
        public uint? NumberSlider { get; }

        /// <summary>
        /// 機能バージョン
        /// </summary>
        public string VersionFunction { get; }

        /// <summary>
        /// アクチュエータのモデル
        /// </summary>
        public string ModelActuator { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dateExamination">検査日</param>
        /// <param name="codeSerial">製品番号</param>
        /// <param name="numberSlider">スライダの番号</param>
        /// <param name="versionFunction">機能バージョン</param>
        /// <param name="modelActuator">アクチュエータのモデル</param>
        public InfoIndividualIdentification(string dateExamination,
            string codeSerial,
            uint? numberSlider,
            string versionFunction,
            string modelActuator)
        {
            // The examination date stays the string as received and is not parsed.
            DateExamination = dateExamination;
            CodeSerial = codeSerial;
            NumberSlider = numberSlider;
            VersionFunction = versionFunction;
            ModelActuator = modelActuator;
        }
    }
}
