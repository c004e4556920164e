using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;


namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionPositionControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Dispatches a position-status request on its option words: no options means a plain
        /// status check. Otherwise Option1 selects check, clear, convert, get or set, and Option2
        /// and Option3 narrow convert, get and set further. The sequence record is removed on every
        /// path that returns normally.
        /// </summary>
        private string[] ExecuteCheckPositionStatus(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
            )
        {
            // A request whose fill-length check at Option4 succeeds is reported as a format error
            // before any option is read.
            if (CheckMessageFillLength(
                messageRequest,
                OffsetIndexMessageRequest.Option4,
                false
                ))
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest
                    );
            }

            string valueRequestOutput = String.Empty;

            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            // When the Option1 fill-length check fails, the request is treated as carrying no
            // options, and valueRequestOutput stays empty.
            if (!CheckMessageFillLength(
                messageRequest,
                OffsetIndexMessageRequest.Option1,
                false
                ))
            {
                resultCheckCommand = ProcessCheckPositionStatus(
                    idSequence
                    );
            }
            else
            {
                // The first field after the common header is echoed back in the reply. The header
                // length is the number of names in IndexMessageCommon, so with three names this
                // reads messageRequest[3].
                valueRequestOutput = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                if (CheckMessageOption(
                    messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCheck
                    ))
                {
                    resultCheckCommand = ProcessCheckPositionStatusCheck(
                        idSequence
                        );
                }
                else if (CheckMessageOption(
                    messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestClear
                    ))
                {
                    resultCheckCommand = ProcessCheckPositionStatusClear(
                        idSequence,
                        String.Empty
                        );
                }
                else if (CheckMessageOption(
                    messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestConvert
                    ))
                {
                    // Convert is the only branch whose fill length is checked at Option3, because
                    // it reads two option words after Option1.
                    if (!CheckMessageFillLength(
                        messageRequest,
                        OffsetIndexMessageRequest.Option3,
                        true
                        ))
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                            );
                    }

                    // Option2 must be the unit word in both convert forms. Only Option3 picks
                    // between position and force, and any other pair is a format error.
                    if (CheckMessageOption(
                        messageRequest,
                        OffsetIndexMessageRequest.Option2,
                        global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestUnit
                        ) &&
                        CheckMessageOption(
                        messageRequest,
                        OffsetIndexMessageRequest.Option3,
                        global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPosition
                        ))
                    {
                        resultCheckCommand = ProcessCheckPositionStatusConvert(
                            idSequence
                            );
                    }
                    else if (CheckMessageOption(
                        messageRequest,
                        OffsetIndexMessageRequest.Option2,
                        global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestUnit
                        ) &&
                        CheckMessageOption(
                        messageRequest,
                        OffsetIndexMessageRequest.Option3,
                        global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestForce
                        ))
                    {
                        resultCheckCommand = ProcessCheckPositionStatusConvertUnitForce(
                            idSequence,
                            String.Empty
                            );
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                            );
                    }
                }
                else
                {
                    // Get and set read one option word after Option1, so their fill length is
                    // checked at Option2.
                    if (!CheckMessageFillLength(
                        messageRequest,
                        OffsetIndexMessageRequest.Option2,
                        true
                        ))
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                            );
                    }

                    if (CheckMessageOption(
                        messageRequest,
                        OffsetIndexMessageRequest.Option1,
                        global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet
                        ))
                    {
                        if (CheckMessageOption(
                            messageRequest,
                            OffsetIndexMessageRequest.Option2,
                            global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMachine
                            ))
                        {
                            resultCheckCommand = ProcessCheckPositionStatusGetMachine(
                                idSequence
                                );
                        }
                        else if (CheckMessageOption(
                            messageRequest,
                            OffsetIndexMessageRequest.Option2,
                            global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFile
                            ))
                        {
                            // Only the file get receives an empty string as its second argument;
                            // the machine get takes the sequence alone.
                            resultCheckCommand = ProcessCheckPositionStatusGetFile(
                                idSequence,
                                String.Empty
                                );
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(
                                idTargetSource,
                                idFunctionSource,
                                IdTarget,
                                IdFunction,
                                messageRequest
                                );
                        }
                    }
                    else if (CheckMessageOption(
                        messageRequest,
                        OffsetIndexMessageRequest.Option1,
                        global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet
                        ))
                    {
                        if (CheckMessageOption(
                            messageRequest,
                            OffsetIndexMessageRequest.Option2,
                            global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMachine
                            ))
                        {
                            resultCheckCommand = ProcessCheckPositionStatusSetMachine(
                                idSequence,
                                String.Empty
                                );
                        }
                        else if (CheckMessageOption(
                            messageRequest,
                            OffsetIndexMessageRequest.Option2,
                            global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFile
                            ))
                        {
                            resultCheckCommand = ProcessCheckPositionStatusSetFile(
                                idSequence,
                                String.Empty
                                );
                        }
                        else if (CheckMessageOption(
                            messageRequest,
                            OffsetIndexMessageRequest.Option2,
                            global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestLocal
                            ))
                        {
                            resultCheckCommand = ProcessCheckPositionStatusSetLocal(
                                idSequence,
                                String.Empty
                                );
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(
                                idTargetSource,
                                idFunctionSource,
                                IdTarget,
                                IdFunction,
                                messageRequest
                                );
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                            );
                    }
                }
            }

            // The sequence is removed before the reply is built, so
            // CreateMessageResponseCommandCheckStatus must not depend on it. This removal is not
            // in a finally block, so an exception thrown above skips it.
            RemoveInformationSequence(
                idSequence
                );

            // messageRequest[1] is passed through unchanged; the request must hold at least two
            // fields by this point.
            return CreateMessageResponseCommandCheckStatus(
                resultCheckCommand,
                messageRequest[1],
                valueRequestOutput,
                idTargetSource,
                idFunctionSource,
                messageRequest
                );
        }

        /// <summary>
        /// Records or bundles position data and returns the checked, position and data words
        /// followed by the options of the result. The status check and the check step must both
        /// succeed before anything is recorded.
        /// </summary>
        private string[] ExecuteCheckPositionData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
            )
        {
            List<string> valueResponseOutput = new List<string>();

            valueResponseOutput.Clear();
            valueResponseOutput.Add(
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseChecked
                );
            valueResponseOutput.Add(
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPosition
                );
            valueResponseOutput.Add(
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData
                );

            try
            {
                // Missing default position attributes stop the request before any option is read,
                // and the finally block below still removes the sequence.
                if (dictionaryAttributeItemPositionDefault == null)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(
                        (ushort)51492,
                        messageRequest[1],
                        new string[] { String.Empty }
                        );
                }

                FunctionProfile.ResultCheckCommand resultCheckCommand = null;

                if (CheckMessageFillLength(
                    messageRequest,
                    OffsetIndexMessageRequest.Option2,
                    false
                    ))
                {
                    if (CheckMessageOption(
                        messageRequest,
                        OffsetIndexMessageRequest.Option1,
                        global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRecord
                        ))
                    {
                        resultCheckCommand = ProcessCheckPositionStatus(
                            idSequence
                            );
                        // Any status other than True is rewrapped as Failure with the position
                        // word as its third argument. The failure then reaches the throw below
                        // rather than being returned as a False result.
                        if (resultCheckCommand.Status != StatusResultCheck.True)
                        {
                            resultCheckCommand = new FunctionProfile.ResultCheckCommand(
                                StatusResultCheck.Failure,
                                resultCheckCommand.CodeErrorApplication,
                                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPosition,
                                resultCheckCommand.Details,
                                resultCheckCommand.Options
                                );
                        }
                        else
                        {
                            resultCheckCommand = ProcessCheckPositionStatusCheck(
                                idSequence
                                );
                            // This is the same rewrap for the check step, so a False result from
                            // either step aborts the record.
                            if (resultCheckCommand.Status != StatusResultCheck.True)
                            {
                                resultCheckCommand = new FunctionProfile.ResultCheckCommand(
                                    StatusResultCheck.Failure,
                                    resultCheckCommand.CodeErrorApplication,
                                    global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPosition,
                                    resultCheckCommand.Details,
                                    resultCheckCommand.Options
                                    );
                            }
                            else
                            {
                                // The item position is updated before recording, so the record is
                                // made from the refreshed attributes.
                                UpdateAttributeItemPosition(
                                    idSequence
                                    );

                                // This reads the second field after the common header, just past
                                // Option1. Only the writable position-data list is passed.
                                resultCheckCommand = ProcessCheckPositionDataRecord(
                                    idSequence,
                                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1],
                                    null,
                                    (new List<TypeItemPositionData[]>()
                                    {
                                        GetTargetListTypeItemPositionData(
                                            null,
                                            TypeListItemPositionData.Writable
                                            )
                                    })
                                    );
                            }
                        }
                    }
                    else if (CheckMessageOption(
                        messageRequest,
                        OffsetIndexMessageRequest.Option1,
                        global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBundle
                        ))
                    {
                        // Every field after Option1 goes into the bundle in request order. A
                        // request with nothing after Option1 yields an empty list.
                        List<string> valueRequestOutput = new List<string>();

                        valueRequestOutput.Clear();
                        // The loop starts one past the header length, so Option1 itself is
                        // excluded from the bundle.
                        for (int i = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1; i < messageRequest.GetLength(0); i++)
                        {
                            valueRequestOutput.Add(messageRequest[i]);
                        }

                        resultCheckCommand = ProcessCheckPositionDataBundle(
                            idSequence,
                            valueRequestOutput
                            );
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                            );
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource,
                        idFunctionSource,
                        IdTarget,
                        IdFunction,
                        messageRequest
                        );
                }

                // True and False both return their options to the caller, so a False result still
                // produces a data reply. Every other status becomes an exception carrying the
                // application error code and details of the result.
                if (resultCheckCommand.Status == StatusResultCheck.True ||
                    resultCheckCommand.Status == StatusResultCheck.False)
                {
                    valueResponseOutput.AddRange(resultCheckCommand.Options);
                }
                else
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(
                        (ushort)resultCheckCommand.CodeErrorApplication,
                        resultCheckCommand.HistoryTargetProcess,
                        resultCheckCommand.Details
                        );
                }
            }
            finally
            {
                RemoveInformationSequence(
                    idSequence
                    );
            }

            return valueResponseOutput.ToArray();
        }

        /// <summary>
        /// Sets levelAllowableRangeInput from the first field after the common header. A successful
        /// call always returns the same three fixed words, whatever value was set.
        /// </summary>
        private string[] ExecuteSetPositionParameter(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
            )
        {
            try
            {
                // The value is matched against the unsigned-decimal pattern before parsing, so a
                // sign or a non-digit goes to the format-error branch instead of reaching
                // Int32.Parse.
                if (CheckMessageFillLength(
                    messageRequest,
                    OffsetIndexMessageRequest.Option1,
                    true
                    ) &&
                    System.Text.RegularExpressions.Regex.IsMatch(
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)],
                        global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternStringDecimalUnsigned
                        ))
                {
                    // Int32.Parse still throws OverflowException for digit strings above
                    // 2147483647. Such a throw skips the assignment, and the finally block still
                    // removes the sequence.
                    levelAllowableRangeInput = Int32.Parse(
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]
                        );
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource,
                        idFunctionSource,
                        IdTarget,
                        IdFunction,
                        messageRequest
                        );
                }
            }
            finally
            {
                RemoveInformationSequence(
                    idSequence
                    );
            }

            // The reply never echoes the stored value, so a caller must read it back by another
            // request.
            return (new string[]
            {
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseSeted,
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponsePosition,
                global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseParameter
            });
        }
    }
}
