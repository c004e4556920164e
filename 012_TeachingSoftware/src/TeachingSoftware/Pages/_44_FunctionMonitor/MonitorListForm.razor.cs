using System;
using System.Collections.Generic;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using System.Timers;
using System.Threading;
using TeachingSoftware.Configuration.Configs;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// モニター画面
    /// </summary>
    [Route("/MonitorListForm/{targetIdParam}")]
    public class MonitorListForm : ComponentBase, IDisposable
    {
        #region Override method.

        /// <summary>
        /// Component Initialize.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();

            _applicationControlGui = CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui;

            string[] ids = targetIdParam.Split(ResourceNotLanguage.Comma);
            foreach (var id in ids)
            {
                // Each comma-separated part must be a whole number from 0 to 65535. Any other text
                // throws while the page initializes, and an empty parameter makes Split return one
                // empty part, which throws as well.
                var idTarget = Convert.ToUInt16(id);
                var slaveMachine = _connectionManager.GetInfoController(idTarget);
                if (slaveMachine != null)
                {
                    DisplayMonitorDataIO(slaveMachine);
                }
            }

            // Display items are added in blocks by type, IO first (FormType 0), then Network (1),
            // then Gateway (2), not in the order the IDs came in. IdTarget.Value throws if a
            // device has no ID.
            for (int i = 0; i < m_MonitorIOList.Count; i++)
            {
                var diplayItem = new DisplayItem();
                diplayItem.IdTarget = m_MonitorIOList[i].IdTarget.Value;
                diplayItem.FormType = 0;

                m_DisplayList.Add(diplayItem);
            }

            for (int i = 0; i < m_MonitorNetworkList.Count; i++)
            {
                var diplayItem = new DisplayItem();
                diplayItem.IdTarget = m_MonitorNetworkList[i].IdTarget.Value;
                diplayItem.FormType = 1;

                m_DisplayList.Add(diplayItem);
            }

            for (int i = 0; i < m_MonitorGWNetworkList.Count; i++)
            {
                var diplayItem = new DisplayItem();
                diplayItem.IdTarget = m_MonitorGWNetworkList[i].IdTarget.Value;
                diplayItem.FormType = 2;

                m_DisplayList.Add(diplayItem);
            }
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                // Function.
                OnStartMainMonitor();
                _timer = new System.Timers.Timer(100) { AutoReset = false, Enabled = false };
                _timer.Elapsed += new ElapsedEventHandler(timerMonitor_Tick);
                _timer.Start();
            }
        }


        /// <summary>
        /// Processing at the time of screen start signal reception (SEQUENCE_START)
        /// </summary>
        private void OnStartMainMonitor()
        {
            // This walks the same ID list as OnStopMainMonitor, so every controller started here
            // is stopped again when the page is disposed.
            string[] ids = targetIdParam.Split(ResourceNotLanguage.Comma);
            foreach (var id in ids)
            {
                var idTarget = Convert.ToUInt16(id);
                var slaveMachine = _connectionManager.GetInfoController(idTarget);
                if (slaveMachine != null)
                {
                    // Start monitor all the time.
                    _applicationControlGui.mainformService.StartMonitorControlAllTheTime(slaveMachine);
                }
             }
        }

        /// <summary>
        /// Screen close signal handling protocol SEQUENCE_END
        /// </summary>
        private void OnStopMainMonitor()
        {
            // A failure here, such as an ID that cannot be parsed, is swallowed so that Dispose
            // never throws; the devices after the failing ID are then not stopped.
            try
            {
                string[] ids = targetIdParam.Split(ResourceNotLanguage.Comma);

                foreach(var id in ids)
                {
                    var idTarget = Convert.ToUInt16(id);
                    var slaveMachine = _connectionManager.GetInfoController(idTarget);
                    if (slaveMachine != null)
                    {
                        //モニタールーティングコントロールフィールドを設定(過去にあったルーティングコントロールを終了する)
                        _applicationControlGui.mainformService.StopMonitorControlAllTheTime(slaveMachine);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }


        /// <summary>
        /// The Elapsed event runs on a thread-pool thread, not the renderer's thread, so any UI
        /// update added here has to go through InvokeAsync.
        /// </summary>
        private void timerMonitor_Tick(object sender, ElapsedEventArgs e)
        {
            // Stopping before restarting means a slow tick cannot overlap with the next one.
            _timer?.Stop();

            _timer?.Start();
        }


        /// <summary>
        /// Display information on motor controller screen, IO driver unit
        /// </summary>
        /// <param name="slaveMachine"></param>
        private void DisplayMonitorDataIO(InformationSlaveMachine slaveMachine)
        {
            var idTarget = slaveMachine.IdTarget;

            if (slaveMachine.TypeMachine == TypeSlaveMachine.Gateway)
            {
                // GW
                m_MonitorGWNetworkList.Add(slaveMachine);
            }
            else if (slaveMachine.TypeMachine == TypeSlaveMachine.Controller)
            {
                string contentData = string.Empty;
                ControllerSeries series;
                // A controller whose series cannot be found is treated as
                // ControllerSeries.Nothing, which never matches EC, so it can only become IO or
                // Network through parameter 87.
                if (!CodeSlaveMachineManagement.GetSeriesController(slaveMachine.CodeSystem, slaveMachine.CodeUnit, out series))
                    series = ControllerSeries.Nothing;

                // Matching with the controller's comment table and displaying it.
                string[] trueData = _applicationControlGui.SendRequestMessage(
                    ParameterControl.MessageGetParameterData, slaveMachine.IdTarget,
                    _applicationControlGui.GetIdSequence(),
                    new string[] {
                    ResourceApplicationControl.OptionMachine,
                    ResourceApplicationControl.OptionUser,
                     ResourceApplicationControl.OptionFalse
                    });

                string[] splitMessages = ApplicationControlGui.JudgeExchangeMessage(
                    trueData, ResourceApplicationControl.ResponseGot,
                    ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

                // When the response cannot be split, the controller goes into no list at all, so
                // it gets no display item and no monitor entry.
                if (splitMessages != null)
                {

                    foreach (string parameter in splitMessages)
                    {
                        int index = Settings.IndexZero;
                        string[] nameValuePair = parameter.Split(Settings.SplitterComma);
                        int parameterNumber = int.Parse(nameValuePair[index]);
                        index++;
                        string value = nameValuePair[index];
                        // Parameter number 87 is the setting that decides the kind of controller,
                        // and only the first entry with that number is used. Each entry is read as
                        // "number,value"; a missing comma throws IndexOutOfRangeException and a
                        // non-numeric number throws FormatException, which goes up out of
                        // OnInitialized.
                        if (parameterNumber == 87)
                        {
                            contentData = value;
                            break;
                        }
                    }

                    // Zero or an empty value, including when number 87 is not in the response,
                    // puts the controller in the IO list. Any other value makes it a networked
                    // controller, unless the series is EC, which always counts as IO.
                    if (contentData == 0.ToString() || string.IsNullOrEmpty(contentData))
                    {
                        // IO
                        m_MonitorIOList.Add(slaveMachine);
                    }
                    else
                    {
                        if (series == ControllerSeries.EC)
                        {
                            // IO
                            m_MonitorIOList.Add(slaveMachine);
                        }
                        else
                        {
                            // Network
                            m_MonitorNetworkList.Add(slaveMachine);
                        }
                    }
                }
            }
            else if (slaveMachine.TypeMachine == TypeSlaveMachine.Driver ||
                slaveMachine.TypeMachine == TypeSlaveMachine.RoboPump ||
                slaveMachine.TypeMachine == TypeSlaveMachine.ConveyorControlMotor)
            {
                // IO
                m_MonitorIOList.Add(slaveMachine);
            }
        }
        #endregion


        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<style></style>\r\n<script></script>");
        }
        #region Field.

        [Inject] private MainLayoutService LayoutService { get; set; }
        [Inject] private MobileDetectionService MobileDetector { get; set; }
        [Inject] private NavigationManager Navigation { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        [Inject] private CallanoSupervisionManager CallanoSupervisionManager { get; set; }
        [Inject] private InfoPageService InfoPage { get; set; }

        // Hidden field: Target identification ID
        [Parameter] public string targetIdParam { get; set; } = string.Empty;
                // User identification ID
        string _userId = string.Empty;

        private System.Timers.Timer _timer;
        private ApplicationControlGui _applicationControlGui;
        private List<InformationSlaveMachine> m_MonitorIOList = new List<InformationSlaveMachine>();
        private List<InformationSlaveMachine> m_MonitorGWNetworkList = new List<InformationSlaveMachine>();
        private List<InformationSlaveMachine> m_MonitorNetworkList = new List<InformationSlaveMachine>();
        List<DisplayItem> m_DisplayList = new List<DisplayItem>();
        private ConnectionManager _connectionManager = ConnectionManager.Instance;

        private bool m_bFirstControl = true;

        /// <summary>
        /// One entry per sorted device, giving the device ID and the form type to use, 0 IO, 1
        /// Network, 2 Gateway.
        /// </summary>
        private class DisplayItem
        {
            public ushort IdTarget;
            public int FormType;
        }

        #endregion

        #region IDisposable メンバー

        public void Dispose()
        {
            try
            {
                // The handler is removed and the field cleared so that a tick already in flight
                // sees null through the ?. calls instead of restarting a disposed timer.
                if (_timer != null)
                {
                    _timer.Stop();
                    _timer.Elapsed -= new ElapsedEventHandler(timerMonitor_Tick);
                    _timer.Dispose();
                    _timer = null;
                }

            }
            catch (Exception)
            {
            }
            // Continuous monitoring is stopped for every ID in the route parameter, including
            // devices that were never sorted into a list, and this runs even if shutting down the
            // timer failed.
            OnStopMainMonitor();
        }

        #endregion
    }
}
