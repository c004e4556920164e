using OffBrdTuneDll;
using System.Collections.Generic;

namespace TeachingSoftware.Data._C0_FunctionTuning
{
    /// <summary>
    /// XMLから読み込んだアクチュエータデータを保持するクラス
    /// </summary>
    public class ReceivedDataGetActuatorData
    {
        /// <summary>
        /// 製品分類
        /// </summary>
        public TypeOrdered TypeActuatorData { get; }

        /// <summary>
        /// 型式
        /// </summary>
        public string ModelActuator { get; }

        /// <summary>
        /// 駆動メカニズム
        /// </summary>
        public TypeMotion TypeMotion { get; }

        /// <summary>
        /// 送りねじリード
        /// </summary>
        public double Lead { get; }

        /// <summary>
        /// 有効ストローク
        /// </summary>
        public double Stroke { get; }

        /// <summary>
        /// アクチュエータ設置向き
        /// </summary>
        public TypeDirInstall ActuatorPosture { get; }

        /// <summary>
        /// 搬送質量リスト
        /// </summary>
        public List<double> TransportLoads { get; }


        /// <summary>
        /// アクチュエータデータを初期化します。
        /// </summary>
        public ReceivedDataGetActuatorData(TypeOrdered typeOrdered, string model,
                                           TypeMotion type,  double lead,
                                           double stroke,  TypeDirInstall typeDirInstall,
                                           List<double> loadTransports)
        {
            // Unlike ReceivedDataGetActuatorAttribute, every scalar here is non-nullable. This
            // class therefore describes one actuator that has been fully selected, rather than a
            // set of candidate options.
            TypeActuatorData = typeOrdered;
            ModelActuator = model;
            TypeMotion = type;
            Lead = lead;
            Stroke = stroke;
            ActuatorPosture = typeDirInstall;
            // TransportLoads is stored by reference and may be empty. Nothing here requires it to
            // contain at least one load.
            TransportLoads = loadTransports;
        }
    }
}
