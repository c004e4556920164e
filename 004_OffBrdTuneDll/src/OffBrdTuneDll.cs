using System;

namespace OffBrdTuneDll {
  public partial class OffBrdTuneDll {

    /// <summary>
    /// Every accessor in this class catches and rethrows the same exception types. Each rethrow
    /// prefixes the message with the accessor's name and " &lt;- ", which builds a call-path trail.
    /// Only the message is kept, not the original exception or its stack. Exception types other
    /// than the four listed are rethrown as plain Exception.
    /// </summary>
    public TypeGainAndPower TypeGainAndPower {
      get {
        try {
          return EntityTypeGainAndPower;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
      set {
        try {
          // The enum is range-checked before it is stored, so a failed check leaves the previous
          // value in place.
          OffBrdTuneDll_Internl.CheckEnumTypeGainAndPower(value);
          EntityTypeGainAndPower = value;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    public CategoryMotor CategoryMotor {
      get {
        try {
          return EntityCategoryMotor;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
      set {
        try {
          // The motor category is checked in the same way before it is stored.
          OffBrdTuneDll_Internl.CheckEnumCategoryMotor(value);
          EntityCategoryMotor = value;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    public TypeOrdered TypeOrdered {
      get {
        try {
          return EntityTypeOrdered;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
      set {
        try {
          // The order type is checked in the same way before it is stored.
          OffBrdTuneDll_Internl.CheckEnumTypeOrdered(value);
          EntityTypeOrdered = value;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    /// <summary>
    /// Returns the array the class holds, not a copy, so a caller that changes it also changes this
    /// object's state.
    /// </summary>
    public String[] ListTypeActuatorCurrentCategoryMotor {
      get {
        try {
          return EntityListTypeActuatorCurrentCategoryMotor;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    public String StringTypeActuator {
      get {
        try {
          return EntityStringTypeActuator;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
      set {
        try {
          EntityStringTypeActuator = value;
          // Looks up the actuator number from its name in the current TypeLanguage. The name is
          // stored first, because the lookup reads EntityStringTypeActuator.
          OffBrdTuneDll_Internl.GetNoAtrDatActuatorOffBrdTune(TypeLanguage, EntityStringTypeActuator, ref EntityNoAttrDataActuator);
          // Refills the list of leads that are valid for the new actuator. Lead and stroke
          // settings made earlier are not reset here.
          OffBrdTuneDll_Internl.SetPropertyAutoDecisionActuator(EntityNoAttrDataActuator, ref EntityListLeadCrntAct);
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    public Int16 NoAttrDataActuator {
      get {
        try {
          return EntityNoAttrDataActuator;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
      set {
        try {
          // The number is stored first, because the name lookup reads it.
          EntityNoAttrDataActuator = value;
          // A nonzero return means no actuator name exists for this number in the current
          // language. The number stays stored even though the call throws.
          if (OffBrdTuneDll_Internl.GetStrTypeActuatorOffBrdTune(TypeLanguage, EntityNoAttrDataActuator, ref EntityStringTypeActuator) != 0) {
            throw new Exception("GetStrTypeActuatorOffBrdTune");
          }
          // Refreshes the valid leads for the actuator, in the same way as the StringTypeActuator
          // setter.
          OffBrdTuneDll_Internl.SetPropertyAutoDecisionActuator(EntityNoAttrDataActuator, ref EntityListLeadCrntAct);
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    /// <summary>
    /// This value is read-only here and is not set by any setter in this file.
    /// </summary>
    public Int16 NoAttrDataMotor {
      get {
        try {
          return EntityNoAttrDataMotor;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    /// <summary>
    /// Returns the array of lead lengths for the current actuator, filled when the actuator is set.
    /// This is the array itself, not a copy.
    /// </summary>
    public Int64[] ListLeadCrntAct {
      get {
        try {
          return EntityListLeadCrntAct;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    public Int64 LengthLead {
      get {
        try {
          return EntityLengthLead;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
      set {
        try {
          // The length is stored before the lookup, so a throw leaves the new length in place
          // alongside the earlier lead number.
          EntityLengthLead = value;
          CAtrDatActuatorOffBrdTune AtrDatActuator = new CAtrDatActuatorOffBrdTune();
          OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(EntityNoAttrDataActuator, ref AtrDatActuator);
          CAtrDatLeadOffBrdTune AtrDataLead = new CAtrDatLeadOffBrdTune();
          // Scans at most the eight lead slots of the current actuator, looking for the one whose
          // LenLead equals the requested length. Each slot read overwrites EntityNoAttrDataLead,
          // so after the loop it holds the number of the last slot looked at.
          Int32 i;
          for (i = 0; i < 8; i++) {
            EntityNoAttrDataLead = AtrDatActuator.AryNoAtrDat[i].NoAtrDatLead;
            // A -1 slot ends the actuator's lead list, so a length that matches none of the leads
            // before it throws here.
            if (EntityNoAttrDataLead == -1) {
              throw new Exception("EntityLengthLead Error");
            }
            OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(EntityNoAttrDataLead, ref AtrDataLead);
            if (EntityLengthLead == AtrDataLead.LenLead) {
              break;
            }
          }
          if (i == 8) {
            throw new Exception("EntityLengthLead Error");
          }
          // Rebuilds the list of mounting directions allowed for the chosen lead. TypeDirInstall
          // is checked against this list.
          OffBrdTuneDll_Internl.SetPropertyAutoDecisionLead(EntityNoAttrDataLead, ref EntityListTypeDirInstallCurrentLead);
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    /// <summary>
    /// This getter has no wrapper, so exceptions from it are not prefixed with the member name.
    /// </summary>
    public Int16 NoAttrDataLead {
      get {
        return EntityNoAttrDataLead;
      }
      set {
        try {
          // Checks the requested lead number against the current actuator's eight lead slots. A -1
          // slot reached before any match throws.
          CAtrDatActuatorOffBrdTune AtrDatActuator = new CAtrDatActuatorOffBrdTune();
          OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(EntityNoAttrDataActuator, ref AtrDatActuator);
          Int32 i;
          for (i = 0; i < 8; i++) {
            if (AtrDatActuator.AryNoAtrDat[i].NoAtrDatLead == -1) {
              throw new Exception("EntityNoAttrDataActuator Error");
            }
            if (value == AtrDatActuator.AryNoAtrDat[i].NoAtrDatLead) {
              break;
            }
          }
          if (i == 8) {
            throw new Exception("EntityNoAttrDataActuator Error");
          }
          // Once the number is stored, the lead length is read back from the lead table, so
          // LengthLead and NoAttrDataLead stay in step.
          EntityNoAttrDataLead = value;
          CAtrDatLeadOffBrdTune AtrDatLead = new CAtrDatLeadOffBrdTune();
          OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(EntityNoAttrDataLead, ref AtrDatLead);
          EntityLengthLead = AtrDatLead.LenLead;
          // Refreshes the allowed mounting directions for the new lead, in the same way as the
          // LengthLead setter.
          OffBrdTuneDll_Internl.SetPropertyAutoDecisionLead(EntityNoAttrDataLead, ref EntityListTypeDirInstallCurrentLead);
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    /// <summary>
    /// Returns the allowed direction names for the current lead, filled by the LengthLead or
    /// NoAttrDataLead setter. This is the array itself, not a copy.
    /// </summary>
    public String[] ListTypeDirInstallCurrentLead {
      get {
        try {
          return EntityListTypeDirInstallCurrentLead;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    public Int16 LengthStroke {
      get {
        try {
          return EntityLengthStroke;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
      set {
        try {
          // Negative strokes are rejected before anything is stored. Zero is accepted and selects
          // the first row in the chain.
          if (value < 0) {
            throw new Exception("EntityLengthStroke Error");
          }
          // The stroke is stored before the row search, so if a later step throws, the new stroke
          // is kept while EntityNoAttrDataStroke still refers to an earlier row.
          EntityLengthStroke = value;
          CAtrDatActuatorOffBrdTune AtrDatActuator = new CAtrDatActuatorOffBrdTune();
          OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(EntityNoAttrDataActuator, ref AtrDatActuator);
          // Finds the current lead in the actuator's slot table and takes that slot's first stroke
          // row as the start of the chain. This depends on EntityNoAttrDataLead already being set,
          // so the lead has to be set before the stroke.
          for (Int32 i = 0; i < 8; i++) {
            // A -1 lead slot ends the actuator's lead list, so reaching one means the current lead
            // is not among this actuator's leads.
            if (AtrDatActuator.AryNoAtrDat[i].NoAtrDatLead == -1) {
              throw new Exception("NoAtrDatLead Error");
            }
            if (AtrDatActuator.AryNoAtrDat[i].NoAtrDatLead == EntityNoAttrDataLead) {
              EntityNoAttrDataStroke = AtrDatActuator.AryNoAtrDat[i].NoAtrDatStrokeFrst;
              break;
            }
          }
          // The row count of the stroke table is the upper bound for the chain walk. Row numbers
          // at or above it end the loop without a further lookup.
          Int32 rows = OffBrdTuneDll_Internl.ListAtrDatStroke.Rows.Count;
          CAtrDatStrokeOffBrdTune AtrDataStroke = new CAtrDatStrokeOffBrdTune();
          // Walks the stroke chain from the first stroke row of the current lead, following
          // NoAtrDatStrokeNext until a row's MaxStrokeCovered is at least the requested stroke.
          // For example, a stroke of 120 with rows covering 100 and then 150 stops on the second
          // row, and EntityNoAttrDataStroke is left holding that row's number.
          while (EntityNoAttrDataStroke < rows) {
            // A -1 link marks the end of the chain, so a stroke longer than every row in the chain
            // throws here.
            if (EntityNoAttrDataStroke == -1) {
              throw new Exception("EntityLengthStroke Error");
            }
            if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref AtrDataStroke) != 0) {
              throw new Exception("GetAtrDatStrokeOffBrdTune");
            }
            // The comparison is inclusive, so a stroke equal to a row's MaxStrokeCovered selects
            // that row rather than the next one.
            if (EntityLengthStroke <= AtrDataStroke.MaxStrokeCovered) {
              break;
            }
            EntityNoAttrDataStroke = AtrDataStroke.NoAtrDatStrokeNext;
          }
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    /// <summary>
    /// This value is only set by the LengthStroke setter's chain walk and has no setter of its own.
    /// </summary>
    public Int16 NoAttrDataStroke {
      get {
        try {
          return EntityNoAttrDataStroke;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    public TypeDirInstall TypeDirInstall {
      get {
        try {
          return EntityTypeDirInstall;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
      set {
        try {
          // Needs an actuator to have been chosen, by name or by number, before a direction can be
          // set. The check reads Length, so a null name is not caught here.
          if (EntityStringTypeActuator.Length == 0) {
            throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
          }
          Int32 i;
          // The direction is matched by its enum name against the strings allowed for the current
          // lead. The match is ordinal and case sensitive.
          for (i = 0; i < EntityListTypeDirInstallCurrentLead.Length; i++) {
            if (value.ToString().Equals(EntityListTypeDirInstallCurrentLead[i])) {
              break;
            }
          }
          // Running off the end of the list means the direction is not allowed for this lead.
          // Setting a lead must therefore come before setting the direction.
          if (i == EntityListTypeDirInstallCurrentLead.Length) {
            throw new Exception("EntityTypeDirInstall Error");
          }
          EntityTypeDirInstall = value;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    public DirectionCoordinatesPlus DirectionCoordinatesPlus {
      get {
        try {
          return EntityDirectionCoordinatesPlus;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
      set {
        try {
          // The coordinate direction is checked in the same way before it is stored.
          OffBrdTuneDll_Internl.CheckEnumDirectionCoordinatesPlus(value);
          EntityDirectionCoordinatesPlus = value;
        }
        catch (AccessViolationException err) {
          throw new AccessViolationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArgumentOutOfRangeException err) {
          throw new ArgumentOutOfRangeException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (ArithmeticException err) {
          throw new ArithmeticException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (InvalidOperationException err) {
          throw new InvalidOperationException(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
        catch (Exception err) {
          throw new Exception(System.Reflection.MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + err.Message);
        }
      }
    }

    #region private member variable

    /// <summary>
    /// Table lookups and enum checks go through this instance. The accessors that use it need it to
    /// be assigned first.
    /// </summary>
    private OffBrdTuneDll_Internl OffBrdTuneDll_Internl;
    internal String[] EntityListTypeActuatorCurrentCategoryMotor;
    internal Int64[] EntityListLeadCrntAct;
    internal String[] EntityListTypeDirInstallCurrentLead;

    #endregion

    #region internal variable area

    /// <summary>
    /// This is the language used to match actuator names to numbers. Changing it changes which name
    /// a given number resolves to.
    /// </summary>
    internal TypeLanguage TypeLanguage;
    internal Int16 RatedLvLoad;
    internal Int64 CffcntDprssionPowr;
    internal Int64 MaxTrqMotor;
    internal Int64 MaxVelPowr;
    internal Int64 RatedTempRised;
    internal Int64 RatedTrq;
    internal Int16 NumrtrRatioGear;
    internal Int16 DnmintrRatioGear;
    internal Int64 TrqAccRegulated;

    #endregion

  }
}
