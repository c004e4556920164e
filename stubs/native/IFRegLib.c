/*
 * Stand-in for the native register-access library that 011 binds with [DllImport]
 * ("IFRegLib_linux_poky_aarch64", see 011_SelControllerLibrary/src/Import/ImportRegAccessLib.cs).
 * It builds the SEL ASCII request frames from the arguments it is given and decodes the replies
 * into the analysis block that the C# code reads. Frames (the simulator reads the same format):
 *   request : '!' idTerm(2 hex) type(3 hex) fields sum(2 hex) CR LF
 *             fields: each argument in hex, as wide as its C type (byte 2, short 4, int 8,
 *             long 16 digits), in argument order, arrays after the scalars.
 *   reply   : '#' idTerm type words(8 hex digits each) sum CR LF
 *   error   : '&' idTerm type errorNo(4 hex) sum CR LF
 *   sum     : low 8 bits of the byte sum of everything before it.
 * The type of each request is the number in its END(...) below.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))
#define PAYLOAD 1472
#define TYPE_FIRST 0x301
#define TYPE_LAST 0x35F

typedef struct { uint16_t idFnc; uint16_t dummy; uint8_t data[1024]; } SDatAnalysisIFReg;
typedef struct {
    uint16_t IdFnc, IdFieldTop, IdFieldBtm;
    void* FuncRcv;
    uint16_t ValueTimeOut;
    uint8_t TypSioCmnd, FlgRsp;
} STblIdFncIFReg;

static __thread SDatAnalysisIFReg g_dat;

static int put(char* p, int w, uint64_t v)
{
    for (int i = w - 1; i >= 0; i--) { p[i] = "0123456789ABCDEF"[v & 0xF]; v >>= 4; }
    return w;
}

static uint64_t get(const char* p, int w)
{
    uint64_t v = 0;
    for (int i = 0; i < w; i++) {
        char c = p[i];
        int x = (c >= '0' && c <= '9') ? c - '0' : (c >= 'A' && c <= 'F') ? c - 'A' + 10 : (c >= 'a' && c <= 'f') ? c - 'a' + 10 : -1;
        if (x < 0) return UINT64_MAX;
        v = (v << 4) | (uint64_t)x;
    }
    return v;
}

static int frame(void* pBufSend, uint64_t size, uint8_t idTerm, int type, const char* d)
{
    char* b = pBufSend;
    size_t len = strlen(d);
    if (pBufSend == NULL || 6 + len + 4 > size) return -1;
    int n = 0;
    b[n++] = '!';
    n += put(b + n, 2, idTerm);
    n += put(b + n, 3, (uint64_t)type);
    memcpy(b + n, d, len);
    n += (int)len;
    unsigned sum = 0;
    for (int i = 0; i < n; i++) sum += (uint8_t)b[i];
    n += put(b + n, 2, sum & 0xFF);
    b[n++] = '\r';
    b[n++] = '\n';
    return 0;
}

#define BEGIN char d[PAYLOAD]; int n = 0
#define PUT(w, v) (n + (w) < PAYLOAD ? (n += put(d + n, (w), (uint64_t)(v))) : (n = PAYLOAD))
#define END(size, idTerm, type) if (n >= PAYLOAD) return -1; d[n] = 0; return frame(pBufSend, (size), (idTerm), (type), d)

/* Length of a reply up to (not including) CR LF, or -1. */
static int reply_length(const char* p)
{
    const char* cr = strstr(p, "\r\n");
    return cr == NULL ? -1 : (int)(cr - p);
}

/* Reply decoder handed out through STblIdFncIFReg.FuncRcv: the words of the reply, as 32-bit
   values, into the analysis block; returns how many. */
static int RcvWords_IFReg(SDatAnalysisIFReg** ppDst, uint8_t typCtl, const char* pRcvDat)
{
    int len = reply_length(pRcvDat);
    if (len < 8 || pRcvDat[0] != '#') return -1;
    int qnt = (len - 6 - 2) / 8;
    if ((len - 6 - 2) % 8 != 0) return -1;
    if (qnt > (int)(sizeof g_dat.data / 4)) qnt = sizeof g_dat.data / 4;
    memset(&g_dat, 0, sizeof g_dat);
    for (int i = 0; i < qnt; i++) {
        uint64_t v = get(pRcvDat + 6 + i * 8, 8);
        if (v == UINT64_MAX) return -1;
        uint32_t w = (uint32_t)v;
        memcpy(g_dat.data + i * 4, &w, 4);
    }
    *ppDst = &g_dat;
    return qnt;
}

EXPORT int SearchTblFromFENROREXPrtIFReg(void* pTopStrPrt, void* pTblDat)
{
    const char* p = pTopStrPrt;
    if (p == NULL || pTblDat == NULL || reply_length(p) < 6 || (p[0] != '#' && p[0] != '&')) return -1;
    uint64_t type = get(p + 3, 3);
    if (type < TYPE_FIRST || type > TYPE_LAST) return -1;
    STblIdFncIFReg* t = pTblDat;
    memset(t, 0, sizeof *t);
    t->IdFnc = (uint16_t)type;
    t->FuncRcv = (void*)RcvWords_IFReg;
    t->FlgRsp = 1;
    return 0;
}

EXPORT int FncAnalyzeRspErr_IFReg(void** ppDst, void* pNoErrUser, void* pNoErrDtl, uint8_t typCtl, void* pRcvDat)
{
    const char* p = pRcvDat;
    if (p == NULL || reply_length(p) < 12 || p[0] != '&') return -1;
    uint64_t no = get(p + 6, 4);
    if (no == UINT64_MAX) return -1;
    uint16_t user = (uint16_t)no;
    int16_t dtl = 0;
    memcpy(pNoErrUser, &user, 2);
    memcpy(pNoErrDtl, &dtl, 2);
    memset(&g_dat, 0, sizeof g_dat);
    *ppDst = &g_dat;
    return 0;
}

/* Point information of an axis group is kept by the controller; nothing to keep here. */
EXPORT int SetInfoPnt_IFReg(uint8_t noGrpAxis, void* pInfoPntIFReg) { return 0; }
EXPORT int SetMinMaxNoCrdSptSw_IFReg(int32_t typCrdDef, int16_t maxNoCrd, int16_t minNoCrd) { return 0; }

/* Layout of one record of WrtPnt_IFReg's pSrc (SPntEdtIFReg in the C# code, 64 bytes). */
typedef struct {
    uint32_t PtnAxis; uint16_t Acc, Dcl; uint32_t Vel, Extend;
    uint8_t Func, Rsv1; uint16_t NoPort; uint32_t Para1, Para2, Extend2; int32_t Pos[8];
} SPntEdtIFReg;

/* Records: axis pattern(2) acc(4) dcl(4) vel(8) extend(8) func(2) port(4) para1(8) para2(8)
   extend2(8), then the position (8) of each axis in the pattern. */
EXPORT int WrtPnt_IFReg(void* pBufSend, void* pNoPntNextTop, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable,
                        uint8_t noGrpAxisWrt, int64_t noPntWrtTop, int64_t qntPntWrt, void* pSrc)
{
    BEGIN;
    const SPntEdtIFReg* r = pSrc;
    PUT(2, noGrpAxisWrt); PUT(8, noPntWrtTop); PUT(4, qntPntWrt);
    for (int64_t i = 0; i < qntPntWrt; i++) {
        PUT(2, r[i].PtnAxis & 0xFF); PUT(4, r[i].Acc); PUT(4, r[i].Dcl); PUT(8, r[i].Vel); PUT(8, r[i].Extend);
        PUT(2, r[i].Func); PUT(4, r[i].NoPort); PUT(8, r[i].Para1); PUT(8, r[i].Para2); PUT(8, r[i].Extend2);
        for (int a = 0; a < 8; a++) if (r[i].PtnAxis & (1u << a)) PUT(8, (uint32_t)r[i].Pos[a]);
    }
    if (pNoPntNextTop != NULL) { int64_t next = noPntWrtTop + qntPntWrt; memcpy(pNoPntNextTop, &next, 8); }
    END(sizByteSendable, idTerm, 0x320);
}

/* Comments: 32 characters each, as 2 hex digits a character. */
EXPORT int WrtPntCmnt_IFReg(void* pBufSend, void* pNoPntNextTop, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable,
                            uint8_t noGrpAxisWrt, int64_t noPntWrtTop, int64_t qntPntWrt, const char* pSrc)
{
    BEGIN;
    PUT(2, noGrpAxisWrt); PUT(8, noPntWrtTop); PUT(4, qntPntWrt);
    for (int64_t i = 0; i < qntPntWrt * 32; i++) PUT(2, (uint8_t)pSrc[i]);
    if (pNoPntNextTop != NULL) { int64_t next = noPntWrtTop + qntPntWrt; memcpy(pNoPntNextTop, &next, 8); }
    END(sizByteSendable, idTerm, 0x321);
}

/* The request builders. */
EXPORT int InqVer_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, int32_t typVer)
{ BEGIN; PUT(8, typVer); END(sizByteSendable, idTerm, 0x301); }

EXPORT int InqSerialCodeCtl_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x302); }

EXPORT int InqPtnGrpAxisEfct_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x303); }

EXPORT int InqPtnAxisLgc_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxis)
{ BEGIN; PUT(2, noGrpAxis); END(sizByteSendable, idTerm, 0x304); }

EXPORT int InqInfoCnfgRobot_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxis)
{ BEGIN; PUT(2, noGrpAxis); END(sizByteSendable, idTerm, 0x305); }

EXPORT int InqPtnGrpAxisDefPnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x306); }

EXPORT int InqInfoPntCmntSpt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x307); }

EXPORT int InqInfoDefPnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxis)
{ BEGIN; PUT(2, noGrpAxis); END(sizByteSendable, idTerm, 0x308); }

EXPORT int InqRegDefPnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxis)
{ BEGIN; PUT(2, noGrpAxis); END(sizByteSendable, idTerm, 0x309); }

EXPORT int InqDefMaxVelAccDcl_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); END(sizByteSendable, idTerm, 0x30A); }

EXPORT int SetInqRangeQntEfctPnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, void* pNoGrpAxisInq, void* pNoPntInqTop, void* pNoPntInqBtm, uint8_t qntGrpAxisInq)
{ BEGIN; PUT(2, qntGrpAxisInq); for (int i = 0; i < qntGrpAxisInq; i++) PUT(2, ((uint8_t*)pNoGrpAxisInq)[i]); for (int i = 0; i < qntGrpAxisInq; i++) PUT(16, ((int64_t*)pNoPntInqTop)[i]); for (int i = 0; i < qntGrpAxisInq; i++) PUT(16, ((int64_t*)pNoPntInqBtm)[i]); END(sizByteSendable, idTerm, 0x30B); }

EXPORT int InqQntPntEfctSpcfRange_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, void* pNoGrpAxisInq, uint8_t qntGrpAxisInq)
{ BEGIN; PUT(2, qntGrpAxisInq); for (int i = 0; i < qntGrpAxisInq; i++) PUT(2, ((uint8_t*)pNoGrpAxisInq)[i]); END(sizByteSendable, idTerm, 0x30C); }

EXPORT int RstErrCtl_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x30D); }

EXPORT int ReqRstrPwr_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x30E); }

EXPORT int ReqResumeAct_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x30F); }

EXPORT int SetCmplMode_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxis, int32_t mode)
{ BEGIN; PUT(2, noGrpAxis); PUT(8, mode); END(sizByteSendable, idTerm, 0x310); }

EXPORT int CmndSetCmplMode_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxis, uint8_t ptnAxis)
{ BEGIN; PUT(2, noGrpAxis); PUT(2, ptnAxis); END(sizByteSendable, idTerm, 0x311); }

EXPORT int InitMem_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, int32_t typInitDat)
{ BEGIN; PUT(8, typInitDat); END(sizByteSendable, idTerm, 0x312); }

EXPORT int InitPnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, void* pNoGrpAxis, int32_t qntGrpAxis)
{ BEGIN; PUT(8, qntGrpAxis); for (int i = 0; i < qntGrpAxis; i++) PUT(2, ((uint8_t*)pNoGrpAxis)[i]); END(sizByteSendable, idTerm, 0x313); }

EXPORT int InqInfoCrd_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); END(sizByteSendable, idTerm, 0x314); }

EXPORT int SetFncCtl1_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint16_t fncCtl)
{ BEGIN; PUT(4, fncCtl); END(sizByteSendable, idTerm, 0x315); }

EXPORT int SetPtnWrtFROM_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint64_t ptnWrtFROM)
{ BEGIN; PUT(16, ptnWrtFROM); END(sizByteSendable, idTerm, 0x316); }

EXPORT int WrtFROM_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t flgWrtAllSEL)
{ BEGIN; PUT(2, flgWrtAllSEL); END(sizByteSendable, idTerm, 0x317); }

EXPORT int SetFncCtl2_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, void* fncCtl)
{ BEGIN; END(sizByteSendable, idTerm, 0x318); }

EXPORT int InqStatSys_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x319); }

EXPORT int InqInfoErrSys_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, int32_t typSysErr)
{ BEGIN; PUT(8, typSysErr); END(sizByteSendable, idTerm, 0x31A); }

EXPORT int InqPntEfct_IFReg(void* pBufSend, void* pQntPntInqAct, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, uint8_t noGrpAxisInq, int64_t noPntInqTop, int64_t qntPntInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(16, noPntInqTop); PUT(16, qntPntInq); END(sizByteSendable, idTerm, 0x31B); }

EXPORT int InqPntCmntEfct_IFReg(void* pBufSend, void* pQntPntInqAct, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, uint8_t noGrpAxisInq, int64_t noPntInqTop, int64_t qntPntInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(16, noPntInqTop); PUT(16, qntPntInq); END(sizByteSendable, idTerm, 0x31C); }

EXPORT int InqQntPntCmntAll_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x31D); }

EXPORT int SetCndClrPnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisClr, int64_t noPntClrTop, int64_t qntPntClr, int32_t typClr)
{ BEGIN; PUT(2, noGrpAxisClr); PUT(16, noPntClrTop); PUT(16, qntPntClr); PUT(8, typClr); END(sizByteSendable, idTerm, 0x31E); }

EXPORT int CmndClrPnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x31F); }

EXPORT int SrvOnOffGrpAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, void* pNoGrpAxis, void* pPtnAxisLgc, uint8_t qntGrpAxisOp, uint8_t flgSrvOn)
{ BEGIN; PUT(2, qntGrpAxisOp); PUT(2, flgSrvOn); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pNoGrpAxis)[i]); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pPtnAxisLgc)[i]); END(sizByteSendable, idTerm, 0x322); }

EXPORT int HomeGrpAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, void* pNoGrpAxis, void* pPtnAxisLgc, uint8_t qntGrpAxisOp)
{ BEGIN; PUT(2, qntGrpAxisOp); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pNoGrpAxis)[i]); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pPtnAxisLgc)[i]); END(sizByteSendable, idTerm, 0x323); }

/* Operating conditions as 011 marshals them (SOpCndIFReg, natural alignment). */
typedef struct {
    int32_t Pos[8]; int32_t NoPnt; uint32_t Vel; uint16_t Acc, Dcl; uint8_t TypCrd, TypMov, Dummy1, Dummy2;
    uint64_t Inch; uint8_t TypCrdMov, Dummy3, Dummy4, Dummy5; uint32_t Posture; uint16_t Vel_Per, Acc_Per, Dcl_Per;
} SOpCndIFReg;

EXPORT int SetOpCndLgc_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxis, void* pOpCnd)
{
    const SOpCndIFReg* c = pOpCnd;
    BEGIN; PUT(2, noGrpAxis);
    for (int i = 0; i < 8; i++) PUT(8, (uint32_t)c->Pos[i]);
    PUT(8, (uint32_t)c->NoPnt); PUT(8, c->Vel); PUT(4, c->Acc); PUT(4, c->Dcl); PUT(2, c->TypCrd); PUT(2, c->TypMov);
    PUT(16, c->Inch); PUT(2, c->TypCrdMov); PUT(8, c->Posture); PUT(4, c->Vel_Per); PUT(4, c->Acc_Per); PUT(4, c->Dcl_Per);
    END(sizByteSendable, idTerm, 0x324);
}

EXPORT int JogGrpAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, void* pNoGrpAxis, void* pPtnAxisLgc, uint8_t flgInch, uint8_t dir, uint8_t qntGrpAxisOp)
{ BEGIN; PUT(2, flgInch); PUT(2, dir); PUT(2, qntGrpAxisOp); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pNoGrpAxis)[i]); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pPtnAxisLgc)[i]); END(sizByteSendable, idTerm, 0x325); }

EXPORT int DrctMovGrpAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, void* pNoGrpAxis, void* pPtnAxisLgc, uint8_t qntGrpAxisOp)
{ BEGIN; PUT(2, qntGrpAxisOp); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pNoGrpAxis)[i]); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pPtnAxisLgc)[i]); END(sizByteSendable, idTerm, 0x326); }

EXPORT int HaltGrpAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, void* pNoGrpAxis, void* pPtnAxisLgc, uint8_t qntGrpAxisOp)
{ BEGIN; PUT(2, qntGrpAxisOp); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pNoGrpAxis)[i]); for (int i = 0; i < qntGrpAxisOp; i++) PUT(2, ((uint8_t*)pPtnAxisLgc)[i]); END(sizByteSendable, idTerm, 0x327); }

EXPORT int InqStatAxisUnitAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); END(sizByteSendable, idTerm, 0x328); }

EXPORT int InqStatAxisUnitGrpAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxis)
{ BEGIN; PUT(2, noGrpAxis); END(sizByteSendable, idTerm, 0x329); }

EXPORT int InqInfoSlvCtl_IFReg(void* pBufSend, void* pNoSlvUnitNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, uint8_t noSlvUnitInq, uint8_t qntSlvUnitInq)
{ BEGIN; PUT(2, noSlvUnitInq); PUT(2, qntSlvUnitInq); END(sizByteSendable, idTerm, 0x32A); }

EXPORT int InqInfoMntAct_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq, int16_t noDatInqTop, int16_t qntDatInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); PUT(4, noDatInqTop); PUT(4, qntDatInq); END(sizByteSendable, idTerm, 0x32B); }

EXPORT int InqSrvAddDat_IFReg(void* pBufSend, void* pPtnAxisInqRest, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint32_t ptnAxisInq, uint8_t typSrvAddDatInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(8, ptnAxisInq); PUT(2, typSrvAddDatInq); END(sizByteSendable, idTerm, 0x32C); }

EXPORT int InqInfoSlvAxis_IFReg(void* pBufSend, void* pNoSlvUnitNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, uint8_t noSlvUnitInq, uint8_t qntSlvUnitInq, uint8_t noAxisInq)
{ BEGIN; PUT(2, noSlvUnitInq); PUT(2, qntSlvUnitInq); PUT(2, noAxisInq); END(sizByteSendable, idTerm, 0x32D); }

EXPORT int InqSptBitInfoMnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x32E); }

EXPORT int InqPtnDatErrMem_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x32F); }

EXPORT int InqInfoFanCnct_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x330); }

EXPORT int InqInfoFncCtl1_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x331); }

EXPORT int InqSptBitTblCtlCnst_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x332); }

EXPORT int InqInfoSptAREGFncCtl_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x333); }

EXPORT int InqInfoEachAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); END(sizByteSendable, idTerm, 0x334); }

EXPORT int InqVerEachAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq, int32_t typVer)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); PUT(8, typVer); END(sizByteSendable, idTerm, 0x335); }

EXPORT int InqInfoSptFncAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); END(sizByteSendable, idTerm, 0x336); }

EXPORT int InqInfoSptAREGFncAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); END(sizByteSendable, idTerm, 0x337); }

EXPORT int InqInfoSptInfoMng_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); END(sizByteSendable, idTerm, 0x338); }

EXPORT int InqStatInqMemEncStartup_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq, int16_t noPageInqTop, int16_t qntPageInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); PUT(4, noPageInqTop); PUT(4, qntPageInq); END(sizByteSendable, idTerm, 0x339); }

EXPORT int InqMinMaxNoVarFlgSpt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSentable, int32_t typVarFlg)
{ BEGIN; PUT(8, typVarFlg); END(sizByteSentable, idTerm, 0x33A); }

EXPORT int InqInfoMultiChFENROREXPrtComm_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSentable)
{ BEGIN; END(sizByteSentable, idTerm, 0x33B); }

EXPORT int InqPtnSrvAddDat_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSentable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); END(sizByteSentable, idTerm, 0x33C); }

EXPORT int InqInfoSlvOpt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noOptUnitInq, uint8_t qntOptUnitInq)
{ BEGIN; PUT(2, noOptUnitInq); PUT(2, qntOptUnitInq); END(sizByteSendable, idTerm, 0x33D); }

EXPORT int InqInfoIOSlot_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noIOSlot)
{ BEGIN; PUT(2, noIOSlot); END(sizByteSendable, idTerm, 0x33E); }

EXPORT int InqStatAxisSpecCrdUnitGrpAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxis, int32_t typCrd)
{ BEGIN; PUT(2, noGrpAxis); PUT(8, typCrd); END(sizByteSendable, idTerm, 0x33F); }

EXPORT int SoftRst_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x340); }

EXPORT int InqPara_IFReg(void* pBufSend, void* pNoParaNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, uint8_t typCtgryInq, uint8_t noGrpAxisInq, uint8_t noDevInq, int16_t noParaInqTop, int16_t qntParaInq)
{ BEGIN; PUT(2, typCtgryInq); PUT(2, noGrpAxisInq); PUT(2, noDevInq); PUT(4, noParaInqTop); PUT(4, qntParaInq); END(sizByteSendable, idTerm, 0x341); }

EXPORT int InqInfoMntCtl_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteReceivable, uint64_t sizByteSendable, int16_t noDatInqTop, int16_t qntDatInq)
{ BEGIN; PUT(4, noDatInqTop); PUT(4, qntDatInq); END(sizByteSendable, idTerm, 0x342); }

EXPORT int InqStatInfoMntAct_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); END(sizByteSendable, idTerm, 0x343); }

EXPORT int InqStatInfoMntCmn_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x344); }

/* The maintenance data to set, after the first data number and the count: one item is the 64-bit
   value the caller gives (16 digits), several items (a date in BCD) are 32-bit words (8 digits each). */
#define PUT_DATA(qnt, pSrc) \
    if ((qnt) == 1) PUT(16, *(const int64_t*)(pSrc)); \
    else for (int i = 0; i < (qnt); i++) PUT(8, ((const uint32_t*)(pSrc))[i])

EXPORT int SetInfoMntCtl_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, int16_t noDatTopSet, int16_t qntDatSet, void* pSrc)
{ BEGIN; PUT(4, noDatTopSet); PUT(4, qntDatSet); PUT_DATA(qntDatSet, pSrc); END(sizByteSendable, idTerm, 0x345); }

EXPORT int SetInfoMntAct_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisSet, uint8_t noAxisSet, int16_t noDatTopSet, int16_t qntDatSet, void* pSrc)
{ BEGIN; PUT(2, noGrpAxisSet); PUT(2, noAxisSet); PUT(4, noDatTopSet); PUT(4, qntDatSet); PUT_DATA(qntDatSet, pSrc); END(sizByteSendable, idTerm, 0x346); }

EXPORT int InqInfoMntAREG_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq, int16_t noDatInqTop, int16_t qntDatInq, uint8_t typInfoMntAREGInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); PUT(4, noDatInqTop); PUT(4, qntDatInq); PUT(2, typInfoMntAREGInq); END(sizByteSendable, idTerm, 0x347); }

EXPORT int SetPara_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t typCtgrySet, uint8_t noGrpAxisSet, uint8_t noDevSet, int16_t noParaSet, int64_t dat)
{ BEGIN; PUT(2, typCtgrySet); PUT(2, noGrpAxisSet); PUT(2, noDevSet); PUT(4, noParaSet); PUT(16, dat); END(sizByteSendable, idTerm, 0x348); }

EXPORT int InitInfoMnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x349); }

EXPORT int OpInfoMntAREG_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisSet, uint8_t noAxisSet, uint8_t typInit)
{ BEGIN; PUT(2, noGrpAxisSet); PUT(2, noAxisSet); PUT(2, typInit); END(sizByteSendable, idTerm, 0x34A); }

/* The same request for the whole controller: axis group and axis 0. */
EXPORT int InitInfoMntAREG_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t typInit)
{ return OpInfoMntAREG_IFReg(pBufSend, typCtl, idTerm, sizByteSendable, 0, 0, typInit); }

EXPORT int SndSlvCmndDrv_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisSnd, uint8_t noAxisSnd, uint8_t idCmnd)
{ BEGIN; PUT(2, noGrpAxisSnd); PUT(2, noAxisSnd); PUT(2, idCmnd); END(sizByteSendable, idTerm, 0x34B); }

EXPORT int InqDateTime_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x34C); }

EXPORT int ChngActInfoMnt_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisSet, uint8_t noAxisSet)
{ BEGIN; PUT(2, noGrpAxisSet); PUT(2, noAxisSet); END(sizByteSendable, idTerm, 0x34D); }

EXPORT int NotifRefuel_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisSet, uint8_t noAxisSet)
{ BEGIN; PUT(2, noGrpAxisSet); PUT(2, noAxisSet); END(sizByteSendable, idTerm, 0x34E); }

EXPORT int InqMotorRatedCur_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); END(sizByteSendable, idTerm, 0x34F); }

EXPORT int InqInfoErrEachAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noGrpAxisInq, uint8_t ptnAxisInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(2, ptnAxisInq); END(sizByteSendable, idTerm, 0x350); }

EXPORT int InqQntSymAll_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x351); }

EXPORT int CmndRestructTblSymDef_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x352); }

EXPORT int InqQntStepCont_IFReg(void* pBufSend, void* pNoPrgNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, int16_t noPrgInqTop, int16_t qntPrgInq)
{ BEGIN; PUT(4, noPrgInqTop); PUT(4, qntPrgInq); END(sizByteSendable, idTerm, 0x353); }

EXPORT int InqQntParaMax_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable)
{ BEGIN; END(sizByteSendable, idTerm, 0x354); }

EXPORT int InqOfstCrdWork_IFReg(void* pBufSend, void* pNoPrgNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, uint8_t noGrpAxisInq, int16_t noDatInqTop, int16_t qntDatInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(4, noDatInqTop); PUT(4, qntDatInq); END(sizByteSendable, idTerm, 0x355); }

EXPORT int InqOfstCrdTool_IFReg(void* pBufSend, void* pNoPrgNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, uint8_t noGrpAxisInq, int16_t noDatInqTop, int16_t qntDatInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(4, noDatInqTop); PUT(4, qntDatInq); END(sizByteSendable, idTerm, 0x356); }

EXPORT int InqZoneChkIntrf_IFReg(void* pBufSend, void* pNoPrgNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, uint8_t noGrpAxisInq, int16_t noDatInqTop, int16_t qntDatInq)
{ BEGIN; PUT(2, noGrpAxisInq); PUT(4, noDatInqTop); PUT(4, qntDatInq); END(sizByteSendable, idTerm, 0x357); }

EXPORT int InqStatTsk_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t idTskTopInq, uint8_t qntTskInq)
{ BEGIN; PUT(2, idTskTopInq); PUT(2, qntTskInq); END(sizByteSendable, idTerm, 0x358); }

EXPORT int InqPtnSpecGrpAxis_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t idTskInqTop, uint8_t qntTskInq)
{ BEGIN; PUT(2, idTskInqTop); PUT(2, qntTskInq); END(sizByteSendable, idTerm, 0x359); }

EXPORT int InqPort_IFReg(void* pBufSend, void* pNoPortNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, int16_t noPortInqTop, int16_t qntPortInq)
{ BEGIN; PUT(4, noPortInqTop); PUT(4, qntPortInq); END(sizByteSendable, idTerm, 0x35A); }

EXPORT int InqFlg_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, int16_t noPrgInq, int16_t noFlgInqTop, int16_t qntFlgInq)
{ BEGIN; PUT(4, noPrgInq); PUT(4, noFlgInqTop); PUT(4, qntFlgInq); END(sizByteSendable, idTerm, 0x35B); }

EXPORT int InqVarItg_IFReg(void* pBufSend, void* pNoVarNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, int16_t noPrgInq, int16_t noVarInqTop, int16_t qntVarInq)
{ BEGIN; PUT(4, noPrgInq); PUT(4, noVarInqTop); PUT(4, qntVarInq); END(sizByteSendable, idTerm, 0x35C); }

EXPORT int InqVarReal_IFReg(void* pBufSend, void* pNoVarNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, int16_t noPrgInq, int16_t noVarInqTop, int16_t qntVarInq)
{ BEGIN; PUT(4, noPrgInq); PUT(4, noVarInqTop); PUT(4, qntVarInq); END(sizByteSendable, idTerm, 0x35D); }

EXPORT int InqVarStr_IFReg(void* pBufSend, void* pNoVarNextTop, uint8_t typCtl, uint64_t sizByteReceivable, uint64_t sizByteSendable, uint8_t idTerm, int16_t noPrgInq, int64_t noVarInqTop, int64_t qntVarInq)
{ BEGIN; PUT(4, noPrgInq); PUT(16, noVarInqTop); PUT(16, qntVarInq); END(sizByteSendable, idTerm, 0x35E); }

EXPORT int InqDatMonitPwrUnit_IFReg(void* pBufSend, uint8_t typCtl, uint8_t idTerm, uint64_t sizByteSendable, uint8_t noUnitTopInq, uint8_t qntUnitInq)
{ BEGIN; PUT(2, noUnitTopInq); PUT(2, qntUnitInq); END(sizByteSendable, idTerm, 0x35F); }
