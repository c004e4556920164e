using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;

namespace TeachingSoftware.Data._90_AlarmInfoControl
{
    /// <summary>
    /// Keeps one alarm data entry per target ID. Every access goes through _lock, so threads can
    /// share it.
    /// </summary>
    public class ControllerAlarmDataManager
    {
        //--------------------------------------------
        //フィールド
        private List<ControllerAlarmData> _conAlarmDatas = new List<ControllerAlarmData>(); //コントローラアラーム情報保持データ達
        private object _lock = new object();

        public void RegisterControllerAlarmData(ushort idTarget)
        {
            lock (_lock)
            {
                // The lock is already held here, and GetControllerAlarmData takes it again. This
                // works because C# lock can be re-entered by the same thread. Holding it across
                // both the lookup and the add prevents duplicate entries for one ID.
                var data = GetControllerAlarmData(idTarget);
                if (data == null)
                {
                    data = new ControllerAlarmData(idTarget);
                    _conAlarmDatas.Add(data);
                }
            }
        }

        /// <summary>
        /// Returns null when the ID was never registered. The returned object itself is used
        /// outside the lock.
        /// </summary>
        public ControllerAlarmData GetControllerAlarmData(ushort idTarget)
        {
            ControllerAlarmData ret = null;

            lock (_lock)
            {
                ret = _conAlarmDatas.FirstOrDefault(c => c.IdTarget == idTarget);
            }

            return ret;
        }

        public void Clear() 
        {
            lock (_lock) 
            {
                _conAlarmDatas.Clear();
            }
        }
    }
}
