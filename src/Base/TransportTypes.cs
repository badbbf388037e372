namespace Zentevik.Obtedex.TherapyDataContainers.Base
{
    /// <summary>
    /// How device data reached this program
    /// </summary>
    public enum TransportTypes
    {
        notYetDefined,
        filesystemSource
    }
}
