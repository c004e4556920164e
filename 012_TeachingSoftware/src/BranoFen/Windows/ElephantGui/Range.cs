using System;
using System.Numerics;
using BranoFen.AllPlatform.Misao.ApplicationControlLayer;


namespace BranoFen.Windows.ElephantGui
{
    #region 範囲クラス（トリプル）
    /// <summary>
    /// 範囲クラス
    /// </summary>
    internal class Range
    {
        #region フィールド
        /// <summary>
        /// 最小値
        /// </summary>
        private string m_minimum = string.Empty;
        /// <summary>
        /// 最大値
        /// </summary>
        private string m_maximum = string.Empty;
        /// <summary>
        /// オフセット値
        /// </summary>
        private string m_offset = string.Empty;
        #endregion

        #region プロパティ
        /// <summary>
        /// 最小値プロパティ
        /// </summary>
        internal string Minimum
        {
            get
            {
                return m_minimum;
            }
        }
        /// <summary>
        /// 最大値プロパティ
        /// </summary>
        internal string Maximum
        {
            get
            {
                return m_maximum;
            }
        }
        /// <summary>
        /// オフセット値プロパティ
        /// </summary>
        internal string Offset
        {
            get
            {
                return m_offset;
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="minimum">最小値</param>
        /// <param name="maximum">最大値</param>
        internal Range(string minimum, string maximum)
        {
            m_minimum = minimum;
            m_maximum = maximum;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="minimum">最小値</param>
        /// <param name="maximum">最大値</param>
        /// <param name="offset">オフセット値</param>
        internal Range(string minimum, string maximum, string offset)
        {
            m_minimum = minimum;
            m_maximum = maximum;
            m_offset = offset;
        }
        #endregion
    }
    #endregion

    #region 範囲値クラス（トリプル）
    /// <summary>
    /// 範囲値クラス
    /// </summary>
    internal class RangeValue
    {
        #region フィールド
        /// <summary>
        /// 最小値
        /// </summary>
        private decimal m_minimum = decimal.MinValue;
        /// <summary>
        /// 最大値
        /// </summary>
        private decimal m_maximum = decimal.MaxValue;
        /// <summary>
        /// オフセット値
        /// </summary>
        private decimal m_offset;
        #endregion

        #region プロパティ
        /// <summary>
        /// 最小値プロパティ
        /// </summary>
        internal decimal Minimum
        {
            get
            {
                return m_minimum;
            }
        }
        /// <summary>
        /// 最大値プロパティ
        /// </summary>
        internal decimal Maximum
        {
            get
            {
                return m_maximum;
            }
        }
        /// <summary>
        /// オフセット値プロパティ
        /// </summary>
        internal decimal Offset
        {
            get
            {
                return m_offset;
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="minimum">最小値</param>
        /// <param name="maximum">最大値</param>
        internal RangeValue(decimal minimum, decimal maximum)
        {
            m_minimum = minimum;
            m_maximum = maximum;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="minimum">最小値</param>
        /// <param name="maximum">最大値</param>
        /// <param name="offset">オフセット値</param>
        internal RangeValue(decimal minimum, decimal maximum, decimal offset)
        {
            m_minimum = minimum;
            m_maximum = maximum;
            m_offset = offset;
        }
        #endregion
    }
    #endregion
}
