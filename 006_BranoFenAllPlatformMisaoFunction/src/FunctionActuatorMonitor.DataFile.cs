namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionActuatorMonitor
    {
        /// <summary>
        /// Bytes of a hexadecimal text, most significant first ("0000000A" gives 00 00 00 0A); the
        /// drive recorder file is written field by field this way.
        /// </summary>
        private static byte[] CreateByteData(string dataHexadecimal)
        {
            return Convert.FromHexString(dataHexadecimal.Length % 2 == 0 ? dataHexadecimal : "0" + dataHexadecimal);
        }

        /// <summary>
        /// The 4-byte field at offset, most significant byte first, as CreateByteData wrote it.
        /// </summary>
        private static int GetValueData4Byte(byte[] data, int offset)
        {
            return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
        }

        /// <summary>
        /// The 2-byte field at offset, most significant byte first.
        /// </summary>
        private static int GetValueData2Byte(byte[] data, int offset)
        {
            return (data[offset] << 8) | data[offset + 1];
        }
    }
}
