using OffBrdTuneDll;
using System.Collections.Generic;

namespace TeachingSoftware.Data._C0_FunctionTuning
{
    /// <summary>
    /// XMLから読み込んだアクチュエータ属性データを保持するクラス
    /// </summary>
    public class ReceivedDataGetActuatorAttribute
    {
        /// <summary>
        /// アクチュエータ データタイプリスト
        /// </summary>
        public List<TypeOrdered> TypeActuatorDatas { get; }

        /// <summary>
        /// アクチュエータ型式リスト
        /// </summary>
        public List<string> ModelActuators { get; }

        /// <summary>
        /// 駆動方式
        /// </summary>
        public TypeMotion? TypeMotion { get; }

        /// <summary>
        /// ボールねじリード(ミリ)リスト
        /// </summary>
        public List<double> Leads { get; }

        /// <summary>
        /// 最大ストローク(ミリ)
        /// </summary>
        public double? StrokeMaximum { get; }

        /// <summary>
        /// 推奨最小ストローク(ミリ)
        /// </summary>
        public double? StrokeMinimum { get; }

        /// <summary>
        /// 有効ストローク(ミリ)
        /// </summary>
        public double? StrokeEnable { get; }

        /// <summary>
        /// アクチュエータ設置向きリスト
        /// </summary>
        public List<TypeDirInstall> ActuatorPostures { get; }

        /// <summary>
        /// 最大搬送質量(質量(ワーク質量))
        /// </summary>
        public double? TransportLoadMaximum { get; }


        /// <summary>
        /// 最大速度（アクチュエータ属性の応答の0番目）
        /// </summary>
        public double Velocity { get; }

        /// <summary>
        /// 推奨制御周波数（アクチュエータ属性の応答の1番目）
        /// </summary>
        public double CommandFrequency { get; }

        /// <summary>
        /// チューニング機能の[アクチュエータ属性取得]の応答から作る：問合せた型式・リード・ストローク・設置方向と、応答の最大速度・推奨制御周波数
        /// </summary>
        public ReceivedDataGetActuatorAttribute(string aczId, string commandType, string insFree, string model, double lead, double stroke,
                                                double commandFrequency, TypeDirInstall typeDirInstall, double velocity)
            : this([], model == null ? [] : [model], null, [lead], stroke, null, null, [typeDirInstall], null)
        {
            CommandFrequency = commandFrequency;
            Velocity = velocity;
        }


        /// <summary>
        /// アクチュエータ属性データを初期化します。
        /// </summary>
        public ReceivedDataGetActuatorAttribute(List<TypeOrdered> typeActuatorDatas, List<string> modelActuators,
                                                TypeMotion? typeMotion,  List<double> leads,
                                                double? strokeMaximum, double? strokeMinimum, double? strokeEnable,
                                                List<TypeDirInstall> actuatorPostures, double? transportLoadMaximum)
        {
            // The lists are kept by reference and not copied. Null scalar values mean the
            // attribute was not supplied.
            TypeActuatorDatas = typeActuatorDatas;
            ModelActuators = modelActuators;
            TypeMotion = typeMotion;
            Leads = leads;
            // Nothing checks that StrokeMinimum ≤ StrokeEnable ≤ StrokeMaximum. Validate that
            // order before using these values as input limits.
            StrokeMaximum = strokeMaximum;
            StrokeMinimum = strokeMinimum;
            StrokeEnable = strokeEnable;
            ActuatorPostures = actuatorPostures;
            // TransportLoadMaximum may be null. In that case a caller has no upper bound to check
            // load input against.
            TransportLoadMaximum = transportLoadMaximum;
        }
    }
}
