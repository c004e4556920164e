using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Services._40_FunctionCommunication.TypeCon
{
    /// <summary>
    /// 表示用テキストの変換
    /// </summary>
    public static class ConvertTextData
    {
        /// <summary>
        /// スレーブアドレス（16進の文字列）から表示する番号のテキストを作る：ゲートウェイと電源ユニットはその種別の先頭アドレスからの番号、
        /// 軸はアドレスから1を引いた番号。16進でないテキストは空を返す
        /// </summary>
        /// <param name="addressSlave">スレーブアドレス（16進の文字列）</param>
        /// <returns>番号のテキスト</returns>
        public static string GetTextNumberSlaveMachine(string addressSlave)
        {
            TypeSlaveMachine typeSlaveMachine = ApplicationControlGui.GetTypeSlaveMachine(addressSlave);
            string number = ApplicationControlGui.GetNumberController(addressSlave, typeSlaveMachine);
            if (string.IsNullOrEmpty(number))
            {
                return string.Empty;
            }
            string format = typeSlaveMachine switch
            {
                TypeSlaveMachine.Gateway => ResourceJapanese.GatewayNumberFormat,
                TypeSlaveMachine.PowerSupply => ResourceJapanese.PowerSupplyNumberFormat,
                _ => ResourceJapanese.AxisNumberFormat
            };
            return string.Format(format, number);
        }
    }
}
