using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Linq;
using System.Collections.Generic;

using FunctionsLayerLibrary.Properties;

using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfileSlaveMachine;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Define : 座標系機能のクラス.
    /// </summary>
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        #region || メソッド ||

        /// <summary>
        /// Action   : コントローラのレジスタデータからデータヘッダプロファイルに設定する.
        /// </summary>
        /// <param name="idSequence">シーケンス番号 .</param>
        /// <param name="listDataHeader">位置F&W内ファイル保存ヘッダリスト .</param>
        /// <returns>位置F&W内ファイル保存ヘッダリスト.</returns>
        private List<string> SetDataHeaderEc16Word(string idSequence, List<string> listDataHeader)
        {
            // When CheckSettingPosition3() is true, the count is fixed at 3. Otherwise it is the
            // position-number upper limit plus one, because numbering starts at zero: an upper
            // limit of 63 writes 64 positions.
            int number = CheckSettingPosition3() ? 3 : dictionaryAttributeItemPosition[TypeItemPositionData.Number].UpperLimitValues[0] + 1;
            listDataHeader.Add(string.Join(string.Empty, Resource_fll.StringSemicolon, IdentifierDataFileHeaderPositionEc16Word.Position.ToString().ToUpper(), Resource_fll.StringEqual, number.ToString(Resource_fll.HexadecimalFormatString004)));

            int lendec = 0;
            // The unit system selects three decimal places when isUnitSystem is set and two
            // otherwise. The value is written into the header as a formatted number.
            lendec = isUnitSystem ? 3 : 2;
            listDataHeader.Add(string.Join(string.Empty, Resource_fll.StringSemicolon, IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper(), Resource_fll.StringEqual, lendec.ToString(Resource_fll.HexadecimalFormatString004)));

            // The order of this list sets the order of the parameter lines in the header. All
            // three sources below walk the same list, so every header carries the same keys in the
            // same sequence.
            List<string> listKey = new List<string>();
            listKey.Clear();
            listKey.Add(Resource_fll.SymbolMaxv);
            listKey.Add(Resource_fll.SymbolMaxa);
            listKey.Add(Resource_fll.SymbolMaxd);
            listKey.Add(Resource_fll.SymbolMxpp);
            listKey.Add(Resource_fll.SymbolAkid);
            listKey.Add(Resource_fll.SymbolOrg);
            listKey.Add(Resource_fll.SymbolTcpc);
            listKey.Add(Resource_fll.SymbolTcoa);
            listKey.Add(Resource_fll.SymbolLimm);
            listKey.Add(Resource_fll.SymbolLiml);
            listKey.Add(Resource_fll.SymbolInp);
            listKey.Add(Resource_fll.SymbolCtlf);
            listKey.Add(Resource_fll.SymbolPlg0);
            listKey.Add(Resource_fll.SymbolPlfg);
            listKey.Add(Resource_fll.SymbolStn1);
            listKey.Add(Resource_fll.SymbolStn2);
            listKey.Add(Resource_fll.SymbolCld0);
            listKey.Add(Resource_fll.SymbolCld1);
            listKey.Add(Resource_fll.SymbolScrv);
            listKey.Add(Resource_fll.SymbolAtyp);
            listKey.Add(Resource_fll.SymbolBudo);
            listKey.Add(Resource_fll.SymbolGsul);
            listKey.Add(Resource_fll.SymbolMnpp);
            listKey.Add(Resource_fll.SymbolAccl);
            listKey.Add(Resource_fll.SymbolSpio);
            listKey.Add(Resource_fll.SymbolTcp2);
            listKey.Add(Resource_fll.SymbolTco2);
            // Values are taken from the first available source. A connected device is used first,
            // then the virtual device, then a loaded file header.
            if (VirtualSlaveMachine != null)
            {
                // This call runs before the loop, which reads dictionarySystemParameter. The loop
                // depends on the values this step leaves there.
                GetDataOtherFunction(idSequence);
                listDataHeader.Add(GetInformationHeaderFileRegister(VirtualSlaveMachine, IdCategoryModbus.Start, Resource_fll.SymbolFver, 0.ToString(Resource_fll.HexadecimalFormatString004)));

                foreach (string key in listKey)
                {
                    // A key missing from the parameter dictionary is written as zero, so the key's
                    // line is never dropped.
                    int value = 0;
                    if (dictionarySystemParameter.ContainsKey(key))
                    {
                        value = dictionarySystemParameter[key];
                    }
                    listDataHeader.Add(string.Join(string.Empty, Resource_fll.StringSemicolon, key, Resource_fll.StringEqual, value.ToString(Resource_fll.HexadecimalFormatString004)));
                }
            }
            else
            {
                // The firmware-version line is added here even when
                // virtualSlaveMachineFunctionControlPosition is null. In that case the header may
                // still be discarded at the end of this block.
                listDataHeader.Add(GetInformationHeaderFileRegister(virtualSlaveMachineFunctionControlPosition, IdCategoryModbus.Start, Resource_fll.SymbolFver, 0.ToString(Resource_fll.HexadecimalFormatString004)));
                if (virtualSlaveMachineFunctionControlPosition != null)
                {
                    Dictionary<string, ValueRegister[]> dictionaryRegisterSlaveMachine = virtualSlaveMachineFunctionControlPosition.GetRegisters(IdCategoryModbus.Input);
                    Dictionary<string, ValueRegister[]> dictionaryRegisterHoldingSlaveMachine = virtualSlaveMachineFunctionControlPosition.GetRegisters(IdCategoryModbus.Holding);
                    Dictionary<string, ValueRegister[]> dictionaryRegisterOutputSlaveMachine = virtualSlaveMachineFunctionControlPosition.GetRegisters(IdCategoryModbus.Output);
                    Dictionary<string, ValueRegister[]> dictionaryAlarmSlaveMachine = virtualSlaveMachineFunctionControlPosition.GetRegisters(IdCategoryModbus.Alarm);
                    // The register blocks are searched in a fixed order: input, holding, output,
                    // then alarm. The first block that has the key supplies the value. Only the
                    // first register's value is used.
                    foreach (string key in listKey)
                    {
                        uint value = 0;
                        if (dictionaryRegisterSlaveMachine.ContainsKey(key))
                        {
                            value = dictionaryRegisterSlaveMachine[key][0].Value.Value;
                        }
                        else if (dictionaryRegisterHoldingSlaveMachine.ContainsKey(key))
                        {
                            value = dictionaryRegisterHoldingSlaveMachine[key][0].Value.Value;
                        }
                        else if (dictionaryRegisterOutputSlaveMachine.ContainsKey(key))
                        {
                            value = dictionaryRegisterOutputSlaveMachine[key][0].Value.Value;
                        }
                        else if (dictionaryAlarmSlaveMachine.ContainsKey(key))
                        {
                            value = dictionaryAlarmSlaveMachine[key][0].Value.Value;
                        }
                        listDataHeader.Add(string.Join(string.Empty, Resource_fll.StringSemicolon, key, Resource_fll.StringEqual, value.ToString(Resource_fll.HexadecimalFormatString004)));
                    }
                }
                else if (dictionaryFileInformationHeader.Keys.Count != 0)
                {
                    foreach (string key in listKey)
                    {
                        // File-header values are already strings, so they are copied as they
                        // stand. A missing key falls back to zero in the same format as the other
                        // sources.
                        int value = 0;
                        string valueChange = value.ToString(Resource_fll.HexadecimalFormatString004);
                        if (dictionaryFileInformationHeader.ContainsKey(key))
                        {
                            valueChange = dictionaryFileInformationHeader[key];
                        }
                        listDataHeader.Add(string.Join(string.Empty, Resource_fll.StringSemicolon, key, Resource_fll.StringEqual, valueChange));
                    }
                }
                else
                {
                    // When there is no device, no virtual device and no loaded header, the method
                    // returns null instead of a partial list. Callers must handle a null result.
                    listDataHeader = null;
                }
            }


            return listDataHeader;
        }

        #endregion
    }
}
