using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
#if RELEASE
using Microsoft.ApplicationInsights;
#endif
using System;
using System.Buffers.Binary;
using SelControllerLibrary.Enum;
using System.Data.SqlTypes;
using System.Linq;
using TeachingSoftware.Pages._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using Microsoft.JSInterop;
using System.Reflection.PortableExecutable;
using System.Security.Principal;

namespace TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel;

public partial class MaintenanceInfoPage : ComponentBase, IDisposable
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.AddMarkupContent(0, "<head><script src=\"js/fileDownload.js\"></script></head>\r\n\r\n\r\n");
        __builder.OpenComponent<TeachingSoftware.Shared.TeachingSoftwarePageTitle>(1);
        __builder.AddComponentParameter(2, "Title", (object)(PageTitle));
        __builder.CloseComponent();
        __builder.AddMarkupContent(3, "\r\n\r\n");
        __builder.OpenComponent<TeachingSoftware.Shared.Popup.MaintenanceInfoAlertPopup>(4);
        __builder.AddComponentParameter(5, "Visible", (object)(_isErrorPopupVisible));
        __builder.AddComponentParameter(6, "Message", (object)(MSG_NO_VALID_AXIS));
        __builder.AddComponentParameter(7, "NextPageId", (object)(_targetPageId));
        __builder.AddComponentParameter(8, "OnSelectedAction", (object)((System.Action<System.UInt16[]>)(OnErrorButtonClicked)));
        __builder.CloseComponent();
        if (_isMaintenanceInfoEditable)
        {
            switch(_selectedCellFormat) {
                case DisplayFormatType.Decimal:
                __builder.OpenComponent<TeachingSoftware.Shared.Popup.MaintenanceInfoEditPopup>(9);
                __builder.AddComponentParameter(10, "NextPageId", (object)(_targetPageId));
                __builder.AddComponentParameter(11, "IsInputDecimalDialog", (object)(true));
                __builder.AddComponentParameter(12, "SelectedPropertyName", (object)(_selectedPropertyName));
                __builder.AddComponentParameter(13, "CurrentValue", (object)(_selectedCellValue));
                __builder.AddComponentParameter(14, "SelectedDistanceUnit", (object)(_selectedDistanceUnit));
                __builder.AddComponentParameter(15, "OnSubmittedAction", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, OnDialogSubmit)));
                __builder.AddComponentParameter(16, "OnSelectedAction", (object)((System.Action<System.UInt16[]>)(OnMaintenanceOperationStopped)));
                __builder.CloseComponent();
                break;
                case DisplayFormatType.TimeSpan:
                case DisplayFormatType.Unknown:
                __builder.OpenComponent<TeachingSoftware.Shared.Popup.MaintenanceInfoEditPopup>(17);
                __builder.AddComponentParameter(18, "NextPageId", (object)(_targetPageId));
                __builder.AddComponentParameter(19, "IsInputDecimalDialog", (object)(false));
                __builder.AddComponentParameter(20, "SelectedPropertyName", (object)(_selectedPropertyName));
                __builder.AddComponentParameter(21, "CurrentValue", (object)(_selectedCellValue));
                __builder.AddComponentParameter(22, "SelectedDistanceUnit", (object)("meter"));
                __builder.AddComponentParameter(23, "OnSubmittedAction", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, OnDialogSubmit)));
                __builder.AddComponentParameter(24, "OnSelectedAction", (object)((System.Action<System.UInt16[]>)(OnMaintenanceOperationStopped)));
                __builder.CloseComponent();
                break;
                case DisplayFormatType.DateTime:
                __builder.OpenComponent<TeachingSoftware.Shared.Popup.TimeSettingPopup>(25);
                __builder.AddComponentParameter(26, "NextPageId", (object)(_targetPageId));
                __builder.AddComponentParameter(27, "SelectedPropertyName", (object)(_selectedPropertyName));
                __builder.AddComponentParameter(28, "CurrentValue", (object)(_selectedCellValue));
                __builder.AddComponentParameter(29, "ShowsControllerTimeRadioButton", (object)(_isCalenderFunctionAvailable));
                __builder.AddComponentParameter(30, "OnSubmittedAction", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, OnDialogSubmit)));
                __builder.AddComponentParameter(31, "OnSelectedAction", (object)((System.Action<System.UInt16[]>)(OnMaintenanceOperationStopped)));
                __builder.CloseComponent();
                break;
            }
        }
        __builder.OpenComponent<TeachingSoftware.Shared.Popup.MaintenanceInfoAlertPopup>(32);
        __builder.AddComponentParameter(33, "NextPageId", (object)(_targetPageId));
        __builder.AddComponentParameter(34, "Visible", (object)(_isAlertPopupVisible));
        __builder.AddComponentParameter(35, "AlertType", (object)(_alertType));
        __builder.AddComponentParameter(36, "Message", (object)(_popupMessage));
        __builder.AddComponentParameter(37, "OnSelectedAction", (object)((System.Action<System.UInt16[]>)(OnMaintenanceOperationStopped)));
        __builder.AddComponentParameter(38, "IsCancelButtonDisabled", (object)(_isCancelButtonDisabled));
        __builder.CloseComponent();
        __builder.AddMarkupContent(39, "\r\n\r\n\r\n");
        __builder.OpenComponent<TeachingSoftware.Shared.Popup.ConfirmInfoInitPopup>(40);
        __builder.AddComponentParameter(41, "NextPageId", (object)(_targetPageId));
        __builder.AddComponentParameter(42, "Visible", (object)(_isClearTargetPopupVisible));
        __builder.AddComponentParameter(43, "IsMaintenanceInfoAValid", (object)(IsMaintenanceInfoAValid));
        __builder.AddComponentParameter(44, "IsMaintenanceInfoBValid", (object)(IsMaintenanceInfoBValid));
        __builder.AddComponentParameter(45, "IsMaintenanceInfoAValidListDict", (object)(IsMaintenanceInfoAValidListDict));
        __builder.AddComponentParameter(46, "IsMaintenanceInfoBValidListDict", (object)(IsMaintenanceInfoBValidListDict));
        __builder.AddComponentParameter(47, "OnSubmittedAction", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<TeachingSoftware.Shared.Popup.ConfirmInfoInitPopup.InitializationDataModel>(this, OnConfirmInfoInitDialogSubmit)));
        __builder.AddComponentParameter(48, "OnSelectedAction", (object)((System.Action<System.UInt16[]>)(OnMaintenanceOperationStopped)));
        __builder.CloseComponent();
        __builder.AddMarkupContent(49, "\r\n\r\n\r\n");
        __builder.OpenComponent<TeachingSoftware.Shared.Popup.MaintenanceInfoWorkingPopup>(50);
        __builder.AddComponentParameter(51, "Title", (object)(_workingPopupTitle));
        __builder.AddComponentParameter(52, "Message", (object)(_workingPopupMessage));
        __builder.AddComponentParameter(53, "Visible", (object)(_isWorkingPopupVisible));
        __builder.AddComponentParameter(54, "OnSelectedAction", (object)((System.Action<System.UInt16[]>)(OnMaintenanceOperationStopped)));
        __builder.CloseComponent();
        __builder.AddMarkupContent(55, "\r\n\r\n\r\n");
        __builder.OpenComponent<TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.FlashRomWriteConfirmation>(56);
        __builder.AddComponentReferenceCapture(57, (__value) => {
#pragma warning disable CS8601
            _flashRomWriteConfirm = (TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.FlashRomWriteConfirmation)__value;
#pragma warning restore CS8601
        }
        );
        __builder.CloseComponent();
        __builder.AddMarkupContent(58, "\r\n\r\n\r\n");
        __builder.OpenComponent<TeachingSoftware.Shared.Popup.WorkingPopup>(59);
        __builder.AddComponentReferenceCapture(60, (__value) => {
#pragma warning disable CS8601
            _workingPopup = (TeachingSoftware.Shared.Popup.WorkingPopup)__value;
#pragma warning restore CS8601
        }
        );
        __builder.CloseComponent();
        __builder.AddMarkupContent(61, "\r\n\r\n");
        __builder.OpenElement(62, "div");
        __builder.AddAttribute(63, "class", "maintenance-information-main-container");
        
        if (!MobileDetector.IsMobile)
        {
            __builder.OpenElement(64, "div");
            __builder.AddAttribute(65, "class", "maintenance-information-top-buttons");
            __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbDropdown>(66);
            __builder.AddAttribute(67, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbButton>(68);
                __builder2.AddComponentParameter(69, "Slot", (object)("target"));
                __builder2.AddComponentParameter(70, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnSaveButtonClicked)));
                __builder2.AddAttribute(71, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<FenvaVan.Blazor.Controls.IgbRipple>(72);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(73, "\r\n                    保存\r\n                ");
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(74, "\r\n                ");
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbDropdownItem>(75);
                __builder2.AddComponentParameter(76, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ExportAllData)));
                __builder2.AddAttribute(77, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(78, "全データをファイル保存");
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(79, "\r\n                ");
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbDropdownItem>(80);
                __builder2.AddComponentParameter(81, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ExportShownData)));
                __builder2.AddAttribute(82, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(83, "表示中のデータのみファイル保存");
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(84, "\r\n            ");
            __builder.OpenElement(85, "div");
            __builder.AddAttribute(86, "class", "maintenance-operation-button");
            if (_isVisibleMakerPasswordButton)
            {
                __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbButton>(87);
                __builder.AddComponentParameter(88, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ToggleIsMakerPassword2)));
                __builder.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRipple>(90);
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(91, "\r\n                        ﾒｰｶPW2：");
                    __builder2.AddContent(92, (_isMakerPassword2) ? "TRUE" : "FALSE");
                }
                ));
                __builder.CloseComponent();
                __builder.AddMarkupContent(93, "\r\n                    ");
                __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbButton>(94);
                __builder.AddComponentParameter(95, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ToggleIsMakerPassword3)));
                __builder.AddAttribute(96, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRipple>(97);
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(98, "\r\n                        ﾒｰｶPW3：");
                    __builder2.AddContent(99, (_isMakerPassword3) ? "TRUE" : "FALSE");
                }
                ));
                __builder.CloseComponent();
            }
            __builder.CloseElement();
            __builder.CloseElement();
        }
        else {
            __builder.OpenElement(100, "div");
            __builder.AddAttribute(101, "class", "maintenance-information-top-buttons");
            __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbDropdown>(102);
            __builder.AddAttribute(103, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbButton>(104);
                __builder2.AddComponentParameter(105, "Slot", (object)("target"));
                __builder2.AddComponentParameter(106, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnSaveButtonClicked)));
                __builder2.AddAttribute(107, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<FenvaVan.Blazor.Controls.IgbRipple>(108);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(109, "\r\n                    保存\r\n                ");
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(110, "\r\n                ");
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbDropdownItem>(111);
                __builder2.AddComponentParameter(112, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ExportAllData)));
                __builder2.AddAttribute(113, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(114, "全データをファイル保存");
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(115, "\r\n                ");
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbDropdownItem>(116);
                __builder2.AddComponentParameter(117, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ExportShownData)));
                __builder2.AddAttribute(118, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(119, "表示中のデータのみファイル保存");
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(120, "\r\n        ");
            __builder.OpenElement(121, "div");
            __builder.AddAttribute(122, "class", "maintenance-operation-button-mobile");
            if (_isVisibleMakerPasswordButton)
            {
                __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbButton>(123);
                __builder.AddComponentParameter(124, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ToggleIsMakerPassword2)));
                __builder.AddAttribute(125, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRipple>(126);
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(127, "\r\n                    ﾒｰｶPW2：");
                    __builder2.AddContent(128, (_isMakerPassword2) ? "TRUE" : "FALSE");
                }
                ));
                __builder.CloseComponent();
                __builder.AddMarkupContent(129, "\r\n                    ");
                __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbButton>(130);
                __builder.AddComponentParameter(131, "onclick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ToggleIsMakerPassword3)));
                __builder.AddAttribute(132, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRipple>(133);
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(134, "\r\n                        ﾒｰｶPW3：");
                    __builder2.AddContent(135, (_isMakerPassword3) ? "TRUE" : "FALSE");
                }
                ));
                __builder.CloseComponent();
            }
            __builder.CloseElement();

        }
        // The maintenance operations: initialize, pairing ID clear, actuator and fan replacement, oil supply
        __builder.OpenElement(355, "div");
        __builder.AddAttribute(356, "class", "maintenance-operation-button");
        void OperationButton(int sequence, bool isShown, bool isDisabled, Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs> onclick, string text)
        {
            if (!isShown)
            {
                return;
            }
            __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbButton>(sequence);
            __builder.AddComponentParameter(sequence + 1, "Disabled", (object)(isDisabled));
            __builder.AddComponentParameter(sequence + 2, "onclick", (object)(onclick));
            __builder.AddAttribute(sequence + 3, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRipple>(sequence + 4);
                __builder2.CloseComponent();
                __builder2.AddContent(sequence + 5, text);
            }
            ));
            __builder.CloseComponent();
        }
        OperationButton(357, _ShowInitInfoButton, _DisableInitInfoButton, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, InitMaintenanceViewAsync), "初期化");
        OperationButton(363, _ShowClearPairingIdButton, _DisableClearPairingIdButton, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClearPairingIdButtonClicked), "ペアリングIDクリアー");
        OperationButton(369, _ShowReplaceActuatorButton, _DisableReplaceActuatorButton, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnReplaceActuatorButtonClicked), "アクチュエーター交換");
        OperationButton(375, _ShowReplaceFanButton, _DisableReplaceFanButton, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnReplaceFanButtonClicked), "FAN交換");
        OperationButton(381, _ShowSupplyOilButton, _DisableSupplyOilButton, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnSupplyOilButtonClicked), "給油");
        __builder.CloseElement();
        __builder.OpenElement(136, "div");
        __builder.AddAttribute(137, "class", "maintenance-information-tabs themed-container");
        __builder.OpenElement(138, "div");
        __builder.AddAttribute(139, "class", "maintenance-information-tab-header");
        string activeClass = "active";
        string activeHighlightClass = "active theme-highlight";
        if (_isControllerTabVisible)
        {
            __builder.OpenElement(140, "button");
            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(141, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => OnControllerTabClicked()));
            __builder.AddAttribute(142, "data-tab", ("controllerTab"));
            __builder.AddAttribute(143, "class", ("maintenance-information-tab " + (_isControllerTabSelected ? activeHighlightClass : string.Empty)));
            __builder.AddAttribute(144, "disabled", (ControllerDetails == null || !ControllerDetails!.Any()));
            __builder.AddMarkupContent(145, "コントローラー");
            __builder.CloseElement();
        }
        if (_hasAnyValidLogicAxis)
        {
            __builder.OpenElement(146, "button");
            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(147, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => OnAxisGroupTabClicked()));
            __builder.AddAttribute(148, "data-tab", ("axisGroupTab"));
            __builder.AddAttribute(149, "class", ("maintenance-information-tab " + (!_isControllerTabSelected ? activeHighlightClass : string.Empty)));
            __builder.AddMarkupContent(150, "軸");
            __builder.CloseElement();
        }
        __builder.CloseElement();
        __builder.AddMarkupContent(151, "\r\n        \r\n        \r\n        ");
        __builder.OpenElement(152, "div");
        __builder.AddAttribute(153, "class", ("maintenance-information-tab-content " + (_isControllerTabSelected ? activeClass : string.Empty)));

        __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbGrid>(154);
        __builder.AddComponentParameter(155, "Class", (object)("grid-container-group"));
        __builder.AddComponentParameter(156, "PrimaryKey", (object)("id"));
        __builder.AddComponentParameter(157, "EmptyGridMessage", (object)(" "));
        __builder.AddComponentParameter(158, "Data", (object)(this.ControllerDetails));
        __builder.AddComponentParameter(159, "AutoGenerate", (object)(false));
        __builder.AddComponentParameter(160, "RowEditable", (object)(false));
        __builder.AddComponentParameter(161, "HideRowSelectors", (object)(true));
        __builder.AddComponentParameter(162, "RowSelection", (object)(FenvaVan.Blazor.Controls.GridSelectionMode.Single));
        __builder.AddComponentParameter(163, "CellSelection", (object)(FenvaVan.Blazor.Controls.GridSelectionMode.Multiple));
        __builder.AddComponentParameter(164, "DoubleClick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbGridCellEventArgs>(this, ControllerCellDoubleClick)));
        __builder.AddAttribute(165, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            if (MobileDetector.IsMobile)
            {
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbColumn>(166);
                __builder2.AddComponentParameter(167, "Field", (object)("name"));
                __builder2.AddComponentParameter(168, "Name", (object)("name"));
                __builder2.AddComponentParameter(169, "Header", (object)("名称"));
                __builder2.AddComponentParameter(170, "HeaderClasses", (object)("alarm-list-grid-header"));
                __builder2.AddComponentParameter(171, "AutosizeHeader", (object)(true));
                __builder2.AddComponentParameter(172, "DataType", (object)(FenvaVan.Blazor.Controls.GridColumnDataType.String));
                __builder2.AddComponentParameter(173, "Selectable", (object)(true));
                __builder2.AddComponentParameter(174, "Editable", (object)(false));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(175, "\r\n                    ");
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbColumn>(176);
                __builder2.AddComponentParameter(177, "Field", (object)("currentValue"));
                __builder2.AddComponentParameter(178, "Name", (object)("currentValue"));
                __builder2.AddComponentParameter(179, "Width", (object)("180px"));
                __builder2.AddComponentParameter(180, "Header", (object)("現在値"));
                __builder2.AddComponentParameter(181, "HeaderClasses", (object)("alarm-list-grid-header"));
                __builder2.AddComponentParameter(182, "AutosizeHeader", (object)(true));
                __builder2.AddComponentParameter(183, "DataType", (object)(FenvaVan.Blazor.Controls.GridColumnDataType.String));
                __builder2.AddComponentParameter(184, "Selectable", (object)(true));
                __builder2.AddComponentParameter(185, "Editable", (object)(false));
                __builder2.AddComponentParameter(186, "CellClassesScript", (object)("CellClassesHandler"));
                __builder2.CloseComponent();
            }
            else
            {
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbColumn>(187);
                __builder2.AddComponentParameter(188, "Field", (object)("name"));
                __builder2.AddComponentParameter(189, "Name", (object)("name"));
                __builder2.AddComponentParameter(190, "Width", (object)("450px"));
                __builder2.AddComponentParameter(191, "Header", (object)("名称"));
                __builder2.AddComponentParameter(192, "HeaderClasses", (object)("alarm-list-grid-header"));
                __builder2.AddComponentParameter(193, "AutosizeHeader", (object)(true));
                __builder2.AddComponentParameter(194, "DataType", (object)(FenvaVan.Blazor.Controls.GridColumnDataType.String));
                __builder2.AddComponentParameter(195, "Selectable", (object)(true));
                __builder2.AddComponentParameter(196, "Editable", (object)(false));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(197, "\r\n                    ");
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbColumn>(198);
                __builder2.AddComponentParameter(199, "Field", (object)("currentValue"));
                __builder2.AddComponentParameter(200, "Name", (object)("currentValue"));
                __builder2.AddComponentParameter(201, "Header", (object)("現在値"));
                __builder2.AddComponentParameter(202, "HeaderClasses", (object)("alarm-list-grid-header"));
                __builder2.AddComponentParameter(203, "AutosizeHeader", (object)(true));
                __builder2.AddComponentParameter(204, "DataType", (object)(FenvaVan.Blazor.Controls.GridColumnDataType.String));
                __builder2.AddComponentParameter(205, "Selectable", (object)(true));
                __builder2.AddComponentParameter(206, "Editable", (object)(false));
                __builder2.AddComponentParameter(207, "CellClassesScript", (object)("CellClassesHandler"));
                __builder2.CloseComponent();
            }
            __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbGridState>(208);
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(209, "\r\n\r\n        \r\n        \r\n        ");
        __builder.OpenElement(210, "div");
        __builder.AddAttribute(211, "class", ("maintenance-information-tab-content " + (!_isControllerTabSelected ? activeClass : string.Empty)));
        if (_hasAnyValidLogicAxis)
        {
            if (_infoAxisGrp[0] != null && _infoAxisGrp[1] != null)
            {
                __builder.OpenElement(212, "div");
                __builder.AddAttribute(213, "class", "axis-group-radio-group");
                __builder.AddMarkupContent(214, "<span class=\"radio-title\">軸グループ：</span>\r\n                        ");
                __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbRadioGroup>(215);
                __builder.AddComponentParameter(216, "Alignment", (object)(FenvaVan.Blazor.Controls.RadioGroupAlignment.Horizontal));
                __builder.AddAttribute(217, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    bool isGroup1Selected = _selectAxisGroup == 1;
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRadio>(218);
                    __builder2.AddComponentParameter(219, "name", (object)("selectAxisGroup"));
                    __builder2.AddComponentParameter(220, "Checked", (object)(isGroup1Selected));
                    __builder2.AddComponentParameter(221, "Change", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbRadioChangeEventArgs>(this, () => ChangeSelectAxisGroup(1))));
                    __builder2.AddAttribute(222, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.AddMarkupContent(223, "グループ１");
                    }
                    ));
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(224, "\r\n                                ");
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRadio>(225);
                    __builder2.AddComponentParameter(226, "name", (object)("selectAxisGroup"));
                    __builder2.AddComponentParameter(227, "Checked", (object)(!isGroup1Selected));
                    __builder2.AddComponentParameter(228, "Change", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbRadioChangeEventArgs>(this, () => ChangeSelectAxisGroup(2))));
                    __builder2.AddAttribute(229, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.AddMarkupContent(230, "グループ２");
                    }
                    ));
                    __builder2.CloseComponent();
                }
                ));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            else if (_infoAxisGrp[0] == null && _infoAxisGrp[1] != null)
            {
                __builder.OpenElement(231, "div");
                __builder.AddAttribute(232, "class", "axis-group-radio-group");
                __builder.AddMarkupContent(233, "<span class=\"radio-title\">軸グループ：</span>\r\n                        ");
                __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbRadioGroup>(234);
                __builder.AddComponentParameter(235, "Alignment", (object)(FenvaVan.Blazor.Controls.RadioGroupAlignment.Horizontal));
                __builder.AddAttribute(236, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRadio>(237);
                    __builder2.AddComponentParameter(238, "name", (object)("selectAxisGroup"));
                    __builder2.AddComponentParameter(239, "Disabled", (object)(true));
                    __builder2.AddAttribute(240, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.AddMarkupContent(241, "グループ１");
                    }
                    ));
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(242, "\r\n                            ");
                    __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRadio>(243);
                    __builder2.AddComponentParameter(244, "name", (object)("selectAxisGroup"));
                    __builder2.AddComponentParameter(245, "Checked", (object)(true));
                    __builder2.AddComponentParameter(246, "Disabled", (object)(true));
                    __builder2.AddAttribute(247, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.AddMarkupContent(248, "グループ２");
                    }
                    ));
                    __builder2.CloseComponent();
                }
                ));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            __builder.OpenElement(249, "div");
            __builder.AddAttribute(250, "class", "axis-select-radio-group");
            __builder.AddMarkupContent(251, "<span class=\"radio-title\">軸選択：</span>");
            if (!MobileDetector.IsMobile)
            {
                __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbRadioGroup>(252);
                __builder.AddComponentParameter(253, "Alignment", (object)(FenvaVan.Blazor.Controls.RadioGroupAlignment.Horizontal));
                __builder.AddAttribute(254, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                    bool isChecked = true;
                    byte selectedAxis = _selectAxis;
                    foreach (byte axisDisplay in axisDisplayList)
                    {
                        isChecked = selectedAxis == axisDisplay;
                        __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRadio>(255);
                        __builder2.AddComponentParameter(256, "name", (object)("selectAxis"));
                        __builder2.AddComponentParameter(257, "Checked", (object)(isChecked));
                        __builder2.AddComponentParameter(258, "Value", (object)(axisDisplay.ToString()));
                        __builder2.AddComponentParameter(259, "Change", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbRadioChangeEventArgs>(this, () => ChangeSelectAxis(axisDisplay))));
                        __builder2.AddAttribute(260, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                            __builder3.AddMarkupContent(261, "\r\n                                        第");
                            __builder3.AddContent(262, (object)axisDisplay);
                            __builder3.AddMarkupContent(263, "軸\r\n                                    ");
                        }
                        ));
                        __builder2.CloseComponent();
                    }
                }
                ));
                __builder.CloseComponent();
            }
            else
            {
                __builder.OpenElement(264, "div");
                __builder.AddAttribute(265, "class", "dropdown-axis");
                __builder.OpenElement(266, "select");
                __builder.AddAttribute(267, "class", "axis-dropdown");
                __builder.AddAttribute<Microsoft.AspNetCore.Components.ChangeEventArgs>(268, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>((object)this, new System.Action<Microsoft.AspNetCore.Components.ChangeEventArgs>(ChangeSelectAxisMobile)));
                var isFirst = true;
                foreach (var item in axisDisplayList)
                {
                    if (isFirst)
                    {
                        isFirst = false;
                        __builder.OpenElement(269, "option");
                        __builder.AddAttribute(270, "value", (object)item);
                        __builder.AddAttribute(271, "selected");
                        __builder.AddContent(272, "第" + item.ToString() + "軸");
                        __builder.CloseElement();
                    }
                    else
                    {
                        __builder.OpenElement(273, "option");
                        __builder.AddAttribute(274, "value", (object)item);
                        __builder.AddContent(275, "第" + item.ToString() + "軸");
                        __builder.CloseElement();
                    }
                }
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            
            __builder.OpenElement(276, "div");
            __builder.AddAttribute(277, "class", "distance-unit-radio-group");
            __builder.AddMarkupContent(278, "<span class=\"radio-title\">距離単位：</span>\r\n                    ");
            __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbRadioGroup>(279);
            __builder.AddComponentParameter(280, "Alignment", (object)(FenvaVan.Blazor.Controls.RadioGroupAlignment.Horizontal));
            __builder.AddAttribute(281, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                bool isKilometer = _selectedDistanceUnit == "kilometer";
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRadio>(282);
                __builder2.AddComponentParameter(283, "name", (object)("distanceUnit"));
                __builder2.AddComponentParameter(284, "Checked", (object)(isKilometer));
                __builder2.AddComponentParameter(285, "Value", (object)("kilometer"));
                __builder2.AddComponentParameter(286, "Change", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbRadioChangeEventArgs>(this, () => ChangeDistanceunit("kilometer"))));
                __builder2.AddAttribute(287, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(288, "km");
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(289, "\r\n                            ");
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbRadio>(290);
                __builder2.AddComponentParameter(291, "name", (object)("distanceUnit"));
                __builder2.AddComponentParameter(292, "Checked", (object)(!isKilometer));
                __builder2.AddComponentParameter(293, "Value", (object)("meter"));
                __builder2.AddComponentParameter(294, "Change", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbRadioChangeEventArgs>(this, () => ChangeDistanceunit("meter"))));
                __builder2.AddAttribute(295, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(296, "m");
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        __builder.OpenComponent<FenvaVan.Blazor.Controls.IgbGrid>(297);
        __builder.AddComponentParameter(298, "Class", (object)("grid-container"));
        __builder.AddComponentParameter(299, "PrimaryKey", (object)("id"));
        __builder.AddComponentParameter(300, "EmptyGridMessage", (object)(" "));
        __builder.AddComponentParameter(301, "Data", (object)(this.AxisGroupDetails));
        __builder.AddComponentParameter(302, "AutoGenerate", (object)(false));
        __builder.AddComponentParameter(303, "RowEditable", (object)(false));
        __builder.AddComponentParameter(304, "HideRowSelectors", (object)(true));
        __builder.AddComponentParameter(305, "RowSelection", (object)(FenvaVan.Blazor.Controls.GridSelectionMode.Single));
        __builder.AddComponentParameter(306, "CellSelection", (object)(FenvaVan.Blazor.Controls.GridSelectionMode.Multiple));
        __builder.AddComponentParameter(307, "DoubleClick", (object)(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<FenvaVan.Blazor.Controls.IgbGridCellEventArgs>(this, AxisGroupCellDoubleClick)));
        __builder.AddAttribute(308, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            if (MobileDetector.IsMobile)
            {
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbColumn>(309);
                __builder2.AddComponentParameter(310, "Field", (object)("name"));
                __builder2.AddComponentParameter(311, "Name", (object)("name"));
                __builder2.AddComponentParameter(312, "Header", (object)("名称"));
                __builder2.AddComponentParameter(313, "HeaderClasses", (object)("alarm-list-grid-header"));
                __builder2.AddComponentParameter(314, "AutosizeHeader", (object)(true));
                __builder2.AddComponentParameter(315, "DataType", (object)(FenvaVan.Blazor.Controls.GridColumnDataType.String));
                __builder2.AddComponentParameter(316, "Selectable", (object)(true));
                __builder2.AddComponentParameter(317, "Editable", (object)(false));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(318, "\r\n                    ");
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbColumn>(319);
                __builder2.AddComponentParameter(320, "Field", (object)("currentValue"));
                __builder2.AddComponentParameter(321, "Name", (object)("currentValue"));
                __builder2.AddComponentParameter(322, "Width", (object)("180px"));
                __builder2.AddComponentParameter(323, "Header", (object)("現在値"));
                __builder2.AddComponentParameter(324, "HeaderClasses", (object)("alarm-list-grid-header"));
                __builder2.AddComponentParameter(325, "AutosizeHeader", (object)(true));
                __builder2.AddComponentParameter(326, "DataType", (object)(FenvaVan.Blazor.Controls.GridColumnDataType.String));
                __builder2.AddComponentParameter(327, "Selectable", (object)(true));
                __builder2.AddComponentParameter(328, "Editable", (object)(false));
                __builder2.AddComponentParameter(329, "CellClassesScript", (object)("CellClassesHandler"));
                __builder2.CloseComponent();
            }
            else
            {
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbColumn>(330);
                __builder2.AddComponentParameter(331, "Field", (object)("name"));
                __builder2.AddComponentParameter(332, "Name", (object)("name"));
                __builder2.AddComponentParameter(333, "Width", (object)("450px"));
                __builder2.AddComponentParameter(334, "Header", (object)("名称"));
                __builder2.AddComponentParameter(335, "HeaderClasses", (object)("alarm-list-grid-header"));
                __builder2.AddComponentParameter(336, "AutosizeHeader", (object)(true));
                __builder2.AddComponentParameter(337, "DataType", (object)(FenvaVan.Blazor.Controls.GridColumnDataType.String));
                __builder2.AddComponentParameter(338, "Selectable", (object)(true));
                __builder2.AddComponentParameter(339, "Editable", (object)(false));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(340, "\r\n                    ");
                __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbColumn>(341);
                __builder2.AddComponentParameter(342, "Field", (object)("currentValue"));
                __builder2.AddComponentParameter(343, "Name", (object)("currentValue"));
                __builder2.AddComponentParameter(344, "Header", (object)("現在値"));
                __builder2.AddComponentParameter(345, "HeaderClasses", (object)("alarm-list-grid-header"));
                __builder2.AddComponentParameter(346, "AutosizeHeader", (object)(true));
                __builder2.AddComponentParameter(347, "DataType", (object)(FenvaVan.Blazor.Controls.GridColumnDataType.String));
                __builder2.AddComponentParameter(348, "Selectable", (object)(true));
                __builder2.AddComponentParameter(349, "Editable", (object)(false));
                __builder2.AddComponentParameter(350, "CellClassesScript", (object)("CellClassesHandler"));
                __builder2.CloseComponent();
            }
            __builder2.OpenComponent<FenvaVan.Blazor.Controls.IgbGridState>(351);
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(352, "\r\n\r\n");
        __builder.AddMarkupContent(353, "<script>\r\n    igRegisterScript(\"CellClassesHandler\", () => {\r\n        return {\r\n            backgroundRed : (rowData) =>  rowData['addClass'] === \"background-red\"\r\n        }\r\n    }, true);\r\n\r\n\r\n</script>\r\n");
        __builder.AddMarkupContent(354, "<style>\r\n    .maintenance-information-main-container {\r\n        display: flex;\r\n        flex-direction: column;\r\n        gap: 16px;\r\n    }\r\n\r\n    .maintenance-information-top-buttons {\r\n        display: flex;\r\n        gap: 8px;\r\n        padding: 4px;\r\n    }\r\n\r\n    .custom-icon {\r\n        width: 32px;\r\n        height: 32px;\r\n    }\r\n\r\n    /* ########### タブ関連 ########### */\r\n    .maintenance-information-tabs {\r\n        font-family: Arial, sans-serif;\r\n    }\r\n\r\n    .maintenance-information-tab-header {\r\n        display: flex;\r\n        border-bottom: 2px solid #ddd;\r\n        padding: 0;\r\n    }\r\n\r\n    .maintenance-information-tab {\r\n        flex: 1;\r\n        padding: 10px;\r\n        text-align: center;\r\n        cursor: pointer;\r\n        border: none;\r\n        border-radius: 0;\r\n        border-bottom: 2px solid transparent;\r\n        font-size: 1em;\r\n        outline: none;\r\n    }\r\n\r\n    .maintenance-information-tab:active,\r\n    .maintenance-information-tab.active {\r\n        border: none;\r\n        border-bottom: 2px solid #007BFF;\r\n        font-weight: bold;\r\n    }\r\n\r\n    .maintenance-information-tab-content {\r\n        display: none;\r\n        padding: 10px;\r\n        background: #fff;\r\n        border: 1px solid #ddd;\r\n        border-top: none;\r\n    }\r\n\r\n    .maintenance-information-tab-content.active {\r\n        display: flex;\r\n        flex-direction: column;\r\n        gap: 8px;\r\n        height: 65vh;\r\n        overflow-y: hidden;\r\n    }\r\n    /* ########### タブ関連ここまで ########### */\r\n\r\n    .alarm-list-grid-header {\r\n        text-align: center;\r\n    }\r\n\r\n    .grid-container {\r\n        height: 84%;\r\n        width: 100%;\r\n    }\r\n\r\n    .grid-container-group {\r\n        height: 100%;\r\n        width: 100%;\r\n    }\r\n\r\n    .radio-group-horizontal {\r\n        display: flex;\r\n        gap: 10px;\r\n    }\r\n\r\n    .maintenance-operation-button {\r\n        margin-left: auto;\r\n        display: flex;\r\n        gap: 10px;\r\n    }\r\n\r\n    /* ########### 251215_Hayashi ########### */\r\n    .maintenance-operation-button-mobile {\r\n        display: flex;\r\n        gap: 10px;\r\n    }\r\n\r\n    /* ########### 251215_Hayashi ########### */\r\n    /* ドロップダウンの領域のレイアウト */\r\n    .dropdown-axis {\r\n        display: flex;\r\n        gap: 8px;\r\n        justify-content: center;\r\n        align-items: center;\r\n    }\r\n\r\n    /* ########### 251215_Hayashi ########### */\r\n    /* ドロップダウンのレイアウト */\r\n    .axis-dropdown {\r\n        margin: 0 0 0 auto;\r\n        width: 130px;\r\n        height: 30px;\r\n    }\r\n\r\n    .axis-group-radio-group,\r\n    .axis-select-radio-group,\r\n    .distance-unit-radio-group {\r\n        display: flex;\r\n        align-items: center;\r\n        gap: 10px;\r\n    }\r\n\r\n    .radio-title {\r\n        width: 96px;\r\n    }\r\n\r\n    .backgroundRed {\r\n        background: #FF0000;\r\n        color: #FFFFFF;\r\n    }\r\n\r\n</style>");
    }
}
