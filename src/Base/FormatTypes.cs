namespace Zentevik.Obtedex.TherapyDataContainers.Base
{
    /// <summary>
    /// The format types of device data
    /// </summary>
    public enum FormatTypes
    {
        XMLDeviceParserType
    }
}
