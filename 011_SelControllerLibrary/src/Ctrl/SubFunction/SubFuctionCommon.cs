using SelControllerLibrary.Enum;
using System;

namespace SelControllerLibrary.Ctrl.SubFunction
{
    public class SubFuctionCommon
    {
        /// <summary>
        /// Maps an axis monitor command to its Modbus register; any command not listed returns
        /// null, never the ALMC starting value.
        /// </summary>
        public static TypeModbusRegister? GetTypeModbusRegisterFromNameCmd(NameCmd nameCmd)
        {
            TypeModbusRegister? retVal = TypeModbusRegister.ALMC;

            switch (nameCmd)
            {
                case NameCmd.InqMonitorEcAxisALMC:
                    retVal = TypeModbusRegister.ALMC;
                    break;
                case NameCmd.InqMonitorEcAxisPNOW:
                    retVal = TypeModbusRegister.PNOW;
                    break;
                case NameCmd.InqMonitorEcAxisVNOW:
                    retVal = TypeModbusRegister.VNOW;
                    break;
                case NameCmd.InqMonitorEcAxisCNOW:
                    retVal = TypeModbusRegister.CNOW;
                    break;
                case NameCmd.InqMonitorEcAxisMCUR:
                    retVal = TypeModbusRegister.MCUR;
                    break;
                case NameCmd.InqMonitorEcAxisCRPL:
                    retVal = TypeModbusRegister.CRPL;
                    break;
                case NameCmd.InqMonitorEcAxisOLLV:
                    retVal = TypeModbusRegister.OLLV;
                    break;
                case NameCmd.InqMonitorEcAxisTLMC:
                    retVal = TypeModbusRegister.TLMC;
                    break;
                case NameCmd.InqMonitorEcAxisODOM:
                    retVal = TypeModbusRegister.ODOM;
                    break;
                case NameCmd.InqMonitorEcAxisCTS:
                    retVal = TypeModbusRegister.CTS;
                    break;
                case NameCmd.InqMonitorEcAxisAS:
                    retVal = TypeModbusRegister.AS;
                    break;
                case NameCmd.InqMonitorEcAxisSTAT:
                    retVal = TypeModbusRegister.STAT;
                    break;
                case NameCmd.InqMonitorEcAxisDSS2:
                    retVal = TypeModbusRegister.DSS2;
                    break;
                case NameCmd.InqMonitorEcAxisDSSE:
                    retVal = TypeModbusRegister.DSSE;
                    break;
                case NameCmd.InqMonitorEcAxisNOST:
                    retVal = TypeModbusRegister.NOST;
                    break;
                case NameCmd.InqMonitorEcAxisPRES:
                    retVal = TypeModbusRegister.PRES;
                    break;
                case NameCmd.InqMonitorEcAxisALA0:
                    retVal = TypeModbusRegister.ALA0;
                    break;
                case NameCmd.InqMonitorEcAxisALC0:
                    retVal = TypeModbusRegister.ALC0;
                    break;
                case NameCmd.InqMonitorEcAxisALT0:
                    retVal = TypeModbusRegister.ALT0;
                    break;

                default://ここには来ない
                    return null;
            }

            return retVal;
        }

        /// <summary>
        /// Reverse of GetTypeModbusRegisterFromNameCmd; keep the two switches in step so a round
        /// trip returns the same value. Unlisted registers return null, not Invalid.
        /// </summary>
        public static NameCmd? GetNameCmdRegisterFromTypeModbus(TypeModbusRegister typeModbusRegister)
        {
            NameCmd? retVal = NameCmd.Invalid;

            switch (typeModbusRegister)
            {
                case TypeModbusRegister.ALMC:
                    retVal = NameCmd.InqMonitorEcAxisALMC;
                    break;
                case TypeModbusRegister.PNOW:
                    retVal = NameCmd.InqMonitorEcAxisPNOW;
                    break;
                case TypeModbusRegister.VNOW:
                    retVal = NameCmd.InqMonitorEcAxisVNOW;
                    break;
                case TypeModbusRegister.CNOW:
                    retVal = NameCmd.InqMonitorEcAxisCNOW;
                    break;
                case TypeModbusRegister.MCUR:
                    retVal = NameCmd.InqMonitorEcAxisMCUR;
                    break;
                case TypeModbusRegister.CRPL:
                    retVal = NameCmd.InqMonitorEcAxisCRPL;
                    break;
                case TypeModbusRegister.OLLV:
                    retVal = NameCmd.InqMonitorEcAxisOLLV;
                    break;
                case TypeModbusRegister.TLMC:
                    retVal = NameCmd.InqMonitorEcAxisTLMC;
                    break;
                case TypeModbusRegister.ODOM:
                    retVal = NameCmd.InqMonitorEcAxisODOM;
                    break;
                case TypeModbusRegister.CTS:
                    retVal = NameCmd.InqMonitorEcAxisCTS;
                    break;
                case TypeModbusRegister.AS:
                    retVal = NameCmd.InqMonitorEcAxisAS;
                    break;
                case TypeModbusRegister.STAT:
                    retVal = NameCmd.InqMonitorEcAxisSTAT;
                    break;
                case TypeModbusRegister.DSS2:
                    retVal = NameCmd.InqMonitorEcAxisDSS2;
                    break;
                case TypeModbusRegister.DSSE:
                    retVal = NameCmd.InqMonitorEcAxisDSSE;
                    break;
                case TypeModbusRegister.NOST:
                    retVal = NameCmd.InqMonitorEcAxisNOST;
                    break;
                case TypeModbusRegister.PRES:
                    retVal = NameCmd.InqMonitorEcAxisPRES;
                    break;
                case TypeModbusRegister.ALA0:
                    retVal = NameCmd.InqMonitorEcAxisALA0;
                    break;
                case TypeModbusRegister.ALC0:
                    retVal = NameCmd.InqMonitorEcAxisALC0;
                    break;
                case TypeModbusRegister.ALT0:
                    retVal = NameCmd.InqMonitorEcAxisALT0;
                    break;

                default://ここには来ない
                    return null;
            }

            return retVal;
        }

        /// <summary>
        /// Picks the controller type from a position file extension. The match is exact and
        /// case-sensitive with no dot, so ".rspt" or "RSPT" give UNDEF.
        /// </summary>
        public static TypeController GetTypeControllerFromPositionFileExtension(string extension)
        {
            TypeController controller;

            switch (extension)
            {
                case "rspt":
                    controller = TypeController.RSEL;
                    break;
                case "x7pt":
                    controller = TypeController.XSEL2_TS_TL;
                    break;
                case "s7pt":
                    controller=TypeController.XSEL2_TSX_TLX;
                    break;
                default:
                    controller=TypeController.UNDEF;
                    break;
            }
            return controller;
        }

        /// <summary>
        /// 0x00 までの文字列長を取得する
        /// </summary>
        /// <param name="buf">型文字列が格納されている</param>
        public static int GetStrLenFromByte(byte[] buf)
        {
            // Returns the index of the first 0x00, or the whole length if there is none; an empty
            // buffer or a leading zero gives 0. For {0x41, 0x42, 0x00, 0x43} the result is 2.
            int retVal = 0;

            for (int i = 0; i < buf.Length; i++)
            {
                if (buf[i] == 0x00)
                {
                    break;
                }
                else
                {
                    retVal = i + 1;
                }
            }

            return retVal;
        }

        /// <summary>
        /// エラー名称を取得する
        /// </summary>
        public static string GetErrorName(ushort errorNo, string codeLang)
        {

            switch (errorNo)
            {
                case 781: return "非マニュアルモード時データ編集禁止エラー";
                case 782: return "入力データ異常";
                case 785: return "プロテクトデータエラー";

                default: return String.Empty;

            }
        }
    }
}
