using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public class FunctionApplicationInformationControl : FunctionProfileApplication
    {
        private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

        private InformationApplication informationApplication;

        private int idKey;

        private enum StatusProcessingSource
        {
            None,
        }

        private enum IndexInformationMachineConnected
        {
            AddressesSlave,
            Name,
            CodeSystem,
            CodeUnit,
            Version,
            CodeSerial,
            NameUser,
        }

        private enum IndexInformationRoute
        {
            Status,
            StartInformationMachineConnected,
        }

        private enum IndexParameterStartup
        {
            PathDirectoryAssemblyApplication,
            PathDirectoryRootApplication,
        }

        private enum TargetParameter
        {
            Gui,
            Internal,
        }

        private class InformationSequenceApplicationInformationControl : FunctionProfile.InformationSequence
        {
            private StatusProcessingSource statusProcessingSource;

            public StatusProcessingSource StatusProcessingSource
            {
                get
                {
                    return statusProcessingSource;
                }
                set
                {
                    statusProcessingSource = value;
                }
            }

            public InformationSequenceApplicationInformationControl(string idSequence, ushort? idTargetSource, string idFunctionSource, List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList)
            {
            }
        }

        private Dictionary<TargetParameter, Dictionary<string, Dictionary<string, DateTime>>> dictionaryTimeUpdateParameter;

        public override string IdFunction => idFunction;

        private string idFunction = string.Empty;

        private string pathDirectoryAssemblyApplication = string.Empty;

        private string pathDirectoryRootApplication = string.Empty;

        private string applicationInformationFilePath = string.Empty;

        private string applicationInformationFileExtension = string.Empty;

        public FunctionApplicationInformationControl(ushort? idTarget, CommunicationProfile[] communicationProfile, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) : base(idTarget, communicationProfile, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            // virtualFile is used below to build paths, so a null instance is rejected before any
            // state is set.
            if (virtualFile == null)
            {
                throw new NullReferenceException();
            }

            pathDirectoryAssemblyApplication = pathDirectoryApplicationAssembly;
            pathDirectoryRootApplication = pathDirectoryApplicationArea;
            // The startup entry is a CSV list: the first element overrides the assembly directory
            // and the second overrides the root directory. Empty elements keep the values passed
            // to the constructor. A missing element throws IndexOutOfRange, which is caught and
            // also keeps the passed value.
            if (parametersStartup.ContainsKey(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestApplication))
            {
                string[] list = GetElementCsv(parametersStartup[global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestApplication]).ToArray();
                try
                {
                    if (list[0] != string.Empty)
                    {
                        pathDirectoryAssemblyApplication = list[0];
                    }
                }
                catch
                {
                }

                try
                {
                    if (list[1] != string.Empty)
                    {
                        pathDirectoryRootApplication = list[1];
                    }
                }
                catch
                {
                }
            }

            idFunction = IdFunctionFunctionLayer.ApplicationInformationControl.ToString();
            // Holds the newest timestamp accepted per target (Gui or Internal), then per function
            // id, then per target-processing id. It lives only in memory and is never written to
            // the settings file, so it starts empty after each construction.
            dictionaryTimeUpdateParameter = new Dictionary<TargetParameter, Dictionary<string, Dictionary<string, DateTime>>>();
            dictionaryTimeUpdateParameter.Clear();
            dictionaryTimeUpdateParameter.Add(TargetParameter.Gui, new Dictionary<string, Dictionary<string, DateTime>>());
            dictionaryTimeUpdateParameter[TargetParameter.Gui].Clear();
            dictionaryTimeUpdateParameter.Add(TargetParameter.Internal, new Dictionary<string, Dictionary<string, DateTime>>());
            dictionaryTimeUpdateParameter[TargetParameter.Internal].Clear();
            // The settings file path is built from the root directory, so the override above must
            // be applied before this line.
            applicationInformationFilePath = pathDirectoryRootApplication + virtualFile.SeparatorPath + global::FunctionsLayerLibrary.Properties.Resource_fll.PathString002 + virtualFile.SeparatorPath + global::FunctionsLayerLibrary.Properties.Resource_fll.PathString003;
            // The stored file is loaded in non-command mode, so a missing or unreadable file
            // leaves the built-in defaults in place instead of throwing from the constructor.
            ReadFileInformationApplication(isCommand: false);
            // The extension is whatever the resource pattern leaves of the file name after it is
            // replaced by the chosen capture group. It is computed after the first read, so
            // nothing in ReadFileInformationApplication may depend on it.
            applicationInformationFileExtension = Regex.Replace(global::FunctionsLayerLibrary.Properties.Resource_fll.PathString003, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString007, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexChaptureGroupNumberString02);
            try
            {
                string path = pathDirectoryAssemblyApplication + virtualFile.SeparatorPath + global::FunctionsLayerLibrary.Properties.Resource_fll.PathString004;
                // Only the first line of the file is used. An empty file makes First() throw,
                // which ends in idKey = 0.
                string hexHeadText = VirtualFile.ReadText(path).First();
                List<byte> list2 = new List<byte>();
                list2.Clear();
                // The loop runs up to and including Length, so the last full pair is still read.
                // Each even i above zero takes the two characters just before it. For example,
                // "ABCD" gives i=2 -> 0xAB and i=4 -> 0xCD. A trailing odd character is never
                // read. A non-hex pair throws, and the catch below then sets idKey to 0.
                for (int i = 0; i <= hexHeadText.Length; i++)
                {
                    if (i != 0 && (i % 2) == 0)
                    {
                        list2.Add(byte.Parse(hexHeadText.Substring(i - 2, 2), NumberStyles.HexNumber));
                    }
                }

                string text = Encoding.GetEncoding(global::FunctionsLayerLibrary.Properties.Resource_fll.StringAscii).GetString(list2.ToArray(), 0, list2.Count);
                // idKey keeps its default of 0 unless the decoded text matches the check pattern.
                // The digits left after the second pattern is stripped must parse as an int,
                // otherwise the catch resets idKey to 0.
                if (Regex.IsMatch(text, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString023))
                {
                    idKey = int.Parse(Regex.Replace(text, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString022, string.Empty));
                }

                // A parsed value of 2 is treated the same as no value. After this block idKey is
                // never 2.
                if (idKey == 2)
                {
                    idKey = 0;
                }
            }
            catch
            {
                idKey = 0;
            }

            informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();
            informationMessageTriggerProcessingList.Clear();
            // Each registration maps a request triple (verb, object, detail) to its handler.
            // Get/Application/Data and Set/Application/Data share the same object and detail and
            // are told apart only by the verb.
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFunction, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStatus, null, GetFunctionStatus);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestApplication, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter, null, ExecuteGetApplicationParameter);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestApplication, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData, null, ExecuteGetApplicationData);
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestApplication, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData, null, ExecuteSetApplicationData);
        }

        /// <summary>
        /// The finalizer aborts every sequence that is still registered. Failures are swallowed
        /// inside Abort, because an exception from a finalizer would end the process.
        /// </summary>
        ~FunctionApplicationInformationControl()
        {
            Abort();
        }

        public override void Abort()
        {
            try
            {
                // Abort(key) may remove entries from the sequence table. This loop assumes the
                // Keys view can be enumerated while that happens; any exception just ends the loop
                // silently.
                foreach (string key in GetInformationSequence<FunctionProfile.InformationSequence>().Keys)
                {
                    Abort(key);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A fresh sequence object is registered under idSequence before dispatch. Each handler
        /// below removes it again on its normal return path.
        /// </summary>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            AddInformationSequence(idSequence, new InformationSequenceApplicationInformationControl(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList));
            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// Replies with the full settings file path. The path is fixed at construction, so the
        /// reply does not depend on the request options.
        /// </summary>
        private string[] ExecuteGetApplicationParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> list = new List<string>();
            list.Clear();
            list.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
            list.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseApplication);
            list.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseParameter);
            list.Add(applicationInformationFilePath);
            RemoveInformationSequence(idSequence);
            return list.ToArray();
        }

        /// <summary>
        /// Option1 selects the branch. If it is absent, the file is reloaded in command mode, so a
        /// missing or corrupt file raises an error. If it is "Parameter", general or per-function
        /// values are read. If it is "Communication", routes and devices are listed. Every reply
        /// starts with the three header fields added here.
        /// </summary>
        private string[] ExecuteGetApplicationData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> list = new List<string>();
            list.Clear();
            list.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
            list.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseApplication);
            list.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, isErrorCountOver: false))
            {
                // Reloading replaces informationApplication completely. Values set through
                // Set/Application/Data that were not saved first are discarded.
                ReadFileInformationApplication(isCommand: true);
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter))
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, isErrorCountOver: false))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGeneral))
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGui))
                    {
                        list.Add(informationApplication.InformationApplicationParameter.InformationGuiParameter.ParametersGeneral);
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInternal))
                    {
                        list.Add(informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.ParametersGeneral);
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // idKey is appended after the general parameters in every general reply,
                    // including the branch where Option2 is neither Gui nor Internal.
                    list.Add(idKey.ToString());
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFunction))
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, isErrorCountOver: false))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // The function id (Option4) and target-processing id (Option5) must both be
                    // present and non-empty, because they form the lookup key below.
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, string.Empty) || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option5, string.Empty) || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, null) || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option5, null))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // If no stored entry matches both ids, the reply carries two empty strings
                    // rather than failing.
                    string parametersStartupFunction = string.Empty;
                    string parametersNormalFunction = string.Empty;
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGui))
                    {
                        foreach (InformationFunctionParameter informationFunctionParameter in informationApplication.InformationApplicationParameter.InformationGuiParameter.InformationFunctionParameter)
                        {
                            // The first entry matching both ids wins. Duplicate pairs further down
                            // the array are never returned.
                            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, informationFunctionParameter.IdFunction) && CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option5, informationFunctionParameter.IdTargetProcessing))
                            {
                                parametersStartupFunction = informationFunctionParameter.ParametersStartup;
                                parametersNormalFunction = informationFunctionParameter.ParametersNormal;
                                break;
                            }
                        }
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInternal))
                    {
                        foreach (InformationFunctionParameter informationFunctionParameter2 in informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.InformationFunctionParameter)
                        {
                            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, informationFunctionParameter2.IdFunction) && CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option5, informationFunctionParameter2.IdTargetProcessing))
                            {
                                parametersStartupFunction = informationFunctionParameter2.ParametersStartup;
                                parametersNormalFunction = informationFunctionParameter2.ParametersNormal;
                                break;
                            }
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    list.Add(parametersStartupFunction);
                    list.Add(parametersNormalFunction);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCommunication))
            {
                // Without stored routes, the reply is only the three header fields.
                if (informationApplication != null && informationApplication.InformationCommunication != null && informationApplication.InformationCommunication.InformationRoute != null)
                {
                    List<string> listRoute = new List<string>();
                    listRoute.Clear();
                    InformationRoute[] informationRoute = informationApplication.InformationCommunication.InformationRoute;
                    foreach (InformationRoute informationRoute2 in informationRoute)
                    {
                        listRoute.Clear();
                        // Only routes whose status field matches one of the two address patterns
                        // are listed. Each listed route becomes a single reply field: its status,
                        // then one entry per device, all joined with commas.
                        if (Regex.IsMatch(informationRoute2.StatusRoute, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString019) || Regex.IsMatch(informationRoute2.StatusRoute, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternStringIpAddress))
                        {
                            listRoute.Add(informationRoute2.StatusRoute);
                            if (informationRoute2.InformationConnection != null)
                            {
                                InformationConnection[] informationConnection = informationRoute2.InformationConnection;
                                foreach (InformationConnection informationConnection2 in informationConnection)
                                {
                                    // A device is listed only if its address, system code and unit
                                    // code match the shared pattern and its version matches the
                                    // 4-digit hex pattern. Its seven fields are joined with
                                    // semicolons in the order of IndexInformationMachineConnected.
                                    if (Regex.IsMatch(informationConnection2.AddressesSlave, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString021) && Regex.IsMatch(informationConnection2.CodeSystem, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString021) && Regex.IsMatch(informationConnection2.CodeUnit, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString021) && Regex.IsMatch(informationConnection2.VersionApplication, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternStringHexadecimalLength04))
                                    {
                                        // Devices with a null serial code are left out, so a route
                                        // can appear with its status alone.
                                        if (informationConnection2.CodeSerial != null)
                                        {
                                            listRoute.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringSemicolon, informationConnection2.AddressesSlave, informationConnection2.Name, informationConnection2.CodeSystem, informationConnection2.CodeUnit, informationConnection2.VersionApplication, informationConnection2.CodeSerial, informationConnection2.NameUser));
                                        }
                                    }
                                }

                                list.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, listRoute));
                            }
                        }
                    }
                }
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            RemoveInformationSequence(idSequence);
            return list.ToArray();
        }

        /// <summary>
        /// Option1 selects the branch. If it is absent, the current in-memory settings are written
        /// to the XML file. If it is "Parameter", general or per-function values are stored in
        /// memory only. If it is "Communication", the route list is replaced. Only the first branch
        /// touches the file.
        /// </summary>
        private string[] ExecuteSetApplicationData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            string[] partsRoute = null;
            List<string> list = new List<string>();
            list.Clear();
            list.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseSeted);
            list.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseApplication);
            list.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, isErrorCountOver: false))
            {
                try
                {
                    // A write failure is rethrown as a processing error that carries the file
                    // path. The in-memory settings are left as they were.
                    VirtualFile.WriteXml(applicationInformationFilePath, informationApplication);
                }
                catch (Exception innerException)
                {
                    // messageRequest[1] is passed on as the request identifier. The argument array
                    // carries the path and an empty second slot.
                    throw new FunctionProfile.MessageTriggerProcessingException(innerException, 51274, messageRequest[1], new string[]
                    {
                        applicationInformationFilePath,
                        string.Empty
                    });
                }
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter))
            {
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, isErrorCountOver: false))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGeneral))
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGui))
                    {
                        // Data fields start right after the common header. With N names in
                        // IndexMessageCommon, Option1..Option3 take N+0..N+2, so the value read
                        // here is field N+3.
                        informationApplication.InformationApplicationParameter.InformationGuiParameter.ParametersGeneral = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInternal))
                    {
                        informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.ParametersGeneral = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // A true flag in Option5 clears idKey for the rest of this instance's life.
                    // The change is not written anywhere, so the next construction reads the key
                    // again.
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option5, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestTrue))
                    {
                        idKey = 0;
                    }
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFunction))
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option7, isErrorCountOver: false))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // Gui is the default, so an unrecognised Option2 that does not stop processing
                    // is stored as a Gui parameter.
                    TargetParameter targetParameter = TargetParameter.Gui;
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGui))
                    {
                        targetParameter = TargetParameter.Gui;
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestInternal))
                    {
                        targetParameter = TargetParameter.Internal;
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, string.Empty) || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option5, string.Empty) || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, null) || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option5, null))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // Layout after the header (N = number of IndexMessageCommon names): N+3 is the
                    // function id, N+4 the target-processing id, N+5 a timestamp and N+6 the
                    // normal parameters. The fill check above requires fields up to Option7.
                    string idFunctionRequest = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                    string idTargetProcessingRequest = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4];
                    DateTime timeUpdate = DateTime.Now;
                    // The timestamp is parsed with the current culture. If parsing fails, TryParse
                    // leaves timeUpdate as DateTime.MinValue, so such a request can only create a new
                    // key and never replace an existing one.
                    if (!DateTime.TryParse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5], out timeUpdate))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    string parametersNormalRequest = string.Empty;
                    parametersNormalRequest = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 6];
                    bool isChange = false;
                    // A write is accepted only when the id pair is new or its timestamp is
                    // strictly later than the stored one. Equal or older timestamps are ignored,
                    // so repeated or out-of-order requests do not overwrite newer values.
                    if (!dictionaryTimeUpdateParameter[targetParameter].ContainsKey(idFunctionRequest))
                    {
                        dictionaryTimeUpdateParameter[targetParameter].Add(idFunctionRequest, new Dictionary<string, DateTime>());
                        dictionaryTimeUpdateParameter[targetParameter][idFunctionRequest].Clear();
                        dictionaryTimeUpdateParameter[targetParameter][idFunctionRequest].Add(idTargetProcessingRequest, timeUpdate);
                        isChange = true;
                    }
                    else if (!dictionaryTimeUpdateParameter[targetParameter][idFunctionRequest].ContainsKey(idTargetProcessingRequest))
                    {
                        dictionaryTimeUpdateParameter[targetParameter][idFunctionRequest].Add(idTargetProcessingRequest, timeUpdate);
                        isChange = true;
                    }
                    else if (dictionaryTimeUpdateParameter[targetParameter][idFunctionRequest][idTargetProcessingRequest] < timeUpdate)
                    {
                        dictionaryTimeUpdateParameter[targetParameter][idFunctionRequest][idTargetProcessingRequest] = timeUpdate;
                        isChange = true;
                    }

                    // Only ParametersNormal is changed. Any ParametersStartup already stored for
                    // the pair is kept. New entries get ParametersStartup left at the type's
                    // default.
                    if (isChange)
                    {
                        if (informationApplication == null)
                        {
                            informationApplication = new InformationApplication();
                        }

                        if (informationApplication.InformationApplicationParameter == null)
                        {
                            informationApplication.InformationApplicationParameter = new InformationApplicationParameter();
                        }

                        if (targetParameter == TargetParameter.Gui)
                        {
                            informationApplication.InformationApplicationParameter.InformationGuiParameter ??= new InformationGuiParameter();
                            if (informationApplication.InformationApplicationParameter.InformationGuiParameter.InformationFunctionParameter == null)
                            {
                                informationApplication.InformationApplicationParameter.InformationGuiParameter.InformationFunctionParameter = new InformationFunctionParameter[1]
                                {
                                new InformationFunctionParameter
                                {
                                    IdFunction = idFunctionRequest,
                                    IdTargetProcessing = idTargetProcessingRequest,
                                    ParametersNormal = parametersNormalRequest
                                }
                                };
                            }
                            else
                            {
                                bool isFound = false;
                                InformationFunctionParameter[] informationFunctionParameter = informationApplication.InformationApplicationParameter.InformationGuiParameter.InformationFunctionParameter;
                                foreach (InformationFunctionParameter informationFunctionParameter2 in informationFunctionParameter)
                                {
                                    // Ordinal string equality on both ids. Only the first matching
                                    // entry is updated, so duplicate pairs keep their old values.
                                    if (idFunctionRequest == informationFunctionParameter2.IdFunction && idTargetProcessingRequest == informationFunctionParameter2.IdTargetProcessing)
                                    {
                                        informationFunctionParameter2.ParametersNormal = parametersNormalRequest;
                                        isFound = true;
                                        break;
                                    }
                                }

                                // Arrays cannot grow, so the entry is appended by copying into a
                                // list and swapping in a new array.
                                if (!isFound)
                                {
                                    List<InformationFunctionParameter> listInformationFunctionParameter = new List<InformationFunctionParameter>();
                                    listInformationFunctionParameter.AddRange(informationApplication.InformationApplicationParameter.InformationGuiParameter.InformationFunctionParameter);
                                    InformationFunctionParameter item = new InformationFunctionParameter
                                    {
                                        IdFunction = idFunctionRequest,
                                        IdTargetProcessing = idTargetProcessingRequest,
                                        ParametersNormal = parametersNormalRequest
                                    };
                                    listInformationFunctionParameter.Add(item);
                                    informationApplication.InformationApplicationParameter.InformationGuiParameter.InformationFunctionParameter = listInformationFunctionParameter.ToArray();
                                }
                            }
                        }
                        else
                        {
                            informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter ??= new InformationInternalProcessingParameter();
                            if (informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.InformationFunctionParameter == null)
                            {
                                informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.InformationFunctionParameter = new InformationFunctionParameter[1]
                                {
                                new InformationFunctionParameter
                                {
                                    IdFunction = idFunctionRequest,
                                    IdTargetProcessing = idTargetProcessingRequest,
                                    ParametersNormal = parametersNormalRequest
                                }
                                };
                            }
                            else
                            {
                                bool isFound = false;
                                InformationFunctionParameter[] informationFunctionParameter = informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.InformationFunctionParameter;
                                foreach (InformationFunctionParameter informationFunctionParameter3 in informationFunctionParameter)
                                {
                                    if (idFunctionRequest == informationFunctionParameter3.IdFunction && idTargetProcessingRequest == informationFunctionParameter3.IdTargetProcessing)
                                    {
                                        informationFunctionParameter3.ParametersNormal = parametersNormalRequest;
                                        isFound = true;
                                        break;
                                    }
                                }

                                if (!isFound)
                                {
                                    List<InformationFunctionParameter> listInformationFunctionParameter = new List<InformationFunctionParameter>();
                                    listInformationFunctionParameter.AddRange(informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.InformationFunctionParameter);
                                    InformationFunctionParameter item2 = new InformationFunctionParameter
                                    {
                                        IdFunction = idFunctionRequest,
                                        IdTargetProcessing = idTargetProcessingRequest,
                                        ParametersNormal = parametersNormalRequest
                                    };
                                    listInformationFunctionParameter.Add(item2);
                                    informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.InformationFunctionParameter = listInformationFunctionParameter.ToArray();
                                }
                            }
                        }
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCommunication))
            {
                // Each field from N+1 onward is one route: a status, then comma-separated devices.
                // Each device is seven semicolon-separated fields in the order of
                // IndexInformationMachineConnected. Fields with fewer comma parts than
                // IndexInformationRoute has names are skipped.
                List<InformationRoute> listInformationRoute = new List<InformationRoute>();
                listInformationRoute.Clear();
                List<InformationConnection> listInformationConnection = new List<InformationConnection>();
                listInformationConnection.Clear();
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, isErrorCountOver: false))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                for (int j = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1; j < messageRequest.GetLength(0); j++)
                {
                    // Only the first character of the resource separator string is used for
                    // splitting.
                    partsRoute = messageRequest[j].Split(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma.ToCharArray()[0]);
                    if (partsRoute.GetLength(0) >= Enum.GetNames(typeof(IndexInformationRoute)).GetLength(0))
                    {
                        InformationRoute informationRoute = new InformationRoute();
                        if (!Regex.IsMatch(partsRoute[0], global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString019) && !Regex.IsMatch(partsRoute[0], global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternStringIpAddress))
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        informationRoute.StatusRoute = partsRoute[0];
                        listInformationConnection.Clear();
                        for (int k = 1; k < partsRoute.GetLength(0); k++)
                        {
                            string[] partsConnection = partsRoute[k].Split(global::FunctionsLayerLibrary.Properties.Resource_fll.StringSemicolon.ToCharArray()[0]);
                            if (partsConnection.GetLength(0) != Enum.GetNames(typeof(IndexInformationMachineConnected)).GetLength(0))
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }

                            // The first colon-separated part of the system code is parsed as a hex
                            // byte. A value from 220 to 222 inclusive skips the format checks
                            // below. Any other value must pass them. A non-hex value throws
                            // FormatException from this line.
                            byte codeSystem = Convert.ToByte(Enumerable.First(partsConnection[2].Split(global::FunctionsLayerLibrary.Properties.Resource_fll.StringColon)), 16);
                            if (codeSystem < 220 || 222 < codeSystem)
                            {
                                // These checks repeat the filter used when listing routes, so
                                // devices accepted here will also be listed by Get.
                                if (!Regex.IsMatch(partsConnection[0], global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString021) || !Regex.IsMatch(partsConnection[2], global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString021) || !Regex.IsMatch(partsConnection[3], global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString021) || !Regex.IsMatch(partsConnection[4], global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternStringHexadecimalLength04) || partsConnection[5] == null)
                                {
                                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                                }
                            }

                            // Indexing partsConnection[6] needs exactly seven fields. A device with fewer
                            // fields throws here unless processing already stopped at the count
                            // check above.
                            InformationConnection item = new InformationConnection
                            {
                                AddressesSlave = partsConnection[0],
                                Name = partsConnection[1],
                                CodeSystem = partsConnection[2],
                                CodeUnit = partsConnection[3],
                                VersionApplication = partsConnection[4],
                                CodeSerial = partsConnection[5],
                                NameUser = partsConnection[6]
                            };
                            listInformationConnection.Add(item);
                        }

                        // listInformationConnection is cleared for each route, so every route gets its own array of
                        // the devices parsed for it.
                        informationRoute.InformationConnection = listInformationConnection.ToArray();
                        listInformationRoute.Add(informationRoute);
                    }
                }

                // The first new route decides which kind is being replaced: routes matching the
                // first address pattern, or the other kind. A request that yields no route is
                // reported as a format error.
                if (listInformationRoute.Count == 0)
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                bool isPatternString019 = false;
                if (Regex.IsMatch(listInformationRoute[0].StatusRoute, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString019))
                {
                    isPatternString019 = true;
                }

                // Stored routes of the opposite kind are kept and appended after the new ones.
                // Stored routes of the same kind are dropped and replaced by this request.
                if (informationApplication.InformationCommunication.InformationRoute != null)
                {
                    InformationRoute[] informationRoute = informationApplication.InformationCommunication.InformationRoute;
                    foreach (InformationRoute informationRoute2 in informationRoute)
                    {
                        if (Regex.IsMatch(informationRoute2.StatusRoute, global::FunctionsLayerLibrary.Properties.Resource_fll.RegexPatternString019) != isPatternString019)
                        {
                            listInformationRoute.Add(informationRoute2);
                        }
                    }
                }

                // A new InformationCommunication object replaces the old one, so no other field of
                // the previous object is carried over.
                InformationCommunication informationCommunication = new InformationCommunication();
                informationCommunication.InformationRoute = listInformationRoute.ToArray();
                informationApplication.InformationCommunication = informationCommunication;
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            RemoveInformationSequence(idSequence);
            return list.ToArray();
        }

        /// <summary>
        /// Rebuilds informationApplication from defaults and then overlays the file. Missing or
        /// unreadable files are fatal only when isCommand is true. The resulting object always has
        /// a Gui parameter, an Internal parameter and a communication object, never null ones.
        /// </summary>
        private void ReadFileInformationApplication(bool isCommand)
        {
            InformationApplication informationApplication = null;
            this.informationApplication = new InformationApplication();
            this.informationApplication.InformationApplicationParameter = new InformationApplicationParameter();
            this.informationApplication.InformationApplicationParameter.InformationGuiParameter = new InformationGuiParameter();
            this.informationApplication.InformationApplicationParameter.InformationGuiParameter.ParametersGeneral = string.Empty;
            this.informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter = new InformationInternalProcessingParameter();
            this.informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.ParametersGeneral = string.Empty;
            // This list is the default set of internal per-function entries, each with empty
            // startup and normal values. Entries from the file are merged into it, and it becomes
            // the internal parameter array in the finally block.
            List<InformationFunctionParameter> list = new List<InformationFunctionParameter>();
            list.Clear();
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.Logger.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestLog, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.ProductSearch.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSearch, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.CommunicationControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestConnection, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.CommunicationControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestTest, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SlaveMachineControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSlaveMachine, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SlaveMachineControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestTime, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SlaveMachineControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAxisNumber, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SlaveMachineControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestName, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SlaveMachineControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDriverStatus, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SlaveMachineControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPowerSupply, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SlaveMachineControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPairing, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SoftwareReset.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSoftwareReset, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.ModeAction.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAction, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SupportMonitor.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSupport, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.ActuatorRecognition.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestActuator, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.AlarmInformationControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAlarm, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.ParameterControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.PositionControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestPosition, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.SingleActuatorControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestActuator, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.InternalMonitor.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestHardware, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.InternalMonitor.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRegisters, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMaintenance, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDiagnosis, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.TopControllerMonitor.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestIo, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.ActuatorMonitor.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestRealtime, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.ActuatorMonitor.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBuffering, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.LoadcellControl.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestLoadcell, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.Backup.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBackup, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.Tuning.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestActuator, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.Tuning.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCycletime, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.Tuning.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSmarttuning, string.Empty, string.Empty));
            list.Add(new InformationFunctionParameter(IdFunctionFunctionLayer.Tuning.ToString(), global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestOffboardtuning, string.Empty, string.Empty));
            this.informationApplication.InformationCommunication = new InformationCommunication();
            try
            {
                try
                {
                    // When the file is absent and isCommand is false, nothing is read and the
                    // defaults stand. When isCommand is true, the error thrown here is caught just
                    // below and wrapped again with a different code.
                    if (VirtualFile.ExistFile(applicationInformationFilePath))
                    {
                        informationApplication = VirtualFile.ReadXml<InformationApplication>(applicationInformationFilePath);
                    }
                    else if (isCommand)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(51272, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestApplication, new string[1] { applicationInformationFilePath });
                    }
                }
                catch (Exception innerException)
                {
                    // On any read failure the loaded copy is dropped, so a partly read file never
                    // overlays the defaults.
                    informationApplication = null;
                    if (isCommand)
                    {
                        throw new FunctionProfile.MessageTriggerProcessingException(innerException, 51275, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestApplication, new string[1] { applicationInformationFilePath });
                    }
                }

                if (informationApplication != null && informationApplication.InformationApplicationParameter != null)
                {
                    if (informationApplication.InformationApplicationParameter.InformationGuiParameter != null)
                    {
                        // For Gui, an empty or missing general value keeps the default empty
                        // string. The stored function entries replace the Gui array as a whole,
                        // copied entry by entry without merging.
                        if (!string.IsNullOrEmpty(informationApplication.InformationApplicationParameter.InformationGuiParameter.ParametersGeneral))
                        {
                            this.informationApplication.InformationApplicationParameter.InformationGuiParameter.ParametersGeneral = informationApplication.InformationApplicationParameter.InformationGuiParameter.ParametersGeneral;
                        }

                        if (informationApplication.InformationApplicationParameter.InformationGuiParameter.InformationFunctionParameter != null)
                        {
                            List<InformationFunctionParameter> listInformationFunctionParameter = new List<InformationFunctionParameter>();
                            InformationFunctionParameter[] informationFunctionParameter = informationApplication.InformationApplicationParameter.InformationGuiParameter.InformationFunctionParameter;
                            foreach (InformationFunctionParameter informationFunctionParameter2 in informationFunctionParameter)
                            {
                                InformationFunctionParameter item = new InformationFunctionParameter
                                {
                                    IdFunction = informationFunctionParameter2.IdFunction,
                                    IdTargetProcessing = informationFunctionParameter2.IdTargetProcessing,
                                    ParametersStartup = informationFunctionParameter2.ParametersStartup,
                                    ParametersNormal = informationFunctionParameter2.ParametersNormal
                                };
                                listInformationFunctionParameter.Add(item);
                            }

                            this.informationApplication.InformationApplicationParameter.InformationGuiParameter.InformationFunctionParameter = listInformationFunctionParameter.ToArray();
                        }
                    }

                    if (informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter != null)
                    {
                        // Unlike Gui, the internal general value is copied even when it is null or
                        // empty.
                        this.informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.ParametersGeneral = informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.ParametersGeneral;
                        if (informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.InformationFunctionParameter != null)
                        {
                            InformationFunctionParameter[] informationFunctionParameter2 = informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.InformationFunctionParameter;
                            foreach (InformationFunctionParameter informationFunctionParameter3 in informationFunctionParameter2)
                            {
                                bool isFound = false;
                                foreach (InformationFunctionParameter current in list)
                                {
                                    // A stored entry that matches a default pair fills only the
                                    // fields that differ from the empty string, so empty stored
                                    // values never clear a default. Unknown pairs are appended
                                    // after the defaults.
                                    if (current.IdFunction == informationFunctionParameter3.IdFunction && current.IdTargetProcessing == informationFunctionParameter3.IdTargetProcessing)
                                    {
                                        if (string.Empty != informationFunctionParameter3.ParametersStartup)
                                        {
                                            current.ParametersStartup = informationFunctionParameter3.ParametersStartup;
                                        }

                                        if (string.Empty != informationFunctionParameter3.ParametersNormal)
                                        {
                                            current.ParametersNormal = informationFunctionParameter3.ParametersNormal;
                                        }

                                        isFound = true;
                                        break;
                                    }
                                }

                                if (!isFound)
                                {
                                    InformationFunctionParameter item2 = new InformationFunctionParameter
                                    {
                                        IdFunction = informationFunctionParameter3.IdFunction,
                                        IdTargetProcessing = informationFunctionParameter3.IdTargetProcessing,
                                        ParametersStartup = informationFunctionParameter3.ParametersStartup,
                                        ParametersNormal = informationFunctionParameter3.ParametersNormal
                                    };
                                    list.Add(item2);
                                }
                            }
                        }
                    }

                    if (informationApplication.InformationCommunication != null && informationApplication.InformationCommunication.InformationRoute != null)
                    {
                        List<InformationRoute> listInformationRoute = new List<InformationRoute>();
                        listInformationRoute.Clear();
                        InformationRoute[] informationRoute = informationApplication.InformationCommunication.InformationRoute;
                        foreach (InformationRoute informationRoute2 in informationRoute)
                        {
                            // Routes with no device array are dropped. Inside a route, only
                            // devices with a non-empty slave address are kept, and a route left
                            // with no devices is dropped as well.
                            if (informationRoute2 != null && informationRoute2.InformationConnection != null)
                            {
                                InformationRoute informationRoute3 = new InformationRoute();
                                List<InformationConnection> listInformationConnection = new List<InformationConnection>();
                                listInformationConnection.Clear();
                                InformationConnection[] informationConnection = informationRoute2.InformationConnection;
                                foreach (InformationConnection informationConnection2 in informationConnection)
                                {
                                    if (!string.IsNullOrEmpty(informationConnection2.AddressesSlave))
                                    {
                                        InformationConnection item3 = new InformationConnection
                                        {
                                            AddressesSlave = informationConnection2.AddressesSlave,
                                            Name = informationConnection2.Name,
                                            CodeSerial = informationConnection2.CodeSerial,
                                            CodeSystem = informationConnection2.CodeSystem,
                                            CodeUnit = informationConnection2.CodeUnit,
                                            VersionApplication = informationConnection2.VersionApplication,
                                            NameUser = informationConnection2.NameUser
                                        };
                                        listInformationConnection.Add(item3);
                                    }
                                }

                                if (0 < listInformationConnection.Count)
                                {
                                    informationRoute3.InformationConnection = listInformationConnection.ToArray();
                                    informationRoute3.StatusRoute = informationRoute2.StatusRoute;
                                    listInformationRoute.Add(informationRoute3);
                                }
                            }
                        }

                        // If no route survives filtering, InformationRoute stays null on the fresh
                        // communication object.
                        if (0 < listInformationRoute.Count)
                        {
                            this.informationApplication.InformationCommunication.InformationRoute = listInformationRoute.ToArray();
                        }
                    }
                }
            }
            finally
            {
                this.informationApplication.InformationApplicationParameter.InformationInternalProcessingParameter.InformationFunctionParameter = list.ToArray();
            }
        }
    }
}
