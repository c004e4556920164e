using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using System.Collections.Generic;
using System.Linq;
using SelControllerLibrary.Data;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using Microsoft.AspNetCore.Mvc.ViewFeatures;

namespace TeachingSoftware.Data._42_FunctionPositionData
{
    /// <summary>
    /// コントローラの位置データを管理するクラス
    /// </summary>
    public class ControllerPositionDataManager
    {
        /// <summary>
        /// コントローラの位置データリスト
        /// </summary>
        private List<ControllerPositionData> _conPositionDatas = new List<ControllerPositionData>();

        /// <remarks>
        /// ロック機能付き
        /// </remarks>
        private object _lock = new object();

        /// <summary>
        /// This registers only once per ID. If an entry for idTarget already exists, the call does
        /// nothing and does not update the format or the rotation flag.
        /// </summary>
        public void RegisterControllerPositionData(ushort idTarget, FormatPositionData formatPositionData, bool isAxisRotate)
        {
            lock (_lock)
            {
                // GetControllerPositionData takes the same lock again. This works because C# lock
                // is re-entrant on the same thread, and holding the outer lock keeps the check and
                // the add atomic.
                var conPositionData = GetControllerPositionData(idTarget);
                if (conPositionData == null)
                {
                    conPositionData = new ControllerPositionData(idTarget, formatPositionData, isAxisRotate);
                    _conPositionDatas.Add(conPositionData);
                }
            }
        }
        /// <summary>
        /// Same as above but creates the Ec subtype. An ID already registered by the other overload
        /// is kept with its original type.
        /// </summary>
        public void RegisterControllerPositionData(ushort idTarget, FormatPositionData formatPositionData, bool isAxisRotate, TypeFunctionalExtensionEc typeFunctionalExtensionEc)
        {
            lock (_lock)
            {
                var conPositionData = GetControllerPositionData(idTarget);
                if (conPositionData == null)
                {
                    conPositionData = new ControllerPositionDataEc(idTarget, formatPositionData, isAxisRotate, typeFunctionalExtensionEc);
                    _conPositionDatas.Add(conPositionData);
                }
            }
        }

        /// <summary>
        /// 指定したIDを持つコントローラの位置データを取得します。
        /// </summary>
        /// <param name="idTarget">ID</param>
        /// <returns>コントローラの位置データ</returns>
        public ControllerPositionData GetControllerPositionData(ushort idTarget)
        {
            ControllerPositionData ret = null;
            lock ( _lock )
            {
                // The first match wins, and null comes back when no ID matches. The returned
                // object is used outside the lock.
                ret = _conPositionDatas.FirstOrDefault(c => c.IdTarget == idTarget);
            }
            return ret;
        }

        /// <summary>
        /// 位置データをクリアします。
        /// </summary>
        public void Clear()
        {
            lock(_lock)
            {
                // Any ControllerPositionData already handed out stays usable by its holders. After
                // this, a later register for the same ID creates a new instance.
                _conPositionDatas.Clear();
            }
        }
    }
}
