using System;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// 最大値、最小値の組み合わせ
    /// </summary>
    /// <param name="Channel">チャンネル</param>
    /// <param name="Min">最小</param>
    /// <param name="Max">最大</param>
    /// <param name="MinIndex">最小位置</param>
    /// <param name="MaxIndex">最大位置</param>
    /// <param name="ValueType">値の型</param>
    /// <param name="Data">データ種別</param>
    public record PeakValue(int Channel, double[] Min, double[] Max, int MinIndex, int MaxIndex,
        ValueType ValueType, TypeMonitoringData Data)
    {
        /// <summary>
        /// Min and Max start as empty arrays, not null. Record equality compares these arrays by
        /// reference, so copies with equal contents are unequal.
        /// </summary>
        public PeakValue() : this(0, Array.Empty<double>(), Array.Empty<double>(), 0, 0,
            Servo.ValueType.Single, TypeMonitoringData.None)
        {
        }
    }
}
