using Serilog;
using Serilog.Core;
using Serilog.Events;
using Serilog.Sinks.Map;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace TeachingSoftwareLibrary.Logger
{
    /// <summary>
    /// Static holder for the per-feature loggers and the periodic resource logging. The loggers
    /// take Serilog.Log at each write, so they write through the logger that Initialize sets.
    /// </summary>
    public class LogService
    {
        /// <summary>
        /// 標準Logger
        /// </summary>
        public static AppLogger ApplicationLogger { get; private set; } = new AppLogger("Feature", "application");

        /// <summary>
        /// エラーLogger
        /// </summary>
        public static AppLogger ErrorLogger { get; private set; } = new AppLogger("Feature", "error");

        /// <summary>
        /// トレースログLogger
        /// </summary>
        public static AppLogger TraceLogger { get; private set; } = new AppLogger("Feature", "trace");

        /// <summary>
        /// 状態可視化ログLogger
        /// </summary>
        private static AppLogger ParformanceLogger { get; set; } = new AppLogger("Feature", "performance");


        /// <summary>
        /// 状態可視化ログタイマー
        /// </summary>
        private static System.Timers.Timer performanceLogIntervalTimer = null;

        /// <summary>
        /// Contructor
        /// </summary>
        public LogService()
        {
        }

        /// <summary>
        /// ログ出力の初期化を行います。
        /// </summary>
        /// <param name="LogDir">ログの出力先ディレクトリ</param>
        /// <param name="LogLevel">記録ログの下限レベル</param>
        /// <param name="RetainedFileCountLimit">記録するログの履歴世代数</param>
        /// <param name="FileSizeLimitBytes">記録するログ1ファイルのバイトサイズ</param>
        public static void Initialize(string LogDir, LogEventLevel LogLevel, int RetainedFileCountLimit, long FileSizeLimitBytes)
        {
            // ログ レベルのスイッチ
            var levelSwitch = new LoggingLevelSwitch(LogEventLevel.Information)
            {
                // UIからレベル指定した場合の処理
                MinimumLevel = LogLevel
            };

            // ロガーの設定
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.ControlledBy(levelSwitch)
                .WriteTo.Map("Feature",
                (feature, wt) =>
                {
                    // Called once per distinct "Feature" value. With a daily roll, "application"
                    // becomes files such as application_YYYYMMDD.log in LogDir. The level filter
                    // here passes everything, so only the switch decides.
                    wt.File(
                    path: LogDir + "/" + feature + "_.log",
                    restrictedToMinimumLevel: LogEventLevel.Verbose,
                    outputTemplate: "{Timestamp:yyyy/MM/dd HH:mm:ss.fff}: [{Level:u4}] {Message:lj}{NewLine}{Exception}",
                    fileSizeLimitBytes: FileSizeLimitBytes,
                    rollingInterval: RollingInterval.Day,
                    retainedFileCountLimit: RetainedFileCountLimit
                    );
                })
                .CreateLogger();
        }

        /// <summary>
        /// Sample calls showing each overload shape; nothing shown calls it.
        /// </summary>
        private static void Test()
        {
            // Loggerの使用メソッド(引数は本文)
            ApplicationLogger.Verbose("Verbose");
            ApplicationLogger.Debug("Debug");
            ApplicationLogger.Information("Information");
            ApplicationLogger.Warning("Warning");
            ApplicationLogger.Error("Error");
            ApplicationLogger.Fatal("Fatal");

            // Loggerの使用メソッド(引数は本文,ユーザ)
            ApplicationLogger.Verbose("Verbose", "test");
            ApplicationLogger.Debug("Debug", "test");
            ApplicationLogger.Information("Information", "test");
            ApplicationLogger.Warning("Warning", "test");
            ApplicationLogger.Error("Error", "test");
            ApplicationLogger.Fatal("Fatal", "test");

            // Loggerの使用メソッド(引数は本文,ユーザ名,IPアドレス)
            ApplicationLogger.Verbose("Verbose", "test", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Debug("Debug", "test", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Information("Information", "test", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Warning("Warning", "test", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Error("Error", "test", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Fatal("Fatal", "test", new IPAddress(new byte[] { 192, 168, 1, 1 }));

            // Loggerの使用メソッド(引数は本文,IPアドレス)
            ApplicationLogger.Verbose("Verbose", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Debug("Debug", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Information("Information", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Warning("Warning", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Error("Error", new IPAddress(new byte[] { 192, 168, 1, 1 }));
            ApplicationLogger.Fatal("Fatal", new IPAddress(new byte[] { 192, 168, 1, 1 }));

            // Loggerの使用メソッド(例外適用、Exception例外を推奨)
            try
            {
                ArgumentNullException.ThrowIfNull((string?)null, "arg");
            }
            catch (ArgumentNullException ex)
            {
                ApplicationLogger.Warning(ex, "exception message");
                ApplicationLogger.Error(ex, "exception message");
                ApplicationLogger.Fatal(ex, "exception message");

                // Passing a null exception still writes the message with an empty exception part.
                ex = null;
                ApplicationLogger.Warning(ex, "exception message");
                ApplicationLogger.Error(ex, "exception message");
                ApplicationLogger.Fatal(ex, "exception message");
            }
        }

        /// <summary>
        /// 任意周期でPC資源情報をログに出力する
        /// </summary>
        /// <param name="interval"></param>
        public static void StartParformanceLogger(int interval)
        {
            // タイマー起動
            performanceLogIntervalTimer = new System.Timers.Timer();
            // Timer callbacks run on thread-pool threads, so logging happens concurrently with the
            // caller.
            performanceLogIntervalTimer.Elapsed += OnParformanceLoggerEvent;
            // Interval is in milliseconds and must be greater than zero, or Timer throws.
            performanceLogIntervalTimer.Interval = interval;
            performanceLogIntervalTimer.Start();
        }

        /// <summary>
        /// Instance method, even though it acts only on the static timer; a LogService object is
        /// needed to call it.
        /// </summary>
        public void StopParformanceLogger()
        {
            // ワークタイマーの終了
            if (performanceLogIntervalTimer != null)
            {
                // Unhook before Dispose so that a late Elapsed event does not reach the handler
                // through this timer.
                performanceLogIntervalTimer.Stop();
                performanceLogIntervalTimer.Elapsed -= OnParformanceLoggerEvent;
                performanceLogIntervalTimer.Dispose();
                performanceLogIntervalTimer = null;
            }
        }

        /// <summary>
        /// PC資源情報のロギング要求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void OnParformanceLoggerEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            // 定周期ロギング中断
            performanceLogIntervalTimer.Stop();

            // PC性能情報をロギング
            WriteProcessInfo();
            // WriteProcessInfo is async void and returns at its first await, so the timer restarts
            // without waiting for its 2-second CPU sample to finish.
            WriteStorageInfo();

            // 定周期ロギング再開
            performanceLogIntervalTimer.Start();

        }

        /// <summary>
        /// プロセス占有率、プロセス毎のCPU占有率をロギングする
        /// </summary>
        private static async void WriteProcessInfo()
        {
            // The process object is disposed in finally, which runs after the awaited delay
            // completes, not when the method first returns.
            var process = Process.GetCurrentProcess();
            try
            {
                // Refresh discards cached memory values so that the figures are current.
                process.Refresh();
                ParformanceLogger?.Information($"PrivateSize:{process.PrivateMemorySize64:N0}byte " +
                    $"WokingSet:{process.WorkingSet64:N0}byte " +
                    $"PeakWokingSet:{process.PeakWorkingSet64:N0}byte");

                var startTotalProcessorTime = process.TotalProcessorTime;
                var startUserProcessorTime = process.UserProcessorTime;
                var startTime = DateTime.Now;

                // The CPU sampling window; both percentages are averaged over this wall-clock
                // span.
                await Task.Delay(2000);

                var endTotalProcessorTime = process.TotalProcessorTime;

                var endUserProcessorTimeMs = process.UserProcessorTime.TotalMilliseconds;
                var endTime = DateTime.Now;

                // CPU time divided by elapsed time across all cores. Example: 400 ms CPU over 2000
                // ms on 4 cores gives 400 / 8000 * 100 = 5.00%.
                var totalProcessorTimePersent = (endTotalProcessorTime - startTotalProcessorTime).TotalMilliseconds / (Environment.ProcessorCount * (endTime - startTime).TotalMilliseconds) * 100;
                var userProcessorTimePersent = (endUserProcessorTimeMs - startUserProcessorTime.TotalMilliseconds) / (Environment.ProcessorCount * (endTime - startTime).TotalMilliseconds) * 100;

                ParformanceLogger?.Information($"HandleCount:{process.HandleCount:N0} " +
                    $"CPU(System):{totalProcessorTimePersent:F2}% " +
                    $"CPU(User):{userProcessorTimePersent:F2}%");
            }
            finally
            {
                process?.Dispose();
            }
        }

        /// <summary>
        /// ドライブ容量をロギングする
        /// </summary>
        private static void WriteStorageInfo()
        {
            foreach (var drive in DriveInfo.GetDrives())
            {
                // Drives that are not ready, such as an empty optical drive, throw on the size
                // properties and are skipped.
                if (drive.IsReady)
                {
                    ParformanceLogger?.Information($"ドライブ名: {drive.Name}({drive.DriveFormat}) 総容量: {drive.TotalSize:N0}byte 空き容量: {drive.AvailableFreeSpace:N0}byte");
                }
            }
        }
    }
}
