#nullable enable

using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Services._76_FunctionCommon.Page
{
#pragma warning disable CA1416 // プラットフォームの互換性を検証
    /// <summary>
    /// Pageクラスの情報表示データを変更した時に、他表示データのページに飛ぶ為のクラス
    /// </summary>
    public class PageSelectDisplayDataTransfer
    {
        private readonly NavigationManager _navigation;
        private readonly IJSRuntime _js;
        private readonly ConnectionManager _conConnectionManager = ConnectionManager.Instance;

        public PageSelectDisplayDataTransfer(
            NavigationManager navigation,
            IJSRuntime js
            )
        {
            // コンポーネントより取得した情報を格納
            _navigation = navigation;
            _js = js;
        }

        /// <summary>
        /// 選択した表示情報のページに移動します
        /// </summary>
        /// <param name="currentSession">認証で獲得したユーザー情報</param>
        /// <param name="pageIdTarget">移動先の機能</param>
        public void Navigate(AuthenticatedSession? currentSession, PageId pageIdTarget)
        {
            // null 防止含め、機種が選ばれていない場合は機種選択機能に遷移もしくは移動
            if (currentSession == null || (currentSession.UserOperateInformation.SelectingMachineInformation == null && currentSession.UserOperateInformation.SelectingIpAddressSel == string.Empty))
            {
                _navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SELECTION_MACHINE).Route}/{(int)pageIdTarget}", false, false);
                return;
            }
            
            //////////////////////////////////////////
            /// 機種情報の取得

            ushort idTarget = 0;
            string addressIp = string.Empty;
            //子機情報の取得
            InformationSlaveMachine? slaveMachineInfomation = null;
            // A chosen machine takes priority over a SEL address when both are set.
            if (currentSession.UserOperateInformation.SelectingMachineInformation != null)
            {
                // 機種情報の取得
                idTarget = currentSession.UserOperateInformation.SelectingMachineInformation.IdTarget;           // 機種情報
                // Both look-ups use the target id of the chosen machine; a null controller info
                // leads to the alert branch below.
                addressIp = _conConnectionManager.GetIpAddressController(idTarget);                           // IPアドレスを取得
                slaveMachineInfomation = _conConnectionManager.GetInfoController(idTarget);                   // 機器情報の取得
            }
            else
            {
                // 現在の選ばれているコントローラ情報の取得
                addressIp = currentSession.UserOperateInformation.SelectingIpAddressSel;
                // SEL controllers use their own backup page, so the request is redirected before
                // the URL is built.
                if (pageIdTarget == PageId.BACKUP)
                {
                    pageIdTarget = PageId.BACKUP_SEL;
                }

                // SELコントローラ用の子機情報を生成
                slaveMachineInfomation = new InformationSlaveMachine(null, StatusConnection.OnLine, "00", false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, TypeSlaveMachine.ControllerSel, new List<string>());
            }

            // 子機情報がnullでないなら、表示データ選択画面に移動
            if (slaveMachineInfomation != null)
            {
                // The route carries the IP address and slave address as path segments and the page
                // id as a query number, for example /route/ip/00?displayno=5.
                _navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SELECT_DISPLAY_DATA).Route}/{addressIp}/{slaveMachineInfomation.AddressSlave}?displayno={(int)pageIdTarget}", false, false);
            }
            else
            {
                // 遷移出来ない場合はアラートを表示
                switch (pageIdTarget)
                {
                    case PageId.MONITOR_SERVO:                           // FenrorexMonitor
                    case PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION: // TcConConnsol
                    case PageId.MONITOR_STATUS:                          // TcConStsmon
                    case PageId.MAINTENANCE:                             // TcSvMon01
                    case PageId.BACKUP:                                  // TcBackupUpdate
                    case PageId.CON_POS_EDIT_PC:                         // TcPosEdit
                    case PageId.CON_POS_LIST:                            // TcConPos
                    case PageId.CON_ALARM_LIST:                          // TcCongu
                        // The alert is started and not awaited, so navigation to machine selection
                        // proceeds without waiting for it to close.
                        _ = _js.InvokeVoidAsync("alert", ResourceJapanese.MessageNotSupported);
                        break;
                    default:
                        break;
                }
                // 機種選択画面に移動
                _navigation.NavigateTo($"/{PageRouteProvider.GetPageRoute(PageId.SELECTION_MACHINE).Route}/{(int)pageIdTarget}", false, false);
            }
        }


    }
#pragma warning restore CA1416 // プラットフォームの互換性を検証

}
