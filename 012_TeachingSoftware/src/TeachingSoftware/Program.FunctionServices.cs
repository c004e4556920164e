using TeachingSoftware.Services;
using TeachingSoftware.Services._40_FunctionCommunication;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Services._44_FunctionMonitor.Background;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._81_FunctionSoftwareReset.TypeCon;
using TeachingSoftware.Services._82_FunctionModeAction;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using TeachingSoftware.Shared.Layout.PageMenu;

namespace TeachingSoftware
{
    public partial class Program
    {
        /// <summary>
        /// Registers the services that reach the controllers through the functions layer. The
        /// connections and their monitors are the unit's own, one for the whole application; what
        /// a page shows and edits is per browser tab (circuit).
        /// </summary>
        static partial void AddFunctionServices(IServiceCollection services)
        {
            // One for the application: the functions layer and the controllers' data
            services.AddSingleton<CallanoSupervisionManager>();
            services.AddSingleton<Data._44_FunctionMonitor.ControllerMonitorDataManager>();
            services.AddSingleton<Data._42_FunctionPositionData.ControllerPositionDataManager>();
            services.AddSingleton<Data._90_AlarmInfoControl.ControllerAlarmDataManager>();
            services.AddSingleton<InfoAlarmControlService>();
            services.AddSingleton<ControllerSearchService>();
            services.AddSingleton<ControllerConnectionService>();
            services.AddSingleton<AutomaticConnectionService>();
            services.AddSingleton<IBackgroundMonitorService, BackgroundMonitorService>();
            services.AddSingleton<Services._44_FunctionMonitor.TypeCon.IMonitorManagerService, Services._44_FunctionMonitor.TypeCon.MonitorManagerService>();
            services.AddSingleton<Services._44_FunctionMonitor.Servo.ITemporaryFileService, Services._44_FunctionMonitor.Servo.TemporaryFileService>();
            services.AddSingleton<IMonitorDataStorageService, MonitorDataStorageService>();
            services.AddSingleton<ControllerSearchDataManager>();
            services.AddSingleton<Services._40_FunctionCommunication.TypeCon.InfoConnectionService>();
            services.AddSingleton<Services._40_FunctionCommunication.TypeCon.ConnectionWithConverterService>();
            services.AddSingleton<Services._40_FunctionCommunication.TypeSel.InfoConnectionService>();
            services.AddSingleton<ConnectedDataCollectionService>();
            services.AddSingleton<IControllerStateChangeService, ControllerStateChangeService>();
            services.AddSingleton<IBackgroundMonitorExecutorService, BackgroundMonitorExecutorService>();
            services.AddSingleton<IBackgroundMonitorExecutorServiceSel, Services._44_FunctionMonitor.Background.TypeSel.BackgroundMonitorExecutorServiceSel>();
            services.AddSingleton<AlarmInfoDataStore>();

            // Per browser tab (circuit)
            services.AddScoped<Services._00_FunctionBasicApplication.MainLayoutService>();
            services.AddScoped<Services._00_FunctionBasicApplication.ApplicationControlOfflineService>();
            services.AddScoped<InfoSelCurrentOperatingService>();
            services.AddScoped<Services._76_FunctionCommon.Page.PageSelectDisplayDataTransfer>();
            services.AddScoped<Services._76_FunctionCommon.Download.DownloadService>();
            services.AddScoped<Pages._40_FunctionCommunication.SelectMachine.ViewModel.DataGridSelectionMachinesHolding>();
            services.AddScoped<Pages._44_FunctionMonitor.AllAxis.ViewModel.AllAxisMonitorViewModel>();
            services.AddScoped<Services._44_FunctionMonitor.Servo.IMonitorServoService, Services._44_FunctionMonitor.Servo.MonitorServoService>();
            services.AddScoped<Services._44_FunctionMonitor.Servo.ITargetSelectService, Services._44_FunctionMonitor.Servo.TargetSelectServiceImplementation>();
            services.AddScoped<InfoModeActionService>();
            services.AddScoped<InfoSoftwareResetService>();
            services.AddScoped<Services._99_FunctionBackup.InfoBackupService>();
            services.AddScoped<Services._99_FunctionBackup.BackupCommonService>();
            services.AddScoped<InfoUserParameterService>();
            services.AddScoped<Services._42_FunctionPositionData.TypeCon.ControlTestOperationActuatorService>();
            services.AddScoped<Services._42_FunctionPositionData.TypeSel.ControlTestOperationActuatorService>();
            services.AddScoped<Services._42_FunctionPositionData.TypeSel.InfoDataPositionService>();
            services.AddScoped<AlarmListMenuController>();
            services.AddScoped<AlarmDetailMenuController>();
            services.AddScoped<RegisteredAlarmListMenuController>();
            services.AddScoped<PositionPageMenuController>();
            services.AddScoped<UserParameterMenuController>();
            // The login session of each tab: its monitors stop and its cleanup starts when the last tab goes.
            services.AddSingleton<Services._01_FunctionAuthentication.Authentication.CleanupSessionService>();
            services.AddScoped<Microsoft.AspNetCore.Components.Server.Circuits.CircuitHandler, global::SessionCircuitHandler>();

            // Started with the host: the unit's status LEDs and the automatic connection, and the
            // periodic monitor snapshots.
            services.AddHostedService<HostedService>();
            services.AddHostedService<BackgroundMonitorControlService>();
        }

        /// <summary>
        /// The main form service shows alarms through the alarm information service and reaches
        /// the connections through the connection information service.
        /// </summary>
        static partial void StartFunctionServices(IServiceProvider services)
        {
            Services._00_FunctionBasicApplication.MainFormService mainFormService = services.GetRequiredService<CallanoSupervisionManager>().ApplicationControlService.ApplicationControlGui.mainformService;
            mainFormService.SetInfoAlarmControlService(services.GetRequiredService<InfoAlarmControlService>());
            mainFormService.SetConnectionService(services.GetRequiredService<Services._40_FunctionCommunication.TypeCon.InfoConnectionService>());
        }
    }
}
