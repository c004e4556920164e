namespace TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon
{
    /// <summary>
    /// 個別識別情報から取得したアクチュエータの情報
    /// </summary>
    public class InfoActuator
    {
        /// <summary>
        /// アクチュエータの製造番号
        /// </summary>
        public string CodeSerialActuator { get; }

        /// <summary>
        /// アクチュエータの型式
        /// </summary>
        public int? CodeTypeActuator { get; }

        /// <summary>
        /// アクチュエータの形式
        /// </summary>
        public BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeActuator? TypeActuator { get; }

        /// <summary>
        /// アクチュエータの原点復帰形式
        /// </summary>
        public BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeReturnActuator? TypeReturnActuator { get; }

        /// <summary>
        /// アクチュエータのモデル
        /// </summary>
        public string ModelActuator { get; }

        /// <summary>
        /// アブソ多回転検出方式の状態
        /// </summary>
        public int? VersionAbsUnit { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="codeSerialActuator">アクチュエータの製造番号</param>
        /// <param name="codeTypeActuator">アクチュエータの型式</param>
        /// <param name="modelActuator">アクチュエータのモデル</param>
        /// <param name="versionAbsUnit">アブソ多回転検出方式の状態</param>
        /// <param name="typeActuator">アクチュエータの形式</param>
        /// <param name="typeReturnActuator">アクチュエータの原点復帰形式</param>
        public InfoActuator(string codeSerialActuator,
            int? codeTypeActuator,
            string modelActuator,
            int? versionAbsUnit,
            BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeActuator? typeActuator,
            BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeReturnActuator? typeReturnActuator)
        {
            // Every field except the serial number and model is nullable, and null means the
            // identification data did not include that value.
            CodeSerialActuator = codeSerialActuator;
            CodeTypeActuator = codeTypeActuator;
            ModelActuator = modelActuator;
            VersionAbsUnit = versionAbsUnit;
            TypeActuator = typeActuator;
            TypeReturnActuator = typeReturnActuator;
        }
    }
}
