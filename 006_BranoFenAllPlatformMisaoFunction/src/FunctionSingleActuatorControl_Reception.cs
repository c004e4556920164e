namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using global::FunctionsLayerLibrary.Properties;
    using PhysicalTargetAccessLayer;
    using System;
    using System.Threading;

    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// ドライバ状態データの取得完了時に呼ばれ、実行中の処理種別に応じて後続処理を進める。
        /// </summary>
        private string[] ExecuteGotDriverStatusData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // An unknown sequence id is silently ignored and returns an empty response.
            if (this.GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence) is InformationSequenceSingleActuatorControl informationSequenceSingleActuatorControl)
            {
                try
                {
                    if (StatusProcessingSource.OperateStop == informationSequenceSingleActuatorControl.StatusProcessingSource)
                    {
                        // The stop completion is confirmed through a 100 ms timer rather than
                        // immediately.
                        informationSequenceSingleActuatorControl.StartTimerStop(100);
                    }
                    else if (StatusProcessingSource.OperateServo1Axis == informationSequenceSingleActuatorControl.StatusProcessingSource)
                    {
                        informationSequenceSingleActuatorControl.TimeCompleteCommunication = DateTime.Now;

                        TimerCallback callback = new TimerCallback(WaitServoChangeFinishHandler);
                        // This is a one-shot timer (period Infinite) that fires after 100 ms;
                        // assigning it replaces any earlier timer reference without disposing it.
                        timerWaitServoChangeFinish = new Timer(callback, idSequence, 100, Timeout.Infinite);
                    }
                    else if (informationSequenceSingleActuatorControl.StatusProcessingSource == StatusProcessingSource.OperateHome
                        || informationSequenceSingleActuatorControl.StatusProcessingSource == StatusProcessingSource.RefreshCommandPositionJog
                        || informationSequenceSingleActuatorControl.StatusProcessingSource == StatusProcessingSource.RefreshCommandPositionInching
                        || informationSequenceSingleActuatorControl.StatusProcessingSource == StatusProcessingSource.RefreshCommandPositionMove)
                    {
                        if (this.timerWaitCommonOperateFinish != null)
                        {
                            // This only reschedules an existing wait timer; if none is running,
                            // this status data is dropped.
                            this.timerWaitCommonOperateFinish.Change(this.GetIntervalTimerWait(informationSequenceSingleActuatorControl.StatusProcessingSource), Timeout.Infinite);
                        }
                    }
                    else if (StatusProcessingSource.OperatePosition == informationSequenceSingleActuatorControl.StatusProcessingSource ||
                        StatusProcessingSource.OperateProgram == informationSequenceSingleActuatorControl.StatusProcessingSource)
                    {
                        // Clearing this flag lets the next position or program packet be sent.
                        informationSequenceSingleActuatorControl.IsSendingPacket = false;
                    }
                }
                catch (Exception)
                {
                    // 無視でOK。
                }
            }

            return new string[] { };
        }
    }
}
