using System;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 項目位置データ種別例外クラス
    /// </summary>
    internal class TypeItemPositionException : Exception
    {
        /// <summary>
        /// 項目位置データ種別
        /// </summary>
        private TypeItemPositionData typeItemPositionData;

        /// <summary>
        /// 項目位置データ種別
        /// </summary>
        public TypeItemPositionData TypeItemPositionData { get { return typeItemPositionData; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal TypeItemPositionException(TypeItemPositionData typeItemPositionData)
            : base(string.Format(Resource_fll.ExceptionMessageFormat001, typeItemPositionData))
        {
            // The message is built from the resource format with the data type as its argument.
            // The type is also kept for handlers.
            this.typeItemPositionData = typeItemPositionData;
        }
    }
}
