using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Data._97_ActuatorMonitor;

namespace TeachingSoftware.Pages._44_FunctionMonitor.AllAxis.ViewModel;

public class DataAxisMonitor
{
    public DisplayControllerInformation DataAxisMonitorControllerInformation { get; private set; } = new();  

    public TableItemValueAxisMonitor TableItemValueAxisMonitor { get; private set; } = new();

    public bool IsConnecting { get; set; } = false;

    public UnitInformation UnitInformation { get; set; }

    public List<InformationConnectionTarget> InformationConnectionTargets { get; set; } = new();

    /// <summary>
    /// Returns the page to its empty state by swapping in fresh objects rather than clearing the
    /// old ones, so anything still holding the previous instances keeps the old values.
    /// </summary>
    public void Reflesh()
    {
        DataAxisMonitorControllerInformation = new();
        TableItemValueAxisMonitor = new ();
        // Unlike the other members this becomes null rather than a new object, so readers must
        // check it before use after a reset.
        UnitInformation = null;
        InformationConnectionTargets = new();
    }
}

public class InfoPanelAxisMonitor
{
    public int Width { get; set; }

    public string IpAddress { get; set; } = string.Empty;

    public string SlaveAddress { get; set; } = string.Empty;
}

public class ItemFilterDataAxisMonitor
{
    public string Id { get; set; }

    public string IpAddress { get; set; }
}

/// <summary>
/// Every value is held as a string, so it is shown as given and no number formatting or unit
/// conversion happens here.
/// </summary>
public class TableItemValueAxisMonitor
{
    public string CodeAlarm {  get; set; }

    public string CodeErrorAxis { get; set; }

    public string CodeErrorDriverUnit { get; set; }

    public string CurrentPosition { get; set; }

    public string CurrentSpeed { get; set; }

    public string RatedCurrentCommand { get; set; }

    public string RatedCurrentFeedback { get; set; }

    public string RatedCurrentRipple { get; set; }

    public string OverloadLevel { get; set; }

    public string TotalNumberMovements { get; set; }

    public string TotalDistanceTraveled { get; set; }
}
