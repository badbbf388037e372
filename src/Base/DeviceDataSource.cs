namespace Zentevik.Obtedex.TherapyDataContainers.Base
{
    /// <summary>
    /// The source that device data was downloaded from
    /// </summary>
    public enum DeviceDataSource
    {
        notYetDefined,
        xmlDataFile
    }
}
