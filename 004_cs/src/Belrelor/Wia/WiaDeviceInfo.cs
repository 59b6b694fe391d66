namespace Belrelor.Wia
{
    /// <summary>
    /// A WIA device as the device manager lists it: its unique id (WIA_DIP_DEV_ID) and name (WIA_DIP_DEV_NAME).
    /// </summary>
    public class WiaDeviceInfo
    {
        public WiaDeviceInfo(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }
    }
}
