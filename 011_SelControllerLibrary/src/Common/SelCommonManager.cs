using System;

namespace SelControllerLibrary.Common
{
    public class SelCommonManager
    {
        private static SelCommonManager _instance;
        public static SelCommonManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SelCommonManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Stays DateTime.MinValue until the first update, so elapsed-time checks treat "nothing
        /// received yet" as very old.
        /// </summary>
        private DateTime m_timeLastRecieve = DateTime.MinValue;

        /// <summary>
        /// Private, so Instance is the only source of this object.
        /// </summary>
        private SelCommonManager()
        {

        }

        public DateTime GetTimeLastRecieve()
        {
            return m_timeLastRecieve;
        }

        public void UpdateTimeLastRecieve()
        {
            m_timeLastRecieve = DateTime.Now;
        }
    }

}
