using System;
using System.Reflection;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// Identifies three parameters from QntRcrds paired velocity and current samples:
        /// equivalent inertia, viscous friction coefficient and dynamic friction torque. Both
        /// arrays must hold at least QntRcrds entries. Any failing helper is turned into an
        /// exception, and every exception is rethrown with this method's name prefixed, so a
        /// non-exception return is always 0.
        /// </summary>
        internal int CalcSysIdentifyOffBrdTune(Int16 NoAtrDatActuator, Int64 LenLead, Int16 LenStroke, ref double[] refDatRcrdsVel, ref double[] refDatRcrdsCur, Int64 QntRcrds, Int64 BandFiltrState, Int64 TimeSmplIntv, Int64 LoadCrrier, ref Int64 refInrtiaEqu, ref Int64 refCffcntFrctnViscs, ref Int64 refTrqFrctnDynamic)
        {
            try
            {
                // TimeSmplIntv arrives in thousandths, so 1000 becomes 1.0 in the discretisation
                // below.
                double TimeSmplIntvDouble = TimeSmplIntv / 1000.0;
                int QntFrctnVrbl = 3;
                // This is the target for the covariance trace. With three parameters it is 300,
                // and it stays fixed for the whole run.
                Int64 LwrLmtVlKalmnFltrWthForcedErrCovAdpt = QntFrctnVrbl * 100;

                CInfoMatrixCmmnFnc MatrxForBlck1_Ph = new CInfoMatrixCmmnFnc();
                MatrxForBlck1_Ph.QntRow = 2;
                MatrxForBlck1_Ph.QntCol = 2;
                CInfoMatrixCmmnFnc MatrxForBlck1_InvrsCtrl = new CInfoMatrixCmmnFnc();
                MatrxForBlck1_InvrsCtrl.QntRow = 2;
                MatrxForBlck1_InvrsCtrl.QntCol = 2;
                CInfoMatrixCmmnFnc MatrxForBlck1_VctrOfPartPhiKX = new CInfoMatrixCmmnFnc();
                MatrxForBlck1_VctrOfPartPhiKX.QntRow = 2;
                MatrxForBlck1_VctrOfPartPhiKX.QntCol = 1;
                CInfoMatrixCmmnFnc MatrxForBlck1_VctrOfPartPhiK = new CInfoMatrixCmmnFnc();
                MatrxForBlck1_VctrOfPartPhiK.QntRow = 3;
                MatrxForBlck1_VctrOfPartPhiK.QntCol = 1;
                CInfoMatrixCmmnFnc MatrxForBlck1_MultVctrPhiKOnItsTransp = new CInfoMatrixCmmnFnc();
                MatrxForBlck1_MultVctrPhiKOnItsTransp.QntRow = 3;
                MatrxForBlck1_MultVctrPhiKOnItsTransp.QntCol = 3;

                CInfoMatrixCmmnFnc MatrxCntns = new CInfoMatrixCmmnFnc();
                MatrxCntns.QntRow = 2;
                MatrxCntns.QntCol = 2;
                MatrxCntns.Matrix[0, 0] = 0;
                MatrxCntns.Matrix[0, 1] = 1;
                // This is the companion matrix of the second-order filter s^2 + sqrt(2)*w*s + w^2,
                // with w = BandFiltrState. For w = 100 the bottom row is -10000 and about -141.4.
                // A BandFiltrState of zero makes this matrix singular, and the inversion below
                // then fails.
                MatrxCntns.Matrix[1, 0] = -1 * Math.Pow(BandFiltrState, 2);
                MatrxCntns.Matrix[1, 1] = -1 * Math.Sqrt(2) * BandFiltrState;

                CInfoMatrixCmmnFnc MatrxVctr0 = new CInfoMatrixCmmnFnc();
                MatrxVctr0.QntRow = 2;
                MatrxVctr0.QntCol = 1;
                MatrxVctr0.Matrix[0, 0] = 0;
                MatrxVctr0.Matrix[1, 0] = Math.Pow(BandFiltrState, 2);

                CInfoMatrixCmmnFnc InvrsMatrxCntns = new CInfoMatrixCmmnFnc();
                InvrsMatrxCntns.QntRow = 2;
                InvrsMatrxCntns.QntCol = 2;
                // This is the output map that recovers the filtered signal and its derivative from
                // the filter state. Row 0 gives x1/w, the state divided by w; row 1 gives -x0 -
                // sqrt(2)*x1/w + u. With u the raw input, row 1 equals the state derivative
                // divided by w^2.
                InvrsMatrxCntns.Matrix[0, 0] = 0;
                InvrsMatrxCntns.Matrix[0, 1] = (1.0 / BandFiltrState);
                InvrsMatrxCntns.Matrix[1, 0] = -1;
                InvrsMatrxCntns.Matrix[1, 1] = -1 * Math.Sqrt(2) / BandFiltrState;

                CInfoMatrixCmmnFnc InvrsMatrxVctr0 = new CInfoMatrixCmmnFnc();
                InvrsMatrxVctr0.QntRow = 2;
                InvrsMatrxVctr0.QntCol = 1;
                InvrsMatrxVctr0.Matrix[0, 0] = 0;
                InvrsMatrxVctr0.Matrix[1, 0] = 1;

                int QntRowEMatrix = 2;

                CInfoMatrixCmmnFnc TmprMatrx2x2 = new CInfoMatrixCmmnFnc();
                TmprMatrx2x2.QntRow = 2;
                TmprMatrx2x2.QntCol = 2;
                // TmprMatrx2x2 becomes exp(A*T), the discrete state transition. It is reused
                // unchanged for every sample and every filter channel, so it must not be
                // overwritten later.
                if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(TimeSmplIntvDouble, ref MatrxCntns, ref TmprMatrx2x2) != 0)
                { throw new Exception("CalcMatrixMulScalarAndMatrix"); }

                if (OffBrdTuneDll_Cmmn.CalcMatrixExponential2x2(ref TmprMatrx2x2, ref TmprMatrx2x2) != 0)
                { throw new Exception("CalcMatrixExponential2x2"); }
                CInfoMatrixCmmnFnc TmprVctr2x1 = new CInfoMatrixCmmnFnc();
                TmprVctr2x1.QntRow = 2;
                TmprVctr2x1.QntCol = 1;
                // These steps form the zero-order-hold input vector (exp(A*T) - I) * A^-1 * B into
                // TmprVctr2x1. They assume A is invertible.
                if (OffBrdTuneDll_Cmmn.CalcMatrixIdentity(ref MatrxForBlck1_Ph) != 0)
                { throw new Exception("CalcMatrixIdentity"); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(-1, ref MatrxForBlck1_Ph, ref MatrxForBlck1_Ph) != 0)
                { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref TmprMatrx2x2, ref MatrxForBlck1_Ph, ref MatrxForBlck1_Ph) != 0)
                { throw new Exception("CalcMatrixSum"); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixInvers2x2(ref MatrxCntns, ref MatrxForBlck1_InvrsCtrl) != 0)
                { throw new Exception("CalcMatrixInvers2x2"); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref MatrxForBlck1_Ph, ref MatrxForBlck1_InvrsCtrl, ref MatrxForBlck1_Ph) != 0)
                { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref MatrxForBlck1_Ph, ref MatrxVctr0, ref TmprVctr2x1) != 0)
                { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }

                // Each 2x1 matrix is the state of one copy of the same filter. MatrPh filters the
                // current, MatrFictPrPE filters the velocity, and MatrFrctnPU filters the velocity
                // sign. They start at zero, so the first samples are biased until the filter
                // settles.
                CInfoMatrixCmmnFnc MatrPGam = new CInfoMatrixCmmnFnc();
                MatrPGam.QntRow = QntRowEMatrix;
                MatrPGam.QntCol = 1;
                CInfoMatrixCmmnFnc MatrFictPrPE = new CInfoMatrixCmmnFnc();
                MatrFictPrPE.QntRow = QntRowEMatrix;
                MatrFictPrPE.QntCol = 1;
                CInfoMatrixCmmnFnc MatrFictMtrmPE = new CInfoMatrixCmmnFnc();
                MatrFictMtrmPE.QntRow = QntRowEMatrix;
                MatrFictMtrmPE.QntCol = 1;
                CInfoMatrixCmmnFnc MatrFrctnPU = new CInfoMatrixCmmnFnc();
                MatrFrctnPU.QntRow = QntRowEMatrix;
                MatrFrctnPU.QntCol = 1;
                CInfoMatrixCmmnFnc MatrPh = new CInfoMatrixCmmnFnc();
                MatrPh.QntRow = QntRowEMatrix;
                MatrPh.QntCol = 1;
                CInfoMatrixCmmnFnc MatrPE = new CInfoMatrixCmmnFnc();
                MatrPE.QntRow = QntRowEMatrix;
                MatrPE.QntCol = 1;

                // P starts as the identity and accumulates the regressor outer products. PFict is
                // the recursive least-squares covariance, also starting at the identity.
                CInfoMatrixCmmnFnc MatrixP = new CInfoMatrixCmmnFnc();
                MatrixP.QntRow = QntFrctnVrbl;
                MatrixP.QntCol = QntFrctnVrbl;
                if (OffBrdTuneDll_Cmmn.CalcMatrixIdentity(ref MatrixP) != 0)
                { throw new Exception("CalcMatrixIdentity"); }
                CInfoMatrixCmmnFnc MatrixPFict = new CInfoMatrixCmmnFnc();
                MatrixPFict.QntRow = QntFrctnVrbl;
                MatrixPFict.QntCol = QntFrctnVrbl;
                if (OffBrdTuneDll_Cmmn.CalcMatrixIdentity(ref MatrixPFict) != 0)
                { throw new Exception("CalcMatrixIdentity"); }

                CAtrDatActuatorOffBrdTune AtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref AtrDatActuatorOffBrdTune) != 0)
                { throw new Exception("GetAtrDatActuatorOffBrdTune"); }

                double InrtiaEquivalnt = 0;
                // Only NoTypeMotion 0 uses the mechanical calculation. Any other type treats
                // LoadCrrier as already being an inertia, scaled by 1e-6.
                if (AtrDatActuatorOffBrdTune.NoTypeMotion == 0)
                {
                    if (CalcInrtiaEquivalntDouble(NoAtrDatActuator, LenLead, LoadCrrier, LenStroke, ref InrtiaEquivalnt) != 0)
                    { throw new Exception("CalcInrtiaEquivalntDouble"); }
                }
                else
                {
                    InrtiaEquivalnt = LoadCrrier / 1000000.0;
                }
                CInfoMatrixCmmnFnc MatrOfEstimPrmtrs = new CInfoMatrixCmmnFnc();
                MatrOfEstimPrmtrs.QntRow = QntFrctnVrbl;
                MatrOfEstimPrmtrs.QntCol = 1;
                // The initial guess is the computed inertia with zero friction. Friction is
                // learned entirely from the data.
                MatrOfEstimPrmtrs.Matrix[0, 0] = InrtiaEquivalnt;
                CInfoMatrixCmmnFnc MatrOfEstimPrmtrsButElsNrml = new CInfoMatrixCmmnFnc();
                MatrOfEstimPrmtrsButElsNrml.QntRow = QntFrctnVrbl;
                MatrOfEstimPrmtrsButElsNrml.QntCol = 1;

                CInfoMatrixCmmnFnc Tmpr3x1 = new CInfoMatrixCmmnFnc();
                Tmpr3x1.QntRow = QntFrctnVrbl;
                Tmpr3x1.QntCol = 1;

                for (Int64 NoFltr = 0; NoFltr < QntRcrds; NoFltr++)
                {
                    // Each channel advances the state by x = Phi*x + Gamma*u and then maps it to
                    // output. All three channels must use the same sample index so the regressor
                    // stays aligned in time.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref TmprMatrx2x2, ref MatrPh, ref MatrPh) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(refDatRcrdsCur[NoFltr], ref TmprVctr2x1, ref MatrxForBlck1_VctrOfPartPhiKX) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref MatrPh, ref MatrxForBlck1_VctrOfPartPhiKX, ref MatrPh) != 0)
                    { throw new Exception("CalcMatrixSum"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref InvrsMatrxCntns, ref MatrPh, ref MatrPE) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(refDatRcrdsCur[NoFltr], ref InvrsMatrxVctr0, ref MatrxForBlck1_VctrOfPartPhiKX) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref MatrPE, ref MatrxForBlck1_VctrOfPartPhiKX, ref MatrPE) != 0)
                    { throw new Exception("CalcMatrixSum"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref TmprMatrx2x2, ref MatrFictPrPE, ref MatrFictPrPE) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(refDatRcrdsVel[NoFltr], ref TmprVctr2x1, ref MatrxForBlck1_VctrOfPartPhiKX) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref MatrFictPrPE, ref MatrxForBlck1_VctrOfPartPhiKX, ref MatrFictPrPE) != 0)
                    { throw new Exception("CalcMatrixSum"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref InvrsMatrxCntns, ref MatrFictPrPE, ref MatrFictMtrmPE) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(refDatRcrdsVel[NoFltr], ref InvrsMatrxVctr0, ref MatrxForBlck1_VctrOfPartPhiKX) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref MatrFictMtrmPE, ref MatrxForBlck1_VctrOfPartPhiKX, ref MatrFictMtrmPE) != 0)
                    { throw new Exception("CalcMatrixSum"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref TmprMatrx2x2, ref MatrFrctnPU, ref MatrFrctnPU) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(OffBrdTuneDll_Cmmn.JdgeSignTgtValue(refDatRcrdsVel[NoFltr]), ref TmprVctr2x1, ref MatrxForBlck1_VctrOfPartPhiKX) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref MatrFrctnPU, ref MatrxForBlck1_VctrOfPartPhiKX, ref MatrFrctnPU) != 0)
                    { throw new Exception("CalcMatrixSum"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref InvrsMatrxCntns, ref MatrFrctnPU, ref MatrPGam) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(OffBrdTuneDll_Cmmn.JdgeSignTgtValue(refDatRcrdsVel[NoFltr]), ref InvrsMatrxVctr0, ref MatrxForBlck1_VctrOfPartPhiKX) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref MatrPGam, ref MatrxForBlck1_VctrOfPartPhiKX, ref MatrPGam) != 0)
                    { throw new Exception("CalcMatrixSum"); }
                    // The regressor is filtered acceleration, filtered velocity and filtered sign
                    // of velocity. Their order must match the parameter order: inertia, viscous,
                    // dynamic.
                    MatrOfEstimPrmtrsButElsNrml.Matrix[0, 0] = MatrFictMtrmPE.Matrix[1, 0];
                    MatrOfEstimPrmtrsButElsNrml.Matrix[1, 0] = MatrFictMtrmPE.Matrix[0, 0];
                    // Row 0 of the sign channel's output is its filtered value, scaled by 1/w like
                    // the velocity output in row 186.
                    MatrOfEstimPrmtrsButElsNrml.Matrix[2, 0] = MatrPGam.Matrix[0, 0];

                    // The prediction error is the filtered current output row 0, minus the
                    // regressor dotted with the current estimate.
                    double TmprVrbl = MatrPE.Matrix[0, 0] - (MatrOfEstimPrmtrsButElsNrml.Matrix[0, 0] * MatrOfEstimPrmtrs.Matrix[0, 0] + MatrOfEstimPrmtrsButElsNrml.Matrix[1, 0] * MatrOfEstimPrmtrs.Matrix[1, 0] + MatrOfEstimPrmtrsButElsNrml.Matrix[2, 0] * MatrOfEstimPrmtrs.Matrix[2, 0]);
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref MatrixPFict, ref MatrOfEstimPrmtrsButElsNrml, ref MatrxForBlck1_VctrOfPartPhiK) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }

                    // This is the recursive least-squares gain denominator 1 + phi' * PFict * phi.
                    // It stays at or above 1 while PFict is positive semidefinite.
                    double TmprVrbl2 = 1 / (1 + (MatrOfEstimPrmtrsButElsNrml.Matrix[0, 0] * MatrxForBlck1_VctrOfPartPhiK.Matrix[0, 0] + MatrOfEstimPrmtrsButElsNrml.Matrix[1, 0] * MatrxForBlck1_VctrOfPartPhiK.Matrix[1, 0] + MatrOfEstimPrmtrsButElsNrml.Matrix[2, 0] * MatrxForBlck1_VctrOfPartPhiK.Matrix[2, 0]));

                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(TmprVrbl2, ref MatrxForBlck1_VctrOfPartPhiK, ref Tmpr3x1) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(TmprVrbl, ref Tmpr3x1, ref MatrxForBlck1_VctrOfPartPhiK) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    // The estimate update uses PFict from before this step's covariance update.
                    // Reordering these steps would change the result.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref MatrOfEstimPrmtrs, ref MatrxForBlck1_VctrOfPartPhiK, ref MatrOfEstimPrmtrs) != 0)
                    { throw new Exception("CalcMatrixSum"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrixTransposed(ref MatrOfEstimPrmtrsButElsNrml, ref MatrOfEstimPrmtrsButElsNrml, ref MatrxForBlck1_MultVctrPhiKOnItsTransp) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrixTransposed"); }
                    // If the trace of P exceeds 300, the scale factor c = 300/trace shrinks P. For
                    // example, a trace of 600 gives c = 0.5. Otherwise c is clamped to 1.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref MatrixP, ref MatrxForBlck1_MultVctrPhiKOnItsTransp, ref MatrixP) != 0)
                    { throw new Exception("CalcMatrixSum"); }
                    double ValCondNumber = 0;
                    if (OffBrdTuneDll_Cmmn.CalcMatrixTrace(ref MatrixP, ref ValCondNumber) != 0)
                    { throw new Exception("CalcMatrixTrace"); }
                    ValCondNumber = LwrLmtVlKalmnFltrWthForcedErrCovAdpt / ValCondNumber;
                    if (ValCondNumber > 1)
                    { ValCondNumber = 1; }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(ValCondNumber, ref MatrixP, ref MatrixP) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    // PFict becomes (PFict - PFict*phi*phi'*PFict/(1+phi'*PFict*phi)) / c.
                    // Dividing by c at most 1 inflates the covariance in step with the shrink
                    // applied to P, which limits how fast the gain decays.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref MatrixPFict, ref MatrxForBlck1_MultVctrPhiKOnItsTransp, ref MatrxForBlck1_MultVctrPhiKOnItsTransp) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref MatrxForBlck1_MultVctrPhiKOnItsTransp, ref MatrixPFict, ref MatrxForBlck1_MultVctrPhiKOnItsTransp) != 0)
                    { throw new Exception("CalcMatrixMulMatrixAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(-1 * TmprVrbl2, ref MatrxForBlck1_MultVctrPhiKOnItsTransp, ref MatrxForBlck1_MultVctrPhiKOnItsTransp) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref MatrixPFict, ref MatrxForBlck1_MultVctrPhiKOnItsTransp, ref MatrxForBlck1_MultVctrPhiKOnItsTransp) != 0)
                    { throw new Exception("CalcMatrixSum"); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix((1 / ValCondNumber), ref MatrxForBlck1_MultVctrPhiKOnItsTransp, ref MatrixPFict) != 0)
                    { throw new Exception("CalcMatrixMulScalarAndMatrix"); }
                }
                CAtrDatMotorOffBrdTune AtrDatMotorOffBrdTune = new CAtrDatMotorOffBrdTune();
                if (GetAtrDatMotorOffBrdTune(AtrDatActuatorOffBrdTune.NoAtrDatMotor, ref AtrDatMotorOffBrdTune) != 0)
                { throw new Exception("GetAtrDatMotorOffBrdTune"); }
                double RatedVelocity = AtrDatMotorOffBrdTune.RatedVel / 1000.0;
                double RatedTorque = AtrDatMotorOffBrdTune.RatedTrq / 1000.0;
                // These convert the per-unit estimates to integer outputs. Rated values come in
                // thousandths, and the outputs are scaled by 1e9 and 1e6. Inertia is also divided
                // by w to undo the 1/w scaling of its regressor. Zero rated velocity gives an
                // infinite value, and the cast to Int64 then has no defined value.
                refInrtiaEqu = (Int64)Math.Round((MatrOfEstimPrmtrs.Matrix[0, 0] * RatedTorque / RatedVelocity / (double)(BandFiltrState) * 1E09), MidpointRounding.AwayFromZero);
                refCffcntFrctnViscs = (Int64)Math.Round((MatrOfEstimPrmtrs.Matrix[1, 0] * RatedTorque / RatedVelocity * 1E09), MidpointRounding.AwayFromZero);
                refTrqFrctnDynamic = (Int64)Math.Round((MatrOfEstimPrmtrs.Matrix[2, 0] * RatedTorque * 1E06), MidpointRounding.AwayFromZero);
                return 0;
            }
            catch (AccessViolationException ex)
            { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex)
            { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex)
            { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex)
            { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex)
            { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }
    }
}
