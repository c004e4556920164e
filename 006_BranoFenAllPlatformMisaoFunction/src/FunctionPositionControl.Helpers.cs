using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionPositionControl
    {
        /// <summary>
        /// 限界値(指定の小数桁で表した値、null なら項目の既定の小数桁)を、その小数桁での項目の既定の範囲に収めます。上限は既定の上限以下、下限は既定の下限以上です。
        /// </summary>
        private int[] AdjustLimitValueRc(AttributeItemPosition attributeItemPosition, int[] valuesLimit, int? digitsDecimalPlaces, bool isUpper)
        {
            double scale = Math.Pow(10, (digitsDecimalPlaces ?? attributeItemPosition.DigitsDecimalPlaces) - attributeItemPosition.DigitsDecimalPlaces);
            double bound = (isUpper ? attributeItemPosition.UpperLimitValues.Max() : attributeItemPosition.LowerLimitValues.Min()) * scale;
            return valuesLimit.Select(value => (int)(isUpper ? Math.Min(value, bound) : Math.Max(value, bound))).ToArray();
        }

        /// <summary>
        /// パーセント表記の速度・加減速度の範囲を、実値の範囲と最大値(MAXV 等)から設定します(小数桁 0)。
        /// </summary>
        private void SetAttributeRangeInformationPercentageSpeedAccelerationDecelerationEc16Word(AttributeItemPosition attributePercentage, AttributeItemPosition attributeReal, int valueRealMaximum)
        {
            int[] lowers = attributeReal.LowerLimitValues.Select(value => Math.Max(1, ConvertValueSpeedAccelerationDecelerationEc16Word(value, valueRealMaximum, true))).ToArray();
            int[] uppers = attributeReal.UpperLimitValues.Select(value => Math.Min(100, ConvertValueSpeedAccelerationDecelerationEc16Word(value, valueRealMaximum, true))).ToArray();
            attributePercentage.ChangeRange(0, lowers, uppers, null, null);
        }

        /// <summary>
        /// 実値(力単位)の押付けの範囲を、パーセント表記の範囲と推力換算パラメータから設定します。
        /// </summary>
        private void SetAttributeRangeInformationRealPushingEc16Word(string idSequence, AttributeItemPosition attributeReal, AttributeItemPosition attributePercentage, int valueTcpc, int valueMxpp, int valueTcoa, int digitsDecimalPlaces)
        {
            int[] lowers = attributePercentage.LowerLimitValues.Select(value => ConvertValuePushingEc16Word(idSequence, value, valueTcpc, valueMxpp, valueTcoa, false)).ToArray();
            int[] uppers = attributePercentage.UpperLimitValues.Select(value => ConvertValuePushingEc16Word(idSequence, value, valueTcpc, valueMxpp, valueTcoa, false)).ToArray();
            attributeReal.ChangeRange(digitsDecimalPlaces, lowers, uppers, null, null);
        }

        /// <summary>
        /// 接続機が位置データ(位置テーブルのカテゴリ)を持つか確認します。
        /// </summary>
        private ResultCheckCommand GetResultCheckSupportFunctionPosition(string idSequence)
        {
            if (CheckExistenceIdCategory(IdCategoryModbus.TablePosition))
            {
                return new ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, string.Empty, null, null);
            }
            return new ResultCheckCommand(StatusResultCheck.False, ErrorApplication.ExecutionNotSupportProcess, Resource_fll.MessageRequestPosition,
                                          new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) }, new string[] { });
        }

        /// <summary>
        /// シーケンスの転送データ(DictionaryDataTransfer)を位置テーブルへ転送します。
        /// </summary>
        private void TransferDataPosition(string idSequence)
        {
            InformationSequencePositionControl informationSequence = GetInformationSequence<InformationSequencePositionControl>(idSequence);
            try
            {
                informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingPosition;
                VirtualSlaveMachine!.TransferRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)IdCategoryModbus.TablePosition, informationSequence.DictionaryDataTransfer!, false);
            }
            catch (Exception ex)
            {
                ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51489).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, [VirtualSlaveMachine!.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)]));
            }
        }

        /// <summary>
        /// ファイルのパーセント表記の値(整数)を位置データの表記にします。
        /// </summary>
        private string ConvertUnitDataPercentageFileEc16Word(string valuePercentageFile)
        {
            return long.Parse(valuePercentageFile).ToString();
        }

        /// <summary>
        /// 位置データを、項目の並び(末尾の並び)から先頭の並びへ展開します。先頭の並びにあって元に無い項目は空になります。
        /// </summary>
        private StatusResultPositionDataExpanded ExpandDataPosition(string idSequence, string[] dataPositions, List<TypeItemPositionData[]> listTypeItemPositionData,
                                                                     List<string> dataPositionsExpanded, uint? typeAreaSelectParameter)
        {
            if (typeAreaSelectParameter != null && typeAreaSelectParameter != GetTypeAreaSelectParameter(idSequence))
            {
                return StatusResultPositionDataExpanded.ValidTypeAreaSelectParameter;
            }
            TypeItemPositionData[] typesExpanded = listTypeItemPositionData[0];
            TypeItemPositionData[] typesSource = listTypeItemPositionData[listTypeItemPositionData.Count - 1];
            foreach (string dataPosition in dataPositions)
            {
                string[] items = GetListStringDataPositionItemDivided(dataPosition);
                if (items.Length != typesSource.Length)
                {
                    return StatusResultPositionDataExpanded.MisMatchConfigurationPositionItem;
                }
                dataPositionsExpanded.Add(string.Join(Resource_fll.StringComma, typesExpanded.Select(type => Array.IndexOf(typesSource, type) is int index && 0 <= index ? items[index] : string.Empty)));
            }
            return StatusResultPositionDataExpanded.CompleteExpanded;
        }

        /// <summary>
        /// 読込んだ位置データファイルの情報を消去します。
        /// </summary>
        private void ClearInformationFileFunctionPosition()
        {
            ClearInformatiomFileCommon();
            dictionaryFileInformationHeader?.Clear();
            dictionaryInformationDataFileCanNotWriteEc16Word?.Clear();
            extensionRead = string.Empty;
            virtualSlaveMachineFunctionControlPosition = null;
        }

        /// <summary>
        /// パラメータ制御機能が接続機のシステムパラメータを取得済みか(一覧が空でないか)
        /// </summary>
        private bool CheckStatusGotParameter(string idSequence)
        {
            try
            {
                return 0 < GetSystemParameter(idSequence).Count;
            }
            catch (MessageTriggerProcessingException)
            {
                return false;
            }
        }

        /// <summary>
        /// パラメータの取得を依頼します。取得完了は ExecuteGotParameterData が受けます。
        /// </summary>
        private void SendGetParameterData(string idSequence)
        {
            InformationSequencePositionControl informationSequence = GetInformationSequence<InformationSequencePositionControl>(idSequence);
            NoticeGetParameterDataHasUpdate(idSequence, informationSequence, Resource_fll.MessageRequestRegister,
                delegate (ushort? idTargetSource, string? idFunctionSource, string? idSequenceSource, string[] message) { return new string[] { }; }, ExecuteGotParameterData);
        }

        /// <summary>
        /// 読込んだファイルの形式での、位置データの項目の並び
        /// </summary>
        private TypeItemPositionData[] GetListTypeItemPositionDataContentFile(TypeListItemPositionData typeListItemPositionData)
        {
            return GetTargetListTypeItemPositionData(0 == formatPositionData ? null : formatPositionData, typeListItemPositionData);
        }
    }
}
