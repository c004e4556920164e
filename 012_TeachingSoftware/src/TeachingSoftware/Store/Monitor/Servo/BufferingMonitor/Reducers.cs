using Fluxor;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using BranoFen.Windows.ElephantGui;
using System.Collections.Immutable;
using TeachingSoftware.Model.Monitor.Servo;

namespace TeachingSoftware.Store.Monitor.Servo.BufferingMonitor
{
    /// <summary>
    /// Pure reducers for BufferingMonitorState. Each returns a copy made with `with`, so any field
    /// not listed keeps its previous value.
    /// </summary>
    public static class Reducers
    {
        // ==================================================
        // 属性取得アクション
        // ==================================================

        /// <summary>
        /// 属性取得アクションリデューサ
        /// </summary>
        /// <remarks>
        /// サーボ接続〜波形分析モードへ遷移時とロード時に実行
        /// </remarks>
        /// <param name="state">状態</param>
        /// <param name="action">属性取得アクション</param>
        /// <returns>属性取得アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState GetAttributesReducer(
            BufferingMonitorState state,
            GetAttributesAction action
            ) => state with
            {
                IsLoading = true,
                TargetId = action.TargetId,
                IsBuffering = false,
                IsBufferingStarted = false,
                StartDate = null,
                PreTriggerRetentionCount = 0,
                HasBufferingData = false,
            };

        /// <summary>
        /// 属性取得完了アクションリデューサ
        /// </summary>
        /// <remarks>
        /// サーボ接続〜波形分析モードへ遷移時とロード時に実行
        /// </remarks>
        /// <param name="state">状態</param>
        /// <param name="action">属性取得回答アクション</param>
        /// <returns>属性取得回答アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState GetAttributesResultReducer(
            BufferingMonitorState state,
            GetAttributesResultAction action)
        {
            // 基本設定チャンネル
            var channelSettings = action.BaseAttributes == null
                ? ImmutableList.Create<ChannelSetting>()
                : ImmutableList.Create(Enumerable.Range(0, action.BaseAttributes.BufferingChannelCount)
                    .Select(i => new ChannelSetting(
                    i,
                    action.BaseAttributes.TargetDataList.First(),
                    true))
                    .ToArray());

            // 基本設定PIOチャンネル(0〜7)
            var pioSettings = new List<PioSetting>();
            // Any exception while building the PIO list is swallowed. In that case the screen
            // shows whatever PIO settings were built before the failure, possibly none.
            try
            {
                // The PIO list is built only when both input and output signal lists are
                // non-empty. Otherwise PioSettings ends up empty.
                if (action.PioAttributes != null
                    && 0 < action.PioAttributes.InputSignals.Count()
                    && 0 < action.PioAttributes.OutputSignals.Count())
                {
                    // PIO入力4つ
                    for (var i = 0; 4 > i; i++)
                    {
                        // Input channels are numbered 0 to 3. Each offset is one hundred lower
                        // than the last, so the traces are stacked: for example, i=0 gives -100
                        // and i=3 gives -400.
                        var input = new PioSetting()
                        {
                            No = i,
                            Direction = PIODirection.Input,
                            SignalInput = (IdSignalInput)(action.PioAttributes?.InputSignals.ElementAtOrDefault(i) ?? 0),
                            SignalOutput = (IdSignalOutput)(action.PioAttributes?.OutputSignals.ElementAtOrDefault(i) ?? 0),
                            IsChecked = false,
                            Scale = 50,
                            Offset = -100 * (i + 1),
                        };
                        // Each entry carries both signal lists at the same index. A missing index
                        // falls back to value 0 of the enum.
                        pioSettings.Add(input);
                    }

                    // PIO出力4つ
                    for (var i = 0; 4 > i; i++)
                    {
                        // Output channels are numbered 4 to 7, and their offsets continue the
                        // stack from -500 to -800. Signals are still looked up by i, 0 to 3, not
                        // by the channel number.
                        var input = new PioSetting()
                        {
                            No = i + 4,
                            Direction = PIODirection.Output,
                            SignalInput = (IdSignalInput)(action.PioAttributes?.InputSignals.ElementAtOrDefault(i) ?? 0),
                            SignalOutput = (IdSignalOutput)(action.PioAttributes?.OutputSignals.ElementAtOrDefault(i) ?? 0),
                            IsChecked = false,
                            Scale = 50,
                            Offset = -100 * (i + 5),
                        };
                        // With both loops done, the list always holds exactly 8 entries, inputs
                        // first.
                        pioSettings.Add(input);
                    }
                }
            }
            catch
            {
                // スルー
            }

            // The reset is the same whether loading succeeded or failed. A null attribute set
            // gives a defined default for every field, and IsBasicSettingConfirm is cleared so the
            // settings have to be confirmed again.
            return state with
            {
                IsLoading = false,
                Exception = action.Exception,

                // 基本設定
                MonitoringDataList = action.BaseAttributes?.TargetDataList ?? ImmutableArray<TypeMonitoringData>.Empty,
                RatedCurrent = action.BaseAttributes?.MotorRatedCurrent ?? 0,
                ChannelSettings = channelSettings,

                // 基本設定PIO
                InputSignals = action.PioAttributes?.InputSignals ?? ImmutableArray<IdSignalInput>.Empty,
                OutputSignals = action.PioAttributes?.OutputSignals ?? ImmutableArray<IdSignalOutput>.Empty,
                PioSettings = pioSettings.ToImmutableList(),

                // トリガ
                TriggerAttributes = action.TriggerAttributes ?? new BufferingTriggerAttributes(),

                // サンプリング周期
                SamplingPeriod = action.BaseAttributes?.BufferingPeriod ?? 100,

                // サンプリング周期設定範囲(Min)
                SamplingPeriodMin = action.BaseAttributes?.BufferingPeriodRange[0] ?? 1,

                // サンプリング周期設定範囲(Max)
                SamplingPeriodMax = action.BaseAttributes?.BufferingPeriodRange[1] ?? 100,

                // 収集データ件数
                DataCount = action.BaseAttributes?.MaxBufferingPoint ?? 1,

                // トリガ設定
                TriggerSetting = new TriggerSetting()
                {
                    PreTriggerRecordCount = action.TriggerAttributes?.MinimumPreTriggerRetentionCount ?? 0,
                },

                // トリガ前記録開始点
                PreTriggerRetentionCount = 0,

                FileExtension = action.FileExtension ?? new FileExtension(),
                IsBasicSettingConfirm = false,
            };
        }

        /// <summary>
        /// 初期化アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">初期化アクション</param>
        /// <returns>初期化アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState InitializeReducer(
            BufferingMonitorState state,
            InitializeAction action
            ) => new BufferingMonitorState()
            {
                IsLoading = false,
                Exception = null,
                ChannelSettings = ImmutableList.ToImmutableList(Enumerable.Range(0, 8).Select(i => new ChannelSetting(i, TypeMonitoringData.None, false))),
                PioSettings = ImmutableList.ToImmutableList(Enumerable.Range(0, 8).Select(i => new PioSetting(i, PIODirection.Input, IdSignalInput.Nc, IdSignalOutput.Nc, false, 0, 0))),
                PeakValues = ImmutableList.Create<PeakValue>(),
                TriggerSetting = new TriggerSetting(),
                DisplaySettings = new DisplaySettings(),
                SamplingPeriod = 1,
                DataCount = 1,
                Data = ImmutableArray<string>.Empty,
                InputSignals = ImmutableArray<IdSignalInput>.Empty,
                OutputSignals = ImmutableArray<IdSignalOutput>.Empty,
            };

        // ==================================================
        // 波形取得開始アクション
        // ==================================================
        /// <summary>
        /// 波形取得開始アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">波形取得開始アクション</param>
        /// <returns>波形取得開始アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceStartBufferingAction(
            BufferingMonitorState state,
            StartBufferingAction action
            ) => state with
            {
                IsLoading = true,
                IsBuffering = true,
                IsBufferingStarted = false,
                StartDate = null,
                PreTriggerRetentionCount = 0,
                PeakValues = ImmutableList.Create<PeakValue>(),
            };

        /// <summary>
        /// 波形取得開始回答アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">波形取得開始回答アクション</param>
        /// <returns>波形取得開始回答アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceStartBufferingResultAction(
            BufferingMonitorState state,
            StartBufferingResultAction action
            ) => state with
            {
                IsLoading = false,
                Exception = action.Exception,
                IsBuffering = action.Exception == null,
            };


        // ==================================================
        // 波形取得開始アクション(トリガ有)
        // ==================================================
        /// <summary>
        /// 波形取得開始アクション(トリガ有)リデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">波形取得開始アクション(トリガ有)</param>
        /// <returns>波形取得開始アクション(トリガ有)後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceStartTriggerBufferingAction(
            BufferingMonitorState state,
            StartTriggerBufferingAction action) => state with
            {
                IsLoading = true,
                IsBuffering = true,
                IsBufferingStarted = false,
                StartDate = null,
                PreTriggerRetentionCount = 0,
                PeakValues = ImmutableList.Create<PeakValue>(),
                IsWaitTrigger = true,
            };

        /// <summary>
        /// 波形取得開始アクション(トリガ有)回答リデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">波形取得開始アクション(トリガ有)</param>
        /// <returns>波形取得開始アクション(トリガ有)後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceStartTriggerBufferingResultAction(
            BufferingMonitorState state,
            StartTriggerBufferingResultAction action
            )
        {
            // One flag drives both fields. An error leaves the state neither buffering nor waiting
            // for a trigger.
            var isError = action.Exception != null;
            return state with
            {
                IsLoading = false,
                Exception = action.Exception,
                IsBuffering = !isError,
                IsWaitTrigger = !isError,
            };
        }

        /// <summary>
        /// 波形取得停止アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">波形取得停止アクション</param>
        /// <returns>波形取得停止アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceStopBufferingAction(
            BufferingMonitorState state,
            StopBufferingAction action) => state with { IsLoading = true };

        /// <summary>
        /// 波形取得停止回答アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">波形取得停止回答アクション</param>
        /// <returns>波形取得停止回答アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceStopBufferingResultAction(
            BufferingMonitorState state,
            StopBufferingResultAction action
            ) => state with
            {
                IsLoading = false,
                Exception = action.Exception,
                IsBuffering = false,
                IsWaitTrigger = false,
            };

        /// <summary>
        /// 表示設定アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">表示設定アクション</param>
        /// <returns>表示設定アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceSetDisplaySettingAction(
            BufferingMonitorState state,
            SetDisplaySettingAction action
            ) => state with
            {
                DisplaySettings = action.DisplaySettings,
            };

        /// <summary>
        /// 基本設定アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">基本設定アクション</param>
        /// <returns>基本設定アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceSetChannelSettingsAction(
           BufferingMonitorState state,
           SetChannelSettingsAction action
           ) => state with
           {
               ChannelSettings = action.ChannelSettings,
           };

        /// <summary>
        /// トリガ設定アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">トリガ設定アクション</param>
        /// <returns>トリガ設定アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceSetTriggerSettingAction(
          BufferingMonitorState state,
          SetTriggerSettingAction action
          ) => state with
          {
              TriggerSetting = action.TriggerSetting,
          };

        /// <summary>
        /// 基本設定PIOアクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">基本設定PIOアクション</param>
        /// <returns>基本設定PIOアクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceSetPioSettingsAction(
          BufferingMonitorState state,
          SetPioSettingsAction action
          ) => state with
          {
              PioSettings = action.PioSettings,
          };

        /// <summary>
        /// サンプリング周期アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">サンプリング周期アクション</param>
        /// <returns>サンプリング周期アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceSetSamplingPeriodAction(
          BufferingMonitorState state,
          SetSamplingPeriodAction action
          ) => state with
          {
              SamplingPeriod = action.SamplingPeriod,
          };

        /// <summary>
        /// ピーク値一覧アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">ピーク値一覧設定アクション</param>
        /// <returns>ピーク値一覧アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceSetPeakValuesAction(
          BufferingMonitorState state,
          SetPeakValuesAction action
          ) => state with
          {
              PeakValues = action.PeakValues,
          };

        /// <summary>
        /// 波形取得開始データアクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">波形取得開始データアクション</param>
        /// <returns>波形取得開始データアクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceBufferingStartDataAction(
            BufferingMonitorState state,
            BufferingStartDataAction action)
        {
            // This runs from the StartBuffering callback once data capture begins. It marks that
            // data exists, which makes saving possible, and it ends the wait for a trigger.
            return state with
            {
                StartDate = action.StartDate,
                PreTriggerRetentionCount = action.PreTriggerRetentionCount,
                IsBufferingStarted = true,
                HasBufferingData = true,
                IsWaitTrigger = false,
            };
        }

        /// <summary>
        /// 画面クリアアクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">画面クリアアクション</param>
        /// <returns>画面クリアアクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceChartClearAction(
            BufferingMonitorState state,
            ChartClearAction action
            ) => state with
            {
                IsLoading = true,
            };

        /// <summary>
        /// 画面クリア回答アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">画面クリア回答アクション</param>
        /// <returns>画面クリア回答アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceChartClearResultAction(
            BufferingMonitorState state,
            ChartClearResultAction action
            ) => state with
            {
                IsLoading = false,
                Exception = action.Exception,
            };

        /// <summary>
        /// 保存アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">保存アクション</param>
        /// <returns>保存アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceSaveAction(
            BufferingMonitorState state,
            SaveAction action
            ) => state with
            {
                IsLoading = true,
            };

        /// <summary>
        /// 保存回答アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">保存回答アクション</param>
        /// <returns>保存回答アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceSaveResultAction(
            BufferingMonitorState state,
            SaveResultAction action
            ) => state with
            {
                IsLoading = false,
                Exception = action.Exception,
            };

        /// <summary>
        /// 基本設定確認完了アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">基本設定確認完了アクション</param>
        /// <returns>基本設定確認完了アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceBasicSettingConfirmAction(
            BufferingMonitorState state,
            BasicSettingConfirmAction action
            ) => state with
            {
                IsBasicSettingConfirm = true,
                PeakValues = ImmutableList.Create<PeakValue>(),
                ConfirmedChannelSettings = state.ChannelSettings,
                ConfirmedSamplingPeriod = state.SamplingPeriod,
                HasBufferingData = false,
                IsLoading = true,
                PreTriggerRetentionCount = 0,
            };

        /// <summary>
        /// 基本設定確認完了回答アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">基本設定確認完了回答アクション</param>
        /// <returns>基本設定確認完了回答アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceBasicSettingConfirmResultAction(
            BufferingMonitorState state,
            BasicSettingConfirmResultAction action
            ) => state with
            {
                IsLoading = false,
                Exception = action.Exception,
            };

        /// <summary>
        /// 基本設定解除アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">基本設定解除アクション</param>
        /// <returns>基本設定解除アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceBasicSettingResetAction(
            BufferingMonitorState state,
            BasicSettingResetAction action
            ) => state with
            {
                IsBasicSettingConfirm = false,
            };

        /// <summary>
        /// 基本設定確認済みチャンネル一覧設定アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">基本設定確認済みチャンネル一覧設定アクション</param>
        /// <returns>基本設定確認済みチャンネル一覧設定アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceSetConfirmedChannelSettingsAction(
            BufferingMonitorState state,
            SetConfirmedChannelSettingsAction action
            ) => state with
            {
                ConfirmedChannelSettings = action.ConfirmedChannelSettings,
            };

        /// <summary>
        /// ドライブレコーダモード変更アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">ドライブレコーダモード変更アクション</param>
        /// <returns>ドライブレコーダモード変更アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceChangeDriveRecorderModeAction(
            BufferingMonitorState state,
            ChangeDriveRecorderModeAction action
            ) => state with
            {
                IsLoading = true,
            };

        /// <summary>
        /// ドライブレコーダモード変更回答アクションリデューサ
        /// </summary>
        /// <param name="state">状態</param>
        /// <param name="action">ドライブレコーダモード変更回答アクション</param>
        /// <returns>ドライブレコーダモード変更回答アクション後の状態</returns>
        [ReducerMethod]
        public static BufferingMonitorState ReduceChangeDriveRecorderModeResultAction(
            BufferingMonitorState state,
            ChangeDriveRecorderModeResultAction action
            ) => state with
            {
                IsLoading = false,
                Exception = action.Exception,
            };
    }
}
