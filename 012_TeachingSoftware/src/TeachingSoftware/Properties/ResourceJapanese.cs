using System.Text;
using System.Resources;

namespace TeachingSoftware.Properties
{
    public partial class ResourceJapanese
    {
        /// <summary>
        /// Returns the display name for alarm code 0EC9, or null when no culture on the fallback
        /// path has an entry named AlarmNameCode0EC9. Callers that bind the result into markup or
        /// join it with other text should handle null as well as text. Every property below follows
        /// this same pattern and the same rules.
        /// </summary>
        public static string AlarmNameCode0EC9 {
            // When resourceCulture is null, GetString looks up the current UI culture of the
            // calling code. Otherwise it uses the culture held in that field. Either way the
            // lookup falls back from a specific culture to its parent and then to the neutral
            // resources. A missing entry in the Japanese set can therefore show neutral-culture
            // text instead of null, and nothing here reports that the fallback happened.
            get {
                // The key literal has to match the resource entry name character for character,
                // including the uppercase hex digits. Renaming the property does not rename the
                // key. A key with no matching entry is not a compile error; it only shows up at
                // run time as a null result or as text from a fallback culture.
                return ResourceManager.GetString("AlarmNameCode0EC9", resourceCulture);
            }
        }
        /// <summary>
        /// The property does not store the string. Each read runs a new lookup. If the UI culture
        /// changes between two reads, the same property can return two different strings. A
        /// component should read the value once per render if it needs one consistent name.
        /// </summary>
        public static string AlarmNameCode0ECA {
            get {
                // GetString throws MissingManifestResourceException, instead of returning null,
                // when it finds no usable resources at all for the neutral culture. That failure
                // appears on whichever alarm name is read first, not on one particular code.
                return ResourceManager.GetString("AlarmNameCode0ECA", resourceCulture);
            }
        }
        public static string AlarmNameCode0ECB {
            get {
                return ResourceManager.GetString("AlarmNameCode0ECB", resourceCulture);
            }
        }
        public static string AlarmNameCode0ECC {
            get {
                return ResourceManager.GetString("AlarmNameCode0ECC", resourceCulture);
            }
        }
        /// <summary>
        /// The codes are not consecutive. 0ECC is followed by 0ECE, so 0ECD has no property here.
        /// Code that turns a numeric alarm value into a key at run time can reach a name that has
        /// no entry. It needs its own handling for that case, because no accessor exists to fail at
        /// compile time.
        /// </summary>
        public static string AlarmNameCode0ECE {
            get {
                return ResourceManager.GetString("AlarmNameCode0ECE", resourceCulture);
            }
        }
        /// <summary>
        /// After 0ECE the next code is 0ED4, and the next is 0ED8. The gaps between the codes in
        /// this block have no accessors.
        /// </summary>
        public static string AlarmNameCode0ED4 {
            get {
                return ResourceManager.GetString("AlarmNameCode0ED4", resourceCulture);
            }
        }
        public static string AlarmNameCode0ED8 {
            get {
                return ResourceManager.GetString("AlarmNameCode0ED8", resourceCulture);
            }
        }
        public static string AlarmNameCode0EE0 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EE0", resourceCulture);
            }
        }
        public static string AlarmNameCode0EE5 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EE5", resourceCulture);
            }
        }
        /// <summary>
        /// 0EE5 is followed by 0EF5. Inside the 0EF block, 0EF7 and 0EFB are also absent. Together
        /// these are the unlisted codes in this part of the 0E range.
        /// </summary>
        public static string AlarmNameCode0EF5 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EF5", resourceCulture);
            }
        }
        public static string AlarmNameCode0EF6 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EF6", resourceCulture);
            }
        }
        public static string AlarmNameCode0EF8 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EF8", resourceCulture);
            }
        }
        public static string AlarmNameCode0EF9 {
            get {
                return ResourceManager.GetString("AlarmNameCode0EF9", resourceCulture);
            }
        }
        public static string AlarmNameCode0EFA {
            get {
                return ResourceManager.GetString("AlarmNameCode0EFA", resourceCulture);
            }
        }
        public static string AlarmNameCode0EFC {
            get {
                return ResourceManager.GetString("AlarmNameCode0EFC", resourceCulture);
            }
        }
        public static string AlarmNameCode0EFD {
            get {
                return ResourceManager.GetString("AlarmNameCode0EFD", resourceCulture);
            }
        }
        public static string AlarmNameCode0EFE {
            get {
                return ResourceManager.GetString("AlarmNameCode0EFE", resourceCulture);
            }
        }
        /// <summary>
        /// The properties are sorted by the numeric value of their four-hex-digit suffix. That is
        /// why 0FFF comes directly before 1000. Putting new codes in the same order keeps the gaps
        /// easy to see when comparing against the resource file.
        /// </summary>
        public static string AlarmNameCode0FFF {
            get {
                return ResourceManager.GetString("AlarmNameCode0FFF", resourceCulture);
            }
        }
        /// <summary>
        /// 1000 through 1022 form an unbroken run. 0x1022 - 0x1000 + 1 = 0x23, which is 35
        /// properties. Inside this block, any code from the range is known to have an accessor.
        /// </summary>
        public static string AlarmNameCode1000 {
            get {
                return ResourceManager.GetString("AlarmNameCode1000", resourceCulture);
            }
        }
        public static string AlarmNameCode1001 {
            get {
                return ResourceManager.GetString("AlarmNameCode1001", resourceCulture);
            }
        }
        public static string AlarmNameCode1002 {
            get {
                return ResourceManager.GetString("AlarmNameCode1002", resourceCulture);
            }
        }
        public static string AlarmNameCode1003 {
            get {
                return ResourceManager.GetString("AlarmNameCode1003", resourceCulture);
            }
        }
        public static string AlarmNameCode1004 {
            get {
                return ResourceManager.GetString("AlarmNameCode1004", resourceCulture);
            }
        }
        public static string AlarmNameCode1005 {
            get {
                return ResourceManager.GetString("AlarmNameCode1005", resourceCulture);
            }
        }
        public static string AlarmNameCode1006 {
            get {
                return ResourceManager.GetString("AlarmNameCode1006", resourceCulture);
            }
        }
        public static string AlarmNameCode1007 {
            get {
                return ResourceManager.GetString("AlarmNameCode1007", resourceCulture);
            }
        }
        public static string AlarmNameCode1008 {
            get {
                return ResourceManager.GetString("AlarmNameCode1008", resourceCulture);
            }
        }
        public static string AlarmNameCode1009 {
            get {
                return ResourceManager.GetString("AlarmNameCode1009", resourceCulture);
            }
        }
        public static string AlarmNameCode100A {
            get {
                return ResourceManager.GetString("AlarmNameCode100A", resourceCulture);
            }
        }
        public static string AlarmNameCode100B {
            get {
                return ResourceManager.GetString("AlarmNameCode100B", resourceCulture);
            }
        }
        public static string AlarmNameCode100C {
            get {
                return ResourceManager.GetString("AlarmNameCode100C", resourceCulture);
            }
        }
        public static string AlarmNameCode100D {
            get {
                return ResourceManager.GetString("AlarmNameCode100D", resourceCulture);
            }
        }
        public static string AlarmNameCode100E {
            get {
                return ResourceManager.GetString("AlarmNameCode100E", resourceCulture);
            }
        }
        public static string AlarmNameCode100F {
            get {
                return ResourceManager.GetString("AlarmNameCode100F", resourceCulture);
            }
        }
        public static string AlarmNameCode1010 {
            get {
                return ResourceManager.GetString("AlarmNameCode1010", resourceCulture);
            }
        }
        public static string AlarmNameCode1011 {
            get {
                return ResourceManager.GetString("AlarmNameCode1011", resourceCulture);
            }
        }
        public static string AlarmNameCode1012 {
            get {
                return ResourceManager.GetString("AlarmNameCode1012", resourceCulture);
            }
        }
        public static string AlarmNameCode1013 {
            get {
                return ResourceManager.GetString("AlarmNameCode1013", resourceCulture);
            }
        }
        public static string AlarmNameCode1014 {
            get {
                return ResourceManager.GetString("AlarmNameCode1014", resourceCulture);
            }
        }
        public static string AlarmNameCode1015 {
            get {
                return ResourceManager.GetString("AlarmNameCode1015", resourceCulture);
            }
        }
        public static string AlarmNameCode1016 {
            get {
                return ResourceManager.GetString("AlarmNameCode1016", resourceCulture);
            }
        }
        public static string AlarmNameCode1017 {
            get {
                return ResourceManager.GetString("AlarmNameCode1017", resourceCulture);
            }
        }
        public static string AlarmNameCode1018 {
            get {
                return ResourceManager.GetString("AlarmNameCode1018", resourceCulture);
            }
        }
        public static string AlarmNameCode1019 {
            get {
                return ResourceManager.GetString("AlarmNameCode1019", resourceCulture);
            }
        }
        public static string AlarmNameCode101A {
            get {
                return ResourceManager.GetString("AlarmNameCode101A", resourceCulture);
            }
        }
        public static string AlarmNameCode101B {
            get {
                return ResourceManager.GetString("AlarmNameCode101B", resourceCulture);
            }
        }
        public static string AlarmNameCode101C {
            get {
                return ResourceManager.GetString("AlarmNameCode101C", resourceCulture);
            }
        }
        public static string AlarmNameCode101D {
            get {
                return ResourceManager.GetString("AlarmNameCode101D", resourceCulture);
            }
        }
        public static string AlarmNameCode101E {
            get {
                return ResourceManager.GetString("AlarmNameCode101E", resourceCulture);
            }
        }
        public static string AlarmNameCode101F {
            get {
                return ResourceManager.GetString("AlarmNameCode101F", resourceCulture);
            }
        }
        public static string AlarmNameCode1020 {
            get {
                return ResourceManager.GetString("AlarmNameCode1020", resourceCulture);
            }
        }
        public static string AlarmNameCode1021 {
            get {
                return ResourceManager.GetString("AlarmNameCode1021", resourceCulture);
            }
        }
        public static string AlarmNameCode1022 {
            get {
                return ResourceManager.GetString("AlarmNameCode1022", resourceCulture);
            }
        }
        /// <summary>
        /// The C block is sparse, like the 0E block. C000 and C001 are followed directly by C010,
        /// then C170 and C200. A code from this block cannot be assumed to have an entry just
        /// because its neighbours do.
        /// </summary>
        public static string AlarmNameCodeC000 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC000", resourceCulture);
            }
        }
        public static string AlarmNameCodeC001 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC001", resourceCulture);
            }
        }
        public static string AlarmNameCodeC010 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC010", resourceCulture);
            }
        }
        public static string AlarmNameCodeC170 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC170", resourceCulture);
            }
        }
        /// <summary>
        /// C200 through C205 is a run of six consecutive codes. C240 and C2E0 are the only other
        /// entries with the C2 prefix.
        /// </summary>
        public static string AlarmNameCodeC200 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC200", resourceCulture);
            }
        }
        public static string AlarmNameCodeC201 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC201", resourceCulture);
            }
        }
        public static string AlarmNameCodeC202 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC202", resourceCulture);
            }
        }
        public static string AlarmNameCodeC203 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC203", resourceCulture);
            }
        }
        public static string AlarmNameCodeC204 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC204", resourceCulture);
            }
        }
        public static string AlarmNameCodeC205 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC205", resourceCulture);
            }
        }
        public static string AlarmNameCodeC240 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC240", resourceCulture);
            }
        }
        public static string AlarmNameCodeC2E0 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC2E0", resourceCulture);
            }
        }
        /// <summary>
        /// C400 to C402 are consecutive. The list then jumps to C40F, then to the pairs and runs at
        /// C420, C440 and C4E0. The jumps are part of the key set, not missing lines.
        /// </summary>
        public static string AlarmNameCodeC400 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC400", resourceCulture);
            }
        }
        public static string AlarmNameCodeC401 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC401", resourceCulture);
            }
        }
        public static string AlarmNameCodeC402 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC402", resourceCulture);
            }
        }
        public static string AlarmNameCodeC40F {
            get {
                return ResourceManager.GetString("AlarmNameCodeC40F", resourceCulture);
            }
        }
        public static string AlarmNameCodeC420 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC420", resourceCulture);
            }
        }
        public static string AlarmNameCodeC421 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC421", resourceCulture);
            }
        }
        public static string AlarmNameCodeC440 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC440", resourceCulture);
            }
        }
        public static string AlarmNameCodeC441 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC441", resourceCulture);
            }
        }
        public static string AlarmNameCodeC442 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC442", resourceCulture);
            }
        }
        public static string AlarmNameCodeC443 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC443", resourceCulture);
            }
        }
        public static string AlarmNameCodeC4E0 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC4E0", resourceCulture);
            }
        }
        /// <summary>
        /// C800 to C809 is a run of ten codes. The listed C8 codes then continue at C818, C819,
        /// C820 and C831, with no entries in between.
        /// </summary>
        public static string AlarmNameCodeC800 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC800", resourceCulture);
            }
        }
        public static string AlarmNameCodeC801 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC801", resourceCulture);
            }
        }
        public static string AlarmNameCodeC802 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC802", resourceCulture);
            }
        }
        public static string AlarmNameCodeC803 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC803", resourceCulture);
            }
        }
        public static string AlarmNameCodeC804 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC804", resourceCulture);
            }
        }
        public static string AlarmNameCodeC805 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC805", resourceCulture);
            }
        }
        public static string AlarmNameCodeC806 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC806", resourceCulture);
            }
        }
        public static string AlarmNameCodeC807 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC807", resourceCulture);
            }
        }
        public static string AlarmNameCodeC808 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC808", resourceCulture);
            }
        }
        public static string AlarmNameCodeC809 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC809", resourceCulture);
            }
        }
        public static string AlarmNameCodeC818 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC818", resourceCulture);
            }
        }
        public static string AlarmNameCodeC819 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC819", resourceCulture);
            }
        }
        public static string AlarmNameCodeC820 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC820", resourceCulture);
            }
        }
        public static string AlarmNameCodeC831 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC831", resourceCulture);
            }
        }
        public static string AlarmNameCodeC832 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC832", resourceCulture);
            }
        }
        public static string AlarmNameCodeC833 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC833", resourceCulture);
            }
        }
        public static string AlarmNameCodeC840 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC840", resourceCulture);
            }
        }
        public static string AlarmNameCodeC841 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC841", resourceCulture);
            }
        }
        public static string AlarmNameCodeC842 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC842", resourceCulture);
            }
        }
        public static string AlarmNameCodeC843 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC843", resourceCulture);
            }
        }
        /// <summary>
        /// C848 through C851 runs without gaps across the hex digit boundary. C84F is followed by
        /// C850 because the suffix is hexadecimal, not decimal.
        /// </summary>
        public static string AlarmNameCodeC848 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC848", resourceCulture);
            }
        }
        public static string AlarmNameCodeC849 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC849", resourceCulture);
            }
        }
        public static string AlarmNameCodeC84A {
            get {
                return ResourceManager.GetString("AlarmNameCodeC84A", resourceCulture);
            }
        }
        public static string AlarmNameCodeC84B {
            get {
                return ResourceManager.GetString("AlarmNameCodeC84B", resourceCulture);
            }
        }
        public static string AlarmNameCodeC84C {
            get {
                return ResourceManager.GetString("AlarmNameCodeC84C", resourceCulture);
            }
        }
        public static string AlarmNameCodeC84D {
            get {
                return ResourceManager.GetString("AlarmNameCodeC84D", resourceCulture);
            }
        }
        public static string AlarmNameCodeC84E {
            get {
                return ResourceManager.GetString("AlarmNameCodeC84E", resourceCulture);
            }
        }
        public static string AlarmNameCodeC84F {
            get {
                return ResourceManager.GetString("AlarmNameCodeC84F", resourceCulture);
            }
        }
        public static string AlarmNameCodeC850 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC850", resourceCulture);
            }
        }
        public static string AlarmNameCodeC851 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC851", resourceCulture);
            }
        }
        public static string AlarmNameCodeC860 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC860", resourceCulture);
            }
        }
        public static string AlarmNameCodeC861 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC861", resourceCulture);
            }
        }
        public static string AlarmNameCodeC862 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC862", resourceCulture);
            }
        }
        public static string AlarmNameCodeC863 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC863", resourceCulture);
            }
        }
        public static string AlarmNameCodeC864 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC864", resourceCulture);
            }
        }
        public static string AlarmNameCodeC865 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC865", resourceCulture);
            }
        }
        public static string AlarmNameCodeC866 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC866", resourceCulture);
            }
        }
        public static string AlarmNameCodeC867 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC867", resourceCulture);
            }
        }
        public static string AlarmNameCodeC868 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC868", resourceCulture);
            }
        }
        public static string AlarmNameCodeC869 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC869", resourceCulture);
            }
        }
        public static string AlarmNameCodeC86A {
            get {
                return ResourceManager.GetString("AlarmNameCodeC86A", resourceCulture);
            }
        }
        public static string AlarmNameCodeC870 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC870", resourceCulture);
            }
        }
        public static string AlarmNameCodeC871 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC871", resourceCulture);
            }
        }
        public static string AlarmNameCodeC880 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC880", resourceCulture);
            }
        }
        public static string AlarmNameCodeC881 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC881", resourceCulture);
            }
        }
        public static string AlarmNameCodeC882 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC882", resourceCulture);
            }
        }
        public static string AlarmNameCodeC883 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC883", resourceCulture);
            }
        }
        public static string AlarmNameCodeC884 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC884", resourceCulture);
            }
        }
        public static string AlarmNameCodeC885 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC885", resourceCulture);
            }
        }
        public static string AlarmNameCodeC886 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC886", resourceCulture);
            }
        }
        /// <summary>
        /// C887 is absent, so C886 is followed by C888. This is the only gap inside the C880 to
        /// C88D span.
        /// </summary>
        public static string AlarmNameCodeC888 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC888", resourceCulture);
            }
        }
        public static string AlarmNameCodeC889 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC889", resourceCulture);
            }
        }
        public static string AlarmNameCodeC88A {
            get {
                return ResourceManager.GetString("AlarmNameCodeC88A", resourceCulture);
            }
        }
        public static string AlarmNameCodeC88B {
            get {
                return ResourceManager.GetString("AlarmNameCodeC88B", resourceCulture);
            }
        }
        public static string AlarmNameCodeC88C {
            get {
                return ResourceManager.GetString("AlarmNameCodeC88C", resourceCulture);
            }
        }
        public static string AlarmNameCodeC88D {
            get {
                return ResourceManager.GetString("AlarmNameCodeC88D", resourceCulture);
            }
        }
        public static string AlarmNameCodeC890 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC890", resourceCulture);
            }
        }
        public static string AlarmNameCodeC891 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC891", resourceCulture);
            }
        }
        public static string AlarmNameCodeC892 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC892", resourceCulture);
            }
        }
        public static string AlarmNameCodeC893 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC893", resourceCulture);
            }
        }
        public static string AlarmNameCodeC894 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC894", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8A0 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8A0", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8A1 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8A1", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8A2 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8A2", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8A3 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8A3", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8B0 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8B0", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8B1 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8B1", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8B2 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8B2", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8B3 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8B3", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8B4 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8B4", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8B5 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8B5", resourceCulture);
            }
        }
        /// <summary>
        /// C8B6 is absent. C8B5 is followed by C8B7, and the run continues to C8BC.
        /// </summary>
        public static string AlarmNameCodeC8B7 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8B7", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8B8 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8B8", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8B9 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8B9", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8BA {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8BA", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8BB {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8BB", resourceCulture);
            }
        }
        public static string AlarmNameCodeC8BC {
            get {
                return ResourceManager.GetString("AlarmNameCodeC8BC", resourceCulture);
            }
        }
        public static string AlarmNameCodeC900 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC900", resourceCulture);
            }
        }
        public static string AlarmNameCodeC901 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC901", resourceCulture);
            }
        }
        public static string AlarmNameCodeC902 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC902", resourceCulture);
            }
        }
        public static string AlarmNameCodeC903 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC903", resourceCulture);
            }
        }
        public static string AlarmNameCodeC904 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC904", resourceCulture);
            }
        }
        public static string AlarmNameCodeC905 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC905", resourceCulture);
            }
        }
        public static string AlarmNameCodeC906 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC906", resourceCulture);
            }
        }
        public static string AlarmNameCodeC907 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC907", resourceCulture);
            }
        }
        public static string AlarmNameCodeC908 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC908", resourceCulture);
            }
        }
        public static string AlarmNameCodeC909 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC909", resourceCulture);
            }
        }
        /// <summary>
        /// C909 is followed by C910. The hex values C90A to C90F have no properties, even though
        /// the decimal-looking suffixes seem to follow each other.
        /// </summary>
        public static string AlarmNameCodeC910 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC910", resourceCulture);
            }
        }
        public static string AlarmNameCodeC911 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC911", resourceCulture);
            }
        }
        public static string AlarmNameCodeC912 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC912", resourceCulture);
            }
        }
        public static string AlarmNameCodeC913 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC913", resourceCulture);
            }
        }
        public static string AlarmNameCodeC914 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC914", resourceCulture);
            }
        }
        public static string AlarmNameCodeC915 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC915", resourceCulture);
            }
        }
        /// <summary>
        /// C920 through C930 is an unbroken run of 17 codes: 0xC930 - 0xC920 + 1 = 0x11. This
        /// includes C92A to C92F, which would be skipped by anyone counting the suffixes as
        /// decimal.
        /// </summary>
        public static string AlarmNameCodeC920 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC920", resourceCulture);
            }
        }
        public static string AlarmNameCodeC921 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC921", resourceCulture);
            }
        }
        public static string AlarmNameCodeC922 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC922", resourceCulture);
            }
        }
        public static string AlarmNameCodeC923 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC923", resourceCulture);
            }
        }
        public static string AlarmNameCodeC924 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC924", resourceCulture);
            }
        }
        public static string AlarmNameCodeC925 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC925", resourceCulture);
            }
        }
        public static string AlarmNameCodeC926 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC926", resourceCulture);
            }
        }
        public static string AlarmNameCodeC927 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC927", resourceCulture);
            }
        }
        public static string AlarmNameCodeC928 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC928", resourceCulture);
            }
        }
        public static string AlarmNameCodeC929 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC929", resourceCulture);
            }
        }
        public static string AlarmNameCodeC92A {
            get {
                return ResourceManager.GetString("AlarmNameCodeC92A", resourceCulture);
            }
        }
        public static string AlarmNameCodeC92B {
            get {
                return ResourceManager.GetString("AlarmNameCodeC92B", resourceCulture);
            }
        }
        public static string AlarmNameCodeC92C {
            get {
                return ResourceManager.GetString("AlarmNameCodeC92C", resourceCulture);
            }
        }
        public static string AlarmNameCodeC92D {
            get {
                return ResourceManager.GetString("AlarmNameCodeC92D", resourceCulture);
            }
        }
        public static string AlarmNameCodeC92E {
            get {
                return ResourceManager.GetString("AlarmNameCodeC92E", resourceCulture);
            }
        }
        public static string AlarmNameCodeC92F {
            get {
                return ResourceManager.GetString("AlarmNameCodeC92F", resourceCulture);
            }
        }
        public static string AlarmNameCodeC930 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC930", resourceCulture);
            }
        }
        public static string AlarmNameCodeC960 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC960", resourceCulture);
            }
        }
        public static string AlarmNameCodeC968 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC968", resourceCulture);
            }
        }
        public static string AlarmNameCodeC969 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC969", resourceCulture);
            }
        }
        public static string AlarmNameCodeC96A {
            get {
                return ResourceManager.GetString("AlarmNameCodeC96A", resourceCulture);
            }
        }
        public static string AlarmNameCodeC980 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC980", resourceCulture);
            }
        }
        public static string AlarmNameCodeC981 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC981", resourceCulture);
            }
        }
        public static string AlarmNameCodeC982 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC982", resourceCulture);
            }
        }
        public static string AlarmNameCodeC983 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC983", resourceCulture);
            }
        }
        public static string AlarmNameCodeC984 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC984", resourceCulture);
            }
        }
        public static string AlarmNameCodeC985 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC985", resourceCulture);
            }
        }
        /// <summary>
        /// C986 and C987 are absent, so C985 is followed by C988. C989 is followed by C990, which
        /// leaves C98A to C98F without entries as well.
        /// </summary>
        public static string AlarmNameCodeC988 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC988", resourceCulture);
            }
        }
        public static string AlarmNameCodeC989 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC989", resourceCulture);
            }
        }
        public static string AlarmNameCodeC990 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC990", resourceCulture);
            }
        }
        public static string AlarmNameCodeC9C0 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC9C0", resourceCulture);
            }
        }
        public static string AlarmNameCodeC9E0 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC9E0", resourceCulture);
            }
        }
        public static string AlarmNameCodeC9E1 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC9E1", resourceCulture);
            }
        }
        public static string AlarmNameCodeC9E2 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC9E2", resourceCulture);
            }
        }
        public static string AlarmNameCodeC9E3 {
            get {
                return ResourceManager.GetString("AlarmNameCodeC9E3", resourceCulture);
            }
        }
        /// <summary>
        /// CA80 to CA85 and CA90 to CA93 are the only CA codes. CA86 to CA8F have no properties.
        /// </summary>
        public static string AlarmNameCodeCA80 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA80", resourceCulture);
            }
        }
        public static string AlarmNameCodeCA81 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA81", resourceCulture);
            }
        }
        public static string AlarmNameCodeCA82 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA82", resourceCulture);
            }
        }
        public static string AlarmNameCodeCA83 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA83", resourceCulture);
            }
        }
        public static string AlarmNameCodeCA84 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA84", resourceCulture);
            }
        }
        public static string AlarmNameCodeCA85 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA85", resourceCulture);
            }
        }
        public static string AlarmNameCodeCA90 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA90", resourceCulture);
            }
        }
        public static string AlarmNameCodeCA91 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA91", resourceCulture);
            }
        }
        public static string AlarmNameCodeCA92 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA92", resourceCulture);
            }
        }
        /// <summary>
        /// CA93 is the highest code with an accessor. Any larger value has no property here and can
        /// only be resolved by building the key from the code.
        /// </summary>
        public static string AlarmNameCodeCA93 {
            get {
                return ResourceManager.GetString("AlarmNameCodeCA93", resourceCulture);
            }
        }
    }
}
