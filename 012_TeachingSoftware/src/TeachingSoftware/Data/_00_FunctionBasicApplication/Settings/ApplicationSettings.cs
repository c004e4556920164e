namespace TeachingSoftware.Data._00_FunctionBasicApplication.Settings
{
    /// <summary>
    /// User settings kept in conf/appsettings-user.json (communication and data collection).
    /// </summary>
    public class ApplicationSettings
    {
        public CommunicationSettings Communication { get; set; } = new CommunicationSettings();

        public DataCollectionSettings DataCollection { get; set; } = new DataCollectionSettings();

        public ApplicationSettings Clone()
        {
            return new ApplicationSettings
            {
                Communication = new CommunicationSettings
                {
                    IsPortSearchEnabled = Communication.IsPortSearchEnabled,
                    UdpSearchServerPort = Communication.UdpSearchServerPort,
                    UdpSearchStartPort = Communication.UdpSearchStartPort,
                    UdpSearchPortCount = Communication.UdpSearchPortCount,
                    ConnectionDelaySeconds = Communication.ConnectionDelaySeconds,
                    DirectIpAddresses = Communication.DirectIpAddresses
                        .Select(a => new IpAddressSettingData { IpAddress = a.IpAddress, PortNumber = a.PortNumber }).ToList()
                },
                DataCollection = new DataCollectionSettings
                {
                    Backup = DataCollection.Backup.Clone(),
                    Monitor = DataCollection.Monitor.Clone()
                }
            };
        }
    }

    /// <summary>
    /// How controllers are found: UDP port search and/or the listed addresses.
    /// </summary>
    public class CommunicationSettings
    {
        public bool IsPortSearchEnabled { get; set; }

        public ushort UdpSearchServerPort { get; set; } = 60010;

        public ushort UdpSearchStartPort { get; set; } = 60000;

        public uint UdpSearchPortCount { get; set; } = 10;

        public byte ConnectionDelaySeconds { get; set; }

        public List<IpAddressSettingData> DirectIpAddresses { get; set; } = new List<IpAddressSettingData>();
    }

    /// <summary>
    /// A controller address entered by the user; no port means the default one.
    /// </summary>
    public class IpAddressSettingData
    {
        public string IpAddress { get; set; } = string.Empty;

        public ushort? PortNumber { get; set; }
    }

    public class DataCollectionSettings
    {
        public DataCollectionTargetSettings Backup { get; set; } = new DataCollectionTargetSettings();

        public DataCollectionTargetSettings Monitor { get; set; } = new DataCollectionTargetSettings();
    }

    /// <summary>
    /// Where and how often backup or monitor data is collected. A path other than the default is a
    /// CIFS share (UserId and the encrypted Password).
    /// </summary>
    public class DataCollectionTargetSettings
    {
        public bool IsUseDefaultPath { get; set; } = true;

        public string SavePath { get; set; } = string.Empty;

        public string UserId { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// Hours between collections.
        /// </summary>
        public ushort CollectionInterval { get; set; } = 24;

        public ushort HistoryCount { get; set; } = 10;

        public DataCollectionTargetSettings Clone()
        {
            return (DataCollectionTargetSettings)MemberwiseClone();
        }
    }

    /// <summary>
    /// The AES key (Base64, 32 bytes) from encryptionkey.json.
    /// </summary>
    public class EncryptionSettings
    {
        public string Key { get; set; } = string.Empty;
    }
}
