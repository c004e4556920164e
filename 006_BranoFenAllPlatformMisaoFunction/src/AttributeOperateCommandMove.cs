using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
  /// <summary>
  /// Holds the register and bit details for one move command; all values are fixed at construction
  /// and only read afterwards.
  /// </summary>
  internal class AttributeOperateCommandMove
  {
		#region 機能単位で追加するプロパティーが定まっているクラス Property
		#region 機種（対象シリーズ別）Model
		internal TypeItemPositionData TypeItemPositionData { get; }
		internal string SymbolRegisterOperateCommandMove { get; }
		internal int IndexActuatorOperateMove { get; }

		/// <summary>
		/// Null when no Modbus category applies to the model.
		/// </summary>
		internal IdCategoryModbus? IdCategoryModbus { get; }
		internal string SymbolRegisterSystemParameter { get; }
		internal string SymbolBitCtlf { get; }
		/// <summary>
		/// Null when no bit length is given for extracting the control-flag data.
		/// </summary>
		internal int? LengthBitsExtractingDataCtlf { get; }
		#endregion // 機種（対象シリーズ別）Model


		#region プロパティー管理する引数が定まっているクラス
		/// <summary>
		/// Each argument maps one-to-one to the property of the same name.
		/// </summary>
		internal AttributeOperateCommandMove(TypeItemPositionData typeItemPositionData, string symbolRegisterOperateCommandMove, int indexActuatorOperateMove, IdCategoryModbus? idCategoryModbus , string symbolRegisterSystemParameter, string symbolBitCtlf, int? lengthBitsExtractingDataCtlf)
		{
			TypeItemPositionData = typeItemPositionData;
			SymbolRegisterOperateCommandMove = symbolRegisterOperateCommandMove;
			IndexActuatorOperateMove = indexActuatorOperateMove;
			SymbolRegisterSystemParameter = symbolRegisterSystemParameter;
			IdCategoryModbus = idCategoryModbus;
			SymbolBitCtlf = symbolBitCtlf;
			LengthBitsExtractingDataCtlf = lengthBitsExtractingDataCtlf;
		}
		#endregion
		#endregion // 機能単位で追加するプロパティーが定まっているクラス
  }
}
