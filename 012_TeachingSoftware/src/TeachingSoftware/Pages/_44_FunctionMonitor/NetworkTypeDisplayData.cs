using System.Collections.Generic;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// ゲートウェイのネットワーク種別ごとの表示項目。値はどれも ResourceJapanese のキーで、
    /// 画面が表示時に文字列へ変換する。空文字の項目は表示しない。
    /// </summary>
    public class NetworkTypeDisplayData
    {
        public string[] ArrayAddressTitle { get; }
        public string CommunicationSpeedTitle { get; }
        public string[] ArrayCommunicationSpeed { get; }
        public string DataSizeTitle { get; }
        public string[]? ArrayDataSize { get; }
        public string DataSizeUnit { get; }
        public string OutputDataSizeTitle { get; }
        public string OutputDataSizeUnit { get; }
        public string InputDataSizeTitle { get; }
        public string InputDataSizeUnit { get; }
        public string MacAddressTitle { get; }
        public string StationTypeTitle { get; }
        public string StationType { get; }
        public string SpeedUnitTitle { get; }
        public List<string[]> ListSpeedUnitDisplayValue { get; }

        public NetworkTypeDisplayData(string[] arrayAddressTitle, string communicationSpeedTitle, string[] arrayCommunicationSpeed,
            string dataSizeTitle, string[]? arrayDataSize, string dataSizeUnit, string outputDataSizeTitle, string outputDataSizeUnit,
            string inputDataSizeTitle, string inputDataSizeUnit, string macAddressTitle, string stationTypeTitle, string stationType,
            string speedUnitTitle, List<string[]> listSpeedUnitDisplayValue)
        {
            ArrayAddressTitle = arrayAddressTitle;
            CommunicationSpeedTitle = communicationSpeedTitle;
            ArrayCommunicationSpeed = arrayCommunicationSpeed;
            DataSizeTitle = dataSizeTitle;
            ArrayDataSize = arrayDataSize;
            DataSizeUnit = dataSizeUnit;
            OutputDataSizeTitle = outputDataSizeTitle;
            OutputDataSizeUnit = outputDataSizeUnit;
            InputDataSizeTitle = inputDataSizeTitle;
            InputDataSizeUnit = inputDataSizeUnit;
            MacAddressTitle = macAddressTitle;
            StationTypeTitle = stationTypeTitle;
            StationType = stationType;
            SpeedUnitTitle = speedUnitTitle;
            ListSpeedUnitDisplayValue = listSpeedUnitDisplayValue;
        }
    }
}
