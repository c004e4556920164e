using System;


namespace OffBrdTuneDll
{
    /// <summary>
    /// オフラインチューニングアクチュエータストローク<br/>
    /// 版情報:Ver.1.0.0.0<br/>
    /// <br/>
    /// 機能概要:<br/>
    /// ・オフラインチューニングアクチュエータストローク(最短のアクチュエータサイズのストロークの名称を変換実行ファイルから取得し返す)<br/>    
    /// </summary>
    public class MaxMinStroke
    {
        /// <summary>
        /// 最値ストローク
        /// <br/>
        /// ストローク名変換表からの取得が終わり次第上位に戻すのでここから先は注意してください
        /// </summary>
        public Int16 MaxStroke;

        /// <summary>
        /// 最小ストローク
        /// <br/>
        /// ストローク名変換表からの取得が終わり次第上位に戻すのでここから先は注意してください
        /// </summary>
        public Int16 MinStroke;
    }
}
