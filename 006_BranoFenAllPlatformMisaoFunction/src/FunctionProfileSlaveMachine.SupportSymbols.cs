using System;
using FamDll;
using OffBrdTuneDll;
using FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// スレーブ機用機能部店舗と各機体種別で独自仕様の記述を実施不可とする為の抽象化クラス
    /// </summary>
    public abstract partial class FunctionProfileSlaveMachine : FunctionProfile
    {
        /// <summary>
        /// 外部アプリケーション向けパラメーターのMisao向けカテゴリー記号の取得
        /// </summary>
        /// <param name="objectSupport">取得したい対応状況種別</param>
        /// <returns>指定対象の外部アプリケーション向けパラメーターのMisao向けカテゴリー記号</returns>
        protected string[] GetSymbolBitCorrespondingCodeSupport(ObjectSupport objectSupport)
        {
            // The array length follows the number of names in IndexSupportSymbol, not a fixed 2,
            // so adding a member to that enum adds a slot here. Only the Symbol and BitSymbol
            // slots are ever filled below, so any further slot is returned as null. A new array is
            // built on every call, so a caller may change the result without affecting later
            // calls.
            string[] symbolBitCorrespondingCodeSupport = new string[Enum.GetNames(typeof(IndexSupportSymbol)).GetLength(0)];
            // Symbol starts as null and bitSymbol starts as string.Empty. If objectSupport matches
            // none of the branches below, the method throws nothing and returns those two starting
            // values. A caller can only tell that no mapping was found by checking for a null
            // category code.
            string symbol = null;
            string bitSymbol = string.Empty;
            // Each branch compares the enum value for equality and sets both codes, and the first
            // match ends the chain. Order only matters if two ObjectSupport members share a
            // numeric value; then the earlier branch always wins and the later one can never be
            // reached.
            if (ObjectSupport.Stop == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolStop;
            }
            else if (ObjectSupport.Emergency == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolEmg;
            }
            else if (ObjectSupport.SoftwareReset == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolSrst;
            }
            else if (ObjectSupport.RotaryAxis == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolRoax;
            }
            else if (ObjectSupport.JogBeforeHome == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolJogh;
            }
            else if (ObjectSupport.AbsoluteUnit == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolAunt;
            }
            else if (ObjectSupport.SafetySpeed == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolSfty;
            }
            else if (ObjectSupport.PioMount == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolPio;
            }
            else if (ObjectSupport.RelativeMovement == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolIncm;
            }
            else if (ObjectSupport.AbsoluteMovement == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolAbsm;
            }
            else if (ObjectSupport.PulseDrive == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolPuls;
            }
            else if (ObjectSupport.PushMotion == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolPush;
            }
            else if (ObjectSupport.DriverAutoTuning == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolDrat;
            }
            else if (ObjectSupport.AbsoluteEncoder == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolAbse;
            }
            else if (ObjectSupport.PioCustomizeFunction == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolCpio;
            }
            else if (ObjectSupport.PioCustomize == objectSupport)
            {
                // PioCustomize is placed under SymbolSup2, even though PioCustomizeFunction, just
                // above it, is under SymbolSupt. Neighbouring branches therefore do not always
                // share a category, so check each pair separately when adding or moving an entry.
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolCpst;
            }
            else if (ObjectSupport.AxisSwitchMount == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolAxsw;
            }
            else if (ObjectSupport.SelLanguage == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolSell;
            }
            else if (ObjectSupport.ProfinetIo == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolPfnt;
            }
            else if (ObjectSupport.EtherNetIp == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolEnip;
            }
            else if (ObjectSupport.EtherCat == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolEcat;
            }
            else if (ObjectSupport.Mechatrolink == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolMtlk;
            }
            else if (ObjectSupport.CompoNet == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolCmnt;
            }
            else if (ObjectSupport.DeviceNet == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolDvnt;
            }
            else if (ObjectSupport.CcLink == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolCclk;
            }
            else if (ObjectSupport.EtherNet == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolEtnt;
            }
            else if (ObjectSupport.Profibus == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolPfbs;
            }
            else if (ObjectSupport.IaNet == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolIant;
            }
            else if (ObjectSupport.ModbusRtu == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolMbrt;
            }
            else if (ObjectSupport.ModbusAscii == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolMbas;
            }
            else if (ObjectSupport.ModbusTcp == objectSupport)
            {
                symbol = Resource_fll.SymbolSupt;
                bitSymbol = Resource_fll.BitSymbolMbtc;
            }
            else if (ObjectSupport.HardwareTest == objectSupport)
            {
                // HardwareTest and HardwareOptionTest are the only features mapped to the
                // SymbolDiag category.
                symbol = Resource_fll.SymbolDiag;
                bitSymbol = Resource_fll.BitSymbolHtst;
            }
            else if (ObjectSupport.HardwareOptionTest == objectSupport)
            {
                symbol = Resource_fll.SymbolDiag;
                bitSymbol = Resource_fll.BitSymbolEtst;
            }
            else if (ObjectSupport.Trapezoid == objectSupport)
            {
                // The branches from Trapezoid through GainSelect all use the SymbolMvpt category.
                // Each one differs only in its bit code.
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolTrap;
            }
            else if (ObjectSupport.S_Shape == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolScur;
            }
            else if (ObjectSupport.FirstOrderLag == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolPfil;
            }
            else if (ObjectSupport.PositionCommand == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolPtpm;
            }
            else if (ObjectSupport.SpeedCommand == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolVelm;
            }
            else if (ObjectSupport.TorqueCommand == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolTrqm;
            }
            else if (ObjectSupport.DDriveMode == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolDdrv;
            }
            else if (ObjectSupport.AutoServoOff == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolAsof;
            }
            else if (ObjectSupport.AutoServoOffExpansion == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolAsoe;
            }
            else if (ObjectSupport.StopControlMode == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolSmod;
            }
            else if (ObjectSupport.VibrationControl == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolVctl;
            }
            else if (ObjectSupport.CollisionDetectionACServo == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolCdas;
            }
            else if (ObjectSupport.GainSelect == objectSupport)
            {
                symbol = Resource_fll.SymbolMvpt;
                bitSymbol = Resource_fll.BitSymbolGslc;
            }
            else if (ObjectSupport.LimitSenser == objectSupport)
            {
                // The branches from LimitSenser through MonitorSwitchJogMinus all use the
                // SymbolSpts category. The jog-plus and jog-minus bit codes are separate
                // resources, BitSymbolSwjPlus and BitSymbolSwjMinus.
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolLs;
            }
            else if (ObjectSupport.CreepSensor == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolCrep;
            }
            else if (ObjectSupport.OverRunSensor == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolOt;
            }
            else if (ObjectSupport.HomeCheckSensor == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolHmck;
            }
            else if (ObjectSupport.BeltDisconnectionSensor == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolBlct;
            }
            else if (ObjectSupport.EnableSwitch == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolEnbl;
            }
            else if (ObjectSupport.ModeSwitch == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolMdsw;
            }
            else if (ObjectSupport.PortSwitch == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolPtsw;
            }
            else if (ObjectSupport.FanError == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolFane;
            }
            else if (ObjectSupport.GatewayShutdown == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolSdwn;
            }
            else if (ObjectSupport.PpSignal == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolPp;
            }
            else if (ObjectSupport.MonitorSwitchJogPlus == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolSwjPlus;
            }
            else if (ObjectSupport.NpSignal == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolNp;
            }
            else if (ObjectSupport.MonitorSwitchJogMinus == objectSupport)
            {
                symbol = Resource_fll.SymbolSpts;
                bitSymbol = Resource_fll.BitSymbolSwjMinus;
            }
            else if (ObjectSupport.ForceControl == objectSupport)
            {
                // From ForceControl through SafeTorqueOff, every branch uses SymbolSup2. This run
                // is separate from the PioCustomize entry earlier, which also uses SymbolSup2.
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolFctl;
            }
            else if (ObjectSupport.Monitoring == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolMoni;
            }
            else if (ObjectSupport.RtcMount == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolRtc;
            }
            else if (ObjectSupport.OverloadWarning == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolOvlw;
            }
            else if (ObjectSupport.TacttimeMeasurement == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolTktm;
            }
            else if (ObjectSupport.MacAddress == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolMaca;
            }
            else if (ObjectSupport.Unit == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolUnit;
            }
            else if (ObjectSupport.MonitoringTrigger == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolTrg;
            }
            else if (ObjectSupport.Axis0 == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolAx0;
            }
            else if (ObjectSupport.Axis1 == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolAx1;
            }
            else if (ObjectSupport.Axis2 == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolAx2;
            }
            else if (ObjectSupport.Axis3 == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolAx3;
            }
            else if (ObjectSupport.MonitoringTriggerBeforeRecord == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolBtrg;
            }
            else if (ObjectSupport.MonitoringHighEfficiencyCommand == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolMnsc;
            }
            else if (ObjectSupport.Plc == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolPlc;
            }
            else if (ObjectSupport.RemoteIo == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolRmio;
            }
            else if (ObjectSupport.SerialEncorder == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolSenc;
            }
            else if (ObjectSupport.BatteryLessAbusoluteEncorder == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolMabs;
            }
            else if (ObjectSupport.PairingId == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolMapi;
            }
            else if (ObjectSupport.ServoPress == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolSprs;
            }
            else if (ObjectSupport.LoadcellInvalidation == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolIvlc;
            }
            else if (ObjectSupport.ErrorCompensator == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolEcps;
            }
            else if (ObjectSupport.EncorderParameterWrite == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolWepr;
            }
            else if (ObjectSupport.WirelessModuleConnect == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolCnwl;
            }
            else if (ObjectSupport.MinimumPositioningWidthInputLimit == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolCinp;
            }
            else if (ObjectSupport.MinimumSpeedInputLimit == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolCvel;
            }
            else if (ObjectSupport.PulseElectronicGearRatioExpansion == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolExgr;
            }
            else if (ObjectSupport.PowerJudgmentMarginFunctionExtension == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolFmet;
            }
            else if (ObjectSupport.SafeTorqueOff == objectSupport)
            {
                symbol = Resource_fll.SymbolSup2;
                bitSymbol = Resource_fll.BitSymbolSto;
            }
            else if (ObjectSupport.ActuatorRecognitionFunctionActuator == objectSupport)
            {
                // This block covers the "Actuator" variants under SymbolAehs. The same bit codes
                // (Sarf, Sprc, Smie, Smic, Saii, Sucm) are reused by the "Slave" variants under
                // SymbolAchs and by the unsuffixed variants under SymbolArsf. Keep the category
                // code in step with the name suffix when adding a variant.
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolSarf;
            }
            else if (ObjectSupport.MalfunctionFramActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolBfrm;
            }
            else if (ObjectSupport.ParameterCollationActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolSprc;
            }
            else if (ObjectSupport.EncoderMaintenanceActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolSmie;
            }
            else if (ObjectSupport.ControllerMaintenanceActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolSmic;
            }
            else if (ObjectSupport.IndividualIdentificationActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolSaii;
            }
            else if (ObjectSupport.UserReleaseAreaActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolSucm;
            }
            else if (ObjectSupport.ActuatorRecognitionImplementationVersionSlave == objectSupport)
            {
                // ActuatorRecognitionImplementationVersionSlave uses BitSymbolSufm. That bit code
                // does not appear in the Aehs or Arsf groups.
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolSufm;
            }
            else if (ObjectSupport.ActuatorRecognitionFunctionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolSarf;
            }
            else if (ObjectSupport.ParameterCollationActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolSprc;
            }
            else if (ObjectSupport.ActionActuatorRecognitionSlave == objectSupport)
            {
                // ActionActuatorRecognitionSlave shares BitSymbolSarm with
                // ActionActuatorRecognition under SymbolArsf. Only the category code tells the two
                // apart.
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolSarm;
            }
            else if (ObjectSupport.EncoderMaintenanceActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolSmie;
            }
            else if (ObjectSupport.ControllerMaintenanceActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolSmic;
            }
            else if (ObjectSupport.IndividualIdentificationActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolSaii;
            }
            else if (ObjectSupport.UserReleaseAreaActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolSucm;
            }
            else if (ObjectSupport.ActuatorRecognitionFunction == objectSupport)
            {
                symbol = Resource_fll.SymbolArsf;
                bitSymbol = Resource_fll.BitSymbolSarf;
            }
            else if (ObjectSupport.ParameterCollationActuatorRecognition == objectSupport)
            {
                symbol = Resource_fll.SymbolArsf;
                bitSymbol = Resource_fll.BitSymbolSprc;
            }
            else if (ObjectSupport.ActionActuatorRecognition == objectSupport)
            {
                symbol = Resource_fll.SymbolArsf;
                bitSymbol = Resource_fll.BitSymbolSarm;
            }
            else if (ObjectSupport.InformationControlActuatorRecognition == objectSupport)
            {
                // InformationControlActuatorRecognition uses BitSymbolSaif. That bit code is used
                // only in this branch.
                symbol = Resource_fll.SymbolArsf;
                bitSymbol = Resource_fll.BitSymbolSaif;
            }
            else if (ObjectSupport.EncoderMaintenanceActuatorRecognition == objectSupport)
            {
                symbol = Resource_fll.SymbolArsf;
                bitSymbol = Resource_fll.BitSymbolSmie;
            }
            else if (ObjectSupport.ControllerMaintenanceActuatorRecognition == objectSupport)
            {
                symbol = Resource_fll.SymbolArsf;
                bitSymbol = Resource_fll.BitSymbolSmic;
            }
            else if (ObjectSupport.IndividualIdentificationActuatorRecognition == objectSupport)
            {
                symbol = Resource_fll.SymbolArsf;
                bitSymbol = Resource_fll.BitSymbolSaii;
            }
            else if (ObjectSupport.UserReleaseAreaActuatorRecognition == objectSupport)
            {
                symbol = Resource_fll.SymbolArsf;
                bitSymbol = Resource_fll.BitSymbolSucm;
            }
            else if (ObjectSupport.VirtualAxisMotion == objectSupport)
            {
                // VirtualAxisMotion is mapped to SymbolSup3, although it sits just before a run of
                // SymbolSup0 branches. Neither the position of a branch nor its neighbours set the
                // category.
                symbol = Resource_fll.SymbolSup3;
                bitSymbol = Resource_fll.BitSymbolVax;
            }
            else if (ObjectSupport.TotalConsumptionCurrentClear == objectSupport)
            {
                // The branches from TotalConsumptionCurrentClear through EtherCatDeviceIdInvalid
                // use SymbolSup0. The later gateway-related SymbolSup0 branches start at
                // FullDirectValueGateway.
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolCpclr;
            }
            else if (ObjectSupport.FrontFilling == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolAxfll;
            }
            else if (ObjectSupport.PermissiontReadInformationConnectedUnits == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolEctcl;
            }
            else if (ObjectSupport.MethodSystemSoftwareReset == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolStr0;
            }
            else if (ObjectSupport.UnitsOption == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolSopt;
            }
            else if (ObjectSupport.EtherNetConnection == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolEthe;
            }
            else if (ObjectSupport.EtherCatDeviceIdInvalid == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolNsdid;
            }
            else if (ObjectSupport.TorqueNotchFilter == objectSupport)
            {
                // TorqueNotchFilter through DataDisplayAlarmOccurrenceDriveRecorder return to
                // SymbolSup3. This is the same category used by VirtualAxisMotion and
                // AcrOperationReadySignal.
                symbol = Resource_fll.SymbolSup3;
                bitSymbol = Resource_fll.BitSymbolTnf;
            }
            else if (ObjectSupport.ForceNewtonUnit == objectSupport)
            {
                symbol = Resource_fll.SymbolSup3;
                bitSymbol = Resource_fll.BitSymbolSlup;
            }
            else if (ObjectSupport.GraphDisplayDriveRecorder == objectSupport)
            {
                symbol = Resource_fll.SymbolSup3;
                bitSymbol = Resource_fll.BitSymbolDrec;
            }
            else if (ObjectSupport.DataDisplayAlarmOccurrenceDriveRecorder == objectSupport)
            {
                symbol = Resource_fll.SymbolSup3;
                bitSymbol = Resource_fll.BitSymbolRalm;
            }
            else if (ObjectSupport.ErrorCheckSumTamagawaAreaActuatorRecognitionActuator == objectSupport)
            {
                // The checksum-error features under SymbolAehs use their own E-prefixed bit codes,
                // such as Eptm, Epp1 to Epp6, Emie, Emc1, Emc2, Eaii and Eucm. These are separate
                // from the S-prefixed codes used for the same areas in the recognition features
                // above.
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEptm;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea1ActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEpp1;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea2ActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEpp2;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea3ActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEpp3;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea4ActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEpp4;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea5ActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEpp5;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea6ActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEpp6;
            }
            else if (ObjectSupport.ErrorCheckSumEncoderMaintenanceActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEmie;
            }
            else if (ObjectSupport.ErrorCheckSumControllerMaintenanceB1ActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEmc1;
            }
            else if (ObjectSupport.ErrorCheckSumControllerMaintenanceB2ActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEmc2;
            }
            else if (ObjectSupport.ErrorCheckSumInformationIndividualIdentificationActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEaii;
            }
            else if (ObjectSupport.ErrorCheckSumUserActuatorRecognitionActuator == objectSupport)
            {
                symbol = Resource_fll.SymbolAehs;
                bitSymbol = Resource_fll.BitSymbolEucm;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea1ActuatorRecognitionSlave == objectSupport)
            {
                // The Slave checksum variants under SymbolAchs reuse BitSymbolEpp1 to
                // BitSymbolEpp6 from the Actuator variants under SymbolAehs. As above, only the
                // category code separates them.
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolEpp1;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea2ActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolEpp2;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea3ActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolEpp3;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea4ActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolEpp4;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea5ActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolEpp5;
            }
            else if (ObjectSupport.ErrorCheckSumParameterArea6ActuatorRecognitionSlave == objectSupport)
            {
                symbol = Resource_fll.SymbolAchs;
                bitSymbol = Resource_fll.BitSymbolEpp6;
            }
            else if (ObjectSupport.FullDirectValueGateway == objectSupport)
            {
                // FullDirectValueGateway and FullDirectValue2Gateway have distinct bit codes,
                // BitSymbolSful and BitSymbolSfl2, within the same SymbolSup0 category.
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolSful;
            }
            else if (ObjectSupport.FullDirectValue2Gateway == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolSfl2;
            }
            else if (ObjectSupport.HoldClearSelection == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolSHCSL;
            }
            else if (ObjectSupport.RtcMountGateway == objectSupport)
            {
                // RtcMountGateway uses BitSymbolNrtc under SymbolSup0. This is a different pair
                // from RtcMount, which uses BitSymbolRtc under SymbolSup2.
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolNrtc;
            }
            else if (ObjectSupport.DriverCommunicationLine == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolNsdr;
            }
            else if (ObjectSupport.PowerSupplyCommunicatinLine == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolNsps;
            }
            else if (ObjectSupport.NoDriver == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolSndr;
            }
            else if (ObjectSupport.RconEws == objectSupport)
            {
                symbol = Resource_fll.SymbolSup0;
                bitSymbol = Resource_fll.BitSymbolSews;
            }
            else if (ObjectSupport.AcrOperationReadySignal == objectSupport)
            {
                // AcrOperationReadySignal is the last branch. Any ObjectSupport value not listed
                // above falls through and returns the default pair of a null category code and an
                // empty bit code.
                symbol = Resource_fll.SymbolSup3;
                bitSymbol = Resource_fll.BitSymbolSors;
            }

            // These two writes assume IndexSupportSymbol.Symbol and IndexSupportSymbol.BitSymbol
            // are different indices that are smaller than the enum's name count. If two enum
            // members share a value, the BitSymbol write here overwrites the category code.
            symbolBitCorrespondingCodeSupport[(int)IndexSupportSymbol.Symbol] = symbol;
            symbolBitCorrespondingCodeSupport[(int)IndexSupportSymbol.BitSymbol] = bitSymbol;

            // The result always holds the category code at index Symbol and the bit code at index
            // BitSymbol, whatever the input. Callers should read it by those enum indices rather
            // than by fixed positions.
            return symbolBitCorrespondingCodeSupport;
        }
    }
}
