using System;
using System.Collections.Generic;

using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

public class SignalsSelectableIo : DataDatabase
{
	private IdSignalInput[]? signalsInput;
	public IdSignalInput[]? SignalsInput => signalsInput;

	private IdSignalOutput[]? signalsOutput;
	public IdSignalOutput[]? SignalsOutput => signalsOutput;

	private byte codeSystem;
	private byte codeUnit;
	private ushort version;

	string sqlCommand = string.Empty;
	public string SqlCommand => sqlCommand;

	/// <summary>
	/// Serialised form: element 0 holds the input IDs and element 1 the output IDs, each joined by
	/// commas; an empty string stands for no signals.
	/// </summary>
	public string[]? DataResult
	{
		get
		{
			var dataListSignalsInput = new List<string>();
			dataListSignalsInput.Clear();
			if( signalsInput != null ) {
				foreach( var item in signalsInput ) {
					// Written as decimal strings, matching the setter, which parses with int.Parse.
					dataListSignalsInput.Add(((byte)item).ToString());
				}
			}
			var dataListSignalsOutput = new List<string>();
			dataListSignalsOutput.Clear();
			if( signalsOutput != null ) {
				foreach( var item in signalsOutput ) {
					dataListSignalsOutput.Add(((byte)item).ToString());
				}
			}
			var dataResult = new List<string>();
			dataResult.Clear();
			dataResult.Add(string.Join(Resource_fll.StringComma, dataListSignalsInput));
			dataResult.Add(string.Join(Resource_fll.StringComma, dataListSignalsOutput));
			return dataResult.ToArray();
		}
		set
		{
			var dataListSignalsInput = new List<IdSignalInput>();
			dataListSignalsInput.Clear();
			var dataListSignalsOutput = new List<IdSignalOutput>();
			dataListSignalsOutput.Clear();
			// Any element that is not defined in the enum throws, so no partial list is kept; an
			// empty element gives an empty array rather than null.
			if( value[(int)IndexResultSignalsSelectableIo.signalsInput] != string.Empty ) {
				foreach( var item in value[(int)IndexResultSignalsSelectableIo.signalsInput].ToString()!.Split(Resource_fll.StringComma.ToCharArray()[0]) ) {
					if( !Enum.IsDefined(typeof(IdSignalInput), int.Parse(item)) ) {
						throw new ArgumentOutOfRangeException();
					}
					dataListSignalsInput.Add((IdSignalInput)Enum.Parse(typeof(IdSignalInput), item, true));
				}
			}
			if( value[(int)IndexResultSignalsSelectableIo.signalsOutput] != string.Empty ) {
				foreach( var item in value[(int)IndexResultSignalsSelectableIo.signalsOutput].ToString()!.Split(Resource_fll.StringComma.ToCharArray()[0]) ) {
					if( !Enum.IsDefined(typeof(IdSignalOutput), int.Parse(item)) ) {
						throw new ArgumentOutOfRangeException();
					}
					dataListSignalsOutput.Add((IdSignalOutput)Enum.Parse(typeof(IdSignalOutput), item, true));
				}
			}
			signalsInput = dataListSignalsInput.ToArray();
			signalsOutput = dataListSignalsOutput.ToArray();
		}
	}

	public SignalsSelectableIo(byte codeSystem, byte codeUnit, ushort version)
	{
		//初期化
		this.codeSystem = codeSystem;
		this.codeUnit = codeUnit;
		this.version = version;
		//SQLコマンド作成
		sqlCommand = string.Format(Resource_fll.SqlString016, codeSystem, codeUnit, version);
	}

	private enum IndexResultSignalsSelectableIo
	{
		signalsInput = 0,
		signalsOutput = 1,
	}

	public DataDatabase CreateCopyInstance()
	{
		// The copy keeps the same keys and query and goes through the DataResult round trip.
		return new SignalsSelectableIo(codeSystem, codeUnit, version) {
			DataResult = DataResult,
		};
	}

	public CreateDataListDelegate CreateDataList()
	{
		return CreateSignalSelectableIo;
	}

	/// <summary>
	/// Non-empty input and output columns from all result rows are merged into one instance, so the
	/// result holds at most one element.
	/// </summary>
	private DataDatabase[] CreateSignalSelectableIo(List<string[]> resultSql)
	{
		var dataListSignalsInput = new List<string>();
		dataListSignalsInput.Clear();
		var dataListSignalsOutput = new List<string>();
		dataListSignalsOutput.Clear();
		foreach( var item in resultSql ) {
			// スペシャルな入力信号
			if( !string.IsNullOrEmpty(item[(int)IndexResultSignalsSelectableIo.signalsInput]) ) {
				dataListSignalsInput.Add(item[(int)IndexResultSignalsSelectableIo.signalsInput]);
			}
			// スペシャルな出力信号
			if( !string.IsNullOrEmpty(item[(int)IndexResultSignalsSelectableIo.signalsOutput]) ) {
				dataListSignalsOutput.Add(item[(int)IndexResultSignalsSelectableIo.signalsOutput]);
			}
		}
		var dataList = new List<DataDatabase>();
		dataList.Clear();
		try {
			var signalsSelectableIo = CreateCopyInstance();
			signalsSelectableIo.DataResult = new string[] {
				string.Join(Resource_fll.StringComma, dataListSignalsInput),
				string.Join(Resource_fll.StringComma, dataListSignalsOutput),
			};
			dataList.Add(signalsSelectableIo);
		}
		catch { }
		return dataList.ToArray();
	}
}
