using System;

namespace BranoFen.Windows.ElephantGui
{
   // トップコントローラ(入出力モニタ制御)
   internal class TopControlMonitorControl:MonitorControl
   {
      internal TopControlMonitorControl( ApplicationControlGui applicationControlGui):base(applicationControlGui) {
      }
      /// <summary>
      /// The new sequence id goes in the header while the stored one for the target is sent as the
      /// argument.
      /// </summary>
      protected override string[] SendCommandMonitorStart( ushort ? idTarget) {
         // The indexer throws when no sequence entry exists for this target, so a sequence id must
         // be stored for the target before start is sent.
         return this.ApplicationControlGui.SendRequestMessage(
            TopControllerMonitor.MessageStartIoData,
            idTarget,
            GetIdSequence(),
            new string[] {
            DictionaryIdSequence[idTarget]
         });
      }
      protected override string[] SendCommandMonitorStop( ushort ? idTarget, string idSequence, bool isWaitStopped) {
         return this.ApplicationControlGui.SendRequestMessage(
            TopControllerMonitor.MessageStopIoData,
            idTarget,
            idSequence,
            new string[] {
            TeachingSoftware.Properties.ResourceApplicationControl.OptionMonitor,
            isWaitStopped ? TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue: TeachingSoftware.Properties.ResourceApplicationControl.OptionFalse
         });
      }
      /// <summary>
      /// A start reply is accepted in either the processing or the started form; only a reply
      /// matching neither counts as not received.
      /// </summary>
      internal override bool JudgeMonitorStartMessage(string[] message) {

         bool isReceived = true;

         if ( ApplicationControlGui.JudgeExchangeMessage(
            message,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseProcessing,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseIo,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseData
            ) is null) {
            if ( ApplicationControlGui.JudgeExchangeMessage(
               message,
               TeachingSoftware.Properties.ResourceApplicationControl.ResponseStarted,
               TeachingSoftware.Properties.ResourceApplicationControl.ResponseIo,
               TeachingSoftware.Properties.ResourceApplicationControl.ResponseData
               ) is null) {
               isReceived = false;
            }
         }

         return isReceived;
      }
      internal override bool JudgeMonitorStopMessage(string[] message) {

         bool isReceived = true;

         if ( ApplicationControlGui.JudgeExchangeMessage(
            message,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseStopped,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseIo,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseData
            ) is null) {
            isReceived = false;
         }
         return isReceived;
      }
      internal override MonitorStartCheckResult CheckMonitorStart( ushort ? idTarget) {

         bool isStarting = false;
         MonitorStartCheckResult checkResult = MonitorStartCheckResult.Ng;
         string[] messageResponse = this.ApplicationControlGui.SendRequestMessage(
            TopControllerMonitor.MessageCheckIoStatus,
            idTarget,
            GetIdSequence(),
            new string[] {
            TeachingSoftware.Properties.ResourceApplicationControl.CommandStart
         });

         if ( ApplicationControlGui.JudgeExchangeMessage(
            messageResponse,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseChecked,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseIo,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseStatus
            ) is not null) {
            // Index 4 holds the true/false status flag, so the length check guards against a short
            // reply that carries only the matched header tokens.
            if ( 4 < messageResponse.Length) {
               if ( TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue == messageResponse[4]) {
                  isStarting = true;
               } else {
                  // When the start check does not report true, a second status request with the
                  // get and data options is sent, and either reply reporting true counts as
                  // started.
                  string[] messageResponse2 = ApplicationControlGui.SendRequestMessage(
                     TopControllerMonitor.MessageCheckIoStatus,
                     idTarget,
                     GetIdSequence(),
                     new string[] {
                     TeachingSoftware.Properties.ResourceApplicationControl.OptionGet,
                     TeachingSoftware.Properties.ResourceApplicationControl.OptionData});

                  if ( ApplicationControlGui.JudgeExchangeMessage(
                     messageResponse2,
                     TeachingSoftware.Properties.ResourceApplicationControl.ResponseChecked,
                     TeachingSoftware.Properties.ResourceApplicationControl.ResponseIo,
                     TeachingSoftware.Properties.ResourceApplicationControl.ResponseStatus
                     ) is not null) {

                     if ( 4 < messageResponse2.Length) {
                        if ( TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue == messageResponse2[4]) {
                           isStarting = true;
                        }
                     }
                  }
               }
            }
         }

         // Index 5 is read from the first reply even when the second request was sent, and even
         // when the first reply failed to match or was too short.
         if ( !isStarting) {
            ushort exceptionCode = 0;
            try {
               // The exception code is parsed as base-16 text, so a missing field, null reply or
               // non-hex value all land in the catch and count as a plain failure.
               exceptionCode = Convert.ToUInt16(
                  messageResponse[5],
                  16
                  );

            } catch {
               exceptionCode = ( ushort )ExceptionCode.Ng;
            }
            // Only the unsupported code yields NonSupport; every other code, parsed or defaulted,
            // yields Ng.
            if ( exceptionCode != ( ushort )ExceptionCode.UnSupport) {
               checkResult = MonitorStartCheckResult.Ng;
            } else {
               checkResult = MonitorStartCheckResult.NonSupport;
            }
         } else {
            checkResult = MonitorStartCheckResult.Ok;
         }

         return checkResult;
      }
      internal override MonitorStartCheckResult CheckMonitorStop( ushort ? idTarget) {

         MonitorStartCheckResult checkResult = MonitorStartCheckResult.Ng;

         string[] messageResponse = ApplicationControlGui.SendRequestMessage(
            TopControllerMonitor.MessageCheckIoStatus,
            idTarget,
            GetIdSequence(),
            new string[] {
            TeachingSoftware.Properties.ResourceApplicationControl.CommandStart
         });
         if ( ApplicationControlGui.JudgeExchangeMessage(
            messageResponse,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseChecked,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseIo,
            TeachingSoftware.Properties.ResourceApplicationControl.ResponseStatus
            ) is not null) {

            // A stop counts as confirmed only when the start status reads false, so a true flag or
            // a short reply leaves the result at Ng.
            if ( ( 5 < messageResponse.Length) && ( TeachingSoftware.Properties.ResourceApplicationControl.OptionFalse == messageResponse[4])) {

               // The code is compared as formatted hex text against index 5 rather than parsed, so
               // the result depends on the reply using the same hex format; an illegal-operation
               // code is taken here as proof the monitor has stopped.
               if ( ( ( ushort )ExceptionCode.IllegalOperation).ToString(
                  TeachingSoftware.Properties.ResourceNotLanguage.StringFormatHexadecimal) == messageResponse[5]) {

                  checkResult = MonitorStartCheckResult.Ok;

               } else if ( ( ( ushort )ExceptionCode.UnSupport).ToString(
                  TeachingSoftware.Properties.ResourceNotLanguage.StringFormatHexadecimal) == messageResponse[5]) {

                  checkResult = MonitorStartCheckResult.NonSupport;

               } else {

                  checkResult = MonitorStartCheckResult.Ng;
               }
            }
         }

         return checkResult;
      }
   }
}
