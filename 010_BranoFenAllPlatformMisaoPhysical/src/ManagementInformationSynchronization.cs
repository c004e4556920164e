namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
  /// <summary>
  /// 対象仮想機械で使用される、周期変更状態を示します。
  /// Indicates the cycle change status used by the target virtual machine.
  /// </summary>
  enum StatusPeriodSynchronization
  {
    /// <summary>
    /// 該当しません。
    /// 何もしない。
    /// Not applicable.
    /// Do nothing.
    /// </summary>
    None,
    /// <summary>
    /// 通信周期が送信データをセットし受信データを取得できる制御を新規で行います。
    /// The communication cycle newly performs control to set the transmission data and acquire the reception data.
    /// </summary>
    Start,
    /// <summary>
    /// 通信周期が送信データをセットし受信データを取得できる制御を変更します。
    /// タイマ要求周期変更は0より大きい値を代入します。
    /// </summary>
    Change,
    /// <summary>
    /// 通信周期が送信データをセットし受信データを取得できる制御を停止させます。
    /// タイマ要求周期変更は0より大きい値を代入します。
    /// 通信周期に合わせて、タイマ割り込み制御が行われ、データ取得を停止する制御が行われる直前または、状態確認後に、実行の最終段階で状態と同調するための制御が行われます。
    /// The communication cycle changes the control that can set the transmission data and acquire the reception data.
    /// The timer request cycle change substitutes a value larger than 0.
    /// According to the communication cycle, the timer interrupt control is performed, and immediately before the control to stop the data acquisition is performed, or after the state is confirmed, the control for synchronizing with the state is performed in the final stage of execution.
    /// </summary>
    Stop,
  }
  /// <summary>
  /// 対象仮想機械接続開始から行われる情報の同期を管理するクラスです。ここでの情報とは、区分ごとに上位制御機械が対象物理機械へ送信する送信データまたは、対象物理機械から獲得する受信データをさします。
  /// A class that manages the synchronization of information performed from the start of connection with the target virtual machine. The information here refers to the transmission data transmitted from the upper control machine to the target physical machine or the reception data acquired from the target physical machine for each category.
  /// </summary>
  internal class ManagementInformationSynchronization
  {
    /// <summary>
    /// 周期の設定者に対する、同期周期設定の辞書です。
    /// Dictionary of synchronization cycle settings for cycle setters.
    /// </summary>
    private Dictionary<object, ushort> dictionaryPeriodSynchronization;
    /// <summary>
    /// 使用される同期周期設定を取得します。このプロパティには読み取り専用で情報を取得します。
    /// </summary>
    private ushort periodSynchronizationUsing;
    /// <summary>
    /// 同期処理中かを示すイベントのフラグです。
    /// Event flag indicating whether synchronization processing is in progress.
    /// </summary>
    private bool isDuringSynchronization;
    /// <summary>
    /// 同期のためのタイマのインスタンスです。
    /// An instance of a timer for synchronization.
    /// </summary>
    private System.Threading.Timer timerSynchronization;
    /// <summary>
    /// タイマの時刻変数を保持した時間を示す情報です。
    /// Information indicating the time when the time variable of the timer is held.
    /// </summary>
    private DateTime timeSynchronization = DateTime.MinValue;

    /// <summary>
    /// 同期周期設定を取得します。このプロパティには読み取り専用で情報を取得します。
    /// </summary>
    public ushort Period
    {
      get { return periodSynchronizationUsing; }
    }

    /// <summary>
    /// タイマの時刻変数を保持した時間を取得します。
    /// Gets the time when the time variable of the timer is held.
    /// </summary>
    public DateTime TimeSynchronization
    {
      get { return timeSynchronization; }
    }

    /// <summary>
    /// 同期処理中かを示すイベントのフラグをセットし、取得します。
    /// Sets and acquires the event flag indicating whether the synchronization process is in progress.
    /// </summary>
    public bool IsDuringSynchronization
    {
      get
      {
        return isDuringSynchronization;
      }
      set
      {
        // While no period is in use, the flag is forced to false, and the timer, which is already
        // stopped, is not touched.
        if (periodSynchronizationUsing != 0)
        {
          // When a sync run ends, the time is recorded and the timer is re-armed for a full
          // period. When a run starts, the timer is paused, so callbacks do not overlap a run in
          // progress.
          if (isDuringSynchronization && !value)
          {
            timeSynchronization = DateTime.Now;
            timerSynchronization.Change(periodSynchronizationUsing, periodSynchronizationUsing);
          }
          else if (!isDuringSynchronization && value)
          {
            timerSynchronization.Change(-1, -1);
          }
          isDuringSynchronization = value;
        }
        else
        {
          isDuringSynchronization = false;
        }
      }
    }

    /// <summary>
    /// 本クラスの新しいインスタンスを初期化します。
    /// Initializes a new instance of this class.
    /// </summary>
    /// <param name="idCategory">対象仮想機械で使用される、区分の識別符号です。タイマのコールバックに渡されます。
    /// The category identification code used by the target virtual machine. It is passed to the timer callback.</param>
    /// <param name="handlerTimerSynchronization">周期的に送信および受信を行うための、処理実行の要求を行うタイマのインスタンスにセットするデリゲートのインスタンスです。
    /// An instance of the delegation to be set in the instance of the timer that requests processing execution for periodic transmission and reception.</param>
    public ManagementInformationSynchronization(uint idCategory, TimerCallback handlerTimerSynchronization)
    {
      dictionaryPeriodSynchronization = new Dictionary<object, ushort>();
      dictionaryPeriodSynchronization.Clear();
      // The timer is created stopped, with -1 for both the due time and the period. It does not
      // fire until a nonzero period is set.
      timerSynchronization = new System.Threading.Timer(handlerTimerSynchronization, idCategory, -1, -1);
    }

    /// <summary>
    /// 同期処理間の時間である周期を設定する処理を行う。
    /// 周期設定の使用状態も変更する。0を代入する時は、周期を使用しない状態（周期を止める）になる。
    /// Performs processing to set the cycle, which is the time between synchronization processing.
    /// Also changes the usage status of the cycle setting. When substituting 0, the cycle is not used (the cycle is stopped).
    /// </summary>
    /// <param name="setter">使用者が判別できる任意のインスタンスです。
    /// Any instance that can be identified by the user.</param>
    /// <param name="period">同期周期設定です。
    /// Synchronous cycle setting.</param>
    /// <returns>周期変更状態です。
    /// Cycle change status.</returns>
    public StatusPeriodSynchronization SetPeriodSynchronization(object setter, ushort period)
    {
      ushort periodSynchronizationUsingBefore = periodSynchronizationUsing;
      // Setting 0 for a setter that is not registered does nothing to the dictionary.
      if (dictionaryPeriodSynchronization.ContainsKey(setter))
      {
        if (period == 0)
        {
          dictionaryPeriodSynchronization.Remove(setter);
        }
        else
        {
          dictionaryPeriodSynchronization[setter] = period;
        }
      }
      else if (period != 0)
      {
        dictionaryPeriodSynchronization.Add(setter, period);
      }
      if (dictionaryPeriodSynchronization.Keys.Count == 0)
      {
        periodSynchronizationUsing = 0;
      }
      else if (period == 0 || period > periodSynchronizationUsingBefore)
      {
        ushort periodSynchronizationCandidate = 65535;
        foreach (ushort value in dictionaryPeriodSynchronization.Values)
        {
          if (value < periodSynchronizationCandidate)
          {
            periodSynchronizationCandidate = value;
          }
        }
        periodSynchronizationUsing = periodSynchronizationCandidate;
      }
      else if (periodSynchronizationUsingBefore == 0 || (period < periodSynchronizationUsingBefore))
      {
        periodSynchronizationUsing = period;
      }
      StatusPeriodSynchronization status = StatusPeriodSynchronization.None;
      // The status and the timer change only when the active period actually changes. Otherwise
      // the method returns None and leaves the timer as it is.
      if (periodSynchronizationUsingBefore != periodSynchronizationUsing)
      {
        if (periodSynchronizationUsing == 0)
        {
          status = StatusPeriodSynchronization.Stop;
          // When the last request is removed, the timer is stopped and any in-progress flag is
          // cleared directly, without going through the property.
          timerSynchronization.Change(-1, -1);
          isDuringSynchronization = false;
        }
        else
        {
          if (periodSynchronizationUsingBefore == 0)
          {
            status = StatusPeriodSynchronization.Start;
          }
          else
          {
            status = StatusPeriodSynchronization.Change;
          }
          // Starting or changing the period restarts the timer, so its first callback comes one
          // full new period later.
          timerSynchronization.Change(periodSynchronizationUsing, periodSynchronizationUsing);
        }
      }
      return status;
    }

    /// <summary>
    /// 全ての周期設定の使用状態を0を代入する時と同様にして使用状態をなくして、同期処理間の時間である周期を用いた、対象仮想機械接続開始から行われる情報の同期をしなくする。
    /// In the same way as when the usage status of all cycle settings is substituted with 0, the usage status is eliminated, and the cycle, which is the time between synchronization processing, is not used, and information is not synchronized from the start of connection with the target virtual machine.
    /// </summary>
    public void TerminateSynchronization()
    {
      // The loop iterates over a copy of the keys because SetPeriodSynchronization removes
      // entries. Once the last setter is removed, the timer stops through the Stop path.
      foreach (object setter in new List<object>(dictionaryPeriodSynchronization.Keys))
      {
        _ = SetPeriodSynchronization(setter, 0);
      }
    }
  }
}
