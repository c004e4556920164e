using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Reflection;


namespace OffBrdTuneDll
{
	public partial class OffBrdTuneDll
	{
		/// <summary>
		/// Returns a record as a new object built from the row whose NoData equals the index. Add
		/// numbers rows by their position, so a valid index in 0..Count-1 finds exactly one row.
		/// </summary>
		public DataRecordAdjusted GetDataRecordAjsted(Int16 NoDatRcrdAdjsted)
		{
			try
			{
				// An Int16 index can never pass 32767, which is why Add stops at 32768 rows.
				if(NoDatRcrdAdjsted < 0 || NoDatRcrdAdjsted >= OffBrdTuneDll_Internl.ListDatRcrdAdjsted.Rows.Count)
				{
					throw new ArgumentOutOfRangeException("param name= NoDatRcrdAdjsted");
				}

				DataRecordAdjusted DatRcrdAdjsted = new DataRecordAdjusted();
				DataRow Row = OffBrdTuneDll_Internl.ListDatRcrdAdjsted.Select("NoData =" + NoDatRcrdAdjsted.ToString())[0];

				DatRcrdAdjsted.StringComment                         							   = (string)Row["StrCmmnt"];

				DatRcrdAdjsted.DataTypeActuator                      							   = new DataTypeActuator();
				// These columns are read as Int16 and cast to UInt16, which reinterprets the bits.
				// For example a stored -1 comes back as 65535.
				DatRcrdAdjsted.DataTypeActuator.NoTypeOrderd               	 					   = (UInt16)(Int16)Row["CDatTypeActuatorNoTypeOrderd"];
				DatRcrdAdjsted.DataTypeActuator.NoVerDataTypeActuator      						   = (UInt16)(Int16)Row["CDatTypeActuatorNoVerDatTypeActuator"];
				DatRcrdAdjsted.DataTypeActuator.NoVerDataLimiterAdjusterBand	    			 = (UInt16)(Int16)Row["CDatTypeActuatorNoVerDatLmtrAdjstBand"];
				DatRcrdAdjsted.DataTypeActuator.NoVerDataAdjusterManualEasily		    			 = (UInt16)(Int16)Row["CDatTypeActuatorNoVerDatAdjstManuEasily"];
				DatRcrdAdjsted.DataTypeActuator.NoAttributeDataActuator								 = (Int16)Row["CDatTypeActuatorNoAtrDatActuator"];
				DatRcrdAdjsted.DataTypeActuator.NoAttributeDataLead								 	 = (Int16)Row["CDatTypeActuatorNoAtrDatLead"];
				DatRcrdAdjsted.DataTypeActuator.NoAttributeDataStroke								 = (Int16)Row["CDatTypeActuatorNoAtrDatStroke"];
				DatRcrdAdjsted.DataTypeActuator.LengthStroke										 = (Int16)Row["CDatTypeActuatorLenStroke"];

				DatRcrdAdjsted.DataSystemIdentified                 							       = new DataSystemIdentified();
				DatRcrdAdjsted.DataSystemIdentified.InertiaEquivalnt               				   = (Int32)Row["CDatSysIdntifiedInrtiaEquivalnt"];
				DatRcrdAdjsted.DataSystemIdentified.TorqueFrictionDynamic         				   = (Int32)Row["CDatSysIdntifiedTrqFrctnDynamic"];
				DatRcrdAdjsted.DataSystemIdentified.CoefficientFrictionViscosity   				   = (Int32)Row["CDatSysIdntifiedCffcntFrctnViscs"];
				DatRcrdAdjsted.DataSystemIdentified.ConstantSpring		          				   = (Int32)Row["CDatSysIdntifiedCnstntSpring"];

				DatRcrdAdjsted.DataGainShipped                      							       = new DataGainShipped();
				DatRcrdAdjsted.DataGainShipped.NoGain                   						   = (Int16)Row["CDatGainShippedNoGain"];
				DatRcrdAdjsted.DataGainShipped.GainPosition                						   = (Int16)Row["CDatGainShippedGainPos"];
				DatRcrdAdjsted.DataGainShipped.GainFeedforward            	  					   = (Int16)Row["CDatGainShippedGainFeedfrwrd"];
				DatRcrdAdjsted.DataGainShipped.GainProportionalLoopSpeed    					       = (Int16)Row["CDatGainShippedGainPrprtnlLoopVel"];
				DatRcrdAdjsted.DataGainShipped.ConstantTimeIntegralLoopSpeed                           = (Int16)Row["CDatGainShippedCnstntTimeIntgrlLoopVel"];
				DatRcrdAdjsted.DataGainShipped.GainIntegralLoopSpeed          	  					   = (Int32)Row["CDatGainShippedGainIntgrlLoopVel"];
				DatRcrdAdjsted.DataGainShipped.ConstantTimeFilterTorque     		  				   = (Int16)Row["CDatGainShippedCnstntTimeFiltrTrq"];
				DatRcrdAdjsted.DataGainShipped.NoBandControlCurrent        								   = (Int16)Row["CDatGainShippedNoBandCntrlCrrnt"];

				DatRcrdAdjsted.DataGainAdjustered                   							       = new DataGainAdjusted();
				DatRcrdAdjsted.DataGainAdjustered.NoGain              		   					   = (Int16)Row["CDatGainAdjstedNoGain"];
				DatRcrdAdjsted.DataGainAdjustered.GainPosition                  				   = (Int16)Row["CDatGainAdjstedGainPos"];
				DatRcrdAdjsted.DataGainAdjustered.GainFeedforward            			           = (Int16)Row["CDatGainAdjstedGainFeedfrwrd"];
				DatRcrdAdjsted.DataGainAdjustered.BandControlSpeed             				       = (Int16)Row["CDatGainAdjstedBandCntrlVel"];
				DatRcrdAdjsted.DataGainAdjustered.RateAttenuation              				       = (Int16)Row["CDatGainAdjstedRateAttnuatn"];
				DatRcrdAdjsted.DataGainAdjustered.ConstantTimeFilterTorque     				       = (Int16)Row["CDatGainAdjstedCnstntTimeFiltrTrq"];
				DatRcrdAdjsted.DataGainAdjustered.FrequencyBreakPI             			           = (Int32)Row["CDatGainAdjstedFreqBreakPI"];
				DatRcrdAdjsted.DataGainAdjustered.NoBandControlCurrent         				       = (Int16)Row["CDatGainAdjstedNoBandCntrlCrrnt"];
				DatRcrdAdjsted.DataGainAdjustered.NoRuleTuningChanged          				       = (Int16)Row["CDatGainAdjstedNoRuleTuningChanged"];
				DatRcrdAdjsted.DataGainAdjustered.LoadCarrier                  				       = (Int32)Row["CDatGainAdjstedLoadCrrier"];
				DatRcrdAdjsted.DataGainAdjustered.FlagReflectCoefficientFrictionViscosity 	 	   = (Int16)Row["CDatGainAdjstedFlgReflectCffcntFrctnViscs"];
				DatRcrdAdjsted.DataGainAdjustered.TypeBaseGainAdjusterManual                       = (Int16)Row["CDatGainAdjstedTypeBaseGainAdjstManu"];
				DatRcrdAdjsted.DataGainAdjustered.TypeDirectionalityAdjusterManual             	   = (Int16)Row["CDatGainAdjstedTypeDirAdjstManu"];
				DatRcrdAdjsted.DataGainAdjustered.TypeContentsAdjusterManual                       = (Int16)Row["CDatGainAdjstedTypeCntntsAdjstManu"];
				return (DatRcrdAdjsted);
			}
			catch(System.AccessViolationException E){throw new System.AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArgumentOutOfRangeException E){throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArithmeticException E){throw new System.ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.InvalidOperationException E){throw new System.InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.Exception E){throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
		}

		/// <summary>
		/// Loads a record file. It checks the file size and checksum, puts the header into the
		/// header table, then parses the records when the format version is 2.
		/// </summary>
		public void ReadFileDataRecordAdjsted(string NameFileRead)
		{
			FileStream fs = null;

			try
			{
				// The header table columns are set before the existence and integrity checks, so
				// they are in place even when those checks throw.
				OffBrdTuneDll_Internl.SetColumnsDataTable_DatPartHeadFileDatRcrdAdjsted();

				if(!File.Exists(NameFileRead))
				{
					throw new System.Exception("Exists");
				}

				fs = new FileStream(NameFileRead, FileMode.Open, FileAccess.Read);

				int FileSize = (int)fs.Length;

				// 36 is the header size used by the writer, so a file of only a header and no
				// records is still checked against it.
				if(OffBrdTuneDll_Internl.ChkSizFileInit(FileSize, 36) != 0)
				{
					throw new System.Exception("ChkSizFileInit");
				}

				Byte[] ByteArray = new Byte[FileSize];
				fs.Read(ByteArray, 0, FileSize);

				// The checksum is checked over the whole buffer before any field is parsed.
				if(OffBrdTuneDll_Internl.ChkSumFile(ref ByteArray, FileSize) != 0)
				{
					throw new System.Exception("ChkSumFile");
				}

				DataRow Row = OffBrdTuneDll_Internl.DatPartHeadFileDatRcrdAdjsted.NewRow();

				Int32[] Lcl32Dat = new Int32[1];
				UInt16[] Lcl16Dat = new UInt16[1];

				// Header layout: offset 0 holds the Int32 format version, offset 4 the UInt16 data
				// version, offset 6 two bytes that are skipped, and offset 8 the Int32 record
				// count.
				int StartIndex = 0;
				int Length;

				Length = sizeof(Int32);
				Buffer.BlockCopy(ByteArray, StartIndex, Lcl32Dat, 0, Length);
				Row["NoVerFrmtFile"] = Lcl32Dat[0];
				StartIndex += Length;

				Length = sizeof(UInt16);
				Buffer.BlockCopy(ByteArray, StartIndex, Lcl16Dat, 0, Length);
				Row["NoVerDat"] = Lcl16Dat[0];
				StartIndex += Length;

				StartIndex += sizeof(UInt16);

				Length = sizeof(Int32);
				Buffer.BlockCopy(ByteArray, StartIndex, Lcl32Dat, 0, Length);
				Row["QntDatRcrdAdjsted"] = Lcl32Dat[0];
				StartIndex += Length;

				// Record data is handled from offset 24. The bytes from 12 to 23 are not read
				// here.
				StartIndex = 24;

				OffBrdTuneDll_Internl.DatPartHeadFileDatRcrdAdjsted.Rows.Add(Row);

				Int64 NoVerFrmtFile = (Int32)Row["NoVerFrmtFile"];

				// A version above 2 is rejected. Version 2 has its records parsed. A lower version
				// leaves only the header row added.
				if(NoVerFrmtFile > 2)
				{
					throw new System.Exception("NoVerFrmtFile Error");
				}
				else if(NoVerFrmtFile == 2)
				{
					OffBrdTuneDll_Internl.ReadDatFileDatRcrdAdjstedFrmt2(ref ByteArray, FileSize);
				}			
			}
			catch(System.AccessViolationException E){throw new System.AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArgumentOutOfRangeException E){throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArithmeticException E){throw new System.ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.InvalidOperationException E){throw new System.InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.Exception E){throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			finally
			{
				if(fs != null)
				{
					fs.Close();
				}
			}
		}

		/// <summary>
		/// Appends a record and gives it NoData equal to the current row count, so indexes stay
		/// 0..Count-1 with no gaps.
		/// </summary>
		public void AddDataRecordAdjsted(DataRecordAdjusted DatRcrdAdjsted)
		{
			try
			{

				// The 32768 limit keeps every NoData inside the Int16 index range that Get and
				// Update accept.
				if(OffBrdTuneDll_Internl.ListDatRcrdAdjsted.Rows.Count >= 32768)
				{
					throw new System.Exception("Number of records exceeds the upper limit");
				}

				DataRow Row = OffBrdTuneDll_Internl.ListDatRcrdAdjsted.NewRow();

				Row["NoData"] = OffBrdTuneDll_Internl.ListDatRcrdAdjsted.Rows.Count;

				// The comment is limited to 32 bytes in its Shift-JIS encoding, not 32 characters.
				// A character that needs two bytes in that encoding uses up two of the 32.
				Encoding myEncoding = Encoding.GetEncoding("Shift-JIS");
				if(myEncoding.GetByteCount(DatRcrdAdjsted.StringComment) > 32)
				{
					throw new System.Exception("CountByteComment Error");
				}
				Row["StrCmmnt"] = DatRcrdAdjsted.StringComment;
				Row["CDatTypeActuatorNoTypeOrderd"] = DatRcrdAdjsted.DataTypeActuator.NoTypeOrderd;
				Row["CDatTypeActuatorNoVerDatTypeActuator"] = DatRcrdAdjsted.DataTypeActuator.NoVerDataTypeActuator;
				Row["CDatTypeActuatorNoVerDatLmtrAdjstBand"] = DatRcrdAdjsted.DataTypeActuator.NoVerDataLimiterAdjusterBand;
				Row["CDatTypeActuatorNoVerDatAdjstManuEasily"] = DatRcrdAdjsted.DataTypeActuator.NoVerDataAdjusterManualEasily;
				Row["CDatTypeActuatorNoAtrDatActuator"] = DatRcrdAdjsted.DataTypeActuator.NoAttributeDataActuator;
				Row["CDatTypeActuatorNoAtrDatLead"] = DatRcrdAdjsted.DataTypeActuator.NoAttributeDataLead;
				Row["CDatTypeActuatorNoAtrDatStroke"] = DatRcrdAdjsted.DataTypeActuator.NoAttributeDataStroke;
				Row["CDatTypeActuatorLenStroke"] = DatRcrdAdjsted.DataTypeActuator.LengthStroke;
				Row["CDatSysIdntifiedInrtiaEquivalnt"] = DatRcrdAdjsted.DataSystemIdentified.InertiaEquivalnt;
				Row["CDatSysIdntifiedTrqFrctnDynamic"] = DatRcrdAdjsted.DataSystemIdentified.TorqueFrictionDynamic;
				Row["CDatSysIdntifiedCffcntFrctnViscs"] = DatRcrdAdjsted.DataSystemIdentified.CoefficientFrictionViscosity;
				Row["CDatSysIdntifiedCnstntSpring"] = DatRcrdAdjsted.DataSystemIdentified.ConstantSpring;
				Row["CDatGainShippedNoGain"] = DatRcrdAdjsted.DataGainShipped.NoGain;
				Row["CDatGainShippedGainPos"] = DatRcrdAdjsted.DataGainShipped.GainPosition;
				Row["CDatGainShippedGainFeedfrwrd"] = DatRcrdAdjsted.DataGainShipped.GainFeedforward;
				Row["CDatGainShippedGainPrprtnlLoopVel"] = DatRcrdAdjsted.DataGainShipped.GainProportionalLoopSpeed;
				Row["CDatGainShippedCnstntTimeIntgrlLoopVel"] = DatRcrdAdjsted.DataGainShipped.ConstantTimeIntegralLoopSpeed;
				Row["CDatGainShippedGainIntgrlLoopVel"] = DatRcrdAdjsted.DataGainShipped.GainIntegralLoopSpeed;
				Row["CDatGainShippedCnstntTimeFiltrTrq"] = DatRcrdAdjsted.DataGainShipped.ConstantTimeFilterTorque;
				Row["CDatGainShippedNoBandCntrlCrrnt"] = DatRcrdAdjsted.DataGainShipped.NoBandControlCurrent;
				Row["CDatGainAdjstedNoGain"] = DatRcrdAdjsted.DataGainAdjustered.NoGain;
				Row["CDatGainAdjstedGainPos"] = DatRcrdAdjsted.DataGainAdjustered.GainPosition;
				Row["CDatGainAdjstedGainFeedfrwrd"] = DatRcrdAdjsted.DataGainAdjustered.GainFeedforward;
				Row["CDatGainAdjstedBandCntrlVel"] = DatRcrdAdjsted.DataGainAdjustered.BandControlSpeed;
				Row["CDatGainAdjstedRateAttnuatn"] = DatRcrdAdjsted.DataGainAdjustered.RateAttenuation;
				Row["CDatGainAdjstedCnstntTimeFiltrTrq"] = DatRcrdAdjsted.DataGainAdjustered.ConstantTimeFilterTorque;
				Row["CDatGainAdjstedFreqBreakPI"] = DatRcrdAdjsted.DataGainAdjustered.FrequencyBreakPI;
				Row["CDatGainAdjstedNoBandCntrlCrrnt"] = DatRcrdAdjsted.DataGainAdjustered.NoBandControlCurrent;
				Row["CDatGainAdjstedNoRuleTuningChanged"] = DatRcrdAdjsted.DataGainAdjustered.NoRuleTuningChanged;
				Row["CDatGainAdjstedLoadCrrier"] = DatRcrdAdjsted.DataGainAdjustered.LoadCarrier;
				Row["CDatGainAdjstedFlgReflectCffcntFrctnViscs"] = DatRcrdAdjsted.DataGainAdjustered.FlagReflectCoefficientFrictionViscosity;
				Row["CDatGainAdjstedTypeBaseGainAdjstManu"] = DatRcrdAdjsted.DataGainAdjustered.TypeBaseGainAdjusterManual;
				Row["CDatGainAdjstedTypeDirAdjstManu"] = DatRcrdAdjsted.DataGainAdjustered.TypeDirectionalityAdjusterManual;
				Row["CDatGainAdjstedTypeCntntsAdjstManu"] = DatRcrdAdjsted.DataGainAdjustered.TypeContentsAdjusterManual;

				OffBrdTuneDll_Internl.ListDatRcrdAdjsted.Rows.Add(Row);
			}
			catch(System.AccessViolationException E){throw new System.AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArgumentOutOfRangeException E){throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArithmeticException E){throw new System.ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.InvalidOperationException E){throw new System.InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.Exception E){throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
		}

		/// <summary>
		/// Chooses the default file name from the motor category. Only PM is further split by
		/// gain/power type.
		/// </summary>
		public string GetDefaultNameFileDataRecordAdjsted()
		{
			try
			{
				// Both properties must be set even for categories whose file name does not depend
				// on gain/power type.
				if(EntityTypeGainAndPower == TypeGainAndPower.Undefined)
				{
					throw new System.InvalidOperationException("property name= TypeGainAndPower");
				}

				if(EntityCategoryMotor == CategoryMotor.Undefined)
				{
					throw new System.InvalidOperationException("property name= CategoryMotor");
				}

				string Name;
				switch(EntityCategoryMotor)
				{
				case CategoryMotor.Ac200V:
					Name = "DatRcrdAdjsted_200V_AC.orcd";
					break;

				case CategoryMotor.Ac24V:
					Name = "DatRcrdAdjsted_24V_AC.orcd";
					break;

				case CategoryMotor.Pm24V:
					switch(EntityTypeGainAndPower)
					{
					case TypeGainAndPower.GainSchedulingBoostUp:
						Name = "DatRcrdAdjsted_24V_PM_GSBU.orcd";
						break;
					case TypeGainAndPower.GainScheduling:
						Name = "DatRcrdAdjsted_24V_PM_GS.orcd";
						break;
					case TypeGainAndPower.BoostUp:
						Name = "DatRcrdAdjsted_24V_PM_BU.orcd";
						break;
					case TypeGainAndPower.Default:
						Name = "DatRcrdAdjsted_24V_PM.orcd";
						break;
					// Any other gain/power value falls back to the plain PM name.
					default:
						Name = "DatRcrdAdjsted_24V_PM.orcd";
						break;
					}
					break;

				case CategoryMotor.Dc24V:
					Name = "DatRcrdAdjsted_24V_DC.orcd";
					break;

				default:
					throw new System.Exception("EntityCategoryMotor Error");
				}

				return(Name);
			}
			catch(System.AccessViolationException E){throw new System.AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArgumentOutOfRangeException E){throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArithmeticException E){throw new System.ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.InvalidOperationException E){throw new System.InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.Exception E){throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
		}

		/// <summary>
		/// Overwrites every field of the row at the given index. The row keeps its NoData.
		/// </summary>
		public void UpdateDataRecordAdjsted(Int16 NoDatRcrdAdjsted,DataRecordAdjusted DatRcrdAdjsted)
		{
			try
			{
				if(NoDatRcrdAdjsted < 0 || NoDatRcrdAdjsted >= OffBrdTuneDll_Internl.ListDatRcrdAdjsted.Rows.Count)
				{
					throw new ArgumentOutOfRangeException("param name= NoDatRcrdAdjsted");
				}

				DataRow Row = OffBrdTuneDll_Internl.ListDatRcrdAdjsted.Select("NoData =" + NoDatRcrdAdjsted.ToString())[0];

				Row["StrCmmnt"] = DatRcrdAdjsted.StringComment;
				Row["CDatTypeActuatorNoTypeOrderd"] = DatRcrdAdjsted.DataTypeActuator.NoTypeOrderd;
				Row["CDatTypeActuatorNoVerDatTypeActuator"] = DatRcrdAdjsted.DataTypeActuator.NoVerDataTypeActuator;
				Row["CDatTypeActuatorNoVerDatLmtrAdjstBand"] = DatRcrdAdjsted.DataTypeActuator.NoVerDataLimiterAdjusterBand;
				Row["CDatTypeActuatorNoVerDatAdjstManuEasily"] = DatRcrdAdjsted.DataTypeActuator.NoVerDataAdjusterManualEasily;
				Row["CDatTypeActuatorNoAtrDatActuator"] = DatRcrdAdjsted.DataTypeActuator.NoAttributeDataActuator;
				Row["CDatTypeActuatorNoAtrDatLead"] = DatRcrdAdjsted.DataTypeActuator.NoAttributeDataLead;
				Row["CDatTypeActuatorNoAtrDatStroke"] = DatRcrdAdjsted.DataTypeActuator.NoAttributeDataStroke;
				Row["CDatTypeActuatorLenStroke"] = DatRcrdAdjsted.DataTypeActuator.LengthStroke;
				Row["CDatSysIdntifiedInrtiaEquivalnt"] = DatRcrdAdjsted.DataSystemIdentified.InertiaEquivalnt;
				Row["CDatSysIdntifiedTrqFrctnDynamic"] = DatRcrdAdjsted.DataSystemIdentified.TorqueFrictionDynamic;
				Row["CDatSysIdntifiedCffcntFrctnViscs"] = DatRcrdAdjsted.DataSystemIdentified.CoefficientFrictionViscosity;
				Row["CDatSysIdntifiedCnstntSpring"] = DatRcrdAdjsted.DataSystemIdentified.ConstantSpring;
				Row["CDatGainShippedNoGain"] = DatRcrdAdjsted.DataGainShipped.NoGain;
				Row["CDatGainShippedGainPos"] = DatRcrdAdjsted.DataGainShipped.GainPosition;
				Row["CDatGainShippedGainFeedfrwrd"] = DatRcrdAdjsted.DataGainShipped.GainFeedforward;
				Row["CDatGainShippedGainPrprtnlLoopVel"] = DatRcrdAdjsted.DataGainShipped.GainProportionalLoopSpeed;
				Row["CDatGainShippedCnstntTimeIntgrlLoopVel"] = DatRcrdAdjsted.DataGainShipped.ConstantTimeIntegralLoopSpeed;
				Row["CDatGainShippedGainIntgrlLoopVel"] = DatRcrdAdjsted.DataGainShipped.GainIntegralLoopSpeed;
				Row["CDatGainShippedCnstntTimeFiltrTrq"] = DatRcrdAdjsted.DataGainShipped.ConstantTimeFilterTorque;
				Row["CDatGainShippedNoBandCntrlCrrnt"] = DatRcrdAdjsted.DataGainShipped.NoBandControlCurrent;
				Row["CDatGainAdjstedNoGain"] = DatRcrdAdjsted.DataGainAdjustered.NoGain;
				Row["CDatGainAdjstedGainPos"] = DatRcrdAdjsted.DataGainAdjustered.GainPosition;
				Row["CDatGainAdjstedGainFeedfrwrd"] = DatRcrdAdjsted.DataGainAdjustered.GainFeedforward;
				Row["CDatGainAdjstedBandCntrlVel"] = DatRcrdAdjsted.DataGainAdjustered.BandControlSpeed;
				Row["CDatGainAdjstedRateAttnuatn"] = DatRcrdAdjsted.DataGainAdjustered.RateAttenuation;
				Row["CDatGainAdjstedCnstntTimeFiltrTrq"] = DatRcrdAdjsted.DataGainAdjustered.ConstantTimeFilterTorque;
				Row["CDatGainAdjstedFreqBreakPI"] = DatRcrdAdjsted.DataGainAdjustered.FrequencyBreakPI;
				Row["CDatGainAdjstedNoBandCntrlCrrnt"] = DatRcrdAdjsted.DataGainAdjustered.NoBandControlCurrent;
				Row["CDatGainAdjstedNoRuleTuningChanged"] = DatRcrdAdjsted.DataGainAdjustered.NoRuleTuningChanged;
				Row["CDatGainAdjstedLoadCrrier"] = DatRcrdAdjsted.DataGainAdjustered.LoadCarrier;
				Row["CDatGainAdjstedFlgReflectCffcntFrctnViscs"] = DatRcrdAdjsted.DataGainAdjustered.FlagReflectCoefficientFrictionViscosity;
				Row["CDatGainAdjstedTypeBaseGainAdjstManu"] = DatRcrdAdjsted.DataGainAdjustered.TypeBaseGainAdjusterManual;
				Row["CDatGainAdjstedTypeDirAdjstManu"] = DatRcrdAdjsted.DataGainAdjustered.TypeDirectionalityAdjusterManual;
				Row["CDatGainAdjstedTypeCntntsAdjstManu"] = DatRcrdAdjsted.DataGainAdjustered.TypeContentsAdjusterManual;
			}
			catch(System.AccessViolationException E){throw new System.AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArgumentOutOfRangeException E){throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArithmeticException E){throw new System.ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.InvalidOperationException E){throw new System.InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.Exception E){throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
		}

		/// <summary>
		/// Writes a 36-byte header plus 120 bytes per record, then a 4-byte checksum. For example,
		/// 3 records give 36 + 360 = 396 bytes of data, a 400-byte buffer, and the checksum at
		/// offsets 396..399.
		/// </summary>
		public void WriteFileDataRecordAdjsted(string NameFileWrt)
		{
			FileStream fs = null;

			try
			{
				int NumberOfByteHeader = 36;
				int NumberOfByteOneRcrdData = 120;
				int CountRecord = OffBrdTuneDll_Internl.ListDatRcrdAdjsted.Rows.Count;

				int Verificationbit = NumberOfByteHeader + NumberOfByteOneRcrdData * CountRecord;
				// sizeof(byte) is 1, so DaSize equals Verificationbit.
				int DaSize = Verificationbit / sizeof(byte);

				byte[] ByteArray = new byte[DaSize + sizeof(int)];

				if(OffBrdTuneDll_Internl.SetDatFileDatRcrdAdjstedFrmt2(ref ByteArray, 1) != 0)
				{
					throw new System.Exception("SetDatFileDatRcrdAdjstedFrmt2");
				}

				// The checksum is computed over the full buffer length, including its last 4
				// bytes, before the result is stored into those same 4 bytes.
				Buffer.BlockCopy(BitConverter.GetBytes(OffBrdTuneDll_Internl.CalcChkSum(ref ByteArray, DaSize + sizeof(int))), 0, ByteArray, Verificationbit, sizeof(int));
				// FileMode.Create replaces an existing file. The file is opened only after the
				// buffer is fully built, so a failure while building leaves an existing file
				// untouched.
				fs = new FileStream(NameFileWrt, FileMode.Create, FileAccess.Write);
				fs.Write(ByteArray,0,DaSize + sizeof(int));
			}
			catch(System.AccessViolationException E){throw new System.AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArgumentOutOfRangeException E){throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArithmeticException E){throw new System.ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.InvalidOperationException E){throw new System.InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.Exception E){throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			finally
			{
				if(fs != null)
				{
					fs.Close();
				}
			}
		}

		/// <summary>
		/// Estimates an error count as maximum speed times encoder pulses, divided by the lead
		/// scaled down by 1000 and by the gain, times 1.5, rounded half away from zero. For
		/// example, MaxVel 500, PlsEnc 8192, lead 10 and gain 30 give 500 × 8192 / 0.01 / 30 × 1.5
		/// = 20480000.
		/// </summary>
		public UInt64 CalculateCountErrFromStationaryErr(Int16 GainPos,UInt64 PlsEnc)
		{
			try
			{
				// Actuator type, lead and stroke must all be set before calling. A value of -1
				// marks lead or stroke as unset.
				if(EntityStringTypeActuator.Length == 0)
				{
					throw new System.InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
				}
				if(EntityLengthLead == -1)
				{
					throw new System.InvalidOperationException("property name= LengthLead, NoAttrDataLead");
				}
				if(EntityLengthStroke == -1)
				{
					throw new System.InvalidOperationException("property name= LengthStroke");
				}
				if(GainPos <= 0)
				{
					throw new ArgumentOutOfRangeException("param name= GainPos");
				}
				// PlsEnc is unsigned, so this check only rejects 0.
				if(PlsEnc <= 0)
				{
					throw new ArgumentOutOfRangeException("param name= PlsEnc");
				}

				CAtrDatActuatorOffBrdTune DatActuator = new CAtrDatActuatorOffBrdTune();
				if(OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(EntityNoAttrDataActuator,ref DatActuator) != 0)
				{
					throw new System.Exception("GetAtrDatActuatorOffBrdTune");
				}

				// A gain above 30 is treated as 30, which caps how small the result can get. The
				// cap is applied after the range check, so an oversized gain is accepted.
				if(GainPos > 30)
				{
					GainPos = 30;
				}

				CAtrDatStrokeOffBrdTune DatStroke = new CAtrDatStrokeOffBrdTune();
				if(OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke,ref DatStroke) != 0)
				{
					throw new System.Exception("GetAtrDatStrokeOffBrdTune");
				}

				// The value is computed in double and then cast to UInt64 after rounding.
				return((UInt64)Math.Round((double)DatStroke.MaxVel * (double)PlsEnc / (EntityLengthLead / 1000.0) / GainPos * 1.5, MidpointRounding.AwayFromZero));
			}
			catch(System.AccessViolationException E){throw new System.AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArgumentOutOfRangeException E){throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArithmeticException E){throw new System.ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.InvalidOperationException E){throw new System.InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.Exception E){throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
		}

		/// <summary>
		/// Returns the actuator type name in the current TypeLanguage for the given attribute
		/// number. A non-zero status from the lookup is raised as an exception.
		/// </summary>
		public string GetStringTypeActuator(Int16 NoAtrDatActuator)
		{
			try
			{
				string StrTypeActuator = String.Empty;
				if(OffBrdTuneDll_Internl.GetStrTypeActuatorOffBrdTune(TypeLanguage, NoAtrDatActuator, ref StrTypeActuator) != 0)
				{
					throw new System.Exception("GetStrTypeActuatorOffBrdTune");
				}

				return(StrTypeActuator);
			}
			catch(System.AccessViolationException E){throw new System.AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArgumentOutOfRangeException E){throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.ArithmeticException E){throw new System.ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.InvalidOperationException E){throw new System.InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
			catch(System.Exception E){throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + E.Message);}
		}
	}
}
