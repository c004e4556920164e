using System;
using System.Collections.Generic;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using TeachingSoftware.Configuration.Configs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Management System/Unit Code for driver
    /// </summary>
    /// <date>2019-03-22</date>
    internal class CodeSlaveMachineManagement
    {
        #region Enumerations

        /// <summary>
        /// Device have number of axis on board cannot acquired 
        /// </summary>
        /// <date>2019-03-22</date>
        private enum CodeCannotCheckCountAxisOnBoard
        {
            /// <summary>
            ///  MSCON 
            /// </summary>
            Mpcon = 44618,
            /// <summary>
            /// Pulse-Con Advanced
            /// </summary>
            MpconA = 44619,
            /// <summary>
            /// Pulse Motor-Driver Integrated-Type Controller
            /// </summary>
            MpconMd = 44620,
            /// <summary>
            /// Pulse Motor-Driver Integrated-Type Controller (Advanced)
            /// </summary>
            MpconAMd = 44621,
            /// <summary>
            /// CodeUnit 10 (16 decimal) - for save teaching
            /// </summary>
            MpconSpecial = 44630,
            /// <summary>
            /// CodeUnit 10 (16 decimal) - for save teaching, Advanced
            /// </summary>
            MpconASpecial = 44631,
            /// <summary>
            /// Acon
            /// </summary>
            Macon = 44090,
            /// <summary>
            /// ACON-MD
            /// </summary>
            MaconMd = 44091,
            /// <summary>
            /// Mdon
            /// </summary>
            Mdcon = 44122,
            /// <summary>
            /// MDON-MD
            /// </summary>
            MdconMd = 44123,
            /// <summary>
            /// MSCON
            /// </summary>
            Mscon = 43526,
            /// <summary>
            ///  MSCON-MD
            /// </summary>
            MsconMd = 43528,
        }

        /// <summary>
        /// Device support function Sto
        /// </summary>
        /// <date>2019-01-26</date>
        private enum CodeCertifiedSto
        {
            /// <summary>
            /// SCON-CB
            /// </summary>
            SconCb_AA09 = 43529,
            /// <summary>
            /// SCON-CB
            /// </summary>
            SconCb_AA0A = 43530,
            /// <summary>
            /// SCON-CB-MOTOR DRIVING
            /// </summary>
            SconCbMd_AA0B = 43531,
            /// <summary>
            /// SCON-LC
            /// </summary>
            SconLc_AA0C = 43532,
            /// <summary>
            /// SCON-CBF-Presser specifications
            /// </summary>
            SconCbF_AA0D = 43533,
            /// <summary>
            /// SCON-LCF-Presser specifications
            /// </summary>
            SconLcF_AA0E = 43534,
            /// <summary>
            /// SCON-CBRC
            /// </summary>
            SconCbRc_AA14 = 43540,
            /// <summary>
            /// SCON-CBRC-Motor driving
            /// </summary>
            SconCbMd_AA15 = 43541,
            /// <summary>
            /// SCON-2CG
            /// </summary>
            Scon2Cg_AA18 = 43544,
            /// <summary>
            /// SCON-2CG
            /// </summary>
            Scon2Cg_AA19 = 43545,
            /// <summary>
            /// SCON-2CG-MOTOR DRIVING
            /// </summary>
            Scon2CgM_AA1A = 43546,
            /// <summary>
            /// SCON-2CGF-Presser specifications
            /// </summary>
            Scon2CgF_AA1B = 43547,
            /// <summary>
            /// SCON-2CGRC
            /// </summary>
            Scon2CgRc_AA1C = 43548,
            /// <summary>
            /// SCON-2CGRC-Motor driving
            /// </summary>
            Scon2CgRcMd_AA1D = 43549,
        }

        /// <summary>
        /// Eledegree of cylinder
        /// </summary>
        /// <date>2019-01-23</date>
        private enum CodeEleCylinder
        {
            /// <summary>
            /// ERC4, ERC3, ERCX, ERC2
            /// </summary>
            Standard = 60416,

            /// <summary>
            /// ERC3S
            /// </summary>
            Small = 60417,

            /// <summary>
            /// ERC3VCW
            /// </summary>
            WaterDustProof = 60418
        }

        /// <summary>
        /// Gateway Code Unit
        /// </summary>
        /// <date>2021-04-10</date>
        private enum CodeGateway
        {
            /// <summary>
            /// SSEL GATEWAY
            /// </summary>
            MsconGw = 41988,

            /// <summary>
            /// SSEL GATEWAY RX62T
            /// </summary>
            MsconGwRX621 = 41994,

            /// <summary>
            /// PulseMond GATEWAY
            /// </summary>
            MconMotionGw = 41995,

            /// <summary>
            /// NEW PulseMon GATEWAY
            /// </summary>
            MconGw = 41997,

            /// <summary>
            /// NEW PulseMon GATEWAY LCM100
            /// </summary>
            MconLcGw = 41998,

            /// <summary>
            /// RC_NET GATEWAY FOR RCP6
            /// </summary>
            Rcp6Gw = 42016,

            /// <summary>
            /// RC_NET GATEWAY FOR RACON/RACON-LC
            /// </summary>
            RconGw = 42017,

            /// <summary>
            /// RC_NET GATEWAY FOR RACON-LC
            /// </summary>
            RconGwLc = 42018,

            /// <summary>
            /// RC_NET GATEWAY FOR RACON-MD
            /// </summary>
            RconMotionGw = 42019,

            /// <summary>
            /// RC_NET GATEWAY FOR RECON
            /// </summary>
            RecGw = 42020,

            /// <summary>
            /// RC_NET GATEWAY FOR RaCon-NCN
            /// </summary>
            RconGwNcn = 42021
        }

        /// <summary>
        /// Motion Network Controller
        /// </summary>
        /// <date>2019-01-23</date>
        private enum CodeMotionNetworkController
        {
            /// <summary>
            /// RC_NET Motion gateway for PulseMon-MD Series (LECYU2)
            /// </summary>
            MsconMdGw = 41992,

            /// <summary>
            /// RC_NET Motion gateway for PulseMon-MD Series (LECY2U)
            /// </summary>
            MconMdGw = 41995,

            /// <summary>
            /// RC_NET Motion gateway for RaCon-PCW/RaCon-PCWF/RaCon-DCW/RaCon-DCWF
            /// </summary>
            RconMdGw = 42019,

            /// <summary>
            /// MSCON_MD
            /// </summary>
            MsconMd = 43528,

            /// <summary>
            /// SCON-CBMD
            /// </summary>
            SconCbMd = 43531,

            /// <summary>
            /// SCON-CBRCMD
            /// </summary>
            SconCbRcMd = 43541,

            /// <summary>
            /// RA_CON-SCMD
            /// </summary>
            RconScMd = 43543,

            /// <summary>
            /// SCON-2CGM
            /// </summary>
            Scon2CgM = 43546,

            /// <summary>
            /// SCON-2CGRCMD
            /// </summary>
            Scon2CgRcMd = 43549,

            /// <summary>
            /// ACON-CBMD
            /// </summary>
            AconCbMd = 44083,

            /// <summary>
            /// MACON_MD
            /// </summary>
            MaconMd = 44091,

            /// <summary>
            /// RA_CON-ACMD
            /// </summary>
            RconAcMd = 44093,

            /// <summary>
            /// DCON-CBMD
            /// </summary>
            DconCbMd = 44115,

            /// <summary>
            /// MDON_MD
            /// </summary>
            MdconMd = 44123,

            /// <summary>
            /// RA_CON-DCMD
            /// </summary>
            RconDcMd = 44125,

            /// <summary>
            /// PCON-CBMD
            /// </summary>
            PconCbMd = 44614,

            /// <summary>
            /// PCON-CFBMD
            /// </summary>
            PconCfbMd = 44615,

            /// <summary>
            /// MPCON_MD
            /// </summary>
            MpconMd = 44620,

            /// <summary>
            /// MPCON_A_MD
            /// </summary>
            MpconAMd = 44621,

            /// <summary>
            /// RA_CON-PCMD
            /// </summary>
            RconPcMd = 44634,

            /// <summary>
            /// RA_CON-PCFMD
            /// </summary>
            RconPcfMd = 44635
        }

        /// <summary>
        /// New position data support
        /// </summary>
        /// <date>2021-04-10</date>
        private enum CodeNewPositionData
        {
            /// <summary>
            /// RaCon-PC
            /// </summary>
            RconPc = 44632,

            /// <summary>
            /// RaCon-PCF
            /// </summary>
            RconPcf = 44633,

            /// <summary>
            /// RaCon-PC-MD
            /// </summary>
            RconPcMd = 44634,

            /// <summary>
            /// RaCon-PCF-MD
            /// </summary>
            RconPcfMd = 44635,

            /// <summary>
            /// RaCon-DC
            /// </summary>
            RconDc = 44124,

            /// <summary>
            /// RaCon-DC-MD
            /// </summary>
            RconDcMd = 44125,

            /// <summary>
            /// RaCon-AC
            /// </summary>
            RconAc = 44092,

            /// <summary>
            /// RaCon-AC-MD
            /// </summary>
            RconAcMd = 44093,

            /// <summary>
            /// RaCon-SC
            /// </summary>
            RconSc = 43542,

            /// <summary>
            /// RaCon-SC-MD
            /// </summary>
            RconScMd = 43543,

            /// <summary>
            /// SCON-2CGP
            /// </summary>
            Scon2CgPositioner = 43544,

            /// <summary>
            /// SCON-2CGPL
            /// </summary>
            Scon2CgPulse = 43545,

            /// <summary>
            /// SCON-2CGM
            /// </summary>
            Scon2CgMd = 43546,

            /// <summary>
            /// SCON-2CGF
            /// </summary>
            Scon2CgF = 43547,

            /// <summary>
            /// SCON-2CGRC
            /// </summary>
            Scon2CgRc = 43548,

            /// <summary>
            /// SCON-2CGRC-MD
            /// </summary>
            Scon2CgRcMd = 43549
        }

        /// <summary>
        /// Device supported Convert Friction Coefficient Press
        /// </summary>
        /// <date>2021-10-20</date>
        private enum CodePress
        {            
            /// <summary>
            /// Pulse Con Press
            /// </summary>
            PconCbp = 44610,

            /// <summary>
            /// Pulse Con Flange Press
            /// </summary>
            PconCfbp = 44611,

            /// <summary>
            /// SCON-CBF/SCON-CBF-Presser specifications
            /// </summary>
            SconCbF = 43533,

            /// <summary>
            /// SCON-LCF/SCON-LCF-Presser specifications
            /// </summary>
            SconLcF = 43534,

            /// <summary>
            /// SCON-2CGF-Presser specifications
            /// </summary>
            Scon2CgF = 43547
        }

        /// <summary>
        /// System supported R Unit
        /// </summary>
        /// <date>2020-12-31</date>
        private enum CodeSeriesRUnit
        {
            /// <summary>
            /// RaCon-PC
            /// </summary>
            RconPc = 44632,

            /// <summary>
            /// RaCon-PCF
            /// </summary>
            RconPcf = 44633,

            /// <summary>
            /// RaCon-PC-MD
            /// </summary>
            RconPcMd = 44634,

            /// <summary>
            /// RaCon-PCF-MD
            /// </summary>
            RconPcfMd = 44635,

            /// <summary>
            /// RaCon-DC
            /// </summary>
            RconDc = 44124,

            /// <summary>
            /// RaCon-DC-MD
            /// </summary>
            RconDcMd = 44125,

            /// <summary>
            /// RaCon-AC
            /// </summary>
            RconAc = 44092,

            /// <summary>
            /// RaCon-AC-MD
            /// </summary>
            RconAcMd = 44093,

            /// <summary>
            /// RaCon-SC
            /// </summary>
            RconSc = 43542,

            /// <summary>
            /// RaCon-SC-MD
            /// </summary>
            RconScMd = 43543,

            /// <summary>
            /// RC_NET GATEWAY FOR RACON/RACON-LC
            /// </summary>
            RconGw = 42017,

            /// <summary>
            /// RC_NET GATEWAY FOR RACON-LC
            /// </summary>
            RconGwLc = 42018,

            /// <summary>
            /// RC_NET GATEWAY FOR RACON-MD
            /// </summary>
            RconGwMd = 42019,

            /// <summary>
            /// RC_NET GATEWAY FOR RECON
            /// </summary>
            RecGw = 42020
        }

        /// <summary>
        /// System supported R Unit
        /// </summary>
        /// <date>2021-10-20</date>
        private enum CodeSeriesRUnitEnhancement
        {
            // SCON Enhancement (SCON-CBRC)

            /// <summary>
            /// SCON-CBRC
            /// </summary>
            SconCbRc = 43540,

            /// <summary>
            /// SCON-CBRC-MD
            /// </summary>
            SconCbRcMd = 43541,

            // SCON 2CG Enhancement

            /// <summary>
            /// SCON-2CGRC
            /// </summary>
            Scon2CgRc = 43548,

            /// <summary>
            /// SCON-2CGRC-MD
            /// </summary>
            Scon2CgRcMd = 43549
        }

        /// <summary>
        /// Device supported Convert Servo Press
        /// </summary>
        /// <date>2021-10-20</date>
        private enum CodeServoPress
        {
            /// <summary>
            /// SCON-CBF/SCON-CBF-Presser specifications
            /// </summary>
            SconCbF = 43533,

            /// <summary>
            /// SCON-LCF/SCON-LCF-Presser specifications
            /// </summary>
            SconLcF = 43534
        }

        /// <summary>
        /// System Slave machine alarm data support
        /// </summary>
        /// <date>2021-01-14</date>
        private enum CodeSlaveMachineAlarmData
        {
            /// <summary>
            /// ELECYLINDER
            /// </summary>
            Elecylinder = 60416,

            /// <summary>
            /// PCON
            /// </summary>
            Pcon = 44628,

            /// <summary>
            /// 200V OR AC SERVO
            /// </summary>
            TwoHundredVolt = 43540,

            /// <summary>
            /// SERVO_PRESS
            /// </summary>
            ServoPress = 43533,

            /// <summary>
            /// R_UNIT
            /// </summary>
            RUnit = 43542,

            /// <summary>
            /// PULSE_PRESS
            /// </summary>
            PulsePress = 44610,

            /// <summary>
            /// CONVEYOR_CONTROL_MOTOR
            /// </summary>
            ConveyorControlMotor = 60432,

            /// <summary>
            /// SCON OR PULSE_CON_ADVANCE
            /// </summary>
            Scon = 43529,

            /// <summary>
            /// OTHER
            /// </summary>
            Other = 0
        }

        /// <summary>
        /// System_EC Code Unit
        /// </summary>
        /// <date>2019-03-28</date>
        private enum CodeUnitSystem_EC
        {
            /// <summary>
            /// Unit 00
            /// </summary>
            CodeUnit_00 = 0x0000,

            /// <summary>
            /// Unit 01
            /// </summary>
            CodeUnit_01 = 0x0001,

            /// <summary>
            /// Unit 02
            /// </summary>
            CodeUnit_02 = 0x0002,

            /// <summary>
            /// Unit 03
            /// </summary>
            CodeUnit_03 = 0x0003,

            /// <summary>
            /// Unit 08
            /// </summary>
            CodeUnit_08 = 0x0008,

            /// <summary>
            /// Unit 09
            /// </summary>
            CodeUnit_09 = 0x0009,

            /// <summary>
            /// Unit 0A
            /// </summary>
            CodeUnit_0A = 0x000A,

            /// <summary>
            /// Unit 10
            /// </summary>
            CodeUnit_10 = 0x0010
        }

        #endregion

        #region Variables
        /// <summary>
        ///  Key : GATEWAY CODE UNIT
        ///  Value : KIND OF GATEWAY
        /// </summary>
        /// <date>2021-04-09</date>
        private static Dictionary<CodeGateway, SeriesGateway> m_dictionarySeriesGateway = new Dictionary<CodeGateway, SeriesGateway>()
        {
            // SSEL GATEWAY
            { CodeSlaveMachineManagement.CodeGateway.MsconGw, SeriesGateway.Mscon },
            // SSEL GATEWAY RX62T
            { CodeSlaveMachineManagement.CodeGateway.MsconGwRX621, SeriesGateway.Mscon },
            // PULSEMOND GATEWAY
            { CodeSlaveMachineManagement.CodeGateway.MconMotionGw, SeriesGateway.MconMotion },
            // NEW PULSEMON GATEWAY
            { CodeSlaveMachineManagement.CodeGateway.MconGw, SeriesGateway.Mcon },
            // NEW PULSEMON GATEWAY LCM100
            { CodeSlaveMachineManagement.CodeGateway.MconLcGw, SeriesGateway.MconLc },
            // RC_NET GATEWAY FOR RCP6
            { CodeSlaveMachineManagement.CodeGateway.Rcp6Gw, SeriesGateway.Rcp6 },
            // RC_NET GATEWAY FOR RACON/RACON-LC
            { CodeSlaveMachineManagement.CodeGateway.RconGw, SeriesGateway.Rcon },
            // RC_NET GATEWAY FOR RACON-MD
            { CodeSlaveMachineManagement.CodeGateway.RconMotionGw, SeriesGateway.RconMotion },
            // RC_NET GATEWAY FOR RACON-LC
            { CodeSlaveMachineManagement.CodeGateway.RconGwLc, SeriesGateway.RconLc },
            // RC_NET GATEWAY FOR RECON
            { CodeSlaveMachineManagement.CodeGateway.RecGw, SeriesGateway.Rec },
            // RC_NET GATEWAY FOR RACON-NCN
            { CodeSlaveMachineManagement.CodeGateway.RconGwNcn, SeriesGateway.RconNcn }
        };

        /// <summary>
        /// Key : group name of voltage device
        /// Value : code voltage
        /// </summary>
        /// <date>2021-01-14</date>
        private static Dictionary<TypeAlarmOccurrenceDevice, CodeSlaveMachineAlarmData> m_dictionaryCodeSlaveMachineAlarmData = new Dictionary<TypeAlarmOccurrenceDevice, CodeSlaveMachineAlarmData>()
        {
            // ELECYLINDER
            { TypeAlarmOccurrenceDevice.Elecylinder, CodeSlaveMachineManagement.CodeSlaveMachineAlarmData.Elecylinder },

            // 24V GROUP
            // PCON
            { TypeAlarmOccurrenceDevice.TwentyFourVolt, CodeSlaveMachineManagement.CodeSlaveMachineAlarmData.Pcon },

            // 200V GROUP
            // 200V OR AC SERVO
            { TypeAlarmOccurrenceDevice.TwoHundredVolt, CodeSlaveMachineManagement.CodeSlaveMachineAlarmData.TwoHundredVolt },

            // AC SERVO
            { TypeAlarmOccurrenceDevice.AcServo, CodeSlaveMachineManagement.CodeSlaveMachineAlarmData.TwoHundredVolt },

            // 48V GROUP
            // DC SERVO
            { TypeAlarmOccurrenceDevice.DcServo, CodeSlaveMachineManagement.CodeSlaveMachineAlarmData.Pcon },

            // PCON
            { TypeAlarmOccurrenceDevice.Pcon, CodeSlaveMachineManagement.CodeSlaveMachineAlarmData.Pcon },

            {
                //[ELECYLINDER ALARM] 
                // Battery less absolute Encoder
                TypeAlarmOccurrenceDevice.BatteryLessAbsoluteEncoder,
                CodeSlaveMachineAlarmData.Other
            },

            // SERVO_PRESS
            { TypeAlarmOccurrenceDevice.ServoPress, CodeSlaveMachineAlarmData.ServoPress },

            // R_UNIT
            { TypeAlarmOccurrenceDevice.RUnit, CodeSlaveMachineAlarmData.RUnit },

            // PULSE_PRESS
            { TypeAlarmOccurrenceDevice.PulsePress, CodeSlaveMachineAlarmData.PulsePress },

            // CONVEYOR_CONTROL_MOTOR
            { TypeAlarmOccurrenceDevice.ConveyorControlMotor, CodeSlaveMachineAlarmData.ConveyorControlMotor },

            // SCON or PULSE_CON_ADVANCE
            {
                // [REC ALARM]
                // SCON
                TypeAlarmOccurrenceDevice.Scon, 
                CodeSlaveMachineManagement.CodeSlaveMachineAlarmData.Scon
            },

            // NEW_POSITION_DATA
            { TypeAlarmOccurrenceDevice.NewPositionData, CodeSlaveMachineManagement.CodeSlaveMachineAlarmData.RUnit },

            // OTHER
            { TypeAlarmOccurrenceDevice.Other, CodeSlaveMachineAlarmData.Other }
        };
        #endregion

        #region Public methods
        /// <summary>
        /// Get the title of Slave Machine
        /// </summary>
        /// <date>2019-07-02</date>
        internal static bool GetSeriesController(string codeSystem, string codeUnit, out ControllerSeries controllerSeries)
        {
            bool bResult = false;
            controllerSeries = ControllerSeries.Nothing;
            ushort codeSystemUshort = default(ushort);
            ushort codeUnitUshort = default(ushort);

            try
            {
                // get the type of the Slave Machine (example: ACON/SSEL/PSEL/ASEL) by the code system value
                codeSystemUshort = Convert.ToUInt16(codeSystem, 16);
                // An empty unit code is allowed and leaves codeUnitUshort at 0. Only the EC branch
                // reads it, and there 0 does not equal CodeUnit_10, so the series falls back to
                // EC.
                if (!string.IsNullOrEmpty(codeUnit))
                {
                    codeUnitUshort = Convert.ToUInt16(codeUnit, 16);
                }
               
                // The loop does not break on a match. If two CodeSystemTypeDriver members share a
                // value, the later one decides the series.
                foreach (CodeSystemTypeDriver codeSystemController in Enum.GetValues(typeof(CodeSystemTypeDriver)))
                {
                    if ((ushort)codeSystemController == codeSystemUshort)
                    {
                        if (codeSystemController == CodeSystemTypeDriver.CodeSystem_AC)
                        {
                            controllerSeries = ControllerSeries.ACON_DCON;
                        }
                        else if (codeSystemController == CodeSystemTypeDriver.CodeSystem_AE)
                        {
                            controllerSeries = ControllerSeries.PCON;
                        }
                        else if (codeSystemController == CodeSystemTypeDriver.CodeSystem_AA)
                        {
                            controllerSeries = ControllerSeries.SCON;
                        }
                        else if (codeSystemController == CodeSystemTypeDriver.CodeSystem_EC)
                        {
                            // Under system code EC, only unit 10 is treated as the conveyor
                            // control motor. Every other unit, including unknown ones, is reported
                            // as EC.
                            if ((ushort)CodeUnitSystem_EC.CodeUnit_10 == codeUnitUshort)
                            {
                                controllerSeries = ControllerSeries.ConveyorControlMotor;
                            }
                            else
                            {
                                controllerSeries = ControllerSeries.EC;
                            }
                        }
                        else if (codeSystemController == CodeSystemTypeDriver.CodeSystem_ED)
                        {
                            controllerSeries = ControllerSeries.EC;
                        }
                    }
                }
            }
            catch
            {
            }

            // The boolean result is true only when one of the handled system codes matched.
            // Recognised system codes without a branch above also leave Nothing.
            if (controllerSeries != ControllerSeries.Nothing)
            {
                bResult = true;
            }
           
            return bResult;
        }

        /// <summary>
        /// Check support alarm group
        /// </summary>
        /// <date>2019-07-02</date>
        internal static bool IsSupportAlarmGroup(string codeSystem, string codeUnit)
        {
            bool bResult = false;
            ControllerSeries controllerSeries = ControllerSeries.Nothing;
            // This initial value is never read. Only a true return from GetSeriesGateway makes
            // seriesGateway meaningful.
            SeriesGateway seriesGateway = SeriesGateway.Rcon;

            if (GetSeriesController(codeSystem, codeUnit, out controllerSeries))
            {
                if ((controllerSeries == ControllerSeries.EC) ||
                    (controllerSeries == ControllerSeries.ConveyorControlMotor))
                {
                    bResult = true;
                }
            }
            else
            {
                // The gateway check runs only when no controller series matched. A recognised
                // series that is neither EC nor ConveyorControlMotor returns false without looking
                // at gateways.
                if (GetSeriesGateway(codeSystem, codeUnit, out seriesGateway) &&
                    (seriesGateway == SeriesGateway.Rec))
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Gets the title of the Gateway
        /// </summary>
        /// <date>2021-04-09</date>
        internal static bool GetSeriesGateway(string codeSystem, string codeUnit, out SeriesGateway seriesGateway)
        {
            bool bResult = false;
            // Rcon is only a placeholder for the out value. Callers must check the return value,
            // because a failed lookup also leaves Rcon here.
            seriesGateway = SeriesGateway.Rcon;
            ushort valueResult = 0;

            if (ConvertValueFromString(codeSystem, codeUnit, out valueResult))
            {
                CodeGateway codeUnitGw = CodeGateway.RconGw;

                // get the type of the Gateway (example: MSCON/MCON/ACON/ASEL/PSEL/NCN) by the code unit value
                if (Enum.TryParse<CodeGateway>(Convert.ToString(valueResult), out codeUnitGw) &&
                    m_dictionarySeriesGateway.ContainsKey(codeUnitGw))
                {
                    // Every CodeGateway member has an entry in this table. A member added to the
                    // enum without an entry is treated as not a gateway.
                    seriesGateway = m_dictionarySeriesGateway[codeUnitGw];
                    bResult = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Convert value from string to ushort
        /// </summary>
        /// <date>2020-06-19</date>
        internal static bool ConvertValueFromString(string codeSystem, string codeUnit, out ushort valueResult)
        {
            bool bResult = false;
            valueResult = 0;

            byte codeSystemByte= 0;
            byte codeUnitByte = 0;

            try
            {
                // Both parts must parse as one hex byte each. Text that is null, not hex, or above
                // FF throws, and then the method returns false with valueResult left at 0.
                codeSystemByte = Convert.ToByte(codeSystem, 16);
                codeUnitByte = Convert.ToByte(codeUnit, 16);
                // The system byte becomes the high byte and the unit byte the low byte. For
                // example, "AA" and "0D" give 0xAA0D, which is 43533. Every combined-code enum in
                // this class is matched against this value.
                valueResult = (ushort)((codeSystemByte << 8) + codeUnitByte);
                bResult = true;
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        #region Get type Tse type code of slave machine
        /// <summary>
        /// Get the type of Tse type code of slave machine
        /// </summary>
        /// <date>2021-11-02</date>
        internal static TypeTroubleShootingGroupCode GetTypeTroubleShootingGroupCode(string codeSystem, 
            string codeUnit, 
            TypeActuator typeActuator)
        {
            TypeTroubleShootingGroupCode typeTroubleShootingGroupCode = TypeTroubleShootingGroupCode.Standard;
            ushort valueResult = 0;

            if (ConvertValueFromString(
                codeSystem, 
                codeUnit, 
                out valueResult))
            {
                foreach (CodeEleCylinder codeEdglsCylinder in Enum.GetValues(typeof(CodeEleCylinder)))
                {
                    if ((ushort)codeEdglsCylinder == valueResult)
                    {
                        // Small and WaterDustProof each select their own group code. Standard
                        // leaves the default Standard group.
                        if (codeEdglsCylinder == CodeEleCylinder.Small)
                        {
                            typeTroubleShootingGroupCode = TypeTroubleShootingGroupCode.Small;
                        }
                        if (codeEdglsCylinder == CodeEleCylinder.WaterDustProof)
                        {
                            typeTroubleShootingGroupCode = TypeTroubleShootingGroupCode.WaterDustProof;
                        }

                        // The electric rotary and linear actuator types always use the Standard
                        // group, even on Small or WaterDustProof cylinder codes. This test runs
                        // after the two assignments above so that it can override them.
                        if ((codeEdglsCylinder == CodeEleCylinder.Small
                            || codeEdglsCylinder == CodeEleCylinder.WaterDustProof)
                            && (typeActuator == TypeActuator.ElectricRotary || typeActuator == TypeActuator.ElectricLinear))
                        {
                            typeTroubleShootingGroupCode = TypeTroubleShootingGroupCode.Standard;
                        }
                        // The CodeEleCylinder values are distinct, so the loop stops at the first
                        // match. A code that is not an ele-cylinder keeps Standard.
                        break;
                    }
                }
            }

            return typeTroubleShootingGroupCode;
        }

        #endregion
        #region Check supported function
        /// <summary>
        /// Check device is 200V group
        /// </summary>
        /// <returns></returns>
        /// <date>2020-08-20</date>
        internal static bool IsTwoHundredVolt(string codeSystem, string codeUnit)
        {
            bool bResult = false;
            ushort codeSystemUshort = default(ushort);

            try
            {
                // get the type of the Slave Machine (example: ACON/SSEL/PSEL/ASEL) by the code system value
                codeSystemUshort = Convert.ToUInt16(codeSystem, 16);

                // Only the system code is checked here, and codeUnit is ignored. Text that is not
                // valid hex, or is outside the ushort range, returns false.
                if (codeSystemUshort == (ushort)CodeSystemTypeDriver.CodeSystem_AA ||
                   codeSystemUshort == (ushort)CodeSystemTypeDriver.CodeSystem_ED)
                {
                    bResult = true;
                }
            }
            catch
            {
            }

            return bResult;
        }

        /// <summary>
        /// Check device is 24V group
        /// </summary>
        /// <returns></returns>
        /// <date>2020-08-19</date>
        internal static bool IsTwentyFourVolt(string codeSystem, string codeUnit)
        {
            bool bResult = false;
            ushort codeSystemUshort = default(ushort);

            try
            {
                // get the type of the Slave Machine (example: ACON/SSEL/PSEL/ASEL) by the code system value
                codeSystemUshort = Convert.ToUInt16(codeSystem, 16);

                // This test is on the system code only, so EC counts as 24V whatever its unit
                // code. This includes the conveyor control motor unit.
                if (codeSystemUshort == (ushort)CodeSystemTypeDriver.CodeSystem_AC ||
                    codeSystemUshort == (ushort)CodeSystemTypeDriver.CodeSystem_AE ||
                    codeSystemUshort == (ushort)CodeSystemTypeDriver.CodeSystem_EC)
                {
                    bResult = true;
                }
            }
            catch
            {
            }

            return bResult;
        }

        /// <summary>
        /// Check device is Series R unit
        /// </summary>
        /// <returns></returns>
        /// <date>2020-08-19</date>
        internal static bool IsRUnit(string codeSystem, string codeUnit)
        {
            bool bResult = false;
            ushort valueResult = 0;

            if (ConvertValueFromString(
                codeSystem, 
                codeUnit, 
                out valueResult))
            {
                // TYPE CONTROLLER
                foreach (CodeSeriesRUnit typeControllerCodeUnit in Enum.GetValues(typeof(CodeSeriesRUnit)))
                {
                    if (valueResult == (ushort)typeControllerCodeUnit)
                    {
                        bResult = true;
                        break;
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Check device is Series R unit
        /// </summary>
        /// <returns></returns>
        /// <date>2021-10-14</date>
        internal static bool IsRUnitIncludeEnhancement(
            string codeSystem, 
            string codeUnit)
        {
            // The base R-unit list is checked first. The enhancement codes are scanned only when
            // that check fails.
            bool bResult = IsRUnit(codeSystem, codeUnit);

            if (!bResult)
            {
                ushort valueResult = 0;

                if (ConvertValueFromString(
                    codeSystem,
                    codeUnit,
                    out valueResult))
                {
                    // TYPE CONTROLLER
                    foreach (CodeSeriesRUnitEnhancement typeControllerCodeUnit in Enum.GetValues(typeof(CodeSeriesRUnitEnhancement)))
                    {
                        // CodeSeriesRUnitEnhancement values do not appear in CodeSeriesRUnit, so
                        // this branch adds only the enhancement codes.
                        if (valueResult == (ushort)typeControllerCodeUnit)
                        {
                            bResult = true;
                            break;
                        }
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Check device is support servo press
        /// </summary>
        /// <returns>Yes or No</returns>
        /// <date>2021-10-22</date>
        internal static bool IsSupportServoPress(
            string codeSystem, 
            string codeUnit)
        {
            bool bResult = false;
            ushort valueResult = 0;

            if (ConvertValueFromString(
                codeSystem,
                codeUnit,
                out valueResult))
            {
                foreach (CodeServoPress typeControllerCodeUnit in Enum.GetValues(typeof(CodeServoPress)))
                {
                    if (valueResult == (ushort)typeControllerCodeUnit)
                    {
                        bResult = true;
                        break;
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Check device is support convert friction coefficient press
        /// </summary>
        /// <returns>Yes or No</returns>
        /// <date>2021-10-22</date>
        internal static bool IsSupportPress(string codeSystem, string codeUnit)
        {
            bool bResult = false;
            ushort valueResult = 0;

            if (ConvertValueFromString(
                codeSystem,
                codeUnit,
                out valueResult))
            {
                foreach (CodePress typeControllerCodeUnit in Enum.GetValues(typeof(CodePress)))
                {
                    if (valueResult == (ushort)typeControllerCodeUnit)
                    {
                        bResult = true;
                        break;
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Check Scon-cb or Lc
        /// </summary>
        /// <param name="codeSystem"></param>
        /// <param name="codeUnit"></param>
        /// <returns></returns>
        /// <date>2020-12-29</date>
        internal static bool IsScon(string codeSystem, string codeUnit)
        {
            bool bResult = false;
            ushort codeSystemUshort = default(ushort);

            try
            {
                codeSystemUshort = Convert.ToUInt16(codeSystem, 16);

                // This check uses the system byte alone, so every unit under the SCON system code
                // counts, including gateway-free variants.
                if (codeSystemUshort == (ushort)CodeSystemTypeDriver.CodeSystem_AA)
                {
                    bResult = true;
                }
            }
            catch
            {
            }

            return bResult;
        }

        /// <summary>
        /// Check device is scon cb, scon cb rc, scon 2cg, scon 2cg rc, scon cb LCF, scon 2cg LCF
        /// </summary>
        /// <param name="codeSystem"></param>
        /// <param name="codeUnit"></param>
        /// <returns></returns>
        /// <date>2021-06-09</date>
        internal static bool IsNewPositionData(string codeSystem, string codeUnit)
        {
            bool bResult = false;
            ushort valueResult = 0;

            try
            {
                if (ConvertValueFromString(
                codeSystem,
                codeUnit,
                out valueResult))
                {
                    // TYPE CONTROLLER
                    foreach (CodeNewPositionData codeSupportNewPositionData in Enum.GetValues(typeof(CodeNewPositionData)))
                    {
                        if (valueResult == (ushort)codeSupportNewPositionData)
                        {
                            bResult = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
          
            return bResult;
        }
        #endregion

        #region Alarm Group
        /// <summary>
        /// Get the code of Slave Machine
        /// </summary>
        /// <returns></returns>
        /// <date>2021-01-14</date>
        internal static string[] GetCodeSlaveMachineAlarmData(TypeAlarmOccurrenceDevice typeAlarmOccurrenceDevice)
        {
            CodeSlaveMachineAlarmData codeSlaveMachineData = 
                CodeSlaveMachineAlarmData.Other;
            string[] arrayCode;

            // A device type with no entry in the table falls back to Other, which has value 0.
            if (m_dictionaryCodeSlaveMachineAlarmData.ContainsKey(typeAlarmOccurrenceDevice))
            {
                codeSlaveMachineData = m_dictionaryCodeSlaveMachineAlarmData
                    [typeAlarmOccurrenceDevice];
            }
            // Hexa4 is expected to pad to four hex digits, so even Other (0) splits into
            // two-character system and unit codes. A shorter format would break the Substring
            // calls.
            string code = ((ushort)codeSlaveMachineData).ToString(
                ResourceNotLanguage.Hexa4);
            // The code is always four hex digits here, so the first two characters are the system
            // code and the rest is the unit code. For example, 0xAA0D splits into "AA" and "0D".
            string codeSystem = code.Substring(0, Formatter.CharNumber.Two);
            string codeUnit = code.Substring(Formatter.CharNumber.Two);
            arrayCode = new string[] { codeSystem, codeUnit };
            return arrayCode;
        }

        /// <summary>
        /// Get the code of Alarmgroup
        /// </summary>
        /// <returns></returns>
        /// <date>2021-01-14</date>
        internal static string[] GetCodeSlaveMachineAlarmGroupData(TypeTroubleShootingGroupCode typeTroubleShootingGroupCode)
        {
            CodeEleCylinder codeEleCylinder;
            if (typeTroubleShootingGroupCode == TypeTroubleShootingGroupCode.Small)
            {
                codeEleCylinder = CodeEleCylinder.Small;
            }
            else if (typeTroubleShootingGroupCode == TypeTroubleShootingGroupCode.WaterDustProof)
            {
                codeEleCylinder = CodeEleCylinder.WaterDustProof;
            }
            else
            {
                codeEleCylinder = CodeEleCylinder.Standard;
            }

            string code = ((ushort)codeEleCylinder).ToString(
                ResourceNotLanguage.Hexa4);
            // Any group other than Small or WaterDustProof, including unknown values, maps to the
            // Standard cylinder code.
            string codeSystem = code.Substring(0, Formatter.CharNumber.Two);
            string codeUnit = code.Substring(Formatter.CharNumber.Two);
            string[] arrayCode = new string[] { codeSystem, codeUnit };
            return arrayCode;
        }
        #endregion
        #endregion

        #region Set operating noise
        /// <summary>
        /// Can adjust operating noise
        /// </summary>
        /// <returns></returns>
        /// <date>2022/02/04</date>
        internal static bool CanAdjustOperatingNoise(string codeSystem, string codeUnit)
        {
            bool bResult = false;
            ushort valueResult = 0;
            ushort ecValueResult = 0;

            try
            {
                // Both codes are parsed here mainly so that invalid text throws before any result
                // is set. This keeps the result false for such input.
                valueResult = Convert.ToUInt16(codeSystem, Settings.NumberConvertBaseHex);
                ecValueResult = Convert.ToUInt16(codeUnit, Settings.NumberConvertBaseHex);

                ControllerSeries controllerSeries = ControllerSeries.Nothing;
                if (GetSeriesController(codeSystem, codeUnit, out controllerSeries))
                {
                    // EC and ConveyorControlMotor devices can adjust noise unless the check below
                    // excludes them.
                    if ((controllerSeries == ControllerSeries.EC) ||
                        (controllerSeries == ControllerSeries.ConveyorControlMotor))
                    {
                        bResult = true;
                    }
                }

                // This runs after the series check and overrides it. EC units 09 and 0A cannot
                // adjust noise even though their series is EC.
                if (valueResult == (ushort)CodeSystemTypeDriver.CodeSystem_EC)
                {
                    if ((ecValueResult == (ushort)CodeUnitSystem_EC.CodeUnit_09)
                        || (ecValueResult == (ushort)CodeUnitSystem_EC.CodeUnit_0A))
                    {
                        bResult = false;
                    }
                }
            }
            catch { }

            return bResult;
        }
        #endregion
        #region Check Motion Network controller
        /// <summary>
        /// Check device is Mscon-md, Scon-cb/rc-md, Ra-con-sc-md
        /// </summary>
        /// <param name="codeSystem"></param>
        /// <param name="codeUnit"></param>
        /// <returns></returns>
        /// <date>2020-09-11</date>
        internal static bool IsMotionNetwork(string codeSystem, string codeUnit)
        {
            bool bResult = false;
            ushort valueResult = 0;

            if (ConvertValueFromString(
                codeSystem,
                codeUnit,
                out valueResult))
            {
                // CodeMotionNetworkController includes gateway codes as well as motor-driving
                // controller codes, so both kinds count as motion network.
                foreach (CodeMotionNetworkController typeMotionNetworkController in Enum.GetValues(typeof(CodeMotionNetworkController)))
                {
                    if (valueResult == (ushort)typeMotionNetworkController)
                    {
                        bResult = true;
                        break;
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Check device is Ra-con EC
        /// </summary>
        /// <param name="targetIdForCheck"></param>
        /// <param name="controllerSeries"></param>
        /// <returns></returns>
        /// <date>2020-09-28</date>
        internal static bool IsViaRconEc(ushort targetIdForCheck, ControllerSeries controllerSeries)
        {
            bool bResult = false;
           
            // Only EC, RoboPump and conveyor-motor controllers are checked for a gateway on the
            // route. Any other series returns false without querying the connection manager.
            if (controllerSeries == ControllerSeries.EC ||
                controllerSeries == ControllerSeries.RoboPump ||
                controllerSeries == ControllerSeries.ConveyorControlMotor)
            {
                ConnectionManager connectionManager = ConnectionManager.Instance;
                string ip = connectionManager.GetIpAddressController(targetIdForCheck);
                InformationSlaveMachine infoController =
                    connectionManager.GetInfoController(targetIdForCheck);

                if (infoController != null)
                {
                    // AddressSlave is read as a hex byte. Text that is not hex, or above FF,
                    // throws out of this method, because there is no catch here.
                    byte addressSlaveByte = Convert.ToByte(infoController.AddressSlave, 16);
                    ushort targetIdRoute = connectionManager.GetIdTargetRoute(ip, addressSlaveByte);
                    List<InformationSlaveMachine> listSlaveMachine = connectionManager.GetListInfoController(targetIdRoute);
                   
                    // The device is reached through a gateway when any controller on the same
                    // route from this IP and slave address is a gateway.
                    foreach (InformationSlaveMachine slaveMachine in listSlaveMachine)
                    {
                        if (slaveMachine.TypeMachine == TypeSlaveMachine.Gateway)
                        {
                            bResult = true;
                            break;
                        }
                    }
                }
            }

            return bResult;
        }
        #endregion
    }
}
