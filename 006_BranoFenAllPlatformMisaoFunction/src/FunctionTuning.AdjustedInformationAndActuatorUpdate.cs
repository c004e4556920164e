using FunctionsLayerLibrary.Properties;
using OffBrdTuneDll;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Function Tuning.
    /// </summary>
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {

        #region Function

        /// <summary>
        /// Get number of adjusted information.
        /// </summary>
        /// <param name="a_idSequence">ID sequence.</param>
        /// <param name="a_messageRequest">Message request.</param>
        /// <param name="a_messageNumberInformationAdjusted">Message number of information adjusted.</param>
        /// <returns>Number of information adjusted.</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">If a_messageNumberInformationAdjusted does not consistent with data recoders.</exception>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">If a_messageRequest or InformationSequenceTuning is invalid.</exception>    
        /// [none]
        private short GetNumberInformationAdjusted(string a_idSequence, string[] a_messageRequest, string a_messageNumberInformationAdjusted)
        {
            short numberInformationAdjusted = 0;
            InformationSequenceTuning informationSequenceTuning = this.GetInformationSequence<InformationSequenceTuning>(a_idSequence);
            if (informationSequenceTuning != null)
            {
                try
                {
                    numberInformationAdjusted = this.ConvertNumberInformationAdjusted(a_messageNumberInformationAdjusted);
                }
                catch (FunctionProfile.MessageTriggerProcessingException ex)
                {
                    // Trigger processing errors, such as an unknown record number, are rethrown so
                    // their result code reaches the caller instead of being reported as a format
                    // error.
                    throw ex;
                }
                catch (Exception ex)
                {
                    // Any other failure, such as a non-numeric or out-of-range value for a short,
                    // is reported as an improper message format against the sequence's original
                    // target and function.
                    this.IssueErrorFormatMessageImpropriety(ex, informationSequenceTuning.InformationMessageCommunicationStart.IdTarget, informationSequenceTuning.InformationMessageCommunicationStart.IdFunction, this.IdTarget, this.IdFunction, a_messageRequest);
                }
            }
            else
            {
                // Without sequence information there is no start message to attribute a format
                // error to, so the missing sequence is reported instead.
                throw new FunctionProfile.MessageTriggerProcessingException((UInt16)EnumAllPlatformResult.ERROR_LACK_OF_SEQUENCE_INFORMATION, Resource_fll.MessageRequestOffboardtuning, a_idSequence);
            }

            // Stays 0 only if the format error call returns without throwing.
            return numberInformationAdjusted;
        }

        /// <summary>
        /// Convert number of information adjusted.
        /// </summary>
        /// <param name="a_messageNumberInformationAdjusted">Message number of information adjusted.</param>
        /// <returns>Number of information adjusted.</returns>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">If a_messageNumberInformationAdjusted does not consistent with data recoders.</exception>
        /// [none]
        private short ConvertNumberInformationAdjusted(string a_messageNumberInformationAdjusted)
        {
            // Throws FormatException for non-numeric text and OverflowException outside -32768 to
            // 32767; the caller turns both into a format error.
            short numberInformationAdjusted = Int16.Parse(a_messageNumberInformationAdjusted);

            // The number must already be a key of the adjusted data records; a well-formed number
            // with no stored record is a conflict, not a format error.
            if (!this.dictionaryDataRecordAdjusted.ContainsKey(numberInformationAdjusted))
            {
                throw new FunctionProfile.MessageTriggerProcessingException((UInt16)EnumAllPlatformResult.ERROR_CONFLICT_NUMBER_INFORMATION_ADJUSTED, Resource_fll.MessageRequestOffboardtuning, numberInformationAdjusted.ToString());
            }

            return numberInformationAdjusted;
        }

        /// <summary>
        /// Execute update actuator attribute.
        /// </summary>
        /// <param name="a_idTargetSource">Id target source.</param>
        /// <param name="a_idFunctionSource">Id function source.</param>
        /// <param name="a_idSequence">ID sequence.</param>
        /// <param name="a_messageRequest">Message request.</param>
        /// <returns>Message response.</returns>
        /// <exception cref="FunctionProfile.MessageRequestProcessingException">If a_sourceProcessingPermitted does not permitted and a_messageRequest is invalid.</exception>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">If the actuator is not received update perimitting, timeout error or processing fail error.</exception>
        /// [none]
        private string[] ExecuteUpdateActuatorAttribute(UInt16? a_idTargetSource, string a_idFunctionSource, string a_idSequence, string[] a_messageRequest)
        {
            List<string> messageResponseAll = new List<string>();
            messageResponseAll.Clear();
            messageResponseAll.Add(Resource_fll.MessageResponseUpdated);
            messageResponseAll.Add(Resource_fll.MessageResponseActuator);
            messageResponseAll.Add(Resource_fll.MessageResponseAttribute);

            // The request must carry the Option1 field, which is read after the status check.
            if (this.CheckMessageFillLength(a_messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                this.IssueErrorFormatMessageImpropriety(a_idTargetSource, a_idFunctionSource, this.IdTarget, this.IdFunction, a_messageRequest);
            }

            // The actuator status is checked before any update, and the check result is judged
            // against the request's Option1 value.
            FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckActuatorStatusUpdate(a_idSequence);
            this.CheckResultCheckCommand(resultCheckCommand, a_messageRequest[(Int16)OffsetIndexMessageRequest.Option1], true);

            // The attribute update runs before the sequence is removed, because it is given the
            // sequence ID.
            this.ProcessUpdateActuatorAttribute(a_idSequence, Resource_fll.MessageRequestActuator, null, this.offBrdTuneDll);

            // Closing the sequence here ends it once the attribute update has finished, so the ID
            // is not reused for further steps.
            this.RemoveInformationSequence(a_idSequence);
            return messageResponseAll.ToArray();
        }

        /// <summary>
        /// Execute update actuator data.
        /// </summary>
        /// <param name="a_idTargetSource">Id target source.</param>
        /// <param name="a_idFunctionSource">Id function source.</param>
        /// <param name="a_idSequence">ID sequence.</param>
        /// <param name="a_messageRequest">Message request.</param>
        /// <returns>Message response.</returns>
        /// <exception cref="FunctionProfile.MessageRequestProcessingException">If a_sourceProcessingPermitted does not permitted and a_messageRequest is invalid.</exception>
        /// <exception cref="FunctionProfile.MessageTriggerProcessingException">If the actuator is not received update perimitting, timeout error or processing fail error.</exception>
        /// [none]
        private string[] ExecuteUpdateActuatorData(UInt16? a_idTargetSource, string a_idFunctionSource, string a_idSequence, string[] a_messageRequest)
        {
            // The response text is fixed and does not depend on whether adjusted data was written.
            List<string> messageResponseAll = new List<string>();
            messageResponseAll.Clear();
            messageResponseAll.Add(Resource_fll.MessageResponseUpdated);
            messageResponseAll.Add(Resource_fll.MessageResponseActuator);
            messageResponseAll.Add(Resource_fll.MessageResponseData);

            if (this.CheckMessageFillLength(a_messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                this.IssueErrorFormatMessageImpropriety(a_idTargetSource, a_idFunctionSource, this.IdTarget, this.IdFunction, a_messageRequest);
            }

            FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckActuatorStatusUpdate(a_idSequence);
            this.CheckResultCheckCommand(resultCheckCommand, a_messageRequest[(Int16)OffsetIndexMessageRequest.Option1], true);

            MessageExchangeEventArgs messageExchangeludeStatus = new MessageExchangeEventArgs
                (
                 this.IdTarget,
                 IdFunctionFunctionLayer.ParameterControl.ToString(),
                 a_idSequence,
                 new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestParameter, Resource_fll.MessageRequestStatus }
                 );
            // The response must match MessageResponseGot before the status flag is read from it.
            this.ExchangeMessageHasResponseCheck(this, messageExchangeludeStatus, Resource_fll.MessageResponseGot);

            Boolean isIncludeAdjusted = false;
            try
            {
                // The parameter control response holds the common fields first, so the flag sits
                // at the index equal to the number of IndexMessageCommon names; with three common
                // names it is read from element 3.
                isIncludeAdjusted = Boolean.Parse(messageExchangeludeStatus.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
            }
            catch (Exception ex)
            {
                // A missing element or a value other than true or false is reported against the
                // parameter control function, with its response as the offending message.
                this.IssueErrorFormatMessageImpropriety(ex, this.IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), this.IdTarget, this.IdFunction, messageExchangeludeStatus.MessageResponse);
            }

            if (isIncludeAdjusted)
            {
                // Local parameter information is reset before the actuator data update, and only
                // when the controller reports adjusted parameters; otherwise the data update is
                // skipped entirely and the sequence is still closed.
                this.ResetInformationParameterLocal(String.Empty);

                this.ProcessUpdateActuatorData(a_idSequence);
            }
            // The sequence is removed on both branches, so a later request with the same ID finds
            // no sequence information.
            this.RemoveInformationSequence(a_idSequence);
            return messageResponseAll.ToArray();
        }

        #endregion

    }
}
