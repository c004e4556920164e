using System;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// Estimates the carried load by subtracting the actuator's own inertia from the equivalent
        /// inertia and scaling by the conversion factors. A negative result is clamped to 0.
        /// </summary>
        internal Int32 CalcLoadCrrierFromInrtiaEquivalntDouble(
                                                                //-INPUT------------------------------------------
                                                                Int16 NoAtrDatActuator,
                                                                Int64 LenLead,
                                                                Int16 LenStroke,
                                                                Double InrtiaEquivalnt, //前回解析時:kgm2 System identification時:キロｇｍ2
                                                                //-OUT-------------
                                                                ref Double refLoadCrrier
                                                              )
        {
            try
            {
                Int16 NoAtrDatLead = 0;


                CAtrDatActuatorOffBrdTune datActuator = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref datActuator) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                if (GetNoAtrDatLeadOffBrdTune(NoAtrDatActuator, LenLead, ref NoAtrDatLead) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetNoAtrDatLeadOffBrdTune");
                }
                CAtrDatLeadOffBrdTune datLead = new CAtrDatLeadOffBrdTune();
                if (GetAtrDatLeadOffBrdTune(NoAtrDatLead, ref datLead) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                Int16 NoAtrDatStroke = 0;
                if (GetNoAtrDatStrokeOffBrdTune(NoAtrDatActuator, LenLead, LenStroke, ref NoAtrDatStroke) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetNoAtrDatStrokeOffBrdTune");
                }
                CAtrDatStrokeOffBrdTune datStroke = new CAtrDatStrokeOffBrdTune();
                if (GetAtrDatStrokeOffBrdTune(NoAtrDatStroke, ref datStroke) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatStrokeOffBrdTune");
                }

                CAtrDatMotorOffBrdTune datMotor = new CAtrDatMotorOffBrdTune();
                if (GetAtrDatMotorOffBrdTune(datActuator.NoAtrDatMotor, ref datMotor) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }

                Int16 DnmintrRatioGear = datLead.DnmintrRatioGear;
                if (DnmintrRatioGear == 0)
                {
                    throw new Exception("DnmintrRatioGear Error");
                }
                // The gear-ratio factor is squared because reflected inertia scales with the ratio
                // squared. For example, 1/2 gives 0.25.
                Double FctrRatioGear_Bias = Math.Pow(
                                                (Double)(datLead.NumrtrRatioGear) / (Double)(DnmintrRatioGear),
                                                2);

                Double FctrCnvrtRectlnr_mm = 0;
                if (CalcFactorCnvrtRectlnr(
                                                NoAtrDatActuator,
                                                LenLead,
                                                ref FctrCnvrtRectlnr_mm
                                                ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcFactorCnvrtRectlnr");
                }

                // Despite the _mm and _m names, no unit conversion is done here.
                Double FctrCnvrtRectlnr_m = FctrCnvrtRectlnr_mm;
                Double FctrCnvrtRectlnr_mmToBias = Math.Pow(FctrCnvrtRectlnr_m, 2);

                Int16 StepSizStroke = datLead.StepSizStrokeCalcGain;
                if (StepSizStroke == 0)
                {
                    throw new Exception("StepSizStroke Error");
                }
                // The stroke is rounded up to the next step and converted to metres. For example,
                // 130 mm with step 50 becomes 150 mm, or 0.15 m.
                Double LenStrokeAftrAdjst_m = (Double)(Math.Ceiling((Double)(LenStroke) / (Double)(StepSizStroke)) * StepSizStroke) / 1000d;

                Int16 TypeMotion = datActuator.NoTypeMotion;


                // The slider mass is stored in tenths of a kilogram.
                Double MassSlider_kg = datActuator.MassSlider / 10d;

                Int16 WdthScrew_mm;
                // A value of -1 marks no screw, which gives zero radius, so the screw adds no
                // inertia.
                if (datActuator.DiamtrScrew == -1)
                {
                    WdthScrew_mm = 0;
                }
                else
                {
                    WdthScrew_mm = datActuator.DiamtrScrew;
                }
                // This divides by 2 to get a radius, and by 10000, so DiamtrScrew is taken in
                // units of 0.1 mm.
                Double WdthScrew_m = (Double)WdthScrew_mm / 2 / 10000d;

                Int16 MrgnScrew_mm;
                if (datActuator.MrgnScrew == -1)
                {
                    MrgnScrew_mm = 0;
                }
                else
                {
                    MrgnScrew_mm = datActuator.MrgnScrew;
                }
                Double LenScrew_m = LenStrokeAftrAdjst_m + (Double)datStroke.OfstStrokeEfct / 1000d + (Double)(MrgnScrew_mm) / 1000d;



                // This is the screw mass, π·r²·L·ρ with ρ = 7800, even though the name says
                // volume.
                Double VlmScrew_m3 = Math.Pow(WdthScrew_m, 2) * LenScrew_m * 7800d * Math.PI;//規格IDによらず一律 SUS鋼の密度7800[kg/m3]で計算し直す

                Double CffcntMassDpndStroke_kg_m = datStroke.CffcntMassDpndStroke / 1000d;

                Double InrtiaFixed_Kgm2 = datLead.InrtiaFixed / 1000000000d; //System identification時

                Double InrtiaRotor_Kgm2 = datMotor.InrtiaRotor / 1000000000d; //System identification時

                Double InrtiaSlider_Kgm2 = MassSlider_kg * FctrCnvrtRectlnr_mmToBias * FctrRatioGear_Bias;
                // The inertia of a solid cylinder is m·r²/2.
                Double InrtiaScrew_Kgm2 = VlmScrew_m3 * Math.Pow(WdthScrew_m, 2) / 2d;
                Double InrtiaStroke_Kgm2 = LenStrokeAftrAdjst_m * CffcntMassDpndStroke_kg_m * FctrCnvrtRectlnr_mmToBias * FctrRatioGear_Bias;
                Double InrtiaSum_Kgm2 = InrtiaSlider_Kgm2 + InrtiaScrew_Kgm2 + InrtiaFixed_Kgm2 + InrtiaStroke_Kgm2 + InrtiaRotor_Kgm2;

                Double LoadCrrier;
                switch (TypeMotion)
                {
                    case 0:
                        // Type 0 (linear) divides by both squared factors and scales by 1000. Type
                        // 1 (rotary) divides by the gear factor only and scales by 1e6. Any other
                        // motion type throws.
                        LoadCrrier = (InrtiaEquivalnt - InrtiaSum_Kgm2) / (FctrCnvrtRectlnr_mmToBias * FctrRatioGear_Bias) * 1000d;
                        break;
                    case 1:
                        LoadCrrier = (InrtiaEquivalnt - InrtiaSum_Kgm2) / FctrRatioGear_Bias * 1000000d;
                        break;
                    default:
                        throw new Exception("TypeMotion Error");
                }
                // A measured inertia below the actuator's own inertia would mean a negative load,
                // so the output is floored at 0.
                if (LoadCrrier < 0)
                {
                    refLoadCrrier = 0;
                }
                else
                {
                    refLoadCrrier = LoadCrrier;
                }

                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }
    }
}
