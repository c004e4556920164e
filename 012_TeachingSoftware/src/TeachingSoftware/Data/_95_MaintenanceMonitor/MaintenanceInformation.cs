using BranoFen.Windows.ElephantGui;
using CodeMaintenanceData = TeachingSoftware.Pages._46_FunctionMaintenance.CodeMaintenanceData;

namespace TeachingSoftware.Data._95_MaintenanceMonitor
{
    /// <summary>
    /// Pairs a maintenance data code with its data kept as text.
    /// </summary>
    public class MaintenanceInformation
    {
        internal CodeMaintenanceData CodeMaintenanceData { get; set; }
        public string Data { get; set; }
    }
}
