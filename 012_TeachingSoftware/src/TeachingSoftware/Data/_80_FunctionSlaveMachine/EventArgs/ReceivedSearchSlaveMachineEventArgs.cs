using System;
using System.Collections.Generic;
using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._80_FunctionSlaveMachine.EventArgs;

/// <summary>
/// eventArgsクラスの継承クラス
/// </summary>
internal class ReceivedSearchSlaveMachineEventArgs : System.EventArgs
{
    internal ushort IdTarget { get; set; }
    internal InformationMessageNormal InformationMessage { get; set; }

    internal List<CommunicationPossibleSlaveMachineData> PossibleSlaveMachineDatas { get; set; }

    /// <summary>
    /// ReceivedSearchSlaveMachineEventArgs
    /// </summary>
    /// <param name="idTarget">対象ID</param>
    /// <param name="informationMessage">メッセージ情報</param>
    /// <param name="possibleSlaveMachineDatas">通信可能な子機データリスト</param>
    internal ReceivedSearchSlaveMachineEventArgs(
        ushort idTarget,
        InformationMessageNormal informationMessage,
        List<CommunicationPossibleSlaveMachineData> possibleSlaveMachineDatas)
    {
        // IdTarget follows the same rule as elsewhere: 0 means all targets, and 1 or more means
        // one target.
        IdTarget = idTarget;
        InformationMessage = informationMessage;
        // The list is copied into a new List, so later Add or Remove on the caller's list does not
        // change this argument. The elements themselves are shared. A null list throws
        // ArgumentNullException here.
        PossibleSlaveMachineDatas = new List<CommunicationPossibleSlaveMachineData>(possibleSlaveMachineDatas);
    }
}
