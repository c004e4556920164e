using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// Carries only the route and a raw exception code; the code is not interpreted here.
    /// </summary>
    public class ExceptionReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// 経路
        /// </summary>
        private List<object> route;

        /// <summary>
        /// 例外コード
        /// </summary>
        private byte codeException;

        /// <summary>
        /// 経路
        /// </summary>
        public List<object> Route
        {
            get
            {
                return this.route;
            }
        }

        /// <summary>
        /// 例外コード
        /// </summary>
        public byte CodeException
        {
            get
            {
                return this.codeException;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExceptionReceivedEventArgs(List<object> route, byte codeException)
        {
            // Route is kept by reference.
            this.route = route;
            this.codeException = codeException;
        }
    }
}
