using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Data._92_PositionDataControl.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataEdit
{
    /// <summary>
    /// 機能：位置データ編集画面
    /// </summary>
    public partial class PositionDataEdit : MonitorPageBase, IDisposable
    {
        #region 継承関数
        /// <summary>
        /// コンポーネントの初期化時に実行される処理です。
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Base initialization runs first so the injected services and shared state used below
            // are ready before this page reads them.
            await base.OnInitializedAsync();

            if (!string.IsNullOrEmpty(this.IpAddress))
            {
                // IPアドレスを設定
                this._ipAddressController = this.IpAddress;
            }

            // The slave address in the route is parsed as hexadecimal, so "1F" becomes 31; a value
            // outside the byte range or with non-hex characters throws here.
            if (!string.IsNullOrEmpty(this.SlaveAddress))
            {
                // スレーブアドレスを設定
                this._addressSlave = Convert.ToByte(this.SlaveAddress, 16);
            }

            #region ターゲット機能IDを取得
            // A non-null offline target ID means offline editing; otherwise the page works online
            // and proceeds only if this client already holds the controller.
            if (this.ApplicationControlOffline.IdTargetOffline != null)
            {
                // オンラインで取得したターゲット機能ID
                this._idTargetFunc = (ushort)this.ApplicationControlOffline.IdTargetOffline;

                this._isOffline = true;
                // Offline mode still records whether any actuator is connected at all; zero
                // connected actuators sets the flag.
                this._isNothingConnectController = this._connectionManager.GetInfoConnectedActuator().Count == 0;
            }
            else
            {
                if (this._connectionManager.CheckIsUsedControllerByMyself(this._ipAddressController, this._addressSlave))
                {
                    // 自身が位置決めコントローラーを使用中の場合

                    // ターゲット機能IDを取得
                    this._idTargetFunc = this._connectionManager.GetIdTargetFunc(
                        this._ipAddressController,
                        this._addressSlave);

                    this._isOffline = false;
                    this._isNothingConnectController = false;

                    // ターゲット機能IDをリストに追加
                    this.IdTargets.Add(this._idTargetFunc);
                }
                else
                {
                    // 自身が位置決めコントローラーを使用中ではない場合

                    // 動作終了
                    this._isAbort = true;
                }
            }
            #endregion

            // When the controller is held by another user, nothing below runs: no service is
            // created and no event is subscribed.
            if (!this._isAbort)
            {
                // 位置データ情報サービスを初期化
                this.InfoDataPosition = new InfoDataPositionService(
                    this._idTargetFunc,
                    this.CallanoSupervisionManager,
                    this.ControllerPositionDataManager);

                // The EC check must come before the unit choice, because Newton display depends on
                // it.
                this._isEc = this.InfoDataPosition.IsEcController();
                var controller = this.InfoDataPosition.GetPositionStatus();
                if (controller != null)
                {
                    if (controller.TypeUnitForce != null)
                    {
                        // 力単位タイプを変換
                        this._typeUnitForce = (TypeUnitForce)controller.TypeUnitForce;
                    }

                    // A Newton force unit is shown in newtons only on EC controllers; other
                    // controllers show percent. A percent unit type is shown in percent; every
                    // other unit type falls back to newtons.
                    if (this._typeUnitForce == TypeUnitForce.Newton)
                    {
                        if (this._isEc)
                        {
                            this.UseUnitNewton = true;
                            this._unitString = ResourceNotLanguage.UnitNewton;
                        }
                        else
                        {
                            this.UseUnitNewton = false;
                            this._unitString = ResourceNotLanguage.UnitPercentWithoutParenthese;
                        }
                    }
                    else if (this._typeUnitForce == TypeUnitForce.Percent)
                    {
                        this.UseUnitNewton = false;
                        this._unitString = ResourceNotLanguage.UnitPercentWithoutParenthese;
                    }
                    else
                    {
                        this.UseUnitNewton = true;
                        this._unitString = ResourceNotLanguage.UnitNewton;
                    }
                }

                // ECのタイプ機能拡張サブ種別取得
                this._typeFunctionalExtensionEc = this.InfoDataPosition.GetTypeFunctionalExtensionEcFromControllerPositionData();

                // ヘッダー名を取得
                this._pushingColumnHeader = string.Format(ResourceJapanese.PositionDataUnitFormat, this._unitString);
                // The threshold header joins its two halves with a half-width space and then
                // appends the unit, so the unit picked above must already be set.
                this._thresholdColumnHeader = string.Join(ResourceNotLanguage.HalfSpace,
                    ResourceJapanese.PositionDataNameThresholdFirstHalf, ResourceJapanese.PositionDataNameThresholdLatterHalf) +
                    string.Format(ResourceNotLanguage.FormatUnitDisplay, this._unitString);

                #region 振動制御セット番号の数値範囲を設定

                // Ranges are read only from the first position entry's attribute limits, on the
                // assumption that every entry shares them. If the item or its limits are absent,
                // the JSON field keeps its previous value.
                RangeValue? minMaxValue = this.InfoDataPosition.DataPosition.ListData?.FirstOrDefault()?.ListItemData.FirstOrDefault(
                    x => x.Attribute.TypeItem == TypeItemPositionData.NumberVibrationControlSet)?
                    .Attribute.LimitValues.FirstOrDefault();
                if (minMaxValue != null)
                {
                    // 最小値と最大値を取得
                    int min = (int)minMaxValue.Minimum;
                    // Minimum and maximum are truncated to int, so a limit of 1.9 becomes 1; the
                    // JSON is shaped like {"min":0,"max":15}.
                    int max = (int)minMaxValue.Maximum;

                    // 数値範囲をJSONデータに変換
                    string valueRangeJson = JsonConvert.SerializeObject(new
                    {
                        min,
                        max
                    });
                    this._vibrationControlJson = valueRangeJson;
                }
                #endregion

                #region 衝突検出パラメータ設定番号の数値範囲を設定

                // This is the same first-entry range lookup, here for the collision detection
                // parameter set number.
                RangeValue? minMaxValue1 = this.InfoDataPosition.DataPosition.ListData?.FirstOrDefault()?.ListItemData.FirstOrDefault(
                    x => x.Attribute.TypeItem == TypeItemPositionData.NumberCollisionDetectionParameterSet)?
                    .Attribute.LimitValues.FirstOrDefault();
                if (minMaxValue1 != null)
                {
                    // 最小値と最大値を取得
                    int min = (int)minMaxValue1.Minimum;
                    int max = (int)minMaxValue1.Maximum;

                    // 数値範囲をJSONデータに変換
                    string valueRangeJson = JsonConvert.SerializeObject(new
                    {
                        min,
                        max
                    });
                    this._collisionDetectionJson = valueRangeJson;
                }
                #endregion

                // 位置データ最大数を取得
                this.MaxCountOfPositionData = this.InfoDataPosition.GetCountDataPositionMaximum();

                #region 搬送負荷の数値範囲を設定

                // This is the same first-entry range lookup, here for the transported load.
                RangeValue? minMaxValue2 = this.InfoDataPosition.DataPosition.ListData?.FirstOrDefault()?.ListItemData.FirstOrDefault(
                    x => x.Attribute.TypeItem == TypeItemPositionData.LoadTransported)?
                    .Attribute.LimitValues.FirstOrDefault();
                if (minMaxValue2 != null)
                {
                    // 最小値と最大値を取得
                    int min = (int)minMaxValue2.Minimum;
                    int max = (int)minMaxValue2.Maximum;

                    // 数値範囲をJSONデータに変換
                    string valueRangeJson = JsonConvert.SerializeObject(new
                    {
                        min,
                        max
                    });
                    this._loadTransportedJson = valueRangeJson;
                }
                #endregion

                #region ゲインセット番号の数値範囲を設定

                // This is the same first-entry range lookup, here for the gain set number.
                RangeValue? minMaxValue3 = this.InfoDataPosition.DataPosition.ListData?.FirstOrDefault()?.ListItemData.FirstOrDefault(
                    x => x.Attribute.TypeItem == TypeItemPositionData.NumberGainSet)?
                    .Attribute.LimitValues.FirstOrDefault();
                if (minMaxValue3 != null)
                {
                    // 最小値と最大値を取得
                    int min = (int)minMaxValue3.Minimum;
                    int max = (int)minMaxValue3.Maximum;

                    // 数値範囲をJSONデータに変換
                    string valueRangeJson = JsonConvert.SerializeObject(new
                    {
                        min,
                        max
                    });
                    this._gainSetJson = valueRangeJson;
                }
                #endregion

                #region 存在しない項目は非表示にする

                // This indexes ListData directly, unlike the null-conditional lookups above, so a
                // null ListData throws here while an empty list only skips the block.
                if (this.InfoDataPosition.DataPosition.ListData.Count > 0)
                {
                    var listItemData = this.InfoDataPosition.DataPosition.ListData[0].ListItemData;

                    // A column is hidden when the first entry has no item of that type, which
                    // makes the visible columns follow the controller's item set.
                    this._isHiddenLoadTransported = !listItemData.Any(
                    x => x.Attribute.TypeItem == TypeItemPositionData.LoadTransported);

                    this._isHiddenGainSet = !listItemData.Any(
                        x => x.Attribute.TypeItem == TypeItemPositionData.NumberGainSet);

                    this._isHiddenCollisionDetection = !listItemData.Any(
                        x => x.Attribute.TypeItem == TypeItemPositionData.NumberCollisionDetectionParameterSet);

                    this._isHiddenLimitTorqueDrive = !listItemData.Any(
                        x => x.Attribute.TypeItem == TypeItemPositionData.LimitTorqueDrive);

                    this._isHiddenSpeedPushing = !listItemData.Any(
                        x => x.Attribute.TypeItem == TypeItemPositionData.SpeedPushing);

                    // The parameter area starts as Invalid and stays there when neither torque nor
                    // pushing speed exists. Drive torque takes priority when both exist.
                    this._selectAreaParameter = SelectAreaParameter.Invalid;

                    // 表示されている情報（項目）が存在するか確認
                    if (!this._isHiddenLimitTorqueDrive)
                    {
                        // 表示されている情報（項目）が「負荷軸ドライブ時上限トルク」の場合
                        this._selectAreaParameter = SelectAreaParameter.LimitTorqueDrive;
                    }
                    else if (!this._isHiddenSpeedPushing)
                    {
                        // 表示されている情報（項目）が「押し付け動作時速度」の場合
                        this._selectAreaParameter = SelectAreaParameter.SpeedPushing;
                    }

                    // 表示されている項目に対して規定のフォーマットを設定
                    foreach (var dataPositionItem in listItemData)
                    {
                        // ターゲットのフォーマットにフォーマットデータが存在するか確認
                        if (this.listSettingDigitsFormat.ContainsKey(dataPositionItem.Attribute.TypeItem))
                        {
                            // ターゲットのフォーマットが存在した場合

                            // フォーマットデータを上書き
                            this.listSettingDigitsFormat[dataPositionItem.Attribute.TypeItem].DigitsInfo =
                                $"1.{dataPositionItem.Attribute.DigitDecimalPlaces}-{dataPositionItem.Attribute.DigitDecimalPlaces}";
                        }
                    }
                }
                #endregion

                // 位置データ情報更新結果受信イベントを追加
                this.InfoDataPosition.ReceivedResultUpdateDataPosition +=
                    this.InfoDataPosition_ReceivedResultUpdateDataPosition;

                // 位置データ情報転送結果受信イベントを追加
                this.InfoDataPosition.ReceivedResultTransferDataPosition +=
                    this.InfoDataPosition_ReceivedResultTransferDataPosition;

                // 位置データ情報消去結果受信イベントを追加
                this.InfoDataPosition.ReceivedResultClearDataPosition +=
                    this.InfoDataPosition_ReceivedResultClearDataPosition;

                // 位置データ情報転送消去質問受信イベントを追加
                this.InfoDataPosition.ReceivedQuestionDataPosition += this.ReceivedQuestion;

                // アクチュエータ制御クリアアラーム結果受信イベントを追加
                this.ControlActuator.ReceivedResultClearAlarm += this.ControlActuator_ReceivedResultClearAlarm;

                // アクチュエータ制御サーボオン結果受信イベントを追加
                this.ControlActuator.ReceivedResultOperateActuatorServo += this.ControlActuator_ReceivedResultOperateActuatorServo;

                // アクチュエータ制御ホーム復帰結果受信イベントを追加
                this.ControlActuator.ReceivedResultOperateActuatorHome += this.ControlActuator_ReceivedResultOperateActuatorHome;

                // アクチュエータ制御インチング結果受信イベントを追加
                this.ControlActuator.ReceivedResultOperateActuatorInching += this.ControlActuator_ReceivedResultOperateActuatorInching;

                // アクチュエータ制御JOG運転結果受信イベントを追加
                this.ControlActuator.ReceivedResultOperateActuatorJog += this.ControlActuator_ReceivedResultOperateActuatorJog;

                // アクチュエータ制御停止結果受信イベントを追加
                this.ControlActuator.ReceivedResultOperateActuatorStop += this.ControlActuator_ReceivedResultOperateActuatorStop;

                // アクチュエータ制御位置決め運転結果受信イベントを追加
                this.ControlActuator.ReceivedResultOperateActuatorPosition += this.ControlActuator_ReceivedResultOperateActuatorPosition;

                // アクチュエータ制御ステータスデータ更新イベントを追加
                this.ControlActuator.UpdatedStatusData += this.ControlActuator_UpdatedStatusData;

                // アクチュエータ制御アラーム受信イベントを追加
                this.ControlActuator.ReceivedAlarmFailedEventAsyncProcess += this.ReceivedAlarmFailed;

                // アラーム情報更新イベントを追加
                this.AlarmControlService.UpdatedAlarmData += this.AlarmControlService_UpdatedAlarmData;

                // 切断受信処理イベントを追加
                this.InfoConnectionService.Disonnected += this.InfoConnectionService_Disonnected;

            }

            // Event handlers are attached only on the non-abort path, so any cleanup has to allow
            // for them never having been added.
            return;
        }
        #endregion
    }
}
