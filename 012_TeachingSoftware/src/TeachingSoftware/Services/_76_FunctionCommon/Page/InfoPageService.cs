using Microsoft.AspNetCore.Components;
using System;
using System.ComponentModel;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Services._76_FunctionCommon.Page
{
    /// <summary>
    /// Holds the current page and the connected slave's address, and raises change notices for
    /// PageId and Name.
    /// </summary>
    public class InfoPageService : INotifyPropertyChanged, IDisposable
    {
        #region Fields
        //Lưu giá trị PageId
        private PageId _pageId = PageId.LOGIN;
        /// <summary>
        /// Starts empty rather than null, so readers can use it before any page sets a name.
        /// </summary>
        private string _name = string.Empty;
        #endregion

        #region Properties
        public PageId PageId
        {
            get
            {
                return _pageId;
            }
            set
            {
                // Notifies only on an actual change, so setting the current page again raises
                // nothing.
                if (value != _pageId)
                {
                    _pageId = value;

                    OnPropertyChanged(nameof(PageId));
                }
            }
        }

        /// <summary>
        /// Name page
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (value != _name)
                {
                    _name = value;
                }

                // This runs even when the value is unchanged, so subscribers get a notice on every
                // assignment. The other properties only notify on change.
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Địa chỉ ip của Slave đang kết nối
        /// </summary>
        public string IpAddressController { get; set; } = string.Empty;

        /// <summary>
        /// Địa chỉ của Slave đang kết nối
        /// </summary>
        public byte AddressSlave { get; set; }

        #endregion

        #region Members

        private readonly NavigationManager _navigationManager;

        private readonly AutomaticConnectionService _automaticConnectionService;

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Contructor
        /// <summary>
        /// Both dependencies are kept as passed in.
        /// </summary>
        public InfoPageService(NavigationManager navigationManager, AutomaticConnectionService automaticConnectionService)
        {
            _navigationManager = navigationManager;
            _automaticConnectionService = automaticConnectionService;
        }
        #endregion
        public void Dispose() { }


        /// <summary>
        /// Kiểm tra PageId có phải là PageId của các trang Teaching hay ko
        /// </summary>
        /// <param name="pageId"></param>
        /// <returns></returns>
        public static bool IsTeachingPage(PageId pageId)
        {
            bool isRes = false;

            // Only these nine PageId values count as teaching pages; any other, LOGIN included,
            // gives false. Being static, it needs no instance.
            isRes = pageId == PageId.USER_PARA_LIST ||
                            pageId == PageId.USER_PARA_EDIT_MOBILE ||
                            pageId == PageId.USER_PAEA_SIMPLE_SETTING ||
                            pageId == PageId.CON_POS_EDIT_PC ||
                            pageId == PageId.CON_POS_EDIT_MOBILE ||
                            pageId == PageId.CON_POS_LIST ||
                            pageId == PageId.CON_INCHING_JOG ||
                            pageId == PageId.CON_POSITION_OPERATE ||
                            pageId == PageId.CON_ALARM_LIST;

            return isRes;
        }

        #region OnProperty
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
