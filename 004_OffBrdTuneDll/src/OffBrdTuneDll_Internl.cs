using System;
using System.Data;
using System.IO;                    //File
using System.Linq;                  //Enumerable.Intersect ,
using System.Reflection;            //MethodBase

using System.Text;                  //Encoding

namespace OffBrdTuneDll{
    internal partial class OffBrdTuneDll_Internl{

#region ShuechiFl ==================================================================================================

        /// <summary>
        /// Holds the file header; ReadDatFileAtrDatActuatorFrmt1 reads the record counts from row
        /// 0, so this table must already hold a filled row before that method runs.
        /// </summary>
        internal DataTable DatPartHeadFileActuator;
        internal DataTable ListAtrDatActuator;
        internal DataTable ListAtrDatStrType;
        internal DataTable ListAtrDatLead;
        internal DataTable ListAtrDatStroke;
        internal DataTable ListAtrDatMotor;
        /// <summary>
        /// Each row gives one load-carrier link with a head index into ListDatInterrlationAccVel
        /// and previous and next indices within this same table.
        /// </summary>
        internal DataTable ListDatLinkLoadCrrierToAccVel;
        /// <summary>
        /// Each row gives one acceleration entry with a velocity limit and previous and next
        /// indices, so the rows form chains that start from the links table.
        /// </summary>
        internal DataTable ListDatInterrlationAccVel;

        internal DataTable DatPartHeadFileDatRcrdAdjsted;
        internal DataTable ListDatRcrdAdjsted;
        
        internal DataTable DatPartHeadFileDatLimtrAdjst;
        internal DataTable ListDatLimtrAdjst;


        private OffBrdTuneDll_Cmmn  OffBrdTuneDll_Cmmn;
        /// <summary>
        /// Every failure is rethrown as the same exception type with this class name put in front
        /// of the message. Callers see a readable chain of names joined by "&lt;-", but the
        /// original stack trace and inner exception are not kept.
        /// </summary>
        public OffBrdTuneDll_Internl(){
            try{
                OffBrdTuneDll_Cmmn          = new OffBrdTuneDll_Cmmn();
                // The data files hold Shift-JIS text, a code page that .NET serves only through this provider.
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
           
            }catch ( AccessViolationException e ){
                throw new AccessViolationException( GetType().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArgumentOutOfRangeException e ){
                throw new ArgumentOutOfRangeException( GetType().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArithmeticException e ){
                throw new ArithmeticException( GetType().Name + "\r\n <- \r\n" + e.Message);
            }catch ( InvalidOperationException e ){
                throw new InvalidOperationException( GetType().Name + "\r\n <- \r\n" + e.Message);
            }catch ( Exception e ){
                throw new Exception( GetType().Name + "\r\n <- \r\n" + e.Message);
            }
        }


#region UtilProcs ================================================================================================

        /// <summary>
        /// Rejects a file smaller than the layout needs, or one whose length is not a whole number
        /// of 4-byte words. CalcChkSum sums the data as 32-bit words, so a partial last word cannot
        /// be checked. A larger file is still accepted. Returns 0 on success and throws otherwise.
        /// </summary>
        internal int ChkSizFileInit( int SizFileOpened , int SizFileCalced ){
            try{
                if( SizFileOpened < SizFileCalced ){
                    throw new ArgumentOutOfRangeException("param name= SizFileOpened");
                }
                // The same exception type and text are used for both checks, so a caller cannot
                // tell from the exception alone whether the file was too short or misaligned.
                if( ( SizFileOpened % 4 ) != 0 ){
                    throw new ArgumentOutOfRangeException("param name= SizFileOpened");
                }

                return 0;
            }catch ( AccessViolationException e ){
                throw new AccessViolationException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArgumentOutOfRangeException e ){
                throw new ArgumentOutOfRangeException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArithmeticException e ){
                throw new ArithmeticException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( InvalidOperationException e ){
                throw new InvalidOperationException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( Exception e ){
                throw new Exception( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }


        /// <summary>
        /// The last 4 bytes of the buffer hold the stored checksum, and CalcChkSum leaves them out
        /// of its sum. SizAry must be at least 4; a smaller value gives a negative offset, and
        /// BlockCopy throws, which is rewrapped below.
        /// </summary>
        internal int ChkSumFile( ref byte[] refTmplDat , int SizAry /*byte size of refTmplDat*/){
            try{
                int     iDatSumCalced   = CalcChkSum( ref refTmplDat , SizAry );
                int[]   aiDatSumTmplFle = new int[1];
    
                // The stored value is read in the host byte order, the same order CalcChkSum uses
                // for the data words, so the two values can be compared directly.
                Buffer.BlockCopy( refTmplDat , SizAry - 4 , aiDatSumTmplFle , 0 , 4 );
                int     iDatSumTmplFle = aiDatSumTmplFle[0];
    
                // A mismatch is thrown as a plain Exception, so callers catching
                // ArgumentOutOfRangeException for size errors will not catch it.
                if( iDatSumCalced != iDatSumTmplFle ){
                    throw new Exception( "ChkSumCalc Error");
                }
                return 0;
            }catch ( AccessViolationException e ){
                throw new AccessViolationException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArgumentOutOfRangeException e ){
                throw new ArgumentOutOfRangeException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArithmeticException e ){
                throw new ArithmeticException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( InvalidOperationException e ){
                throw new InvalidOperationException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( Exception e ){
                throw new Exception( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }


        /// <summary>
        /// Sums every 32-bit word except the last, which is the checksum slot. For a 380-byte file
        /// that is 95 words, and words 0 to 93 are added. The int addition runs unchecked by
        /// default, so the sum wraps modulo 2^32 rather than throwing. When SizAry is 0 or 4, no
        /// word is added and the result is 0.
        /// </summary>
        internal int CalcChkSum( ref byte[] refTmplDat , int SizAry /*byte size of refTmplDat*/){
            try{
                if( ( SizAry % 4 ) != 0 ){
                    throw ( new ArgumentOutOfRangeException("param name= SizAry"));
                }
                // The length must be a multiple of 4, or the copy below would leave a partial
                // word.
                long    lQntAry         = ( SizAry / 4 );
                int[]   aiRmptDatOneDwd = new Int32[ lQntAry ];

                // refTmplDat must be at least SizAry bytes long, or BlockCopy throws
                // ArgumentException, which falls through to the general Exception clause.
                Buffer.BlockCopy( refTmplDat , 0 , aiRmptDatOneDwd , 0 , SizAry );
                int     iDatSum = 0;
                // The loop stops one word short on purpose, so the stored checksum is never added
                // into its own sum.
                long    lItr    = lQntAry - 1;
                for( int ii = 0 ; ii < lItr ; ii++ ){
                    iDatSum += aiRmptDatOneDwd[ii];
                }
                return  iDatSum;
            }catch ( AccessViolationException e ){
                throw new AccessViolationException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArgumentOutOfRangeException e ){
                throw new ArgumentOutOfRangeException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArithmeticException e ){
                throw new ArithmeticException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( InvalidOperationException e ){
                throw new InvalidOperationException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( Exception e ){
                throw new Exception( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }
#endregion // ================================================================================================ UtilProcs

        /// <summary>
        /// Parses the actuator parameter body into the seven tables, in file order: actuator, lead,
        /// stroke, motor, link, then acceleration/velocity. One running offset walks the sections
        /// back to back, so the sections must be read in this order and each record must advance by
        /// exactly its fixed size. Otherwise every later field shifts.
        /// </summary>
        internal int ReadDatFileAtrDatActuatorFrmt1( ref byte[] refDatReaded , int SizFileOpened/* byte size*/){
            try{
                // The tables are given their columns again on every call, before rows are added.
                SetColumnsDataTable_ListAtrDatActuator();
                SetColumnsDataTable_ListAtrDatStrType();
                SetColumnsDataTable_ListAtrDatLead();
                SetColumnsDataTable_ListAtrDatStroke();
                SetColumnsDataTable_ListAtrDatMotor();
                SetColumnsDataTable_ListDatLinkLoadCrrierToAccVel();
                SetColumnsDataTable_ListDatInterrlationAccVel();

                DataRow DatPartHeadFileActuator_Row  = DatPartHeadFileActuator.Rows[0];

                // The header columns are unboxed as int, so they must hold Int32 values; any other
                // type throws InvalidCastException. A negative count skips its loop but still
                // reduces the expected size.
                long    lQntAtrDatActuator                              = (int)DatPartHeadFileActuator_Row[ "QntAtrDatActuator"];                                        
                long    lQntAtrDatLead                                  = (int)DatPartHeadFileActuator_Row[ "QntAtrDatLead"];                                            
                long    lQntAtrDatStroke                                = (int)DatPartHeadFileActuator_Row[ "QntAtrDatStroke"];                                          
                long    lQntAtrDatMotor                                 = (int)DatPartHeadFileActuator_Row[ "QntAtrDatMotor"];                                           
                long    lQntDatLinkLoadCrrierToAccVel                   = (int)DatPartHeadFileActuator_Row[ "QntDatLinkLoadCrrierToAccVel"];                             
                long    lQntDatInterrlationAccVel                       = (int)DatPartHeadFileActuator_Row[ "QntDatInterrlationAccVel"];                                 

                //チェクサム除いたファイルのサイズ

                long    lCalcLenFile = 32 + 144 * lQntAtrDatActuator + 48 * lQntAtrDatLead + 48 * lQntAtrDatStroke + 72 * lQntAtrDatMotor + 16 * lQntDatLinkLoadCrrierToAccVel + 16 * lQntDatInterrlationAccVel + 4;
             
                // File Size check
                if( ChkSizFileDatRead( SizFileOpened , lCalcLenFile ) != 0 ){
                    throw new Exception("ChkSizFileDatRead");
                }
         
                string          sData;
                // These one-element arrays are reused as BlockCopy targets, so each value is read
                // in the host byte order, little-endian on x86.
                short[]         aiData16bit                             = new short[1];
                int[]           aiData32bit                             = new int[1];
                
                int             iByteSzToCopy;
                // Records start just after the 32-byte header.
                int             iNextOffsetToCopy   = 32;
                byte[]          aiDataCoded         = new byte[64];
                
                // Actuator record, 144 bytes: a 64-byte name, eight 2-byte fields, then eight
                // groups of 8 bytes (three indices plus 2 unused bytes).
                for( int ii = 0 ; ii < lQntAtrDatActuator ; ii++ ){
                    DataRow oDataRow_AtrDatActuator   = ListAtrDatActuator.NewRow();
                    DataRow oDataRow_AtrDatStrType    = ListAtrDatStrType.NewRow();
                    
                    oDataRow_AtrDatActuator[ "NoData"]  = ii;
                    oDataRow_AtrDatStrType [ "NoData"]  = ii;

                    iByteSzToCopy                                           = 64;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiDataCoded , 0 , iByteSzToCopy );
                    // The whole 64-byte buffer is decoded and trailing NUL padding is trimmed. A
                    // NUL in the middle of the name is kept, along with any bytes after it.
                    sData                                                   = Encoding.GetEncoding("Shift-JIS").GetString( aiDataCoded );
                    oDataRow_AtrDatStrType          [ "StrType_JPN"]        = sData.TrimEnd('\0');
                    // The English column gets the same decoded text as the Japanese one, since the
                    // record holds only one name.
                    oDataRow_AtrDatStrType          [ "StrType_ENG"]        = sData.TrimEnd('\0');
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    
                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatActuator         [ "NoAtrDatMotor"]      = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatActuator         [ "MassSlider"]         = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatActuator         [ "DiamtrScrew"]        = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatActuator         [ "MrgnScrew"]          = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatActuator         [ "MinStroke"]          = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatActuator         [ "MaxStroke"]          = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatActuator         [ "NoTypeMotion"]       = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatActuator         [ "RatedLvLoad"]        = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    // Each of the eight groups fills its own column set, named by jj, with lead
                    // index, first stroke index and first link index. The fourth 2-byte word in
                    // each group is skipped.
                    for( int jj = 0 ; jj < 8 ; jj++ ){
                        iByteSzToCopy                                           = 2;
                        Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                        oDataRow_AtrDatActuator         [ GetNameColDataTableNoAtrDatLead( jj )]        = aiData16bit[0];
                        iNextOffsetToCopy                                       += iByteSzToCopy;

                        iByteSzToCopy                                           = 2;
                        Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                        oDataRow_AtrDatActuator         [ GetNameColDataTableNoAtrDatStrokeFrst( jj )]        = aiData16bit[0];
                        iNextOffsetToCopy                                       += iByteSzToCopy;

                        iByteSzToCopy                                           = 2;
                        Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                        oDataRow_AtrDatActuator         [ GetNameColDataTableNoDatLinkLoadCrrierToAccVelFrst( jj )]        = aiData16bit[0];
                        iNextOffsetToCopy                                       += iByteSzToCopy;

                        // The unused word keeps each group at 8 bytes, so 8 x 8 = 64 bytes and the
                        // record totals 144.
                        iNextOffsetToCopy                                       += 2;

                    }


                    // This value does not come from the file; every actuator row starts with
                    // TypeTrtmnt 0.
                    oDataRow_AtrDatActuator         [ "TypeTrtmnt"]          = 0;

                    // add a row
                    ListAtrDatActuator.Rows.Add(     oDataRow_AtrDatActuator ); 
                    ListAtrDatStrType .Rows.Add(     oDataRow_AtrDatStrType ); 


                }
                
                // Lead record, 48 bytes: nine 4-byte fields (36), five 2-byte fields (10), then 2
                // unused bytes.
                for( int ii = 0 ; ii < lQntAtrDatLead ; ii++ ){
                    DataRow oDataRow_AtrDatLead                  = ListAtrDatLead.NewRow();

                    oDataRow_AtrDatLead             [ "NoData"]             = ii;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "LenLead"]            = aiData32bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "InrtiaFixed"]        = aiData32bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "RatedAccHorzntal"]   = aiData32bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "RatedAccVertcal"]    = aiData32bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "MaxAccHorzntal"]     = aiData32bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "MaxAccVertcal"]      = aiData32bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "TrqFrctnDynamic"]    = aiData32bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "CffcntFrctnViscs"]   = aiData32bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "TrqAccRegulated"]    = aiData32bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "NumrtrRatioGear"]    = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "DnmintrRatioGear"]   = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "NoRuleTuning"]       = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "NoRuleTuning_OverRatedLoad"]       = aiData16bit[0];
                    iNextOffsetToCopy                                       += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatLead             [ "StepSizStrokeCalcGain"] = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    // These 2 unused bytes bring the record to 48 and keep the next record on a
                    // 4-byte boundary.
                    iNextOffsetToCopy               += 2;


                    // add a row
                    ListAtrDatLead.Rows.Add(oDataRow_AtrDatLead ); 
                }
                

                // Stroke record, 48 bytes: two 2-byte fields, four 4-byte fields, nine 2-byte
                // fields, 2 unused bytes, one 4-byte field, then previous and next stroke indices.
                for( int ii = 0 ; ii < lQntAtrDatStroke ; ii++ ){
                    DataRow oDataRow_AtrDatStroke             = ListAtrDatStroke.NewRow();

                    oDataRow_AtrDatStroke           [ "NoData"]                    = ii;


                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "MaxStrokeCovered"]          = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "OfstStrokeEfct"]            = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "CffcntMassDpndStroke"]      = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "LoadCrrierRefrnceGain"]     = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "MassCapactyHorzntal"]       = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "MassCapactyVertcal"]        = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "MaxVel"]                    = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;
                    
                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "GainPos"]                   = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "GainFeedfrwrd"]             = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "BandCntrlVel"]              = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "RateAttnuatn"]              = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "CnstntTimeFiltrTrq"]        = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "CnstntTimeFiltrTrq_OverRatedLoad"]        = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "NoBandCntrlCrrnt"]          = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "MinRatioBandCntrlCrrnt"]    = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    // The unused word comes before CnstntSpring so that the 4-byte field starts at
                    // offset 40 within the record.
                    iNextOffsetToCopy               += 2;


                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "CnstntSpring"]              = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    // Previous and next indices chain stroke rows together; they are stored as
                    // read and not checked against lQntAtrDatStroke.
                    oDataRow_AtrDatStroke           [ "NoAtrDatStrokePrev"]        = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatStroke           [ "NoAtrDatStrokeNext"]        = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    // add a row
                    ListAtrDatStroke.Rows.Add(oDataRow_AtrDatStroke ); 
                }

                

                // Motor record, 72 bytes: a 20-byte name, twelve 4-byte fields (48), then 4 unused
                // bytes.
                for( int ii = 0 ; ii < lQntAtrDatMotor ; ii++ ){
                    DataRow oDataRow_AtrDatMotor                  = ListAtrDatMotor.NewRow();

                    oDataRow_AtrDatMotor            [ "NoData"]             = ii;


                    iByteSzToCopy                                           = 20;
                    // Only 20 bytes are copied into the 64-byte buffer, so the decode below is
                    // limited to those 20. Bytes left over from the actuator name beyond position
                    // 20 are not read.
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiDataCoded , 0 , iByteSzToCopy );
                    sData                                                   = Encoding.GetEncoding("Shift-JIS").GetString( aiDataCoded , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor             [ "StrType"]        = sData.TrimEnd('\0');
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "CnstntTrq"]          = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "RatedCrrnt"]         = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "InrtiaRotor"]        = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "RatedTrq"]           = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "MaxTrq"]             = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "RatedVel"]           = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "MaxVel"]             = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy);
                    oDataRow_AtrDatMotor            [ "MaxVelPowr"]         = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "CffcntDprssionPowr"] = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "RatedTempRised"]     = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "MaxTempRised"]       = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                           = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_AtrDatMotor            [ "ConstTimeTmp"]       = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    // The trailing 4 unused bytes bring the record to 72.
                    iNextOffsetToCopy               += 4;

                    // add a row
                    ListAtrDatMotor.Rows.Add(oDataRow_AtrDatMotor ); 
                }

                // Link record, 16 bytes: a 4-byte load, four 2-byte fields, then 4 unused bytes.
                for( int ii = 0 ; ii < lQntDatLinkLoadCrrierToAccVel ; ii++ ){
                    DataRow oDataRow_DatLinkLoadCrrierToAccVel    = ListDatLinkLoadCrrierToAccVel.NewRow();

                    oDataRow_DatLinkLoadCrrierToAccVel[ "NoData"]                               = ii;

                    iByteSzToCopy                                                               = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_DatLinkLoadCrrierToAccVel[ "LoadCrrier"]                           = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                                               = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_DatLinkLoadCrrierToAccVel[ "TypeDirInstll"]                        = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                                               = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    // This is the first index into ListDatInterrlationAccVel for this link; it is
                    // not range-checked here.
                    oDataRow_DatLinkLoadCrrierToAccVel[ "NoDatInterrlationAccVelFrst"]          = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                                               = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_DatLinkLoadCrrierToAccVel[ "NoDatLinkLoadCrrierToAccVel_Prev"]     = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                                               = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_DatLinkLoadCrrierToAccVel[ "NoDatLinkLoadCrrierToAccVel_Next"]     = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iNextOffsetToCopy               += 4;

                    // add a row
                    ListDatLinkLoadCrrierToAccVel.Rows.Add( oDataRow_DatLinkLoadCrrierToAccVel ); 


                }
                
                // Acc/vel record, 16 bytes: a 4-byte acceleration, a 2-byte velocity, 6 unused
                // bytes, then previous and next indices.
                for( int ii = 0 ; ii < lQntDatInterrlationAccVel ; ii++ ){
                    DataRow oDataRow_DatInterrlationAccVel    = ListDatInterrlationAccVel.NewRow();

                    oDataRow_DatInterrlationAccVel  [ "NoData"]                                 = ii;


                    iByteSzToCopy                                                               = 4;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData32bit , 0 , iByteSzToCopy );
                    oDataRow_DatInterrlationAccVel  [ "Acc"]                                    = aiData32bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                                               = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_DatInterrlationAccVel  [ "MaxVel"]                                 = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    // The 6 unused bytes come between MaxVel and the chain indices, so the indices
                    // sit at offsets 12 and 14 within the record.
                    iNextOffsetToCopy               += 6;


                    iByteSzToCopy                                                               = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy);
                    oDataRow_DatInterrlationAccVel  [ "NoDatInterrlationAccVel_Prev"]           = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    iByteSzToCopy                                                               = 2;
                    Buffer.BlockCopy( refDatReaded , iNextOffsetToCopy , aiData16bit , 0 , iByteSzToCopy );
                    oDataRow_DatInterrlationAccVel  [ "NoDatInterrlationAccVel_Next"]           = aiData16bit[0];
                    iNextOffsetToCopy               += iByteSzToCopy;

                    // add a row
                    ListDatInterrlationAccVel.Rows.Add( oDataRow_DatInterrlationAccVel ); 
                }

                // After the last record the offset equals the computed size minus the 4-byte
                // checksum; any extra bytes the size check allowed are not read.
                return 0;
            }catch ( AccessViolationException e ){
                throw new AccessViolationException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArgumentOutOfRangeException e ){
                throw new ArgumentOutOfRangeException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( ArithmeticException e ){
                throw new ArithmeticException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( InvalidOperationException e ){
                throw new InvalidOperationException( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }catch ( Exception e ){
                throw new Exception( MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

#endregion ========================================================================== ShuechiFl

    }
}
