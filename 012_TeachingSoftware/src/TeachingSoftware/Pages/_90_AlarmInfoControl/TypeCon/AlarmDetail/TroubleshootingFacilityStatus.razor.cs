using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmDetail
{
    public partial class TroubleshootingFacilityStatus
    {
        [Parameter]
        public string AlarmCode { get; set; }
        [Parameter]
        public string AlarmName { get; set; }
        [Parameter]
        public string AxisNumber { get; set; }
        [Parameter]
        public bool IsMobile { get; set; }
        [Parameter]
        public Action<TroubleShootingItemWrapper>? OnStartingUpClickedEvent { get; set; }
        [Parameter]
        public Action<TroubleShootingItemWrapper>? OnInProductionClickedEvent { get; set; }

        private List<TroubleShootingSelectionItemData> _troubleShootingSelectionItems = new List<TroubleShootingSelectionItemData>();

        private TroubleShootingItemWrapper _troubleShootingItemStartUp = new TroubleShootingItemWrapper();
        private TroubleShootingItemWrapper _troubleShootingItemInProduction = new TroubleShootingItemWrapper();

        private void OnStartingUpClicked()
        {
            // Passes the wrapper even when no matching item has set its ItemData.
            OnStartingUpClickedEvent?.Invoke(TroubleShootingItemStartUp);
        }
        private void OnInProductionClicked()
        {
            OnInProductionClickedEvent?.Invoke(TroubleShootingItemInProduction);
        }

        internal List<TroubleShootingSelectionItemData> TroubleShootingSelectionItems
        {
            get { return _troubleShootingSelectionItems; }
            // Items are matched to the two buttons by Path, and other paths are ignored. When
            // several items share a path, the last one wins. A button with no match keeps its
            // earlier ItemData.
            set
            {
                _troubleShootingSelectionItems = value;
                foreach (TroubleShootingSelectionItemData item in _troubleShootingSelectionItems)
                {
                    if (item.Path == "icn_trbl_startingUp")
                    {
                        _troubleShootingItemStartUp.ItemData = item;
                    }
                    else if (item.Path == "icn_trbl_inProduction")
                    {
                        _troubleShootingItemInProduction.ItemData = item;
                    }
                }
                // Goes through InvokeAsync so this setter can be called off the renderer's
                // context. The call is not awaited.
                InvokeAsync(StateHasChanged);
            }
        }

        public TroubleShootingItemWrapper TroubleShootingItemStartUp
        {
            get { return _troubleShootingItemStartUp; }
            set { _troubleShootingItemStartUp = value; }
        }

        public TroubleShootingItemWrapper TroubleShootingItemInProduction
        {
            get { return _troubleShootingItemInProduction; }
            set { _troubleShootingItemInProduction = value; }
        }
    }
}
