namespace OffBrdTuneDll
{
    using System;

    class CTblLinkErrMsgOffBrdTune
    {
        internal System.Int32 CodeErr;
        internal System.Int32 NoErrMsg;
    }
}
