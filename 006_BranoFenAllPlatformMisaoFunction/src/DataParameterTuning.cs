namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    /// <summary>
    /// パラメータ情報データ。
    /// </summary>
    internal class DataParameterTuning {
        /// <summary>
        /// 値。
        /// </summary>
        private uint parameterValue;
        /// <summary>
        /// 更新可否。プレスプログラムデータでのデフォルト情報の上書き制御に使用します。
        /// </summary>
        private bool canUpdate;

        /// <summary>
        /// 値を返します。
        /// </summary>
        public uint Value {
            // Raw unsigned register value; its scaling and range come from the matching attribute
            // object.
            get {
                return parameterValue;
            }
            set {
                parameterValue = value;
            }
        }
        /// <summary>
        /// 更新可否を返します。
        /// </summary>
        public bool CanUpdate {
            // Read-only after construction; it decides whether press program data may overwrite
            // this default.
            get {
                return canUpdate;
            }
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="parameterValue">値</param>
        /// <param name="canUpdate">更新可否</param>
        public DataParameterTuning(uint parameterValue, bool canUpdate) {
            this.parameterValue = parameterValue;
            this.canUpdate = canUpdate;
        }
    }
}
