using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.RegisteredAlarmList
{
    /// <summary>
    /// アラーム設定ポップアップ：一つのアラームに複数の情報がある時、表示する情報
    /// （発生デバイス・アクチュエーター系列・通信方式・詳細コード）を選ばせる
    /// </summary>
    public class AlarmSetting : ComponentBase
    {
        /// <summary>OK時：選んだ発生デバイス、アクチュエーター系列、通信方式、詳細コード</summary>
        public event Action<TypeAlarmOccurrenceDevice, TypeTroubleShootingGroupCode, TypeCommunication, string>? OnButtonOkClicked;

        private bool _isVisible;
        private bool _isGroupAlarm;
        private bool _isCommunicationAlarm;
        private List<TypeAlarmOccurrenceDevice> _listDevice = [];
        private List<TypeTroubleShootingGroupCode> _listActuator = [];
        private Dictionary<TypeAlarmOccurrenceDevice, List<string>> _dictionaryDetailCode = [];

        private TypeAlarmOccurrenceDevice _device;
        private TypeTroubleShootingGroupCode _actuator;
        private TypeCommunication _communication;
        private string _codeDetail = string.Empty;

        /// <summary>
        /// ポップアップを表示する
        /// </summary>
        public void ShowPopup(bool isGroupAlarm, bool isTGSeriesDevice, bool isCommunicationAlarm, string selectCommunication, string selectAlarmDevice,
            string selectActuator, string selectDetailedCode, List<TypeAlarmOccurrenceDevice> listDevice, List<ControllerSeries> listControllerSeriesGroup,
            List<TypeTroubleShootingGroupCode> listActuator, Dictionary<TypeAlarmOccurrenceDevice, List<string>> dictionaryDetailCode)
        {
            _isGroupAlarm = isGroupAlarm;
            _isCommunicationAlarm = isCommunicationAlarm;
            _listDevice = listDevice;
            _listActuator = listActuator;
            _dictionaryDetailCode = dictionaryDetailCode;
            _communication = Enum.TryParse(selectCommunication, out TypeCommunication communication) ? communication : TypeCommunication.EtherNet;
            _device = Enum.TryParse(selectAlarmDevice, out TypeAlarmOccurrenceDevice device) && listDevice.Contains(device) ? device : listDevice.FirstOrDefault();
            _actuator = Enum.TryParse(selectActuator, out TypeTroubleShootingGroupCode actuator) ? actuator : TypeTroubleShootingGroupCode.Standard;
            _codeDetail = selectDetailedCode;
            _isVisible = true;
            InvokeAsync(StateHasChanged);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Overlay>(0);
            builder.AddComponentParameter(1, "DisplayState", _isVisible);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(0, "div");
                content.AddAttribute(1, "class", "alarm-setting-main-container");
                if (!_isGroupAlarm && 1 < _listDevice.Count)
                {
                    AddSelect(content, 2, _listDevice.Select(d => d.ToString()), _device.ToString(),
                        value => _device = Enum.Parse<TypeAlarmOccurrenceDevice>(value));
                }
                if (0 < _listActuator.Count)
                {
                    AddSelect(content, 3, _listActuator.Select(a => a.ToString()), _actuator.ToString(),
                        value => _actuator = Enum.Parse<TypeTroubleShootingGroupCode>(value));
                }
                if (_isCommunicationAlarm)
                {
                    AddSelect(content, 4, Enum.GetNames<TypeCommunication>(), _communication.ToString(),
                        value => _communication = Enum.Parse<TypeCommunication>(value));
                }
                if (_dictionaryDetailCode.TryGetValue(_device, out List<string>? codes) && 0 < codes.Count)
                {
                    AddSelect(content, 5, codes, _codeDetail, value => _codeDetail = value);
                }
                content.OpenElement(6, "button");
                content.AddAttribute(7, "onclick", EventCallback.Factory.Create(this, () => _isVisible = false));
                content.AddContent(8, ResourceJapanese.Cancel);
                content.CloseElement();
                content.OpenElement(9, "button");
                content.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () =>
                {
                    _isVisible = false;
                    OnButtonOkClicked?.Invoke(_device, _actuator, _communication, _codeDetail);
                }));
                content.AddContent(11, ResourceJapanese.Ok);
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// 選択欄を描画する
        /// </summary>
        private void AddSelect(RenderTreeBuilder builder, int sequence, IEnumerable<string> items, string selected, Action<string> onChanged)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "select");
            builder.AddAttribute(1, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => onChanged(e.Value?.ToString() ?? string.Empty)));
            foreach (string item in items)
            {
                builder.OpenElement(2, "option");
                builder.AddAttribute(3, "value", item);
                builder.AddAttribute(4, "selected", item == selected);
                builder.AddContent(5, item);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
