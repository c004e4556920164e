namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit
{
    public partial class PositionDataEdit
    {
        /// <summary>
        /// 非同期処理の結果の受信を解除する
        /// </summary>
        private void RejectEvent()
        {
            InfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
            InfoDataPosition.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
            ControlActuator.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
        }

        /// <summary>
        /// 画面の終了：軸のモニターを止め、編集画面の登録を外す。
        /// 未転送・未保存の変更がある間は、離れる時に始めた転送の結果を受けるため結果の受信を残す
        /// </summary>
        public void Dispose()
        {
            ControlActuator.StopMonitor();
            EditorInstanceList.Remove(InstanceId);
            if (!InfoDataPosition.CheckIsChangeAllData())
            {
                RejectEvent();
            }
        }
    }
}
