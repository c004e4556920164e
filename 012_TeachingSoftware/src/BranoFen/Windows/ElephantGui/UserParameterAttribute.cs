using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// ユーザーパラメーターの属性（パラメーター属性の応答の1件）
    /// </summary>
    internal class UserParameterAttribute
    {
        /// <summary>データ形式</summary>
        internal TypeFormatData TypeDataFormat { get; }
        /// <summary>入力範囲</summary>
        internal List<Range> RangeValue { get; }
        /// <summary>小数点以下の桁数</summary>
        internal int DecimalDigit { get; }
        /// <summary>書き込み可能か</summary>
        internal bool AttributeWrite { get; }
        /// <summary>ユーザーパラメーターか</summary>
        internal bool IsUserParameter { get; }

        internal UserParameterAttribute(TypeFormatData typeDataFormat, List<Range> rangeValue, int decimalDigit, bool attributeWrite, bool isUserParameter)
        {
            TypeDataFormat = typeDataFormat;
            RangeValue = rangeValue;
            DecimalDigit = decimalDigit;
            AttributeWrite = attributeWrite;
            IsUserParameter = isUserParameter;
        }
    }
}
