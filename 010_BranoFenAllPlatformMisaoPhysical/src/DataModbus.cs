namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

using System.Collections.Generic;

/// <summary>
/// 仕様(全般)
/// </summary>
public interface DataDatabase
{
    string SqlCommand { get; }
    /// <summary>
    /// Holds one result row as strings. It is settable so that a copy made by CreateCopyInstance
    /// can be filled independently.
    /// </summary>
    string[] DataResult { get; set; }
    DataDatabase CreateCopyInstance();
    /// <summary>
    /// Returns the converter that CreateDataListDelegate describes for rows from SqlCommand.
    /// </summary>
    CreateDataListDelegate CreateDataList();
}

public interface ValueRegister
{
    /// <summary>
    /// Nullable, so "no value held" can be told apart from a read value of 0.
    /// </summary>
    uint? Value { get; }
    int TimeElapsed { get; }
    string Symbol { get; }
    Dictionary<byte, AttributeRegisterBit> AttributeBits { get; }
    bool CanWrite { get; }
    ushort Address { get; }
    ushort SizeDataWord { get; }
}
