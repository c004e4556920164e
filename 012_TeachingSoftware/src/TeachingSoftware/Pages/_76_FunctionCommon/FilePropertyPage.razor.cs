using Microsoft.AspNetCore.Components;
using SelControllerLibrary.Ctrl;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeSel;
using TeachingSoftware.Services._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Layout.PageMenu;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._76_FunctionCommon;

[Route("/position/sel/file-property")]
public partial class FilePropertyPage : CommonPageComponentBase
{
    /// <summary>
    /// Query key for the file name, for example /position/sel/file-property?fn=NAME.
    /// </summary>
    private const string FILE_NAME_URL_QUERY_NAME = "fn";

    /// <summary>
    /// クエリパラメータ <br/>
    /// URL}?fn=ファイル名
    /// </summary>
    [Parameter]
    [SupplyParameterFromQuery(Name = FILE_NAME_URL_QUERY_NAME)]
    public string FileNameFromUrlQuery { get; set; } = string.Empty;

    [Inject]
    private InfoSelCurrentOperatingService InfoSelCurrentOperation { get; set; } = default!;

    [Inject]
    private InfoDataPositionService InfoDataPosition { get; set; } = default!;

    [Inject]
    private PositionPageMenuController PositionMenuController { get; set; } = default!;

    
    protected override PageId PageId => PageId.FILE_PROPERTY;

    private string _filePropertyTitleText = string.Empty;
    private readonly PageRoute _pageRoute = PageRouteProvider.GetPageRoute(PageId.FILE_PROPERTY); 
    
    private string _comment = string.Empty;
    private string _saveDate = string.Empty;
    private string _controllerMainAppVersion = string.Empty;
    private string _controllerMainAppVerUpDate = string.Empty;
    private string _controllerSerialCode = string.Empty;
    private string _toolVersion = string.Empty;
    private string _toolVerUpDate = string.Empty;
    
    private string PageTitle => _pageRoute.Name;

    protected override void OnInitialized()
    {
        base.OnInitialized();
        
        // メニューバーの設定
        LayoutService.PageMenuController = PositionMenuController;
     
        InfoPage.PageId = PageId.FILE_PROPERTY;
        InfoPage.Name = PageRouteProvider.GetPageName(PageId.FILE_PROPERTY);
        
        // The controller is looked up by the IP address chosen on the connect page and must be set
        // on InfoDataPosition before file data is read.
        ControlSelManager ctrlSel = SelCtrlManager.Instance.GetControlSel(ConnectionManagerSel.Instance.IpAddressFromConnectPage);
        InfoDataPosition.SetControlSel(ctrlSel);
        var fileData = InfoDataPosition.GetInfoFilePositionData(false,
            InfoSelCurrentOperation.AxisGrpNo,
            InfoSelCurrentOperation.NameFile[FileNameFromUrlQuery]);
        // When no file data is returned, every field stays an empty string and the page shows
        // blanks.
        if (fileData is not null)
        {
            _comment = fileData.Comment;
            _saveDate = fileData.SaveDate;
            _controllerMainAppVersion = "V" + fileData.ControllerMainAppVersion;
            _controllerMainAppVerUpDate = fileData.ControllerMainAppVerUpDate;
            _controllerSerialCode = fileData.ControllerSerialCode;
            _toolVersion = $"{fileData.ToolVesion[0]:00}.{fileData.ToolVesion[1]:00}.{fileData.ToolVesion[2]:00}.{fileData.ToolVesion[3]:00}";
            _toolVerUpDate = fileData.ToolVerUpDate;
        }
    }
}
