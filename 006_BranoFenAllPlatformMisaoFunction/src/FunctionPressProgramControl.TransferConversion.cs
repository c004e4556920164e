using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using FunctionsLayerLibrary;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>プログラム情報のデータ転送処理を制御する機能クラス。</summary>
    public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
    {
        /// <summary>プレスプログラム情報のデータをデータ転送情報に変換する。</summary>
        /// <param name="idSequence">転送シーケンスID。</param>
        /// <param name="dictionaryPressProgramData">変換したいプレスプログラム情報の辞書。プレスプログラム番号がキー。</param>
        /// <returns>変換し生成したプレスプログラム情報のMODBUS要求データの辞書。レジスタのシンボルがキー、データ配列は対象とするプレスプログラム番号のインデックスを指す。</returns>
        private Dictionary<string, uint?[]> ConvertDataTransferInformationPressProgram(string idSequence, Dictionary<byte, DataPressProgram> dictionaryPressProgramData)
        {
            Dictionary<string, uint?[]> dictionaryMessageRequest = new Dictionary<string, uint?[]>();
            dictionaryMessageRequest.Clear();

            // One temporary machine supplies both the register list and the bit positions used for
            // PRGF. This keeps the bit layout consistent with the table the arrays were built
            // from.
            VirtualSlaveMachine temporaryVirtualSlaveMachine = GetTemporaryVirtualSlaveMachine();

            // The register symbols come from the temporary virtual slave machine's press program
            // table. Any symbol written below must appear there, or the dictionary lookup throws
            // and the whole conversion fails.
            var registers = temporaryVirtualSlaveMachine.GetRegisters((uint)IdCategoryModbus.TablePressProgram, null);
            // Arrays get one slot per possible program number, from 0 up to the highest allowed
            // number, so a program number can be used directly as the index.
            int upperLimitValue = dictionaryAttributeItemPressProgramMaster[TypeItemPressProgram.Number].UpperLimitValues.Last();
            foreach (string register in registers.Keys)
            {
                // Every register in the press program table gets its own array. Slots for programs
                // missing from the input stay null, so the caller can tell "not sent" apart from a
                // real zero.
                dictionaryMessageRequest.Add(register, new uint?[upperLimitValue + 1]);
            }

            try
            {
                foreach (var position in dictionaryPressProgramData.Keys)
                {
                    // The mode must parse as an integer. Text that does not parse throws, and the
                    // catch below wraps it, so one bad program stops the whole conversion.
                    int programModeAction = int.Parse(dictionaryPressProgramData[position][TypeItemPressProgram.ProgramModeAction]);
                    // A mode of -1 marks an unused program, which gets fixed defaults and ignores
                    // its own fields. In PMCP, (-1 << 16) | -1 sets every bit, giving 0xFFFFFFFF.
                    // PRTM gets 600 << 16 = 39321600, meaning 600 in the high half and 0 in the
                    // low half.
                    if (programModeAction == -1)
                    {
                        // プロセス情報データを取得したチャンネル情報のPMCPにプロセスモードアクション：-1、プロセスナンバープロセスリンク：-1をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPmcp][position] = (uint)((programModeAction << 16) | -1);
                        // プロセス情報データを取得したチャンネル情報のPORGにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPorg][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のPRGFにの判定方式_位置（1）、完全停止OFF（0）、近接検出ON（1）、探りON（1）、減圧ON（1）、リターンON（1）の値を変換した値3840をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPrgf][position] = 3840;
                        // プロセス情報データを取得したチャンネル情報のPRTMにデータ型_時間ミリ秒の値を変換した値0、アクション時間オーバ時間ミリ秒の値を変換した値600をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPrtm][position] = 39321600;
                        // プロセス情報データを取得したチャンネル情報のJPSLにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolJpsl][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のJPSMにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolJpsm][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のJLDLにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolJldl][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のJLDMにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolJldm][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のAVCMにデータ型_ピッチ0.1ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolAvcm][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のAADCにデータ型_加速度10ミリ/秒の値を変換した値0、減速度10ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolAadc][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のAEPSにデータ型_位置0.01ミリの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolAeps][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のAMLDにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolAmld][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のSVCMにデータ型_ピッチ0.1ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolSvcm][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のSADCにデータ型_加速度10ミリ/秒の値を変換した値0、減速度10ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolSadc][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のSELDにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolSeld][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のSEPSにデータ型_位置0.01ミリの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolSeps][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のPVCMにデータ型_ピッチ0.1ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPvcm][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のPADCにデータ型_加速度10ミリ/秒の値を変換した値0、減速度10ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPadc][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のPRLDにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPrld][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のPEPSにデータ型_位置0.01ミリの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPeps][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のPTIMにデータ型_時間ミリ秒の値を変換した値0、全点押時待機時間値をミリ秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPtim][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のPDLDにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPdld][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のPDPSにデータ型_位置0.01ミリの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPdps][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のPVC2にデータ型_ピッチ0.1ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPvc2][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のDVCMにデータ型_ピッチ0.1ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolDvcm][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のDADCにデータ型_加速度10ミリ/秒の値を変換した値0、減速度10ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolDadc][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のDELDにデータ型_負荷0.1Nの値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolDeld][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のRVCMにデータ型_ピッチ0.1ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolRvcm][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のRADCにデータ型_加速度10ミリ/秒の値を変換した値0、減速度10ミリ/秒の値を変換した値0をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolRadc][position] = 0;
                        // プロセス情報データを取得したチャンネル情報のCOMMにプロセス情報コメント種別_コード＝0、プロセス情報コメント種別_データ1＝0、プロセス情報コメント種別_データ2＝0、プロセス情報コメント種別_データ3＝0、プロセス情報コメント種別_データ4＝0の値をリストに格納し、インデックズを昇順にしてセットする。
                        foreach (var i in Enum.GetValues<IndexDataCodeComment>()) {
                            // The comment registers are keyed by the upper-cased name of each
                            // IndexDataCodeComment value. Renaming an enum member changes which
                            // register is written.
                            dictionaryMessageRequest[i.ToString().ToUpper()][position] = 0;
                        }
                    }
                    else
                    {
                        // Only the exact string "1" turns a flag on. Any other text, including
                        // "true" or "1" with spaces, counts as off.
                        string valueTrue = "1";
                        // プロセス情報データを取得したチャンネル情報のPMCPにプロセスモードアクションの値を変換した値、プロセスナンバープロセスリンクの値を変換した値をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPmcp][position] = (((uint)(ushort)programModeAction << 16) |
                            (ushort)ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ProgramNumberProgramLink], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ProgramNumberProgramLink]));
                        // プロセス情報データを取得したチャンネル情報のPORGにプロセスポジションホームの値を変換した値をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPorg][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ProgramPositionHome], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ProgramPositionHome]);
                        // プロセス情報に規定のビットの値をセットする。
                        uint valuePrgf = dictionaryMessageRequest[Resource_fll.SymbolPrgf][position] ?? 0;
                        // （既存のデータ値のRTPAを意味するビットにリターンアラーム（”1”：ON、それ以外：OFF）をセットした値）
                        valuePrgf = SetBitResisterValue(valuePrgf, GetPositionSymbolBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolRtpa), dictionaryPressProgramData[position][TypeItemPressProgram.ProgramActionReturnAlarm] == valueTrue ? true : false);
                        // （既存のデータ値のGSL0からGSL1を意味するビットをクリアし、ゲインセット番号を変換したデータをORで接続した値）
                        uint valueNumberGainSet = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ProgramNumberGainSet], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ProgramNumberGainSet]);
                        // The field mask covers two bits starting at GSL0. Those bits are cleared
                        // first and then the gain set number is ORed in at the GSL0 position. Only
                        // gain set values 0 to 3 stay inside the field; larger values reach bits
                        // above GSL1. For example, gain set 2 sets only the GSL1 bit.
                        valuePrgf = (valuePrgf & (uint.MaxValue ^ GetDataMaskSymbolsBits(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolGsl0, 2, Resource_fll.MessageRequestPress))) | (valueNumberGainSet << GetPositionSymbolBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolGsl0));
                        // （既存のデータ値のJPTYを意味するビットに判定方式_位置（”1”：ON、それ以外：OFF）をセットした値）
                        valuePrgf = SetBitResisterValue(valuePrgf, GetPositionSymbolBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolJpty), dictionaryPressProgramData[position][TypeItemPressProgram.JudgmentTypePosition] == valueTrue ? true : false);
                        // （既存のデータ値のEAPRを意味するビットに待機起動（”1”：ON、それ以外：OFF）をセットした値）
                        valuePrgf = SetBitResisterValue(valuePrgf, GetPositionSymbolBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolEapr), dictionaryPressProgramData[position][TypeItemPressProgram.ApproachEnable] == valueTrue ? true : false);
                        // （既存のデータ値のESRCを意味するビットに探り起動（”1”：ON、それ以外：OFF）をセットした値）
                        valuePrgf = SetBitResisterValue(valuePrgf, GetPositionSymbolBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolEsrc), dictionaryPressProgramData[position][TypeItemPressProgram.ExplorationEnable] == valueTrue ? true : false);
                        // （既存のデータ値のEDCPを意味するビットに減圧起動（”1”：ON、それ以外：OFF）をセットした値）
                        valuePrgf = SetBitResisterValue(valuePrgf, GetPositionSymbolBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolEdcp), dictionaryPressProgramData[position][TypeItemPressProgram.ReducedPressureEnable] == valueTrue ? true : false);
                        // （既存のデータ値のERTNを意味するビットにリターン起動（”1”：ON、それ以外：OFF）をセットした値）
                        valuePrgf = SetBitResisterValue(valuePrgf, GetPositionSymbolBit(temporaryVirtualSlaveMachine, IdCategoryModbus.TablePressProgram, Resource_fll.SymbolPrgf, Resource_fll.BitSymbolErtn), dictionaryPressProgramData[position][TypeItemPressProgram.ReturnEnable] == valueTrue ? true : false);
                        // All PRGF bits are built on the value already in the slot, with null read
                        // as 0. The result is written back once, so bits outside the fields set
                        // here are kept.
                        dictionaryMessageRequest[Resource_fll.SymbolPrgf][position] = valuePrgf;

                        // プロセス情報データを取得したチャンネル情報のPRTMにアクション時間オーバ時間ミリ秒の値を変換した値、データ型_時間ミリ秒の値を変換した値をセットする。
                        uint valueActionTimeOver = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ProgramTimeAllowanceAction], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ProgramTimeAllowanceAction]);
                        // This value becomes the low 16 bits of PRTM. A value above 65535 would
                        // overlap the action time over value in the high half.
                        uint valueTimeMilleseconds = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ProgramTimeWait], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ProgramTimeWait]);
                        // The high half holds the action time over value and the low half the wait
                        // time. For example, 600 and 50 give 600 * 65536 + 50 = 39321650.
                        dictionaryMessageRequest[Resource_fll.SymbolPrtm][position] = (valueActionTimeOver << 16) |valueTimeMilleseconds;

                        // 判定方式_位置が"1"以外の場合はJPSLへ判定下限値位置、JPSMへ判定上限値位置、
                        // "1"の場合はJPSLへ判定下限値距離、JPSMへ判定上限値距離を、JLDLへ判定下限値荷重、JLDMへ判定上限値荷重を変換した値をセットする。
                        if (dictionaryPressProgramData[position][TypeItemPressProgram.JudgmentTypePosition] != valueTrue)
                        {
                            // When judgment by position is off, JPSL and JPSM take the position
                            // limits.
                            dictionaryMessageRequest[Resource_fll.SymbolJpsl][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.JudgmentPositionLimitLower], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.JudgmentPositionLimitLower]);
                            dictionaryMessageRequest[Resource_fll.SymbolJpsm][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.JudgmentPositionLimitUpper], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.JudgmentPositionLimitUpper]);
                        }
                        else
                        {
                            // When judgment by position is on, the same two registers take the
                            // distance limits instead, so their meaning depends on the JPTY bit
                            // set above.
                            dictionaryMessageRequest[Resource_fll.SymbolJpsl][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.JudgmentDistanceLimitLower], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.JudgmentDistanceLimitLower]);
                            dictionaryMessageRequest[Resource_fll.SymbolJpsm][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.JudgmentDistanceLimitUpper], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.JudgmentDistanceLimitUpper]);
                        }
                        // The load limits are written the same way in both judgment modes.
                        dictionaryMessageRequest[Resource_fll.SymbolJldl][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.JudgmentLoadLimitLower], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.JudgmentLoadLimitLower]);
                        dictionaryMessageRequest[Resource_fll.SymbolJldm][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.JudgmentLoadLimitUpper], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.JudgmentLoadLimitUpper]);

                        // AVCMへ待機速度、AADCへ待機加速度と減速度、AEPSへ待機終了位置、AMLDへ待機最大荷重を変換した値をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolAvcm][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ApproachVelocity], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ApproachVelocity]);
                        uint valueApproachAcceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ApproachAcceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ApproachAcceleration]);
                        uint valueApproachDeceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ApproachDeceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ApproachDeceleration]);
                        // Acceleration goes in the high 16 bits and deceleration in the low 16
                        // bits. For example, 3 and 2 give 3 * 65536 + 2 = 196610. The same layout
                        // is used for SADC, PADC, DADC and RADC.
                        dictionaryMessageRequest[Resource_fll.SymbolAadc][position] = (valueApproachAcceleration << 16) | valueApproachDeceleration;
                        dictionaryMessageRequest[Resource_fll.SymbolAeps][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ApproachPositionEnd], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ApproachPositionEnd]);
                        dictionaryMessageRequest[Resource_fll.SymbolAmld][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ApproachLoadMaximum], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ApproachLoadMaximum]);

                        // SVCMへ探り速度、SADCへ探り加速度と減速度、SELDへ探り終了荷重、SEPSへ探り位置制限を変換した値をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolSvcm][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ExplorationVelocity], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ExplorationVelocity]);
                        uint valueExplorationAcceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ExplorationAcceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ExplorationAcceleration]);
                        uint valueExplorationDeceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ExplorationDeceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ExplorationDeceleration]);
                        // Uses the same high and low split as AADC.
                        dictionaryMessageRequest[Resource_fll.SymbolSadc][position] = (valueExplorationAcceleration << 16) | valueExplorationDeceleration;
                        dictionaryMessageRequest[Resource_fll.SymbolSeld][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ExplorationLoadEnd], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ExplorationLoadEnd]);
                        dictionaryMessageRequest[Resource_fll.SymbolSeps][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ExplorationPositionRestriction], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ExplorationPositionRestriction]);

                        // PVCMへ加圧速度、PADCへ加圧加速度と減速度を変換した値をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPvcm][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.PressurizationVelocity], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.PressurizationVelocity]);
                        uint valuePressurizationAcceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.PressurizationAcceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.PressurizationAcceleration]);
                        uint valuePressurizationDeceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.PressurizationDeceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.PressurizationDeceleration]);
                        // Uses the same high and low split as AADC.
                        dictionaryMessageRequest[Resource_fll.SymbolPadc][position] = (valuePressurizationAcceleration << 16) | valuePressurizationDeceleration;

                        // PRLDへプロセスモードアクションに応じたプレスプログラム項目の値を変換した値をセットする。
                        TypeItemPressProgram type = GetTypeItemPressProgramProgramModeAction((ProgramModeAction)programModeAction, Resource_fll.SymbolPrld);
                        // Which program item feeds PRLD depends on the action mode. The mode is
                        // used as an index from 0 to 9, so a value outside that range throws, and
                        // the catch below wraps it.
                        dictionaryMessageRequest[Resource_fll.SymbolPrld][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][type], dictionaryPressProgramData[position].AttributeItemPressPrograms[type]);
                        // PEPSへプロセスモードアクションに応じたプレスプログラム項目の値を変換した値をセットする。
                        type = GetTypeItemPressProgramProgramModeAction((ProgramModeAction)programModeAction, Resource_fll.SymbolPeps);
                        // Depending on the mode, PEPS takes an end position, an end distance or a
                        // position restriction.
                        dictionaryMessageRequest[Resource_fll.SymbolPeps][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][type], dictionaryPressProgramData[position].AttributeItemPressPrograms[type]);
                    
                        // 時間の値を変換した値をセットする。
                        uint valuePressurizationTimeAllowanceAction = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.PressurizationTimeAllowanceAction], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.PressurizationTimeAllowanceAction]);
                        uint valuePressurizationTimeStop = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.PressurizationTimeStop], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.PressurizationTimeStop]);
                        // The high half holds the pressurization allowance time and the low half
                        // the stop time.
                        dictionaryMessageRequest[Resource_fll.SymbolPtim][position] = (valuePressurizationTimeAllowanceAction << 16) | valuePressurizationTimeStop;

                        // PDLDへプロセスモードアクションに応じたプレスプログラム項目の値を変換した値をセットする。
                        type = GetTypeItemPressProgramProgramModeAction((ProgramModeAction)programModeAction, Resource_fll.SymbolPdld);
                        // Depending on the mode, PDLD takes the load switch velocity or the
                        // incremental load switch velocity item.
                        dictionaryMessageRequest[Resource_fll.SymbolPdld][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][type], dictionaryPressProgramData[position].AttributeItemPressPrograms[type]);
                        // PDPSへプロセスモードアクションに応じたプレスプログラム項目の値を変換した値をセットする。
                        type = GetTypeItemPressProgramProgramModeAction((ProgramModeAction)programModeAction, Resource_fll.SymbolPdps);
                        // Depending on the mode, PDPS takes the position switch velocity or the
                        // distance switch velocity item.
                        dictionaryMessageRequest[Resource_fll.SymbolPdps][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][type], dictionaryPressProgramData[position].AttributeItemPressPrograms[type]);
                        // PVC2へ加圧切替速度を変換した値をセットする。
                        dictionaryMessageRequest[Resource_fll.SymbolPvc2][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.PressurizationVelocitySwitch], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.PressurizationVelocitySwitch]);
                        dictionaryMessageRequest[Resource_fll.SymbolDvcm][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ReducedPressureVelocity], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ReducedPressureVelocity]);
                        uint valueReducedPressureAcceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ReducedPressureAcceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ReducedPressureAcceleration]);
                        uint valueReducedPressureDeceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ReducedPressureDeceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ReducedPressureDeceleration]);
                        // Uses the same high and low split as AADC.
                        dictionaryMessageRequest[Resource_fll.SymbolDadc][position] = (valueReducedPressureAcceleration << 16) | valueReducedPressureDeceleration;
                        dictionaryMessageRequest[Resource_fll.SymbolDeld][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ReducedPressureLoadEnd], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ReducedPressureLoadEnd]);
                        dictionaryMessageRequest[Resource_fll.SymbolRvcm][position] = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ReturnVelocity], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ReturnVelocity]);
                        uint valueReturnAcceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ReturnAcceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ReturnAcceleration]);
                        uint valueReturnDeceleration = ConvertDataRegisterDataPressProgramNumeric(dictionaryPressProgramData[position][TypeItemPressProgram.ReturnDeceleration], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.ReturnDeceleration]);
                        // Uses the same high and low split as AADC.
                        dictionaryMessageRequest[Resource_fll.SymbolRadc][position] = (valueReturnAcceleration << 16) | valueReturnDeceleration;

                        // コメントを変換した値をコード、データ1～データ4の各レジスタにセットする。変換した値の数が足りない場合は0を追加する。
                        List<uint> listCommentData = ConvertDataRegisterDataPressProgramString(dictionaryPressProgramData[position][TypeItemPressProgram.Comment], dictionaryPressProgramData[position].AttributeItemPressPrograms[TypeItemPressProgram.Comment]);
                        // The converted comment may yield fewer words than there are comment
                        // registers. Padding with zeros lets every register be read by index below
                        // without going out of range.
                        if (listCommentData.Count < Enum.GetNames(typeof(IndexDataCodeComment)).GetLength(0))
                        {
                            // Padding continues until the list length equals the number of
                            // IndexDataCodeComment names.
                            for (int element = listCommentData.Count; element < Enum.GetNames(typeof(IndexDataCodeComment)).GetLength(0); element++)
                            {
                                listCommentData.Add(0);
                            }
                        }
                        foreach (var i in Enum.GetValues<IndexDataCodeComment>())
                        {
                            // The enum value is used as the list index, so the enum values must
                            // run 0, 1, 2 and so on without gaps. Extra words beyond the register
                            // count are dropped.
                            dictionaryMessageRequest[i.ToString().ToUpper()][position] = listCommentData[(int)i];
                        }
                    }
                }
            }
            catch (Exception exceptionInner)
            {
                // Any failure during conversion, such as a parse error, a missing key or a bad
                // mode index, is rethrown with message code 51600. The partly filled dictionary is
                // never returned.
                throw new MessageTriggerProcessingException(exceptionInner, 51600, Resource_fll.MessageRequestPress, new string[0]);
            }
            // Slots for program numbers that were not in the input are still null.
            return dictionaryMessageRequest;
        }
    
        /// <summary>プロセスモードアクションに関連したプロセス情報番号を取得する。</summary>
        /// <param name="programModeAction">プロセスモードアクション。</param>
        /// <param name="symbolRegister">シンボル列。</param>
        /// <returns>プロセスモードアクションに関連したプロセス情報番号。</returns>
        private TypeItemPressProgram GetTypeItemPressProgramProgramModeAction(ProgramModeAction programModeAction, string symbolRegister)
        {
            // Number is returned when the symbol is not one of the four handled below.
            TypeItemPressProgram typeItemPressProgram = TypeItemPressProgram.Number;

            // Each table has one entry per action mode from 0 to 9, and all four tables are read
            // at the same mode index. Adding a mode means extending every table in the same
            // position.
            TypeItemPressProgram[] pressurizationLoadMaximum = { TypeItemPressProgram.PressurizationLoadMaximum, TypeItemPressProgram.PressurizationLoadMaximum, TypeItemPressProgram.PressurizationLoadMaximum, TypeItemPressProgram.PressurizationLoadEnd, TypeItemPressProgram.PressurizationIncrementalLoadEnd, TypeItemPressProgram.PressurizationLoadMaximum, TypeItemPressProgram.PressurizationLoadMaximum, TypeItemPressProgram.PressurizationLoadTarget, TypeItemPressProgram.PressurizationIncrementalLoadTarget, TypeItemPressProgram.PressurizationLoadTarget };
            TypeItemPressProgram[] pressurizationPositionEnd = { TypeItemPressProgram.PressurizationPositionEnd, TypeItemPressProgram.PressurizationPositionEnd, TypeItemPressProgram.PressurizationDistanceEnd, TypeItemPressProgram.PressurizationPositionRestriction, TypeItemPressProgram.PressurizationPositionRestriction, TypeItemPressProgram.PressurizationPositionEnd, TypeItemPressProgram.PressurizationDistanceEnd, TypeItemPressProgram.PressurizationPositionRestriction, TypeItemPressProgram.PressurizationPositionRestriction, TypeItemPressProgram.PressurizationPositionEnd };
            TypeItemPressProgram[] pressurizationLoadSwitchVelocity = { TypeItemPressProgram.PressurizationLoadSwitchVelocity, TypeItemPressProgram.PressurizationLoadSwitchVelocity, TypeItemPressProgram.PressurizationLoadSwitchVelocity, TypeItemPressProgram.PressurizationLoadSwitchVelocity, TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity, TypeItemPressProgram.PressurizationLoadSwitchVelocity, TypeItemPressProgram.PressurizationLoadSwitchVelocity, TypeItemPressProgram.PressurizationLoadSwitchVelocity, TypeItemPressProgram.PressurizationIncrementalLoadSwitchVelocity, TypeItemPressProgram.PressurizationLoadSwitchVelocity };
            TypeItemPressProgram[] pressurizationPositionSwitchVelocity = { TypeItemPressProgram.PressurizationPositionSwitchVelocity, TypeItemPressProgram.PressurizationPositionSwitchVelocity, TypeItemPressProgram.PressurizationDistanceSwitchVelocity, TypeItemPressProgram.PressurizationPositionSwitchVelocity, TypeItemPressProgram.PressurizationPositionSwitchVelocity, TypeItemPressProgram.PressurizationPositionSwitchVelocity, TypeItemPressProgram.PressurizationDistanceSwitchVelocity, TypeItemPressProgram.PressurizationPositionSwitchVelocity, TypeItemPressProgram.PressurizationPositionSwitchVelocity, TypeItemPressProgram.PressurizationPositionSwitchVelocity };

            // Symbols are compared by string value against the resource names.
            if (symbolRegister == Resource_fll.SymbolPrld)
            {
                // Depending on the mode, PRLD takes the maximum load, end load, incremental end
                // load, target load or incremental target load item.
                typeItemPressProgram = pressurizationLoadMaximum[(int)programModeAction];
            }
            else if (symbolRegister == Resource_fll.SymbolPeps)
            {
                typeItemPressProgram = pressurizationPositionEnd[(int)programModeAction];
            }
            else if (symbolRegister == Resource_fll.SymbolPdld)
            {
                typeItemPressProgram = pressurizationLoadSwitchVelocity[(int)programModeAction];
            }
            else if (symbolRegister == Resource_fll.SymbolPdps)
            {
                typeItemPressProgram = pressurizationPositionSwitchVelocity[(int)programModeAction];
            }
            return typeItemPressProgram;
            }
        }
}
