using Serilog;
using Serilog.Core;
using Serilog.Events;
using Serilog.Sinks.File;
using Serilog.Sinks.Map;
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;

namespace TeachingSoftwareLibrary.Logger
{
    /// <summary>
    /// Wraps a Serilog logger bound to one "Feature" value, and prefixes every message with the
    /// calling class and method, plus an optional user and controller address.
    /// </summary>
    public class AppLogger
    {
        /// <summary>
        /// Serilogインスタンス（Initializeで差し替えた後のLog.Loggerを書き込みごとに使う）
        /// </summary>
        private ILogger logger => Serilog.Log.ForContext(func, file_name);

        /// <summary>
        /// ForContextに渡すプロパティ名と値
        /// </summary>
        private readonly string func;
        private readonly string file_name;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="func"></param>
        /// <param name="file_name"></param>
        public AppLogger(string func, string file_name)
        {
            // The property name and value are attached to every event from this instance;
            // LogService passes "Feature", which the Map sink in Initialize uses to pick the file,
            // so "error" lands in error_*.log.
            this.func = func;
            this.file_name = file_name;
        }

        #region Verbose
        /// <summary>
        /// Verbose
        /// </summary>
        /// <param name="message"></param>
        /// <param name="user"></param>
        /// <param name="ip"></param>
        public void Verbose(string message) => Write(LogEventLevel.Verbose, message);
        public void Verbose(string message, string user) => Write(LogEventLevel.Verbose, message, user);
        /// <summary>
        /// An empty user is treated as absent by GetAdditionalString, so only the controller part
        /// is appended.
        /// </summary>
        public void Verbose(string message, IPAddress ip) => Write(LogEventLevel.Verbose, message, string.Empty, ip);
        public void Verbose(string message, string user, IPAddress ip) => Write(LogEventLevel.Verbose, message, user, ip);
        #endregion

        #region Debug
        /// <summary>
        /// Debug
        /// </summary>
        /// <param name="message"></param>
        /// <param name="user"></param>
        /// <param name="ip"></param>
        public void Debug(string message) => Write(LogEventLevel.Debug, message);
        public void Debug(string message, string user) => Write(LogEventLevel.Debug, message, user);
        public void Debug(string message, IPAddress ip) => Write(LogEventLevel.Debug, message, string.Empty, ip);
        public void Debug(string message, string user, IPAddress ip) => Write(LogEventLevel.Debug, message, user, ip);
        #endregion

        #region Information
        /// <summary>
        /// Information
        /// </summary>
        /// <param name="message"></param>
        /// <param name="user"></param>
        /// <param name="ip"></param>
        public void Information(string message) => Write(LogEventLevel.Information, message);
        public void Information(string message, string user) => Write(LogEventLevel.Information, message, user);
        public void Information(string message, IPAddress ip) => Write(LogEventLevel.Information, message, string.Empty, ip);
        public void Information(string message, string user, IPAddress ip) => Write(LogEventLevel.Information, message, user, ip);
        #endregion

        #region Warning
        /// <summary>
        /// Warning
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        /// <param name="user"></param>
        /// <param name="ip"></param>
        public void Warning(string message) => Write(LogEventLevel.Warning, message);
        /// <summary>
        /// Exception overloads take no user or address and go through the other Write, so those
        /// tags never appear alongside an exception.
        /// </summary>
        public void Warning(Exception ex, string message) => Write(LogEventLevel.Warning, message, ex);
        public void Warning(string message, string user) => Write(LogEventLevel.Warning, message, user);
        public void Warning(string message, IPAddress ip) => Write(LogEventLevel.Warning, message, string.Empty, ip);
        public void Warning(string message, string user, IPAddress ip) => Write(LogEventLevel.Warning, message, user, ip);
        #endregion

        #region Error
        /// <summary>
        /// Error
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        /// <param name="user"></param>
        /// <param name="ip"></param>
        public void Error(string message) => Write(LogEventLevel.Error, message);
        public void Error(Exception ex, string message) => Write(LogEventLevel.Error, message, ex);
        public void Error(string message, string user) => Write(LogEventLevel.Error, message, user);
        public void Error(string message, IPAddress ip) => Write(LogEventLevel.Error, message, string.Empty, ip);
        public void Error(string message, string user, IPAddress ip) => Write(LogEventLevel.Error, message, user, ip);
        #endregion

        #region Fatal
        /// <summary>
        /// Fatal
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        /// <param name="user"></param>
        /// <param name="ip"></param>
        public void Fatal(string message) => Write(LogEventLevel.Fatal, message);
        public void Fatal(Exception ex, string message) => Write(LogEventLevel.Fatal, message, ex);
        public void Fatal(string message, string user) => Write(LogEventLevel.Fatal, message, user);
        public void Fatal(string message, IPAddress ip) => Write(LogEventLevel.Fatal, message, string.Empty, ip);
        public void Fatal(string message, string user, IPAddress ip) => Write(LogEventLevel.Fatal, message, user, ip);
        #endregion

        /// <summary>
        /// Serilog出力
        /// </summary>
        /// <param name="Level">Logレベル</param>
        /// <param name="msg">追加メッセージ</param>
        /// <param name="user">ユーザ名</param>
        /// <param name="ip">接続先IP</param>
        private void Write(LogEventLevel level, string msg, string user = "", IPAddress? ip = null)
        {
            // Must stay a direct call from Write, because GetCallerString counts a fixed number of
            // frames to reach the caller.
            string str = GetAdditionalString(msg, user, ip);
            switch (level)
            {
                case LogEventLevel.Verbose:
                    logger?.Verbose(str);
                    break;
                case LogEventLevel.Debug:
                    logger?.Debug(str);
                    break;
                case LogEventLevel.Information:
                    logger?.Information(str);
                    break;
                case LogEventLevel.Warning:
                    logger?.Warning(str);
                    break;
                case LogEventLevel.Error:
                    logger?.Error(str);
                    break;
                case LogEventLevel.Fatal:
                    logger?.Fatal(str);
                    break;
                default:
                    // Every defined level has its own case, so this is reached only for a value
                    // cast from outside the enum.
                    logger?.Information(str);
                    break;
            }
        }

        /// <summary>
        /// Serilog出力(オーバーロード)
        /// </summary>
        /// <param name="Level">Logレベル</param>
        /// <param name="msg">追加メッセージ</param>
        /// <param name="ex">Exception</param>
        private void Write(LogEventLevel level, string msg, Exception ex)
        {
            // Goes through GetAdditionalString, like the other Write, so that the frame depth
            // matches; calling GetCallerString one level shallower would name a different frame
            // instead of the caller.
            string str = GetAdditionalString(msg, string.Empty, null);

            switch (level)
            {
                case LogEventLevel.Verbose:
                    logger?.Verbose(ex, str);
                    break;
                case LogEventLevel.Debug:
                    logger?.Debug(ex, str);
                    break;
                case LogEventLevel.Information:
                    logger?.Information(ex, str);
                    break;
                case LogEventLevel.Warning:
                    logger?.Warning(ex, str);
                    break;
                case LogEventLevel.Error:
                    logger?.Error(ex, str);
                    break;
                case LogEventLevel.Fatal:
                    logger?.Fatal(ex, str);
                    break;
                default:
                    logger?.Information(ex, str);
                    break;

            }
        }

        /// <summary>
        /// Loggerの付加情報を作成
        /// </summary>
        /// <param name="msg">本文</param>
        /// <param name="user">ユーザ</param>
        /// <param name="ip">接続先IP</param>
        /// <returns></returns>
        private string GetAdditionalString(string msg, string user, IPAddress? ip)
        {
            // Frame depth from here: 0 is GetCallerString, 1 is this method, 2 is Write, 3 is the
            // public overload such as Error, 4 is the code that called it. So the class and method
            // named are those of the caller of the public overload.
            string head = GetCallerString();

            string str;
            // Tag order is message, user, then controller; an empty or null user and a null
            // address are each left out, so four output shapes are possible.
            if (!string.IsNullOrEmpty(user) && ip != null)
            {
                str = $"{head} {msg},ユーザ:{user} コントローラ:{ip.ToString()}";
            }
            else if (!string.IsNullOrEmpty(user))
            {
                str = $"{head} {msg},ユーザ:{user}";
            }
            else if (ip != null)
            {
                str = $"{head} {msg},コントローラ:{ip.ToString()}";
            }
            else
            {
                str = head + " " + msg;
            }
            return str;
        }

        /// <summary>
        /// Loggerを要求しているコードの呼出力を取得
        /// </summary>
        /// <returns></returns>
        private string GetCallerString()
        {
            string str = String.Empty;

            // 呼び出し元が存在しない場合は、どうにもならない。
            // 「Error.NotClass.NotMethod」と表示してその旨をログ出力する。
            StackFrame sf = new(4);
            // GetMethod is null when the stack is shallower than the requested frame, for example
            // if a call path is inlined or shortened.
            if (sf.GetMethod() != null)
            {
                // 呼出元のクラス名を取得
                string? className = sf.GetMethod()?.ReflectedType?.Name;
                // 呼出元のメソッド名を取得
                string? methodName = sf.GetMethod()?.Name;

                // If ReflectedType is null the class part is blank, giving "[.Name]".
                str += "[" + className + "." + methodName + "]";
            }
            else
            {
                str += "[Error.NotClass.NotMethod]";
            }

            return str;
        }
    }
}
