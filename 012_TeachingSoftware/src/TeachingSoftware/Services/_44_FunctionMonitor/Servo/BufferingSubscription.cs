using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Services._44_FunctionMonitor.Servo;

/// <summary>
/// Pairs a subscription's disposer with its key; record equality compares both.
/// </summary>
internal record BufferingSubscription(IDisposable SubjectDisposer, AnalysisMethodKey Key);
