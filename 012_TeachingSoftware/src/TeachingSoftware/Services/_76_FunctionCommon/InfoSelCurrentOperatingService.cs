using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using System.ComponentModel;
using TeachingSoftware.Data._76_FunctionCommon;

using System.Collections.Generic;

namespace TeachingSoftware.Services._76_FunctionCommon
{
    /// <summary>
    /// Class lưu trữ các thông tin của ctrl mà đang select
    /// </summary>
    public class InfoSelCurrentOperatingService : INotifyPropertyChanged
    {
        // Member của class lưu trữ các thông tin của ctrl mà đang chọn
        private byte _axisGrpNo = 1;
        /// <summary>
        /// Setters do not check the range, so start may be set above end. The defaults are 1 and
        /// 36000.
        /// </summary>
        private int _startPositionNo = 1;
        private int _endPositionNo = 36000;

        // Dictionary lưu tên file để biết tên file đã tồn tại chưa
        Dictionary<string, string> _nameFile = new Dictionary<string, string>();

        // Member lưu thông tin của ctrl
        public ParameterAxisCtrl ParamAxisCtrl { get; set; }

        /// <summary>
        /// Entries are keyed by int and kept apart from ParamAxisCtrl; this class does not keep the
        /// two in step.
        /// </summary>
        Dictionary<int, ParameterAxisCtrl> _paramAxisCtrls = new Dictionary<int, ParameterAxisCtrl>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Số trục nhóm trục
        /// </summary>
        public byte AxisGrpNo
        {
            get
            {
                return _axisGrpNo;
            }
            set
            {
                // The equality guard keeps a handler that writes back the same value from raising
                // another notice.
                if (value != _axisGrpNo)
                {
                    _axisGrpNo = value;
                    OnPropertyChanged(nameof(AxisGrpNo));
                }
            }
        }

        /// <summary>
        /// 開始No
        /// </summary>
        public int StartPositionNo
        {
            get
            {
                return _startPositionNo;
            }
            set
            {
                if (value != _startPositionNo)
                {
                    _startPositionNo = value;
                    OnPropertyChanged(nameof(StartPositionNo));
                }
            }
        }

        /// <summary>
        /// 終了No
        /// </summary>
        public int EndPositionNo
        {
            get
            {
                return _endPositionNo;
            }
            set
            {
                if (value != _endPositionNo)
                {
                    _endPositionNo = value;
                    OnPropertyChanged(nameof(EndPositionNo));
                }
            }
        }

        /// <summary>
        /// Returns the live dictionary, so callers add to it directly, and such changes raise no
        /// PropertyChanged. Add with an existing key throws ArgumentException.
        /// </summary>
        public Dictionary<string, string> NameFile
        {
            get
            {
                return _nameFile;
            }
        }

        /// <summary>
        /// Same live instance on every read; edits to its entries raise no PropertyChanged.
        /// </summary>
        public Dictionary<int, ParameterAxisCtrl> ParamAxisCtrls
        {
            get
            {
                return _paramAxisCtrls;
            }
        }

        /// <summary>
        /// Số program đang monitor
        /// </summary>
        public short ProgramNoMonitor
        {
            get
            {
                return _programNoMonitor;
            }
            set
            {
                if (value != _programNoMonitor)
                {
                    _programNoMonitor = value;
                    OnPropertyChanged(nameof(ProgramNoMonitor));
                }
            }
        }
        /// <summary>
        /// Stays 0 until the setter is first given a different value.
        /// </summary>
        private short _programNoMonitor;

        /// <summary>
        /// Kiểu port monitor đang chọn
        /// </summary>
        public ETypePortMonitor TypePortMonitor
        {
            get
            {
                return _typePortMonitor;
            }
            set
            {
                if (value != _typePortMonitor)
                {
                    _typePortMonitor = value;
                    OnPropertyChanged(nameof(TypePortMonitor));
                }
            }
        }
        /// <summary>
        /// Holds default(ETypePortMonitor) until set; setting that same value raises no notice.
        /// </summary>
        private ETypePortMonitor _typePortMonitor;

        /// <summary>
        /// メーカーパスワード１設定
        /// </summary>
        public bool IsEnableMakerPassword1
        {
            get
            {
                return _isEnableMakerPassword1;
            }
            // Unlike the guarded setters above, this raises PropertyChanged on every assignment,
            // even when the value is unchanged.
            set
            {
                _isEnableMakerPassword1 = value;
                OnPropertyChanged(nameof(IsEnableMakerPassword1));
            }
        }
        private bool _isEnableMakerPassword1;

        /// <summary>
        /// メーカーパスワード２設定
        /// </summary>
        public bool IsEnableMakerPassword2
        {
            get
            {
                return _isEnableMakerPassword2;
            }
            set
            {
                _isEnableMakerPassword2 = value;
                OnPropertyChanged(nameof(IsEnableMakerPassword2));
            }
        }
        private bool _isEnableMakerPassword2;

        /// <summary>
        /// メーカーパスワード３設定
        /// </summary>
        public bool IsEnableMakerPassword3
        {
            get
            {
                return _isEnableMakerPassword3;
            }
            set
            {
                _isEnableMakerPassword3 = value;
                OnPropertyChanged(nameof(IsEnableMakerPassword3));
            }
        }
        private bool _isEnableMakerPassword3;

        /// <summary>
        /// メーカーパスワード４設定
        /// </summary>
        public bool IsEnableMakerPassword4
        {
            get
            {
                return _isEnableMakerPassword4;
            }
            set
            {
                _isEnableMakerPassword4 = value;
                OnPropertyChanged(nameof(IsEnableMakerPassword4));
            }
        }
        private bool _isEnableMakerPassword4;

        /// <summary>
        /// 制御器ファイルの種類
        /// </summary>
        public TypeController TypeControllerFile
        {
            get
            {
                return _typeControllerFile;
            }
            // Assignment raises no PropertyChanged, so subscribers are not told of changes to this
            // value.
            set
            {
                _typeControllerFile = value;
            }
        }
        private TypeController _typeControllerFile;

        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising when there are no subscribers. Handlers run
            // synchronously on the caller's thread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
