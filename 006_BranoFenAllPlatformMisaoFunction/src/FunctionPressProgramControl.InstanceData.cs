using System;
using System.Collections.Generic;
using System.Linq;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Works out the item order of one program line: the action mode is read from field 1 and,
        /// when it is not -1, the judgment type is read as well. Each value set on a
        /// DataPressProgram can change which items its AttributeItemPressPrograms holds.
        /// </summary>
        private List<TypeItemPressProgram> GetOrderTypeItemPressProgram(string stringDataPressProgram)
        {
            var dataPressProgram = new DataPressProgram(dictionaryAttributeItemPressProgramMaster.Values.ToArray());

            string[] stringDataPressProgramArray = stringDataPressProgram.Split(Resource_fll.StringComma[0]);
            // Field 1 is taken as the action mode, so a line with fewer than two fields throws
            // here; the caller reports that as a format error.
            dataPressProgram[TypeItemPressProgram.ProgramModeAction] = stringDataPressProgramArray[1];

            List<TypeItemPressProgram> listTypePressProgram = dataPressProgram.AttributeItemPressPrograms.Keys.ToList();
            listTypePressProgram.Sort();

            List<TypeItemPressProgram> listOrderTypeItemPressProgram = new List<TypeItemPressProgram>();
            listOrderTypeItemPressProgram.Clear();

            // An action mode of -1 keeps the item set built from the master attributes alone, and
            // no judgment type is read.
            if(dataPressProgram[TypeItemPressProgram.ProgramModeAction] != (-1).ToString())
            {
                int numberJudgmentTypePosition = int.MinValue;
                // The judgment type's column is its index in the sorted item list for this action
                // mode. If it is not in that list, the index stays int.MinValue and the array
                // access below throws.
                for (int counterListTypeItemPressProgram = 0; counterListTypeItemPressProgram < listTypePressProgram.Count(); counterListTypeItemPressProgram++)
                {
                    if (listTypePressProgram[counterListTypeItemPressProgram] == TypeItemPressProgram.JudgmentTypePosition)
                    {
                        numberJudgmentTypePosition = counterListTypeItemPressProgram;
                        break;
                    }
                }
                dataPressProgram[TypeItemPressProgram.JudgmentTypePosition] = stringDataPressProgramArray[numberJudgmentTypePosition];

                // The item list is read again because setting the judgment type can change the set
                // of items.
                listOrderTypeItemPressProgram = dataPressProgram.AttributeItemPressPrograms.Keys.ToList();
                listOrderTypeItemPressProgram.Sort();
            }
            else
            {
                listOrderTypeItemPressProgram = listTypePressProgram;
            }

            return listOrderTypeItemPressProgram;
        }

        /// <summary>
        /// Same ordering as the string overload, but driven by typed values, so both the action
        /// mode and the judgment type are always applied.
        /// </summary>
        private List<TypeItemPressProgram> GetOrderTypeItemPressProgram(ProgramModeAction programModeAction, JudgmentTypePosition judgmentTypePosition)
        {
            var dataPressProgram = new DataPressProgram(dictionaryAttributeItemPressProgramMaster.Values.ToArray());
            dataPressProgram[TypeItemPressProgram.ProgramModeAction] = ((int)programModeAction).ToString();
            dataPressProgram[TypeItemPressProgram.JudgmentTypePosition] = ((int)judgmentTypePosition).ToString();

            List<TypeItemPressProgram> listTypeItemPressProgram = dataPressProgram.AttributeItemPressPrograms.Keys.ToList();
            listTypeItemPressProgram.Sort();
            return listTypeItemPressProgram;
        }

        /// <summary>
        /// Fills dataPressProgram from one line and returns every problem found. An empty list
        /// means all items were accepted.
        /// </summary>
        private List<DataCheckResult> SetInstanceDataPressProgram(string stringDataPressProgram, DataPressProgram dataPressProgram)
        {
            List<DataCheckResult> listResult= new List<DataCheckResult>();
            listResult.Clear();

            List<TypeItemPressProgram> listTypeItemPressProgram = new List<TypeItemPressProgram>();
            listTypeItemPressProgram.Clear();

            try { listTypeItemPressProgram = GetOrderTypeItemPressProgram(stringDataPressProgram); }
            catch { AddResultSetInstanceDataPressProgram(listResult, TypeCheckResult.ErrorFormat, string.Empty, string.Empty); }

            // An empty list means the order could not be worked out; the format error has already
            // been recorded.
            if(0 < listTypeItemPressProgram.Count())
            {
                int numberColumnAndMessage = int.MinValue;
                for (int counterTypeItemPressProgram = 0; counterTypeItemPressProgram < listTypeItemPressProgram.Count(); counterTypeItemPressProgram++)
                {
                    if (listTypeItemPressProgram[counterTypeItemPressProgram] == TypeItemPressProgram.Comment) 
                    { 
                        numberColumnAndMessage = counterTypeItemPressProgram;

                        break;
                    }
                }

                // The comment is free text and may contain commas, so everything from its start
                // position onward is split off before splitting the rest. For example, with a
                // comment at index 3, "1,2,3,a,b" keeps "a,b" whole.
                string[] stringDataPressProgramArray = null;
                string stringEnd = string.Empty;
                if (numberColumnAndMessage != int.MinValue)
                {
                    stringEnd = stringDataPressProgram.Substring(GetPressProgramItemStringDataPressProgram(stringDataPressProgram, numberColumnAndMessage));
                    stringDataPressProgramArray = stringDataPressProgram.Substring(0, stringDataPressProgram.Length - stringEnd.Length).Split(Resource_fll.StringComma[0]);
                }
                else
                {
                    stringDataPressProgramArray = stringDataPressProgram.Split(Resource_fll.StringComma[0]);
                }

                // The field count must equal the item count. A comment item still takes a slot in
                // the array because the text before it ends with a comma, which leaves an empty
                // last field.
                if (stringDataPressProgramArray.GetLength(0) == listTypeItemPressProgram.Count())
                {
                    int numberCaseFromProgramChange = int.MinValue;
                    try
                    {
                        // Field 0 is the program number. It is used to label the per-item results,
                        // so nothing is assigned if it does not parse.
                        numberCaseFromProgramChange =
                            int.Parse(stringDataPressProgramArray[0]);
                    }
                    catch
                    {
                        AddResultSetInstanceDataPressProgram(listResult, TypeCheckResult.ErrorFormat, string.Empty, LowercaseFirstLetter(TypeItemPressProgram.Number.ToString()));
                    }

                    if (numberCaseFromProgramChange != int.MinValue)
                    {
                        for (int counterTypeItemPressProgram = 0; counterTypeItemPressProgram < listTypeItemPressProgram.Count; counterTypeItemPressProgram++)
                        {
                            string itemString = string.Empty;

                            if (listTypeItemPressProgram[counterTypeItemPressProgram] == TypeItemPressProgram.Comment)
                            {
                                itemString = stringEnd;
                            }
                            else
                            {
                                itemString = stringDataPressProgramArray[counterTypeItemPressProgram];
                            }

                            // Each item is checked on assignment. A failure is recorded and
                            // parsing continues, so one line can report several item errors.
                            try
                            {
                                dataPressProgram[listTypeItemPressProgram[counterTypeItemPressProgram]] = itemString;

                            }
                            catch (ValueCheckException ex)
                            {
                                AddResultSetInstanceDataPressProgram(listResult, ex.CodeTypeCheckResult, numberCaseFromProgramChange.ToString(), LowercaseFirstLetter(ex.InformtaionDetail));
                            }
                        }
                    }
                }
                else if (listTypeItemPressProgram.Count() < stringDataPressProgramArray.GetLength(0))
                {
                    AddResultSetInstanceDataPressProgram(listResult, TypeCheckResult.UndefinedItem, string.Empty, string.Empty);
                }
                else
                {
                    AddResultSetInstanceDataPressProgram(listResult, TypeCheckResult.ErrorFormat, string.Empty, string.Empty);
                }
            }

            return listResult;
        }

        private void AddResultSetInstanceDataPressProgram(List<DataCheckResult> listResult, TypeCheckResult code, string numberProgram, string detail)
        {
            listResult.Add(new DataCheckResult((int)code, numberProgram, detail));
        }
    }
}
