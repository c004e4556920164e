using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TeachingSoftware.Data._44_FunctionMonitor.TypeCon;

/// <summary>
/// モニター項目の基底。値が変わった時だけ PropertyChanged を通知する。
/// </summary>
public abstract class MonitorDataItem : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return;
        }
        field = value;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
