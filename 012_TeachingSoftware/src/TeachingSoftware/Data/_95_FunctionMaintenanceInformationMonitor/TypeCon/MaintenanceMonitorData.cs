using TeachingSoftware.Data._95_MaintenanceMonitor;
using System.ComponentModel;

namespace TeachingSoftware.Data._95_FunctionMaintenanceInformationMonitor.TypeCon
{
    /// <summary>
    /// Notifies only when a list is replaced by different contents; editing a list in place raises
    /// nothing.
    /// </summary>
    public class MaintenanceMonitorData : INotifyPropertyChanged
    {
        // メンバー変数 _maintenanceInformations
        public List<MaintenanceInformation> _maintenanceInformations = new List<MaintenanceInformation>();
        public List<MaintenanceInformation> MaintenanceInformations
        {
            get
            {
                return _maintenanceInformations;
            }
            set
            {
                // Compared element by element in order, so a reordered list counts as changed, and
                // a null value throws. Equal contents keep the old instance and raise no event.
                if (!_maintenanceInformations.SequenceEqual(value))
                {
                    _maintenanceInformations = value;
                    OnPropertyChanged(nameof(MaintenanceInformations));
                }
            }
        }

        public List<MaintenanceInformation> _maintenanceInformationsEncoder = new List<MaintenanceInformation>();
        public List<MaintenanceInformation> MaintenanceInformationsEncoder
        {
            get
            {
                return _maintenanceInformationsEncoder;
            }
            set
            {
                // Same rule as the general list.
                if (!_maintenanceInformationsEncoder.SequenceEqual(value))
                {
                    _maintenanceInformationsEncoder = value;
                    OnPropertyChanged(nameof(MaintenanceInformationsEncoder));
                }
            }
        }



        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
